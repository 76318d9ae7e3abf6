/*
 * Listens on four durable RabbitMQ queues named after the store domain and turns each message into
 * store or marketplace calls, plus a log row in AktarilanSiparisler. BindRabbitAyar must run
 * first: it opens the connection, and StartRabbitMQConsumers then opens one channel per queue and
 * hangs a Received handler on it with manual ack. Each handler decodes the body as UTF-8, hands it
 * to a public method that does the work, then acks on the same channel. HepsiExpress new orders
 * become packages for Statik.SiparisleriAktar, HepsiExpress status events change the store order
 * through CalderelServis, WMS status changes go to the Trendyol, HepsiExpress or PttAVM clients,
 * and WMS returns go to TrendyolGOV2.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using MarketPlace.Calderel;
using MarketPlace.Calderel.CalderelSiparisServis;
using MarketPlace.Model;
using MarketPlace.Model.HepsiExpressModels;
using MarketPlace.Model.WmsModel;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RabbitMQ.Client;
using RabbitMQ.Client.Events;
using MarketPlace.Tools;
using WebResponse = MarketPlace.Model.WebResponse;

namespace SoldeVan.BL
{
    /// <summary>
    /// The store's order queues on RabbitMQ (settings BLAyar.RabbitAyar): HepsiExpress order
    /// creation and status, WMS order status and WMS returns. The main window starts it.
    /// </summary>
    public class SiparisKuyrukDinleyici
    {
        /// <summary>
        /// Each queue gets its own channel. A delivery tag belongs to the channel that delivered
        /// it, so every handler acks on the channel of its own queue.
        /// </summary>
        protected IModel HepsiExpressSiparisOlustur;
        protected IModel HepsiExpressSiparisDurum;
        protected IModel WmsSiparisDurum;
        protected IModel WmsIadeIslem;
        /// <summary>
        /// Rebuilt from the given settings on every BindRabbitAyar call and used only to open
        /// Connection.
        /// </summary>
        private ConnectionFactory connectionFactory;
        /// <summary>
        /// One connection carries all four channels. Closing a connection also closes its channels,
        /// so replacing it stops the old consumers.
        /// </summary>
        protected IConnection Connection;

        /// <summary>
        /// Opens a named connection with the host, user, password and virtual host from the
        /// settings, then starts all four consumers on it. Calling it again rebuilds the connection
        /// and the consumers from the new settings.
        /// </summary>
        public void BindRabbitAyar(BLRabbitAyar bLRabbitAyar)
        {
            connectionFactory = new ConnectionFactory();
            connectionFactory = new ConnectionFactory
            {
                HostName = bLRabbitAyar.HostName,
                UserName = bLRabbitAyar.UserName,
                Password = bLRabbitAyar.Password,
                VirtualHost = bLRabbitAyar.VirtualHost
            };
            // The version is added only when Statik.UygulamaVersion is not null. The machine name
            // always comes last, so two computers of the same store get different connection
            // names.
            var version = Statik.UygulamaVersion;
            // The connection name combines the store domain prefix, the app version when known,
            // and the machine name, e.g. "CalderelShop_1.2.3_PC01".
            var connectionName = @"Calderel" + Statik.AlanAdi.Replace(".marketplace-panel.example", "");
            if (version != null)
            {
                connectionName = connectionName + "_" + version.ToString();
            }
            connectionName = connectionName + "_" + Environment.MachineName;
            // Saving the settings again replaces the connection: the old one's consumers would
            // otherwise ack on the new channels.
            Connection?.Close();
            // CreateConnection throws when the broker can't be reached with these settings. The
            // old connection is already closed by then, so a failed call leaves no queue being
            // listened to.
            Connection = connectionFactory.CreateConnection(connectionName);
            // Consumers start only after the new connection exists, each on a fresh channel of it.
            TrendyolGoSiparisDinleme();
        }

        /// <summary>
        /// Starts listening on the store's queues once the connection exists.
        /// </summary>
        private void TrendyolGoSiparisDinleme()
        {
            StartRabbitMQConsumers();
        }

        private void StartRabbitMQConsumers()
        {
            var exchangeKey = Statik.AlanAdi.Replace("http://", "") + "_HepsiCreateOrder";
            var exchangeKey2 = Statik.AlanAdi.Replace("http://", "") + "_HepsiStatus";
            var exchangeKey3 = Statik.AlanAdi.Replace("http://", "") + "_WmsDeliver";
            var exchangeKey4 = Statik.AlanAdi.Replace("http://", "") + "_WmsReturn";

            this.HepsiExpressSiparisOlustur = this.Connection.CreateModel();
            // QueueDeclare with durable true, exclusive false and autoDelete false creates the
            // queue when it is absent. It leaves an existing queue with the same arguments as it
            // is. If the queue exists with other arguments, the broker closes the channel with an
            // error.
            var qg1 = this.HepsiExpressSiparisOlustur.QueueDeclare(exchangeKey, durable: true, false, false, null);

            var consumer = new EventingBasicConsumer(HepsiExpressSiparisOlustur);
            consumer.Received += this.ConsumerHepsiexpressSiparisOlustur_Received;
            // autoAck is false, so a message stays unacknowledged on the broker until its handler
            // calls BasicAck. If the channel or connection closes before that, the broker delivers
            // the message again.
            var consumerTag = this.HepsiExpressSiparisOlustur.BasicConsume(exchangeKey, false, consumer);


            // HepsiExpress status events, set up with the same channel, durable queue and
            // manual-ack consumer pattern.
            this.HepsiExpressSiparisDurum = this.Connection.CreateModel();
            var qg = this.HepsiExpressSiparisDurum.QueueDeclare(exchangeKey2, durable: true, false, false, null);

            var consumer1 = new EventingBasicConsumer(HepsiExpressSiparisDurum);
            consumer1.Received += this.ConsumerHepsiexpressSiparisDurum_Received;
            var consumerTag1 = this.HepsiExpressSiparisDurum.BasicConsume(exchangeKey2, false, consumer1);



            // WMS order status changes, set up with the same pattern.
            this.WmsSiparisDurum = this.Connection.CreateModel();
            var qg2 = this.WmsSiparisDurum.QueueDeclare(exchangeKey3, durable: true, false, false, null);
            var consumer2 = new EventingBasicConsumer(WmsSiparisDurum);
            consumer2.Received += this.ConsumerWmsSiparisDurum_Received;
            var consumerTag2 = this.WmsSiparisDurum.BasicConsume(exchangeKey3, false, consumer2);

            // WMS return requests, set up with the same pattern.
            this.WmsIadeIslem = this.Connection.CreateModel();
            var qg3 = this.WmsIadeIslem.QueueDeclare(exchangeKey4, durable: true, false, false, null);
            var consumer3 = new EventingBasicConsumer(WmsIadeIslem);
            consumer3.Received += this.ConsumerWmsIade_Received;
            var consumerTag3 = this.WmsIadeIslem.BasicConsume(exchangeKey4, false, consumer3);
        }

        private void ConsumerHepsiexpressSiparisOlustur_Received(object sender, BasicDeliverEventArgs e)
        {
            var body = e.Body.ToArray();
            var message = Encoding.UTF8.GetString(body);
            var process = HepsiExpressOrderCreate(message);


            // The ack is sent whether or not the order was saved, because the bool from
            // HepsiExpressOrderCreate is not checked. The outcome shows only in the row
            // HepsiExpressOrderCreate writes. Passing multiple as true also acks every earlier
            // unacked delivery on this channel.
            HepsiExpressSiparisOlustur.BasicAck(e.DeliveryTag, true);
        }

        /// <summary>
        /// Returns true only when Statik.SiparisleriAktar gave back the first item's order number
        /// without IsError.
        /// </summary>
        public bool HepsiExpressOrderCreate(string message)
        {
            List<OrderResultModel> response;
            // One message may hold items of several order numbers; the loop groups them into one
            // Package per order number.
            HepsiExpressOrderModel data = JsonConvert.DeserializeObject<HepsiExpressOrderModel>(message);

            List<Package> list = new List<Package>();
            foreach (Item item in data.items)
            {
                // The store mapping is looked up per item by its merchantId among the Hepsiexpress
                // mappings. Only the first match is used, and without one the line's storeId falls
                // back to 0.
                List<BLMagazaEslestirme> liste = DBIslemleri.MagazaEslestirmeSec(new BLMagazaEslestirmeFiltre { EntegrasyonTipi = EntegrasyonTipi.Hepsiexpress, OmniMagazaID = item.merchantId, FiltreTipi = FiltreTipi.Hepsi });
                var selectedMarketHesap = liste.FirstOrDefault();

                string orderNumber = item.orderNumber;


                // Package and order number are both the item's orderNumber. isCorporate holds when
                // the invoice tax number has exactly 10 characters: "1234567890" is corporate, an
                // 11-character number is not. A null taxNumber throws at that line.
                Package package = new Package();
                package.packageNumber = orderNumber;
                package.orderNumber = orderNumber;
                package.billingAddress = item.invoice.address.address;
                package.billingCity = item.invoice.address.city;
                package.billingDistrict = item.invoice.address.district;
                package.billingCompanyName = item.invoice.address.name;
                package.taxNumber = item.invoice.taxNumber;
                package.taxOffice = item.invoice.taxOffice;
                package.email = item.invoice.address.email;
                package.isCorporate = item.invoice.taxNumber.Length == 10;
                package.OzelAlan1 = item.merchantId;


                // When the MailGonderilsin setting is off, the buyer's e-mail is rewritten: one
                // fixed domain text is swapped for another and ".tr" is appended to the end of the
                // whole address.
                if (!Statik.GetAyarlar().MailGonderilsin)
                {
                    var email = item.invoice.address.email.Replace("amazon.com", "omni.com") + ".tr";
                    package.email = email;
                }
                package.packageNumber = item.orderNumber.ToString();
                package.orderNumber = item.orderNumber.ToString();
                package.OzelAlan1 = item.merchantId;

                package.recipientName = item.shippingAddress.name;

                package.phoneNumber = item.invoice.address.phoneNumber;


                package.omniMame = Statik.GetStringValue2(EntegrasyonTipi.Hepsiexpress);

                package.omniPlatform = EntegrasyonTipi.Hepsiexpress;
                package.status = "";
                package.companyName = string.IsNullOrEmpty(item.invoice.address.name) ? item.shippingAddress.name : item.invoice.address.name;

                package.orderDate = item.orderDate;

                // Shipping fields come from shippingAddress when it carries a name, else from the
                // invoice address. recipientPhoneNumber is set only in the first case.
                if (item.shippingAddress != null && !string.IsNullOrEmpty(item.shippingAddress.name))
                {
                    package.shippingAddressDetail = item.shippingAddress.address;
                    package.recipientName = item.shippingAddress.name;
                    package.shippingCity = item.shippingAddress.city;
                    package.shippingDistrict = item.shippingAddress.district;
                    package.recipientPhoneNumber = item.shippingAddress.phoneNumber;


                }
                else
                {
                    package.shippingAddressDetail = item.invoice.address.address;
                    package.shippingCity = item.invoice.address.city;
                    package.shippingDistrict = item.invoice.address.district;
                }

                package.shippingPrice = 0;
                package.barcode = "";
                package.items = new List<SSItem>();
                // Builds one SSItem per message item, with its store, line id, quantity,
                // HepsiExpress sku and unit price. merchantSku passes through a fixed chain of
                // character replacements into plain Latin letters, and a null merchantSKU throws.
                var ssItem = new SSItem
                {
                    storeId = selectedMarketHesap?.CalderelMagazaID ?? 0,
                    lineItemId = item.id,
                    quantity = item.quantity,
                    merchantSku = item.merchantSKU
                    .Replace("Ä°", "I")
                    .Replace("\u0130", "I")
                    .Replace("İ", "I")
                    .Replace("ı", "i")
                    .Replace("\u0131", "i")
                    .Replace("ø", "o")
                    .Replace("đ", "d")
                    .Replace("Ø", "O")
                    .Replace("Đ", "D"),
                    hbSku = item.sku,

                    price = new SSPrice { amount = item.unitPrice.amount, currency = item.unitPrice.currency }
                };
                package.cargoCompany = item.cargoCompany;



                // The first item of an order number creates the package, and later items with the
                // same number only add their SSItem, so their address and invoice fields are not
                // used. For example, items A and B of order 100 and item C of order 200 give two
                // packages: 100 with two lines and 200 with one.
                var existingPackage = list.FirstOrDefault(p => p.orderNumber == package.orderNumber);
                if (existingPackage == null)
                {
                    package.items.Add(ssItem);
                    list.Add(package);
                }
                else
                {
                    existingPackage.items.Add(ssItem);
                }
            }
            // All packages go to the store in one call. Each OrderResultModel is matched back to
            // its item by OrderNumber below.
            response = SoldeVan.BL.Statik.SiparisleriAktar(list);

            // The log row and the return value come from the first item only: the loop returns on
            // its first pass. An empty items list reaches the false at the end.
            foreach (var item in data.items)
            {
                // An existing "SiparisAktar" row for this order number is left untouched, so a
                // redelivered order keeps its first recorded outcome.
                List<DLAktarilanSiparisler> erList = DBIslemleri.AktarilanSiparisler.Sec(new DLAktarilanSiparisler { SiparisNo = item.orderNumber, IslemTipi = "SiparisAktar", PlatformTipi = EntegrasyonTipi.Hepsiexpress });


                var existingRecord = erList.FirstOrDefault();
                // ts is null when SiparisleriAktar gave no result for this order number. The row
                // then records CalderelSiparisID 0, an empty text and AktarimDurum 0.
                var ts = response.FirstOrDefault(x => x.OrderNumber == item.orderNumber);
                if (existingRecord == null)
                {
                    DBIslemleri.AktarilanSiparisler.Ekle(new DLAktarilanSiparisler
                    {
                        IslemTipi = "SiparisAktar",
                        SiparisNo = item.orderNumber,
                        CalderelSiparisID = ts != null ? ts.CalderelSiparisID : 0,
                        PaketNo = "",
                        PlatformRequest = "",
                        PlatformResponse = "",
                        PlatformTipi = EntegrasyonTipi.Hepsiexpress,
                        RabbitData = message,
                        Aciklama = ts != null ? ts.ErrorMessage : "",
                        AktarimDurum = ts != null && !ts.IsError ? 1 : 0,
                        IslemTarih = DateTime.Now,
                        PlatformTanim = Statik.GetStringValue2(EntegrasyonTipi.Hepsiexpress),
                    });

                }
                return ts != null && !ts.IsError;
            }
            return false;
        }

        /// <summary>
        /// Handles HepsiExpress status events and acks after handling, whatever the outcome.
        /// </summary>
        private void ConsumerHepsiexpressSiparisDurum_Received(object sender, BasicDeliverEventArgs e)
        {
            var body = e.Body.ToArray();
            var message = Encoding.UTF8.GetString(body);

            HepsiexpressCalderelPanelSiparisDurumGuncelle(message);
            HepsiExpressSiparisDurum.BasicAck(e.DeliveryTag, true);
        }

        /// <summary>
        /// Applies one HepsiExpress event to the store order. A delivery completes the order and a
        /// cancellation cancels it as seller. A product cancel request sets one line's status from
        /// the claim mapping, then sets the order to customer-service cancel. Each order and event
        /// type is logged once.
        /// </summary>
        public void HepsiexpressCalderelPanelSiparisDurumGuncelle(string request)
        {
            JObject data = JObject.Parse(request);

            string type = data["EventType"].ToString();
            // EventData holds JSON as text, so it is parsed a second time into detail.
            var detail = JObject.Parse(data["EventData"].ToString());
            // The order number is read from orderNumber, else from orderId; when both are missing,
            // ToString on null throws.
            string orderNumber = detail["orderNumber"] != null ? detail["orderNumber"].ToString() : detail["orderId"].ToString();
            List<DLAktarilanSiparisler> bLSiparisDurum = DBIslemleri.AktarilanSiparisler.Sec(new DLAktarilanSiparisler { PlatformTipi = EntegrasyonTipi.Hepsiexpress, SiparisNo = orderNumber });
            DLAktarilanSiparisler bLSiparisDurumIslem = bLSiparisDurum.FirstOrDefault();

            // The store keeps HepsiExpress orders under "HEX_" plus the marketplace number, so
            // event order 555 is looked up as "HEX_555". Only the first match is used. UrunGetir
            // is on because the product cancel branch needs the order lines.
            WebSiparis order = CalderelServis.SelectSiparis(new WebSiparisFiltre { SiparisNo = "HEX_" + orderNumber, SiparisDurumu = -1, EntegrasyonParams = new WebSiparisEntegrasyon(), EntegrasyonAktarildi = -1, OdemeDurumu = -1, OdemeTipi = -1, OdemeGetir = false, UrunGetir = true }).FirstOrDefault();
            // result stays null when the order is not found, when the event type is none of the
            // three, or when the order already has the target status. Nothing is logged in those
            // cases.
            SetSiparisDurumResponse result = null;
            if (order != null)
            {
                // Checking the current status keeps a repeated event from setting the same status
                // again.
                if (type == "orderDelivered" && order.Durum != (int)WebSiparisDurumlari.Tamamlandi)
                {
                    var durumResult = CalderelServis.SetSiparisDurum(new SetSiparisDurumRequest
                    {
                        SiparisID = order.ID,
                        Durum = WebSiparisDurumlari.Tamamlandi,
                        SiparisNo = "",
                        KargoTakipLink = "",
                        KargoTakipNo = "",
                        MailBilgilendir = false
                    });
                    result = durumResult;


                }
                else if (type == "orderCancelled" && order.Durum != (int)WebSiparisDurumlari.IptalSatici)
                {
                    result = CalderelServis.SetSiparisDurum(new SetSiparisDurumRequest
                    {
                        SiparisID = order.ID,
                        Durum = WebSiparisDurumlari.IptalSatici,
                        SiparisNo = "",
                        KargoTakipLink = "",
                        KargoTakipNo = "",
                        MailBilgilendir = false
                    });


                }
                else if (type == "productCancelApply")
                {
                    // The claim mapping, found by the event's claimId, gives the store line
                    // status, line action and return reason to apply.
                    BL.DBIslemleri.UrunIadeEslestirmeleri eslestirme = DBIslemleri.GetUrunIadeEslestirmesi(detail["claimId"].ToString());

                    // A claim mapping with CalderelDurumId of zero or less is treated like a missing
                    // mapping.
                    if (eslestirme != null && eslestirme.CalderelDurumId > 0)
                    {
                        // Claim data is fetched by the event's orderNumber and merchantSku, read
                        // directly here without the orderId fallback used above.
                        var claim = new HepsiExpressManager().GetClaimInformation(detail["orderNumber"].ToString(), detail["merchantSku"].ToString());
                        if (claim != null)
                        {
                            // Picks the first order line whose StokKodu equals the event's
                            // merchantSku and that has a claim for the same SKU that is not
                            // cancelled.
                            var item = order.Urunler.FirstOrDefault(x => x.StokKodu == detail["merchantSku"].ToString() && claim.data.claims.Any(q => q.isCancelled == false && q.merchantSku == x.StokKodu));
                            if (item != null)
                            {
                                // Adet is the event's items value converted to double. The status,
                                // action and return reason all come from the claim mapping.
                                var iadeResult = CalderelServis.SetSiparisUrunDurum(new SetSiparisUrunDurumRequest
                                {
                                    SiparisID = order.ID,
                                    SiparisUrunID = item.ID,
                                    Adet = Convert.ToDouble(detail["items"]),
                                    DurumID = eslestirme.CalderelDurumId,
                                    Islem = eslestirme.CalderelUrunIslemId,
                                    IadeNedenID = eslestirme.CalderelUrunIadeNedenId
                                });
                                // The logged result is the line update's outcome. The order status
                                // change that follows is not reflected in it.
                                result = new SetSiparisDurumResponse
                                {
                                    IsError = iadeResult.IsError,
                                    ErrorCode = iadeResult.ErrorCode,
                                    ErrorMessage = iadeResult.ErrorMessage
                                };
                                // The whole order is then set to customer-service cancel unless it
                                // already has that status, even when the line update reported an
                                // error.
                                if (order.Durum != (int)WebSiparisDurumlari.IptalMusteriServis)
                                {
                                    var durumResult = CalderelServis.SetSiparisDurum(new SetSiparisDurumRequest
                                    {
                                        SiparisID = order.ID,
                                        Durum = WebSiparisDurumlari.IptalMusteriServis,
                                        SiparisNo = "",
                                        KargoTakipLink = "",
                                        KargoTakipNo = "",
                                        MailBilgilendir = false
                                    });
                                }
                            }
                            else
                            {
                                result = new SetSiparisDurumResponse
                                {
                                    IsError = true,
                                    ErrorMessage = "Veri bulunamadı"
                                };
                            }
                        }
                        else
                        {
                            result = new SetSiparisDurumResponse
                            {
                                IsError = true,
                                ErrorMessage = "Claim bilgileri alınamadı"
                            };
                        }
                    }
                    else
                    {
                        result = new SetSiparisDurumResponse
                        {
                            IsError = true,
                            ErrorMessage = "Eşleşme bulunamadı"
                        };
                    }
                }
            }
            if (result != null)
            {
                // Each pair of order number and "DurumAktar-" plus type is logged once; a later
                // event of the same type leaves the first row unchanged. order can't be null here,
                // because result is only set inside the order branch.
                var erList = DBIslemleri.AktarilanSiparisler.Sec(new DLAktarilanSiparisler { PlatformTipi = EntegrasyonTipi.Hepsiexpress, SiparisNo = orderNumber, IslemTipi = "DurumAktar-" + type });
                var existingRecord = erList.FirstOrDefault();
                if (existingRecord == null)
                {

                    DBIslemleri.AktarilanSiparisler.Ekle(new DLAktarilanSiparisler
                    {
                        IslemTipi = "DurumAktar-" + type,
                        SiparisNo = orderNumber,
                        CalderelSiparisID = order.ID,
                        PaketNo = detail["orderId"] != null ? detail["orderId"].ToString() : "",
                        PlatformRequest = "",
                        PlatformResponse = "",
                        PlatformTipi = EntegrasyonTipi.Hepsiexpress,
                        RabbitData = request,
                        Aciklama = result.ErrorMessage,
                        AktarimDurum = result.IsError ? 0 : 1,
                        IslemTarih = DateTime.Now,
                        PlatformTanim = Statik.GetStringValue2(EntegrasyonTipi.Hepsiexpress),
                    });

                }
            }
        }

        /// <summary>
        /// Handles WMS order status changes and acks after handling, whatever the outcome.
        /// </summary>
        private void ConsumerWmsSiparisDurum_Received(object sender, BasicDeliverEventArgs e)
        {
            var body = e.Body.ToArray();
            var message = Encoding.UTF8.GetString(body);

            PazaryeriSiparisDurumGuncelle(message);
            WmsSiparisDurum.BasicAck(e.DeliveryTag, true);
        }

        /// <summary>
        /// Sends a WMS status change to the marketplace the order came from. OrderStatus picks the
        /// case first: 4 is packaging, 6 shipped and 7 cancelled. Any other status acts only when
        /// PackagingStatusDefinition reads "fatura kesildi", whatever its letter case.
        /// </summary>
        public void PazaryeriSiparisDurumGuncelle(string message)
        {
            var wmsModel = JsonConvert.DeserializeObject<WmsOrderStatusChangeModel>(message);

            string siparisNo = wmsModel.OrderNo;
            string pazaryeriTipi = wmsModel.OrderSource;
            int durum = wmsModel.OrderStatus;

            WebResponse response = new WebResponse();
            // Stays null for sources with no matching branch and for PttAVM packaging, so those
            // outcomes get no "Aktarildi" row below.
            EntegrasyonTipi? platformTipi = null;
            if (durum == 4)//paketleme
            {
                // Trendyol is matched by Contains on the lowercased source, while the other
                // sources need an exact match. Trendyol order numbers are cut at the first '_' and
                // lose "TRDY-", so "TRDY-123_4" becomes "123".
                if (pazaryeriTipi.ToLower().Contains(WmsOrderSourceExtensions.GetDescription(WmsOrderSource.Trendyol)))  //trendyol ailesi
                {
                    platformTipi = EntegrasyonTipi.Trendyol_VeOmniEntegrasyon_GidenSiparis_HazirlaniyorDurum;

                    TrendyolGOV2 trendyolApi = new TrendyolGOV2();
                    response = trendyolApi.UpdatePicked(siparisNo.Split('_')[0].Replace("TRDY-", ""));
                }
                else if (pazaryeriTipi.ToLower() == WmsOrderSource.HepsiExpress.GetDescription())
                {
                    // The store comes from the first order product's StoreID, mapped to a
                    // HepsiExpress store id; an empty OrderProducts list throws here.
                    int magazaId = wmsModel.OrderProducts.FirstOrDefault().StoreID;

                    platformTipi = EntegrasyonTipi.HepsiExpress_VeOmniEntegrayon_GidenSiparis_HazirlaniyorDurum;
                    var magazaEslestirmeList = DBIslemleri.MagazaEslestirmeSec(new BLMagazaEslestirmeFiltre
                    {
                        EntegrasyonTipi = EntegrasyonTipi.HepsiExpress_VeOmniEntegrayon_GidenSiparis_HazirlaniyorDurum,
                        CalderelMagazaID = magazaId
                    });
                    var magazaEslestirme = magazaEslestirmeList.FirstOrDefault();

                    // Without a mapping nothing is sent, and the log records BadRequest with the
                    // store id in the message.
                    if (magazaEslestirme == null || string.IsNullOrEmpty(magazaEslestirme.OmniMagazaID))
                    {
                        response.Status = HttpStatusCode.BadRequest;
                        response.Mesaj = string.Format("MagazaId : {0} Hepsiexpress mağaza eşleştirmesi bulunamadı", magazaId);
                    }
                    else
                    {
                        HepsiExpressCalderelBL hepsiexpressBL = new HepsiExpressCalderelBL();
                        // HepsiExpress order numbers are the part after the first '-', so
                        // "HEX-555" gives "555"; a number without '-' throws.
                        response = hepsiexpressBL.SiparisPickingUpdate(siparisNo.Split('-')[1], magazaEslestirme.OmniMagazaID);
                    }
                    
                }
                else if (pazaryeriTipi.ToLower() == WmsOrderSource.PttAvm.GetDescription())
                {
                    // Location and privileges are read from SpecialAreas by Type, and a missing
                    // entry throws at its Value.
                    var pttAyricaliklar = wmsModel.SpecialAreas.FirstOrDefault(x => x.Type == "PttSpecialAreas");
                    var pttLocation = wmsModel.SpecialAreas.FirstOrDefault(x => x.Type == "PttLocation");

                    PttAvmCalderelBL pttAvmBL = new PttAvmCalderelBL();
                    response = pttAvmBL.SiparisHazirlandiSetir(pttLocation.Value , pttAyricaliklar.Value);
                }
                
            }
            else if (durum == 6)//gönderildi
            {
                // The shipped status is sent only for HepsiExpress orders, together with the
                // order's TotalDesi.
                if (pazaryeriTipi.ToLower() == WmsOrderSource.HepsiExpress.GetDescription())
                {
                    int magazaId = wmsModel.OrderProducts.FirstOrDefault().StoreID;

                    platformTipi = EntegrasyonTipi.HepsiExpress_VeOmniEntegrayon_GidenSiparis_HazirlaniyorDurum;
                    var magazaEslestirmeList = DBIslemleri.MagazaEslestirmeSec(new BLMagazaEslestirmeFiltre
                    {
                        EntegrasyonTipi = EntegrasyonTipi.HepsiExpress_VeOmniEntegrayon_GidenSiparis_HazirlaniyorDurum,
                        CalderelMagazaID = magazaId
                    });
                    var magazaEslestirme = magazaEslestirmeList.FirstOrDefault();

                    if (magazaEslestirme == null || string.IsNullOrEmpty(magazaEslestirme.OmniMagazaID))
                    {
                        response.Status = HttpStatusCode.BadRequest;
                        response.Mesaj = string.Format("MagazaId : {0} Hepsiexpress mağaza eşleştirmesi bulunamadı", magazaId);
                    }
                    else
                    {
                        HepsiExpressCalderelBL hepsiexpressBL = new HepsiExpressCalderelBL();
                        response = hepsiexpressBL.SiparisToCourierUpdate(siparisNo.Split('-')[1], magazaEslestirme.OmniMagazaID, wmsModel.TotalDesi);
                    }
                }
            }
            else if (durum == 7)//iptal
            {
                // Cancellation is sent only for HepsiExpress orders, with an empty reason.
                if (pazaryeriTipi.ToLower() == WmsOrderSource.HepsiExpress.GetDescription())
                {
                    int magazaId = wmsModel.OrderProducts.FirstOrDefault().StoreID;

                    platformTipi = EntegrasyonTipi.HepsiExpress_VeOmniEntegrayon_GidenSiparis_HazirlaniyorDurum;
                    var magazaEslestirmeList = DBIslemleri.MagazaEslestirmeSec(new BLMagazaEslestirmeFiltre
                    {
                        EntegrasyonTipi = EntegrasyonTipi.HepsiExpress_VeOmniEntegrayon_GidenSiparis_HazirlaniyorDurum,
                        CalderelMagazaID = magazaId
                    });
                    var magazaEslestirme = magazaEslestirmeList.FirstOrDefault();

                    if (magazaEslestirme == null || string.IsNullOrEmpty(magazaEslestirme.OmniMagazaID))
                    {
                        response.Status = HttpStatusCode.BadRequest;
                        response.Mesaj = string.Format("MagazaId : {0} Hepsiexpress mağaza eşleştirmesi bulunamadı", magazaId);
                    }
                    else
                    {
                        HepsiExpressCalderelBL hepsiexpressBL = new HepsiExpressCalderelBL();
                        response = hepsiexpressBL.SiparisCancelled(siparisNo.Split('-')[1], magazaEslestirme.OmniMagazaID, "");
                    }
                }

            }
            else 
            {
                if (!string.IsNullOrEmpty(wmsModel.PackagingStatusDefinition))
                {
                    // The definition is lowercased before comparing, so "Fatura Kesildi" also
                    // matches.
                    if (wmsModel.PackagingStatusDefinition.ToLower() == "fatura kesildi") //fatura kesildi olanlar
                    {
                        if (pazaryeriTipi.ToLower().Contains(WmsOrderSourceExtensions.GetDescription(WmsOrderSource.Trendyol)))  //trendyol ailesi
                        {
                            platformTipi = EntegrasyonTipi.Trendyol_VeOmniEntegrasyon_GidenSiparis_HazirlaniyorDurum;

                            TrendyolGOV2 trendyolApi = new TrendyolGOV2();
                            // Trendyol receives the invoiced status together with the order's
                            // TotalAmount.
                            response = trendyolApi.UpdateInvoiced(siparisNo.Split('_')[0].Replace("TRDY-", ""), wmsModel.TotalAmount);
                        }
                        else if (pazaryeriTipi.ToLower() == WmsOrderSource.HepsiExpress.GetDescription())
                        {
                            platformTipi = EntegrasyonTipi.HepsiExpress_VeOmniEntegrayon_GidenSiparis_HazirlaniyorDurum;

                            HepsiExpressCalderelBL hepsiexpressBL = new HepsiExpressCalderelBL();
                            // The logged response is the cargo update's when that call runs, and
                            // the package update's only when the package update failed.
                            response = hepsiexpressBL.SiparisToCourierDeliveredUpdate(wmsModel);
                            if (!response.Hatali)//kargoda olarak set ediliyorsa kargo bilgisini de ekle yoksa partlite oluşuyor
                                response = hepsiexpressBL.SiparisToCourierDeliveredCargoUpdate(wmsModel);
                        }
                        else if (pazaryeriTipi.ToLower() == WmsOrderSource.PttAvm.GetDescription())
                        {
                            // The PttAVM invoiced flow sends the shipped status, waits a minute,
                            // then requests the transport label. Each call uses the order id and
                            // privileges taken from SpecialAreas.
                            platformTipi = EntegrasyonTipi.PttAvm_VeOmniEntegrasyon_GidenSiparis_GonderildiDurum;
                            var pttAyricaliklar = wmsModel.SpecialAreas.FirstOrDefault(x => x.Type == "PttSpecialAreas");
                            var pttOrderId = wmsModel.SpecialAreas.FirstOrDefault(x => x.Type == "PttOrderId");
                            PttAvmCalderelBL pttAvmBL = new PttAvmCalderelBL();
                            response = pttAvmBL.SiparisGonderildiSetir(pttOrderId.Value, pttAyricaliklar.Value);
                            // The wait runs inside the queue handler, so this delivery stays
                            // unacked and the handler blocks for the whole minute. The
                            // shipped-status response is the one kept for the final log.
                            System.Threading.Thread.Sleep(1 * 60 * 1000);//1dk bekle
                            var pttLabel = pttAvmBL.GetTransportLabelAndCarrierDetails(pttOrderId.Value, pttAyricaliklar.Value);

                            // The label outcome gets its own row, keyed by the status plus " -
                            // Bandrol Bilgileri Pttten Geldi". An existing row is updated with the
                            // latest text, result and time instead of being skipped.
                            var apiIstekLoglari = DBIslemleri.AktarilanSiparisler.Sec(new DLAktarilanSiparisler
                            {
                                PlatformTipi = platformTipi.Value,
                                SiparisNo = siparisNo,
                                IslemTipi = string.Format("{0} - Bandrol Bilgileri Pttten Geldi", durum)
                            });
                            var apiIstekLogu = apiIstekLoglari.FirstOrDefault();
                            if (apiIstekLogu == null)
                            {
                                DBIslemleri.AktarilanSiparisler.Ekle(new DLAktarilanSiparisler
                                {
                                    IslemTipi = string.Format("{0} - Bandrol Bilgileri Pttten Geldi", durum),
                                    SiparisNo = siparisNo,
                                    CalderelSiparisID = 0,
                                    PaketNo = "",
                                    PlatformRequest = "",
                                    PlatformResponse = pttLabel.Mesaj,
                                    PlatformTipi = platformTipi.Value,
                                    RabbitData = message,
                                    Aciklama = pttLabel.Mesaj,
                                    AktarimDurum = pttLabel.Status == HttpStatusCode.OK ? 1 : 0,
                                    IslemTarih = DateTime.Now,
                                    PlatformTanim = Statik.GetStringValue2(EntegrasyonTipi.PttAvm_VeOmniEntegrasyon_GidenSiparis_GonderildiDurum)
                                });
                            }
                            else
                            {
                                apiIstekLogu.Aciklama = pttLabel.Mesaj;
                                apiIstekLogu.AktarimDurum = pttLabel.Status == HttpStatusCode.OK ? 1 : 0;
                                apiIstekLogu.IslemTarih = DateTime.Now;
                                DBIslemleri.AktarilanSiparisler.Guncelle(apiIstekLogu);
                            }
                        }
                    }
                }
            }

            // Every logged branch shares one row per platform type, order number and "<status> -
            // Aktarildi"; status 4, for example, gives "4 - Aktarildi". AktarimDurum is 1 only for
            // HTTP 200. PlatformTanim uses the HepsiExpress preparing-type text for every
            // platform.
            if (platformTipi.HasValue && response != null)
            {
                var apiLogs = DBIslemleri.AktarilanSiparisler.Sec(new DLAktarilanSiparisler
                {
                    PlatformTipi = platformTipi.Value,
                    SiparisNo = siparisNo,
                    IslemTipi = string.Format("{0} - Aktarildi", durum)
                }).FirstOrDefault();
                if (apiLogs == null)
                {
                    DBIslemleri.AktarilanSiparisler.Ekle(new DLAktarilanSiparisler
                    {
                        IslemTipi = string.Format("{0} - Aktarildi", durum),
                        SiparisNo = siparisNo,
                        CalderelSiparisID = 0,
                        PaketNo = "",
                        PlatformRequest = "",
                        PlatformResponse = response.Mesaj,
                        PlatformTipi = platformTipi.Value,
                        RabbitData = message,
                        Aciklama = "Omni Entegratöre Durum Bilgisi Gönderildi",
                        AktarimDurum = response.Status == HttpStatusCode.OK ? 1 : 0,
                        IslemTarih = DateTime.Now,
                        PlatformTanim = Statik.GetStringValue2(EntegrasyonTipi.HepsiExpress_VeOmniEntegrayon_GidenSiparis_HazirlaniyorDurum)
                    });
                }
                else
                {
                    // A repeat updates the existing row's text, result and time, so only the
                    // latest attempt stays visible.
                    apiLogs.Aciklama = response.Mesaj;
                    apiLogs.AktarimDurum = response.Status == HttpStatusCode.OK ? 1 : 0;
                    apiLogs.IslemTarih = DateTime.Now;
                    DBIslemleri.AktarilanSiparisler.Guncelle(apiLogs);
                }
            }
        }

        /// <summary>
        /// Handles WMS return requests and acks after handling, whatever the outcome.
        /// </summary>
        private void ConsumerWmsIade_Received(object sender, BasicDeliverEventArgs e)
        {
            var body = e.Body.ToArray();
            var message = Encoding.UTF8.GetString(body);
            IadeTalepOnayla(message);
            WmsIadeIslem.BasicAck(e.DeliveryTag, true);
        }

        /// <summary>
        /// Approves a return on TrendyolGO. Sources other than "trendyol", in any letter case, get
        /// no call and no log row.
        /// </summary>
        public void IadeTalepOnayla(string message)
        {
            // The message wraps the ReturnOrderModel in the Model of a RabbitResultModel.
            ReturnOrderModel model = JsonConvert.DeserializeObject<RabbitResultModel>(message).Model;

            if (model.OrderSource.ToLower() == "trendyol")
            {
                var bl = new BL.TrendyolGOV2();
                Result rslt = bl.IadeTalepOnayla(model);
                // One "IADE" row is kept per order under TrendyolGO; a repeat overwrites its raw
                // message, text, result and time.
                var hdlrData = DBIslemleri.AktarilanSiparisler.Sec(new DLAktarilanSiparisler() { PlatformTipi = EntegrasyonTipi.TrendyolGO, SiparisNo = model.OrderNo, IslemTipi = "IADE" }).FirstOrDefault();
                if (hdlrData == null)
                {
                    DBIslemleri.AktarilanSiparisler.Ekle(new DLAktarilanSiparisler() { IslemTipi = "IADE", SiparisNo = model.OrderNo, CalderelSiparisID = 0, PaketNo = "", PlatformRequest = "", PlatformResponse = "", PlatformTipi = EntegrasyonTipi.TrendyolGO, RabbitData = message, Aciklama = rslt.Mesaj, AktarimDurum = rslt.Hatali ? 0 : 1, IslemTarih = DateTime.Now, PlatformTanim = Statik.GetStringValue2(EntegrasyonTipi.TrendyolGO) });
                }
                else
                {
                    hdlrData.RabbitData = message;
                    hdlrData.Aciklama = rslt.Mesaj;
                    hdlrData.AktarimDurum = rslt.Hatali ? 0 : 1;
                    hdlrData.IslemTarih = DateTime.Now;
                    DBIslemleri.AktarilanSiparisler.Guncelle(hdlrData);
                }
            }
        }
    }
}
