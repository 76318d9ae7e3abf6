/*
 * Talks to the N11 marketplace's order, shipment-company and product services and turns their
 * answers into local data. Every outgoing request gets a fresh authentication object built from
 * the API key and secret held in ayarlar. This happens either in a small wrapper, as in
 * GetDetailedOrderList and ItemAcceptFromN11, or inline. GetSiparisListesiFromN11 lists orders in
 * a window around now and then asks for each order's detail one by one. SiparisleriOnayla lists
 * current orders and accepts the items in one fixed status with a single batch call.
 * LocalDbUrunGuncelle clears the stored N11 product rows, rebuilds them from GetProductList with
 * one row per stock item, and stamps the sync time.
 */
namespace A
{
    using MarketPlace.Model;
    using MarketPlace.Calderel;
    using MarketPlace.Calderel.Urun;
    using MarketPlace.Tools;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using SoldeVan.BL;
    using static SoldeVan.BL.DBIslemleri;
    using SoldeVan.N11KargoFirmaServis;
    using SoldeVan.N11SiparisServis;
    using SoldeVan.N11WebUrunServis;
    using Authentication = SoldeVan.N11SiparisServis.Authentication;
    using PagingData = SoldeVan.N11SiparisServis.PagingData;

    internal partial class N11Entegrasyon : BLUrunAktarim, IDisposable
    {
        /// <summary>
        /// Builds a readable error text from an upload failure (the message the callers log). The
        /// error message must not be null, since Contains and ToLower are called on it.
        /// </summary>
        private string HataMesajiOlustur(string errorCode, string errorMessage, SaveProductRequest request)
        {
            // The tuple starts out holding the inputs, so when neither branch below matches, the
            // error message is returned unchanged.
            var result = (ErrorCode: errorCode, ErrorMessage: errorMessage);
            // Only when this one fixed error code comes with a message holding a fixed text is the
            // code itself put in front of the message. That text is then returned at once,
            // skipping the attribute lookup. If the code matches but the text does not, control
            // falls through to the check below.
            if (errorCode == c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(721279))
            {
                if (errorMessage.Contains(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(721326)))
                {
                    result.ErrorCode = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(721381);
                    result.ErrorMessage = (errorCode + c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(721571)) + errorMessage;
                    return result.ErrorMessage;
                }
            }
            // The service message is lowered before the search, so its casing does not matter. The
            // attribute search below requires request.product.attributes to be non-null.
            if (errorMessage.ToLower().Contains(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(288701)))
            {
                // The attribute found here is the one whose name holds the text looked for. Its
                // value, when present, is put in front of the message so the user can tell which item
                // failed.
                ProductAttributeRequest attribute = request.product.attributes.FirstOrDefault(a => a.name != null && a.name.ToLower().Contains(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(288701)));
                // Stays empty when no attribute name matches, so the message then carries only the
                // fixed separator and the original text.
                string prefix = "";
                if (attribute != null)
                {
                    prefix = attribute.value + c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(721576);
                }
                result.ErrorMessage = prefix + c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(64658) + errorMessage;
            }
            return result.ErrorMessage;
        }

        public DetailedOrderListResponse GetDetailedOrderList(DetailedOrderListRequest request)
        {
            // The caller's request is changed in place: any auth it already held is replaced by
            // one built from the stored key and secret.
            request.auth = new Authentication
            {
                appKey = this.ayarlar.N11ApiKey,
                appSecret = this.ayarlar.N11SecretKey
            };
            return this.siparisServis.DetailedOrderList(request);
        }

