/*
 * Fetches AliExpress orders for a time window through the Top API client and turns them into
 * Package objects with line items. SiparisListele first pages through the order list and gathers
 * every page into one list. It then makes one detail call per order and fills each package from
 * both the list entry and the detail. An order-level discount is spread over the item unit prices,
 * and the run time is written to the operation log at the end.
 */
using RestSharp;
using Newtonsoft.Json;
using MarketPlace.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Linq;
using System.Web;
using System.Net.Http;
using System.Management;
using MarketPlace.Tools;
using System.Diagnostics;
using MarketPlace.Amazon;
using System.Security.Cryptography;
using Top.Api;
using System.Text.RegularExpressions;
using Top.Api.Request;
using Top.Api.Util;
using Top.Api.Response;
using Top.Api.Domain;
using SoldeVan.BL;
using BarcodeStandard;

namespace A
{
    internal partial class AliExpressUrunAktarim : SoldeVan.BL.BLUrunAktarim
    {
        /// <summary>
        /// Builds the shop's packages from marketplace orders in the window set by item.Saat (last
        /// N hours) or by the start and end dates. Orders with no products, a non-positive id, a
        /// detail that cannot be read, or no line left after filtering are dropped.
        /// </summary>
        public List<Package> SiparisListele(SiparisListeRequestModel item)
        {
            // Runs first, before any of the settings or credentials used below are read.
            MagazaSec(MarketPlace.Model.EntegrasyonTipi.Aliexpress, "");

            Statik.SetDurumLabel("Aliexpress Siparişler Getiriliyor");
            List<Package> packages = new List<Package>();

            // Times the whole run; the elapsed seconds go into the log record written at the end.
            Stopwatch sw = new Stopwatch();
            sw.Start();

            // One client serves both the paged list calls and the per-order detail calls, each
            // sent with the stored access token.
            ITopClient client = new DefaultTopClient(RequestAdress, appkey, secret);

            AliexpressSolutionOrderGetRequest req = new AliexpressSolutionOrderGetRequest();
            AliexpressSolutionOrderGetRequest.OrderQueryDomain order = new AliexpressSolutionOrderGetRequest.OrderQueryDomain();

            List<AliexpressSolutionOrderGetResponse.OrderDtoDomain> Orders = new List<AliexpressSolutionOrderGetResponse.OrderDtoDomain>();
            // Empty entries are dropped, so an empty or all-comma item.Status gives an empty list,
            // and the statuses saved in the settings are used instead. If both are empty, the
            // query goes out with an empty status list.
            List<string> Status = item.Status.Split(',').ToList().Where(x => x.Length > 0).ToList();
            if (Status == null || Status.Count == 0)
            {
                if (!string.IsNullOrEmpty(ayarlar.ALOrderStatus))
                {
                    Status = ayarlar.ALOrderStatus.Split(',').ToList().Where(x => x.Length > 0).ToList();
                }
            }

            // A positive Saat means the last N hours up to now. For example, Saat 24 at 10:00
            // gives a window from 10:00 the day before to 10:00 now. The creation and modification
            // windows are always set to the same bounds.
            if (item.Saat > 0)
            {
                var date = DateTime.Now.AddHours(item.Saat * -1);
                order.CreateDateStart = date.ToString("yyyy-MM-dd HH:mm:ss");
                order.ModifiedDateStart = date.ToString("yyyy-MM-dd HH:mm:ss");

                order.CreateDateEnd = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                order.ModifiedDateEnd = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            }
            else
            {
                // When Saat is zero or negative, both dates must have values, since .Value throws
                // InvalidOperationException on a null nullable.
                order.CreateDateStart = item.dtBaslangicTarih.Value.ToString("yyyy-MM-dd HH:mm:ss");
                order.ModifiedDateStart = item.dtBaslangicTarih.Value.ToString("yyyy-MM-dd HH:mm:ss");

                order.CreateDateEnd = item.dtBitisTarih.Value.ToString("yyyy-MM-dd HH:mm:ss");
                order.ModifiedDateEnd = item.dtBitisTarih.Value.ToString("yyyy-MM-dd HH:mm:ss");
            }

            order.OrderStatusList = Status;
            order.BuyerLoginId = ayarlar.ALToken.user_id;
            // Up to 200 orders are asked for per page.
            order.PageSize = 200;
            order.OrderStatus = "";
            // totalPage starts at 1 so the first page is always requested, and each successful
            // response resets it. For example, a first reply with TotalPage 3 makes the loop fetch
            // pages 1, 2 and 3.
            var totalPage = 1;
            for (int i = 0; i < totalPage; i++)
            {
                // Pages are 1-based, while the loop index starts at 0.
                order.CurrentPage = i + 1;

                req.Param0_ = order;
                AliexpressSolutionOrderGetResponse response = client.Execute(req, ayarlar.ALToken.access_token);
                // A failed page adds nothing and leaves totalPage as it was, so the loop still
                // goes on to any remaining pages.
                if (!response.IsError)
                {
                    Orders.AddRange(response.Result.TargetList);
                    totalPage = Convert.ToInt32(response.Result.TotalPage);
                }
            }

            // Each order is kept only if it has products, a positive id and a readable detail.
            foreach (var siparis in Orders)
            {
                if (siparis.ProductList.Count() > 0)
                {
                    if (siparis.OrderId > 0)
                    {
                        AliexpressSolutionOrderInfoGetRequest Info = new AliexpressSolutionOrderInfoGetRequest();
                        AliexpressSolutionOrderInfoGetRequest.OrderDetailQueryDomain orderinfo = new AliexpressSolutionOrderInfoGetRequest.OrderDetailQueryDomain();
                        orderinfo.OrderId = siparis.OrderId;
                        Info.Param1_ = orderinfo;
                        // One detail call per order supplies the buyer, receipt address,
                        // logistics, discount and child orders.
                        AliexpressSolutionOrderInfoGetResponse infoRsp = client.Execute(Info, ayarlar.ALToken.access_token);
                        if (infoRsp.IsError)
                            continue;

                        // An order is skipped only when its status contains both "AWAITING" and
                        // "SELLER_PART_SEND_GOODS".
                        if (siparis.OrderStatus.Contains("AWAITING"))
                        {
                            if (siparis.OrderStatus.Contains("SELLER_PART_SEND_GOODS"))
                                continue;

                        }

                        Package package = new Package();
                        package.customerFirstLastName = infoRsp.Result.Data.BuyerSignerFullname;
                        // The contact person on the receipt address is preferred, and the buyer's
                        // full name is used when it is empty. The same value then serves as the
                        // billing company name, the company name and the recipient fallback.
                        string _companyName = !string.IsNullOrEmpty(infoRsp.Result.Data.ReceiptAddress.ContactPerson) ? infoRsp.Result.Data.ReceiptAddress.ContactPerson : infoRsp.Result.Data.BuyerSignerFullname;
                        package.billingAddress = infoRsp.Result.Data.ReceiptAddress.DetailAddress;
                        package.billingCity = infoRsp.Result.Data.ReceiptAddress.City;
                        package.billingDistrict = infoRsp.Result.Data.ReceiptAddress.Province;
                        package.billingCompanyName = _companyName;
                        package.companyName = package.billingCompanyName;
                        package.taxNumber = "";
                        package.taxOffice = "";
                        Regex emailRegex = new Regex(@"^[a-zA-Z0-9.!#$%&'*+\/=?^_`{|}~-]+@[a-zA-Z0-9](?:[a-zA-Z0-9-]{0,61}[a-zA-Z0-9])?(?:\.[a-zA-Z0-9](?:[a-zA-Z0-9-]{0,61}[a-zA-Z0-9])?)*$");

                        package.emailEski = siparis.BuyerLoginId + "@m.aliexpress.com";
                        package.email = siparis.BuyerLoginId + "@m.aliexpress.com";
                        if (!ayarlar.MailGonderilsin)
                        {
                            if (!package.email.Contains("@temp.com.tr"))
                            {
                                package.email = package.email.Replace("@m", "-") + "@m.aliexpress.com";
                            }
                        }
                        package.isCorporate = false;
                        package.packageNumber = siparis.OrderId.ToString().Trim();
                        package.orderNumber = siparis.OrderId.ToString().Trim();
                        package.phoneNumber = !string.IsNullOrEmpty(infoRsp.Result.Data.ReceiptAddress.MobileNo) ? infoRsp.Result.Data.ReceiptAddress.PhoneCountry + infoRsp.Result.Data.ReceiptAddress.MobileNo : "";
                        package.omniMame = "Aliexpress";
                        package.omniPlatform = MarketPlace.Model.EntegrasyonTipi.Aliexpress;
                        package.OzelAlan1 = "";
                        package.orderDate = Convert.ToDateTime(siparis.GmtCreate);
                        package.shippingCountryCode = infoRsp.Result.Data.ReceiptAddress.Country;
                        package.shippingAddressDetail = infoRsp.Result.Data.ReceiptAddress.DetailAddress;
                        if (string.IsNullOrEmpty(package.billingAddress))
                            package.billingAddress = infoRsp.Result.Data.ReceiptAddress.DetailAddress;

                        package.shippingPostalCode = infoRsp.Result.Data.ReceiptAddress.Zip;
                        package.billingPostalCode = infoRsp.Result.Data.ReceiptAddress.Zip;
                        package.shippingCity = infoRsp.Result.Data.ReceiptAddress.City.Trim();
                        package.shippingDistrict = infoRsp.Result.Data.ReceiptAddress.Province.Trim();
                        package.shippingCountry = infoRsp.Result.Data.ReceiptAddress.Country.GetCountryName();
                        package.billingCountry = infoRsp.Result.Data.ReceiptAddress.Country.GetCountryName();
                        package.recipientName = (!string.IsNullOrEmpty(infoRsp.Result.Data.ReceiptAddress.ContactPerson) ? infoRsp.Result.Data.ReceiptAddress.ContactPerson : _companyName);
                        package.shippingPrice = infoRsp.Result.Data.LogisticsAmount.Amount.ToDouble();
                        // The discount is zero when the detail has no discount info, and then the
                        // spreading step below is skipped.
                        double DiscountPrice = (infoRsp.Result.Data.OrderDiscountInfo != null ? infoRsp.Result.Data.OrderDiscountInfo.Amount.ToDouble() : 0);
                        // Only the first logistics entry is used, for the cargo company, both
                        // custom fields and the tracking number.
                        if (infoRsp.Result.Data.LogisticInfoList.Count > 0)
                        {
                            package.cargoCompany = infoRsp.Result.Data.LogisticInfoList.First().LogisticsServiceName;
                            package.OzelAlan1 = infoRsp.Result.Data.LogisticInfoList.First().LogisticsServiceName;
                            package.OzelAlan2 = infoRsp.Result.Data.LogisticInfoList.First().LogisticsTypeCode;
                            package.cargoTrackingNumber = infoRsp.Result.Data.LogisticInfoList.First().LogisticsNo;
                        }


                        package.bankCommissionPrice = 0;
                        package.notes = infoRsp.Result.Data.ChildOrderList[0].BuyerMemo;
                        // Collects "id-childOrderId ," for every child order, for example "11-21
                        // ,12-22 ,". The whole string is then copied into marketPlaceSku on every
                        // item of the order.
                        string ProductAttributes = "";
                        foreach (var opr in infoRsp.Result.Data.ChildOrderList)
                        {

                            ProductAttributes += opr.Id.ToString() + "-" + opr.ChildOrderId + " ,";
                        }
                        package.currencyCode = siparis.ProductList.FirstOrDefault().TotalProductAmount.CurrencyCode;
                        package.barcode = string.Empty;
                        package.items = siparis.ProductList.Where(x => x.ProductCount > 0).Select(p => new SSItem()
                        {
                            orderId = p.ProductId.ToString(),
                            productName = p.ProductName.Trim(),
                            quantity = p.ProductCount,
                            sellerCode = p.SkuCode,
                            price = new SSPrice()
                            {
                                amount = p.ProductUnitPrice.Amount.ToDouble(),
                                currency = p.ProductUnitPrice.CurrencyCode
                            },
                            orderLineItemId = p.ChildOrderId.ToString(),
                            barcode = string.Empty,
                            marketPlaceSku = ProductAttributes,
                        }).Where(x => x.quantity > 0).ToList();

                        // The discount is applied to unit prices only, so shippingPrice is not
                        // changed.
                        if (DiscountPrice > 0)//Toplam İndirim Varsa ürünlere Yay
                        {
                            var ToplamUrunTutar = package.items.Sum(x => x.price.amount * x.quantity);
                            // The ratio is taken against the sum of unit price times quantity.
                            // For example, a discount of 10 over two units at 40 and one at 60
                            // gives a ratio of 10/140, so the lines then total 130. If every unit
                            // price is zero the ratio is infinite or NaN.
                            var IndirimOrani = DiscountPrice / ToplamUrunTutar;
                            // Each unit price is cut by the same ratio. With the ratio of 10/140,
                            // a unit price of 40 becomes about 37.14 and one of 60 becomes about
                            // 55.71.
                            foreach (var itx in package.items)
                            {
                                var indirimtutar = itx.price.amount * IndirimOrani;
                                itx.price.amount -= indirimtutar;
                            }
                        }
                        // An order whose lines were all filtered out adds no package.
                        if (package.items.Count > 0)
                            packages.Add(package);
                    }
                }
            }


            Statik.SetDurumLabel("Aliexpress Siparişler Getirme Fonksiyonu Tamamlandı");


            sw.Stop();
            // The logged duration is the elapsed time in whole seconds, with the fraction
            // truncated by the cast.
            Statik.SqlKayitEkle(new IslemKaydiModel
            {
                Code = "OKAliSipGetir",
                Message = "Aliexpress Siparişler Getirme Fonksiyonu Tamamlandı",
                SureSaniye = (long)sw.Elapsed.TotalSeconds
            });
            // The list is empty when no order passed the checks or every page request failed.
            return packages;
        }
    }
}
