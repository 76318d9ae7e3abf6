using MarketPlace.Model;
using MarketPlace.Model.HepsiExpressModels;
using MarketPlace.Calderel;
using MarketPlace.Calderel.CalderelSiparisServis;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RabbitMQ.Client.Events;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using SoldeVan.BL;
using SoldeVan.Views.Shared;

namespace SoldeVan.Views.Shared
{
    public partial class MainWindow
    {
        #region HEPSİEXPRESS
        //HepsiexpressCalderelPanelSiparisDurumGuncelle
        public void HepsiexpressCalderelPanelSiparisDurumGuncelle(string request)
        {
            JObject data = JObject.Parse(request);

            string type = data["EventType"].ToString();
            var detail = JObject.Parse(data["EventData"].ToString());
            // Events carry either orderNumber or orderId; orderNumber is preferred, and a message
            // with neither throws here.
            string orderNumber = detail["orderNumber"] != null ? detail["orderNumber"].ToString() : detail["orderId"].ToString();
            List<DLAktarilanSiparisler> bLSiparisDurum = DBIslemleri.AktarilanSiparisler.Sec(new DLAktarilanSiparisler { PlatformTipi = EntegrasyonTipi.Hepsiexpress, SiparisNo = orderNumber });
            DLAktarilanSiparisler bLSiparisDurumIslem = bLSiparisDurum.FirstOrDefault();

            // Orders are stored in the shop with a "HEX_" prefix on the platform order number, so
            // the lookup adds it. The -1 filters match any status, payment state and transfer
            // flag.
            WebSiparis order = CalderelServis.SelectSiparis(new WebSiparisFiltre { SiparisNo = "HEX_" + orderNumber, SiparisDurumu = -1, EntegrasyonParams = new WebSiparisEntegrasyon(), EntegrasyonAktarildi = -1, OdemeDurumu = -1, OdemeTipi = -1, OdemeGetir = false, UrunGetir = true }).FirstOrDefault();
            SetSiparisDurumResponse result = null;
            if (order != null)
            {
                // Each status branch checks the current state first, so a repeated delivered or
                // cancelled event makes no service call and leaves result null, which skips the
                // record below.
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
                    BL.DBIslemleri.UrunIadeEslestirmeleri eslestirme = DBIslemleri.GetUrunIadeEslestirmesi(detail["claimId"].ToString());

                    // A claim mapping with CalderelDurumId of zero or less is treated like a missing
                    // mapping.
                    if (eslestirme != null && eslestirme.CalderelDurumId > 0)
                    {
                        var claim = new HepsiExpressManager().GetClaimInformation(detail["orderNumber"].ToString(), detail["merchantSku"].ToString());
                        if (claim != null)
                        {
                            // The item must match the event's SKU and also appear in at least one
                            // claim for that SKU that is not cancelled.
                            var item = order.Urunler.FirstOrDefault(x => x.StokKodu == detail["merchantSku"].ToString() && claim.data.claims.Any(q => q.isCancelled == false && q.merchantSku == x.StokKodu));
                            if (item != null)
                            {
                                var iadeResult = CalderelServis.SetSiparisUrunDurum(new SetSiparisUrunDurumRequest
                                {
                                    SiparisID = order.ID,
                                    SiparisUrunID = item.ID,
                                    Adet = Convert.ToDouble(detail["items"]),
                                    DurumID = (int)eslestirme.CalderelDurumId,
                                    Islem = eslestirme.CalderelUrunIslemId,
                                    IadeNedenID = eslestirme.CalderelUrunIadeNedenId
                                });
                                result = new SetSiparisDurumResponse
                                {
                                    IsError = iadeResult.IsError,
                                    ErrorCode = iadeResult.ErrorCode,
                                    ErrorMessage = iadeResult.ErrorMessage
                                };
                                // After a line-level return or cancel the whole order is also
                                // moved to customer-service cancellation, unless it is already in
                                // that state. The result of this call is not kept, so only the
                                // item update decides what gets recorded.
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
            // A null result means no state change was attempted, either because the order was not
            // found, the event type is not handled, or the order is already in the target state.
            // Nothing is recorded in that case.
            if (result != null)
            {
                // Only the first record per order number and event type is kept; a repeated event
                // of the same type still calls the order service above but adds no new record.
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

        private void ConsumerHepsiexpressSiparisOlustur_Received(object sender, BasicDeliverEventArgs e)
        {
            var body = e.Body.ToArray();
            var message = Encoding.UTF8.GetString(body);
            var process = HepsiExpressOrderCreate(message);


            // The message is acknowledged whatever HepsiExpressOrderCreate returns, so a failed
            // transfer is not redelivered by the queue; the "SiparisAktar" record is the only
            // trace of the failure. The second argument acks every unacknowledged delivery up to
            // this tag.
            HepsiExpressSiparisOlustur.BasicAck(e.DeliveryTag, true);
        }

        public bool HepsiExpressOrderCreate(string message)
        {
            List<OrderResultModel> response;
            HepsiExpressOrderModel data = JsonConvert.DeserializeObject<HepsiExpressOrderModel>(message);

            List<Package> list = new List<Package>();
            foreach (Item item in data.items)
            {
                List<BLMagazaEslestirme> liste = DBIslemleri.MagazaEslestirmeSec(new BLMagazaEslestirmeFiltre { EntegrasyonTipi = EntegrasyonTipi.Hepsiexpress, OmniMagazaID = item.merchantId, FiltreTipi = FiltreTipi.Hepsi });
                var selectedMarketHesap = liste.FirstOrDefault();

                string orderNumber = item.orderNumber;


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


                // When mail sending is off, the customer address is changed so that shop
                // notifications do not reach the real mailbox.
                if (!Ayarlar.MailGonderilsin)
                {
                    var email = item.invoice.address.email.Replace("amazon.com", "omni.com") + ".tr";
                    package.email = email;
                }
                package.packageNumber = item.orderNumber.ToString();
                package.orderNumber = item.orderNumber.ToString();
                package.OzelAlan1 = item.merchantId;

                package.recipientName = item.shippingAddress.name;

                package.phoneNumber = item.invoice.address.phoneNumber;


                package.omniMame = "";

                package.omniPlatform = EntegrasyonTipi.Hepsiexpress;
                package.status = "";
                package.companyName = string.IsNullOrEmpty(item.invoice.address.name) ? item.shippingAddress.name : item.invoice.address.name;

                package.orderDate = item.orderDate;

                // The shipping address is used only if it has a recipient name; otherwise the
                // invoice address is used, and recipientName keeps the value assigned above.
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



                // Items sharing an orderNumber are merged into one package, so a multi-line order
                // is sent as a single order with several items rather than as duplicate orders.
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
            response = SoldeVan.BL.Statik.SiparisleriAktar(list);

            foreach (var item in data.items)
            {
                // The record is only added if none exists for this order, so a redelivered
                // creation message does not add a second "SiparisAktar" entry.
                List<DLAktarilanSiparisler> erList = DBIslemleri.AktarilanSiparisler.Sec(new DLAktarilanSiparisler { SiparisNo = item.orderNumber, IslemTipi = "SiparisAktar", PlatformTipi = EntegrasyonTipi.Hepsiexpress });


                var existingRecord = erList.FirstOrDefault();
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
                // Returns inside the first loop pass, so only the first item's order is logged and
                // decides the result; later items get no "SiparisAktar" record here.
                return ts != null && !ts.IsError;
            }
            return false;
        }
        #endregion
        #region TYGO
        public void BindTYGOKafkaAyar(BLKafkaAyar bLKafkaAyar)
        {
            // One consumer thread runs at a time; a thread that ended (settings incomplete or the
            // transfer switched off) is started again, e.g. after the settings are saved. The
            // settings argument is not used; the settings are read again inside the thread.
            if (rabbitThread == null || !rabbitThread.IsAlive)
            {
                rabbitThread = new Thread(ConnectToTYGO);
                rabbitThread.Start();
            }
        }

        private void ConnectToTYGO()
        {
            var kafkaAyar = Statik.GetAyarlar().TYGOKafkaAyar;
            // Every connection setting must be non-empty; otherwise the thread ends without
            // connecting.
            if (kafkaAyar != null && !String.IsNullOrEmpty(kafkaAyar.BootstrapServers) && !string.IsNullOrEmpty(kafkaAyar.GroupId) && !string.IsNullOrEmpty(kafkaAyar.SaslUsername) && !string.IsNullOrEmpty(kafkaAyar.SaslPassword) && !string.IsNullOrEmpty(kafkaAyar.Topic))
            {


                var config = new Confluent.Kafka.ConsumerConfig
                {
                    BootstrapServers = kafkaAyar.BootstrapServers,
                    GroupId = kafkaAyar.GroupId,
                    SaslUsername = kafkaAyar.SaslUsername,
                    SaslPassword = kafkaAyar.SaslPassword,
                    SecurityProtocol = Confluent.Kafka.SecurityProtocol.SaslSsl,
                    SaslMechanism = Confluent.Kafka.SaslMechanism.Plain,
                    Debug = "security, broker",
                    SocketKeepaliveEnable = true,
                    AutoOffsetReset = Confluent.Kafka.AutoOffsetReset.Earliest,
                    EnableAutoCommit = false
                };

                var consumer = new Confluent.Kafka.ConsumerBuilder<Confluent.Kafka.Ignore, string>(config).Build();
                consumer.Subscribe(kafkaAyar.Topic);

                // The flag is checked only between messages. Consume() blocks with no timeout, so
                // switching the flag off takes effect only after the next message arrives.
                while (kafkaAyar.KafkaOrderTransferActive)
                {
                    var consumeResult = consumer.Consume();
                    if (consumeResult != null)
                    {
                        var message = consumeResult.Message.Value;

                        // The "hh" format is a 12-hour clock with no AM/PM marker, so morning and
                        // evening times look the same in this log.
                        Console.WriteLine(DateTime.Now.ToString("dd.MM.yyyy hh:mm:ss") + " || " + message);


                        TrendyolGoSiparisSiteyeAktar(message);

                        // If TrendyolGoSiparisSiteyeAktar throws, the commit is skipped and the
                        // exception ends this thread without closing the consumer.
                        consumer.Commit(consumeResult);
                    }
                }

                consumer.Close();
            }


        }

        #endregion
    }
}