        public MarketPlace.Tools.Result GetSiparisListesiFromN11()
        {
            MarketPlace.Tools.Result result = new MarketPlace.Tools.Result(true, -1, c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(257355), c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(257380), null, false);
            List<OrderDetailData> details = new List<OrderDetailData>();
            try
            {
                DetailedOrderListRequest listRequest = new DetailedOrderListRequest();
                OrderDataListRequest searchData = new OrderDataListRequest();
                OrderSearchPeriod period = new OrderSearchPeriod();
                PagingData paging = new PagingData();
                // The window runs from one day before to one day after the current local time,
                // each formatted with a fixed pattern with one fixed substring replaced. For
                // example, a call at noon asks for orders from noon the day before up to noon the
                // day after.
                period.startDate = DateTime.Now.AddDays(-1.0).ToString(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(143286)).Replace(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(41537), c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(119745));
                period.endDate = DateTime.Now.AddDays(1.0).ToString(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(143286)).Replace(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(41537), c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(119745));
                searchData.period = period;
                listRequest.searchData = searchData;
                // Only the first page, of up to 100 orders, is requested; orders past it are not
                // fetched by this call.
                paging.currentPage = 0;
                paging.pageSize = 100;
                listRequest.pagingData = paging;
                listRequest.searchData.status = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(158013);
                DetailedOrderListResponse response = this.GetDetailedOrderList(listRequest);
                // response.result.status must be non-null; if it is missing, the exception is
                // reported through the catch below.
                if (!response.result.status.Contains(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(78070)))
                {
                    result.Hatali = true;
                    result.Mesaj = (c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(721736) + response.result.errorMessage) + c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(346460) + response.result.errorCode;
                }
                else
                {
                    // A null order list still counts as success and yields an empty Model.
                    if (response.orderList != null)
                    {
                        DetailedOrderData[] orders = response.orderList;
                        for (int i = 0; i < orders.Length; i++)
                        {
                            DetailedOrderData order = orders[i];
                            // One extra service call is made per order, in sequence. An exception
                            // in any of them drops the details gathered so far, because the catch
                            // never sets Model, and the whole call is reported as failed.
                            details.Add(this.siparisServis.OrderDetail(new OrderDetailRequest { auth = new Authentication { appKey = this.ayarlar.N11ApiKey, appSecret = this.ayarlar.N11SecretKey }, orderRequest = new OrderDataRequest { id = order.id } }).orderDetail);
                        }
                    }
                    result.Model = details;
                    result.Mesaj = "";
                    result.Hatali = false;
                }
            }
            catch (Exception exception)
            {
                result.Hatali = true;
                // Same fixed prefix as the service-error message above, followed by the exception
                // text.
                result.Mesaj = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(721736) + exception.Message;
            }
            return result;
        }

        public void SiparisleriOnayla()
        {
            try
            {
                DetailedOrderListRequest listRequest = new DetailedOrderListRequest();
                OrderDataListRequest searchData = new OrderDataListRequest();
                OrderSearchPeriod period = new OrderSearchPeriod();
                PagingData paging = new PagingData();
                // Both ends of the period are the current local time in the same fixed pattern,
                // unlike the two-day window used by GetSiparisListesiFromN11.
                period.startDate = DateTime.Now.ToString(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(721793));
                period.endDate = DateTime.Now.ToString(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(721793));
                searchData.period = period;
                listRequest.searchData = searchData;
                paging.currentPage = 0;
                paging.pageSize = 100;
                listRequest.pagingData = paging;
                listRequest.searchData.status = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(158013);
                DetailedOrderListResponse response = this.GetDetailedOrderList(listRequest);
                OrderItemAcceptRequest acceptRequest = new OrderItemAcceptRequest();
                List<OrderItemDataRequest> items = new List<OrderItemDataRequest>();
                // A null result or order list means nothing is accepted and nothing is logged.
                if ((response.result != null) && (response.orderList != null))
                {
                    foreach (DetailedOrderData order in response.orderList)
                    {
                        // A null orderItemList throws here, and the empty catch then ends the
                        // method without accepting any item, including those already collected.
                        foreach (OrderItemData item in order.orderItemList)
                        {
                            // Only items in one fixed status are collected, by id, into one accept
                            // request that spans all listed orders.
                            if (item.status == c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(2488))
                            {
                                items.Add(new OrderItemDataRequest { id = item.id });
                            }
                        }
                    }
                    // No accept call is made when no item qualifies.
                    if (items.Count > 0)
                    {
                        acceptRequest.orderItemList = items.ToArray();
                        if (this.ItemAcceptFromN11(acceptRequest).result.status == c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(78070))
                        {
                            // A log row is written only when the accept call returns the success
                            // status; any other status leaves no record.
                            LogIslemleri.SqlKayitEkle(new LogIslemleri.IslemKaydi { Code = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(721814), Message = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(721875) });
                        }
                    }
                }
            }
            catch
            {
            }
        }

        public OrderItemAcceptResponse ItemAcceptFromN11(OrderItemAcceptRequest request)
        {
            request.auth = new Authentication
            {
                appKey = this.ayarlar.N11ApiKey,
                appSecret = this.ayarlar.N11SecretKey
            };
            return this.siparisServis.OrderItemAccept(request);
        }

