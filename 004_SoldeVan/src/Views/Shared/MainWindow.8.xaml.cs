using MarketPlace.Amazon;
using MarketPlace.Model;
using MarketPlace.Model.WmsModel;
using MarketPlace.Calderel;
using MarketPlace.Tools;
using MaterialDesignThemes.Wpf;
using Newtonsoft.Json;
using RabbitMQ.Client;
using RabbitMQ.Client.Events;
using RestSharp;
using System;
using System.Data.SQLite;
using System.Drawing;
using System.Linq;
using System.Management;
using System.Net;
using System.Runtime.Remoting.Messaging;
using System.Security.Principal;
using System.Text;
using System.Threading;
using System.Web;
using System.Windows;
using System.Windows.Media;
using System.Windows.Threading;
using SoldeVan.BL;
using SoldeVan.Views.Shared;

using Color = System.Windows.Media.Color;
using WebResponse = MarketPlace.Model.WebResponse;

namespace SoldeVan.Views.Shared
{
    /// <summary>
    /// MainWindow.xaml etkileşim mantığı
    /// </summary>
    public partial class MainWindow : Window
    {

        /// <summary>
        /// This takes a JSON status-change message from the warehouse, forwards the status to the
        /// marketplace given in OrderSource, and records the outcome in the request log. Status 4
        /// is picking, 6 is handed to the courier, 7 is cancelled, and an invoiced packaging state
        /// handles the rest. A message that does not deserialize, or has a null OrderSource, throws
        /// before anything is sent.
        /// </summary>
        public void PazaryeriSiparisDurumGuncelle(string message)
        {
            var wmsModel = JsonConvert.DeserializeObject<WmsOrderStatusChangeModel>(message);

            string siparisNo = wmsModel.OrderNo;
            string pazaryeriTipi = wmsModel.OrderSource;
            int durum = wmsModel.OrderStatus;

            // A fresh response is created so that the not-found branches have an object to set
            // status and message on. Any branch that calls an API replaces it with the API's
            // result.
            WebResponse response = new WebResponse();
            EntegrasyonTipi? platformTipi = null;
            if (durum == 4)//paketleme
            {
                // Trendyol is matched with Contains, so any source whose lowercase name includes
                // the Trendyol description takes this branch. The other marketplaces need an exact
                // lowercase match.
                if (pazaryeriTipi.ToLower().Contains(WmsOrderSourceExtensions.GetDescription(WmsOrderSource.Trendyol)))  //trendyol ailesi
                {
                    platformTipi = EntegrasyonTipi.Trendyol_VeOmniEntegrasyon_GidenSiparis_HazirlaniyorDurum;

                    TrendyolGOV2 trendyolApi = new TrendyolGOV2();
                    // The Trendyol order number is the part before the first '_' with the "TRDY-"
                    // prefix removed. For example, "TRDY-12345_2" becomes "12345".
                    response = trendyolApi.UpdatePicked(siparisNo.Split('_')[0].Replace("TRDY-", ""));
                }
                else if (pazaryeriTipi.ToLower() == WmsOrderSource.HepsiExpress.GetDescription())
                {
                    // The store is taken from the first order line only. An empty OrderProducts
                    // list makes FirstOrDefault return null, and reading StoreID then throws.
                    int magazaId = wmsModel.OrderProducts.FirstOrDefault().StoreID;

                    platformTipi = EntegrasyonTipi.HepsiExpress_VeOmniEntegrayon_GidenSiparis_HazirlaniyorDurum;
                    var magazaEslestirmeList = DBIslemleri.MagazaEslestirmeSec(new BLMagazaEslestirmeFiltre
                    {
                        EntegrasyonTipi = EntegrasyonTipi.HepsiExpress_VeOmniEntegrayon_GidenSiparis_HazirlaniyorDurum,
                        CalderelMagazaID = magazaId
                    });
                    var magazaEslestirme = magazaEslestirmeList.FirstOrDefault();

                    // A missing store mapping or an empty OmniMagazaID skips the API call. The
                    // response is marked BadRequest, and that is still logged below.
                    if (magazaEslestirme == null || string.IsNullOrEmpty(magazaEslestirme.OmniMagazaID))
                    {
                        response.Status = HttpStatusCode.BadRequest;
                        response.Mesaj = string.Format("MagazaId : {0} Hepsiexpress mağaza eşleştirmesi bulunamadı", magazaId);
                    }
                    else
                    {
                        HepsiExpressCalderelBL hepsiexpressBL = new HepsiExpressCalderelBL();
                        // The HepsiExpress order number is the second segment after splitting on
                        // '-'. For example, "HX-987" gives "987". A number with no '-' throws
                        // IndexOutOfRangeException.
                        response = hepsiexpressBL.SiparisPickingUpdate(siparisNo.Split('-')[1], magazaEslestirme.OmniMagazaID);
                    }
                    
                }
                else if (pazaryeriTipi.ToLower() == WmsOrderSource.PttAvm.GetDescription())
                {
                    // Both special areas must be present. FirstOrDefault returns null when a type
                    // is missing, and reading Value then throws.
                    var pttAyricaliklar = wmsModel.SpecialAreas.FirstOrDefault(x => x.Type == "PttSpecialAreas");
                    var pttLocation = wmsModel.SpecialAreas.FirstOrDefault(x => x.Type == "PttLocation");

                    PttAvmCalderelBL pttAvmBL = new PttAvmCalderelBL();
                    // This branch sets no platformTipi, so the PttAvm picking result is not
                    // written to the request log.
                    response = pttAvmBL.SiparisHazirlandiSetir(pttLocation.Value , pttAyricaliklar.Value);
                }
                
            }
            else if (durum == 6)//gönderildi
            {
                if (pazaryeriTipi.ToLower() == WmsOrderSource.HepsiExpress.GetDescription())
                {
                    int magazaId = wmsModel.OrderProducts.FirstOrDefault().StoreID;

                    // The courier and cancel branches reuse the HazirlaniyorDurum integration type
                    // for both the mapping lookup and the log key. Entries for different statuses
                    // are told apart only by the status in IslemTipi.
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
                        // The third argument is passed as an empty string for every cancellation.
                        response = hepsiexpressBL.SiparisCancelled(siparisNo.Split('-')[1], magazaEslestirme.OmniMagazaID, "");
                    }
                }

            }
            else 
            {
                // Statuses other than 4, 6 and 7 act only when the packaging definition is "fatura
                // kesildi". The comparison ignores case. Anything else leaves platformTipi null,
                // and nothing is sent or logged.
                if (!string.IsNullOrEmpty(wmsModel.PackagingStatusDefinition))
                {
                    if (wmsModel.PackagingStatusDefinition.ToLower() == "fatura kesildi") //fatura kesildi olanlar
                    {
                        if (pazaryeriTipi.ToLower().Contains(WmsOrderSourceExtensions.GetDescription(WmsOrderSource.Trendyol)))  //trendyol ailesi
                        {
                            platformTipi = EntegrasyonTipi.Trendyol_VeOmniEntegrasyon_GidenSiparis_HazirlaniyorDurum;

                            TrendyolGOV2 trendyolApi = new TrendyolGOV2();
                            // TotalAmount is forwarded with the invoiced update.
                            response = trendyolApi.UpdateInvoiced(siparisNo.Split('_')[0].Replace("TRDY-", ""), wmsModel.TotalAmount);
                        }
                        else if (pazaryeriTipi.ToLower() == WmsOrderSource.HepsiExpress.GetDescription())
                        {
                            platformTipi = EntegrasyonTipi.HepsiExpress_VeOmniEntegrayon_GidenSiparis_HazirlaniyorDurum;

                            HepsiExpressCalderelBL hepsiexpressBL = new HepsiExpressCalderelBL();
                            response = hepsiexpressBL.SiparisToCourierDeliveredUpdate(wmsModel);
                            // The cargo details are sent only after the delivered update succeeds.
                            // If it fails, that failed response is the one that gets logged.
                            if (!response.Hatali)//kargoda olarak set ediliyorsa kargo bilgisini de ekle yoksa partlite oluşuyor
                                response = hepsiexpressBL.SiparisToCourierDeliveredCargoUpdate(wmsModel);
                        }
                        else if (pazaryeriTipi.ToLower() == WmsOrderSource.PttAvm.GetDescription())
                        {
                            // This is the only branch that logs under a PttAvm type, and it uses
                            // the GonderildiDurum type.
                            platformTipi = EntegrasyonTipi.PttAvm_VeOmniEntegrasyon_GidenSiparis_GonderildiDurum;
                            var pttAyricaliklar = wmsModel.SpecialAreas.FirstOrDefault(x => x.Type == "PttSpecialAreas");
                            var pttOrderId = wmsModel.SpecialAreas.FirstOrDefault(x => x.Type == "PttOrderId");
                            PttAvmCalderelBL pttAvmBL = new PttAvmCalderelBL();
                            response = pttAvmBL.SiparisGonderildiSetir(pttOrderId.Value, pttAyricaliklar.Value);
                            // This blocks the calling thread for a full 60,000 ms before the label
                            // and carrier details are requested. Every other message handled on
                            // this thread waits that long too.
                            System.Threading.Thread.Sleep(1 * 60 * 1000);//1dk bekle
                            var pttLabel = pttAvmBL.GetTransportLabelAndCarrierDetails(pttOrderId.Value, pttAyricaliklar.Value);

                            // The label result gets its own log entry under a separate "Bandrol
                            // Bilgileri Pttten Geldi" operation type. It is inserted or updated
                            // like the main entry, and its result comes from pttLabel, not from
                            // the sent-status response.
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

            // Only branches that set platformTipi get logged. Status 4 for PttAvm, and any status
            // or source with no matching branch, leave it null, so nothing is written here.
            if (platformTipi.HasValue && response != null)
            {
                // The log entry is keyed by integration type, order number and "<status> -
                // Aktarildi", so one entry exists per order and status. A repeated message updates
                // that entry's description, result and time instead of adding a new one.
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
                    // On update, Aciklama takes the platform message, while a new entry stores it
                    // in PlatformResponse and a fixed text in Aciklama.
                    apiLogs.Aciklama = response.Mesaj;
                    apiLogs.AktarimDurum = response.Status == HttpStatusCode.OK ? 1 : 0;
                    apiLogs.IslemTarih = DateTime.Now;
                    DBIslemleri.AktarilanSiparisler.Guncelle(apiLogs);
                }
            }
        }

        private void ConsumerHepsiexpressSiparisDurum_Received(object sender, BasicDeliverEventArgs e)
        {
            var body = e.Body.ToArray();
            var message = Encoding.UTF8.GetString(body);

            HepsiexpressCalderelPanelSiparisDurumGuncelle(message);
            // The ack is sent only after processing returns. With multiple set to true, it also
            // acknowledges every earlier unacknowledged delivery on this channel. If processing
            // throws, no ack is sent.
            HepsiExpressSiparisDurum.BasicAck(e.DeliveryTag, true);
        }

    }
}