        public void LocalDbUrunGuncelle(bool fullSync = false)
        {
            // The stored N11 rows are removed before the new list is fetched. If GetProductList or
            // the insert throws, the local table holds no N11 products until a later run succeeds.
            PlatformUrun.DeletByPlatformID(MarketPlace.Model.EntegrasyonTipi.N11, false, false);
            List<ProductBasic> products = this.GetProductList(fullSync);
            List<PlatformUrunModel> platformProducts = new List<PlatformUrunModel>();
            using (List<ProductBasic>.Enumerator enumerator = products.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    ProductBasic product = enumerator.Current;
                    // product.stockItems itself must be non-null; a product whose stockItem array
                    // is null adds no rows.
                    if (product.stockItems.stockItem != null)
                    {
                        foreach (ProductSku sku in product.stockItems.stockItem)
                        {
                            // Product-level list and display prices repeat on every row of that
                            // product, while quantity, stock code, option price, barcode and
                            // catalog id come from the stock item. For example, a product with
                            // three stock items gives three rows sharing one PlatformUrunID.
                            PlatformUrunModel platformProduct = new PlatformUrunModel
                            {
                                PlatformTipi = MarketPlace.Model.EntegrasyonTipi.N11,
                                PlatformListeFiyat = (double)product.price,
                                PlatformSatisFiyat = (double)product.displayPrice,
                                PlatformStokAdet = Convert.ToInt32(sku.quantity),
                                PlatformUrunID = product.productSellerCode,
                                PlatformStokKod = sku.sellerStockCode,
                                PlatformVaryasyonFiyat = (double)sku.optionPrice,
                                PlatformBarkod = sku.gtin,
                                KatalogID = sku.n11CatalogId.ToString()
                            };
                            platformProducts.Add(platformProduct);
                        }
                    }
                }
            }
            PlatformUrun.Ekle(platformProducts);
            // The sync date is stamped only after the insert returns, so it moves only when the
            // rebuild got that far.
            DBLocal.SyncTable_SetUpdateDate(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(79496), c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(721936), false, 1);
        }

        private string OzelAlanDegeri(UrunKarti product, string fieldName)
        {
            string value = string.Empty;
            string field = fieldName.ToLower();
            // The lowered field name picks one of five custom fields of the product card, and the
            // value is returned trimmed. An unknown name yields an empty string. fieldName and the
            // chosen field must both be non-null.
            if (field == c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(7886))
            {
                value = product.OzelAlan1.Trim();
            }
            else if (field == c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(7905))
            {
                value = product.OzelAlan2.Trim();
            }
            else if (field == c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(7924))
            {
                value = product.OzelAlan3.Trim();
            }
            else if (field == c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(7943))
            {
                value = product.OzelAlan4.Trim();
            }
            else if (field == c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(7962))
            {
                value = product.OzelAlan5.Trim();
            }
            return value;
        }

        public List<OmniKargoFirmaModel> GetN11KargoFirma()
        {
            List<OmniKargoFirmaModel> companies = new List<OmniKargoFirmaModel>();
            // A new client is created on each call.
            ShipmentCompanyServicePortClient client = new ShipmentCompanyServicePortClient();
            GetShipmentCompaniesRequest request = new GetShipmentCompaniesRequest();
            request.auth = new SoldeVan.N11KargoFirmaServis.Authentication
            {
                appKey = this.ayarlar.N11ApiKey,
                appSecret = this.ayarlar.N11SecretKey
            };
            GetShipmentCompaniesResponse response = client.GetShipmentCompanies(request);
            // An error status or a null company list yields an empty list rather than an
            // exception. The status itself must be non-null.
            if (response.result.status.Contains(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(78070)) && (response.shipmentCompanies != null))
            {
                // The id is stored as text in KargoFirmaID.
                companies.AddRange(response.shipmentCompanies.Select(x => new OmniKargoFirmaModel { KargoFirmaID = x.id.ToString(), KargoFirmaAdi = x.name }).ToList());
            }
            return companies;
        }

        private MakeOrderItemShipmentResponse MakeOrderItemShipment(MakeOrderItemShipmentRequest request)
        {
            // This call goes through a freshly created OrderServicePortClient rather than through
            // siparisServis, which the other order calls use.
            OrderServicePortClient client = new OrderServicePortClient();
            request.auth = new Authentication
            {
                appKey = this.ayarlar.N11ApiKey,
                appSecret = this.ayarlar.N11SecretKey
            };
            return client.MakeOrderItemShipment(request);
        }

        private OrderDetailResponse GetOrderDetail(long orderId)
        {
            OrderDetailRequest request = new OrderDetailRequest();
            request.auth = new Authentication
            {
                appKey = this.ayarlar.N11ApiKey,
                appSecret = this.ayarlar.N11SecretKey
            };
            request.orderRequest = new OrderDataRequest();
            request.orderRequest.id = orderId;
            try
            {
                return this.siparisServis.OrderDetail(request);
            }
            catch (Exception exception)
            {
                // Only an exception whose message holds one fixed text is retried: the thread
                // sleeps 60000 ms and the method calls itself. This repeats for as long as each
                // attempt fails with that text. Any other exception gives null, so callers must
                // handle a null response.
                if (!exception.Message.Contains(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(720539)))
                {
                    return null;
                }
                Thread.Sleep(60000);
                return this.GetOrderDetail(orderId);
            }
        }
    }
}
