/*
 * Pushes stock and prices to Boyner from local variant data, rebuilds the local copy of the Boyner
 * product list, and reads Boyner orders into Package objects. StokFiyatGuncelle matches each
 * variant against rows that LocalDbUrunGuncelle stored. It prices each match through the
 * commission and currency helpers and sends everything as one batch through UpdateProducts. It
 * then polls GetProductBatch to mark failures barcode by barcode. Results go into
 * UrunAktarimLogModel records and back into the PlatformUrun table, so local rows reflect the last
 * send. SiparisGetir maps GetOrders results into packages, and two static helpers turn package
 * history and order lines into short status and campaign texts.
 */
using MarketPlace.Model;
using MarketPlace.Calderel;
using MarketPlace.Calderel.Urun;
using MarketPlace.Tools;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Threading;

namespace SoldeVan.BL
{
    public partial class Boyner : BLUrunAktarim
    {
        /// <summary>
        /// Returns one log for each variant that has a local match, including variants held back
        /// for a campaign. Variants with no local match are logged straight to the database and are
        /// not in the returned list. When doviz is null the configured currency list is loaded, and
        /// isCampaign set to true lets campaign products be sent.
        /// </summary>
        public List<UrunAktarimLogModel> StokFiyatGuncelle(List<Varyasyon> urunler, List<PlatformUrunModel> LocalDbUrunler, List<ParaBirimi> doviz = null, bool isCampaign = false)
        {
            // Campaign products are fetched once per call and reused for every variant.
            var campaignPro = Helper.GetCampaignProducts();
            List<UrunAktarimLogModel> loglar = new List<UrunAktarimLogModel>();
            // Sets the status text before any work starts.
            Statik.SetDurumOtoUrunDurum(EntegrasyonTipi, "Boyner Ürünleri Gönderilmeye Hazırlanıyor...");
            if (doviz == null)
            {
                doviz = Statik.GetParaBirimleri(false);
            }
            // One GUID is shared as SetID by the not-found logs of this run.
            string aktarimID = Extends.GetNewGuid();
            var openConnection = new BLRaporlama();
            int sayici = 0;
            // All items collect into a single request, so the marketplace receives one batch
            // however many variants there are.
            UpdatePriceAndInventory.Request items = new UpdatePriceAndInventory.Request();
            items.items = new List<UpdatePriceAndInventory.Item>();
            foreach (var Urun in urunler)
            {
                sayici++;
                // Progress uses integer division; with 4 variants, the second one reports 100*3/4
                // = 75.
                Statik.SetProductTransferStatus(new ProductStatusReport
                {
                    Platform = EntegrasyonTipi,
                    DoProccess = $"İşlem Sayısı : {urunler.Count} / {sayici}",
                    DoTotalCount = $"{urunler.Count} / {sayici}",
                    DoPercent = Convert.ToInt32((100 * (sayici + 1)) / urunler.Count)
                });
                // A variant is matched to the local copy of the marketplace list by
                // the stored UrunID (the variant ID its stock code carries) against the shop variant ID. Run LocalDbUrunGuncelle first,
                // or every product ends up in the not-found branch.
                var pUrun = LocalDbUrunler.FirstOrDefault(x => x.UrunID == Urun.ID);
                // With no local row the barcode counts as not listed on Boyner, so the variant
                // adds nothing to the batch.
                if (pUrun == null)
                {
                    var log = new UrunAktarimLogModel
                    {
                        UrunID = Urun.ID,
                        UrunKartiID = Urun.UrunKartiID,
                        StokKod = Urun.StokKodu,
                        Barkod = Urun.Barkod,
                        Basarili = false,
                        HataMesaj = Urun.Barkod + " - Ürün platformda bulunamadı.",
                        AktarimTip = AktarimTip.Stok,
                        Platform = "Muhasebe",
                        PlatformTip = EntegrasyonTipi.Boyner,
                        IslemTarih = DateTime.Now,
                        SetID = aktarimID,
                        EksiStokAdet = Ayar.BoynerAyar.EksiStokAdedi
                    };

                    // This failure is saved at once and is not added to loglar.
                    openConnection.UrunStokFiyatAktarimLog(log);

                }
                else
                {
                    // The campaign check runs only when at least one campaign product exists.
                    if (campaignPro.Count() > 0)
                    {
                        // Each campaign is matched on the barcode of its first product only. A hit
                        // skips the variant with a zero-price failure log unless isCampaign is
                        // set.
                        if (campaignPro.Where(x => x.products.Select(xx => xx.barcode).FirstOrDefault() == Urun.Barkod).Count() > 0 && !isCampaign)
                        {
                            loglar.Add(new UrunAktarimLogModel
                            {
                                UrunID = Urun.ID,
                                UrunKartiID = Urun.UrunKartiID,
                                StokKod = Urun.StokKodu,
                                Barkod = Urun.Barkod,
                                ListeFiyat = 0,
                                IndirimliFiyat = 0,
                                StokAdet = 0,
                                AktarimTip = AktarimTip.Stok,
                                Platform = "Muhasebe",
                                PlatformTip = EntegrasyonTipi,
                                IslemTarih = DateTime.Now,
                                HataMesaj = "Kampanyalı Ürüne Stok gönderilmeyeceği için işlem yapılmadı",
                                Basarili = false
                            });
                            continue;
                        }
                    }
                    // The currency lookup ignores case and surrounding spaces. A missing or
                    // unknown DovizTipi falls back to TL at rate 1.00, so the later multiplication
                    // leaves prices unchanged.
                    var durum = doviz.FirstOrDefault(x => x.Tanim.Trim().ToLower() == Ayar.BoynerAyar.DovizTipi?.Trim().ToLower());
                    if (durum == null)
                    {
                        durum = new ParaBirimi { Tanim = "TL", Kur = 1.00 };
                    }
                    double komOran = 0;
                    KomisyonTip komTip = KomisyonTip.Oran;
                    // Fills komTip and komOran by ref from the variant or the Boyner settings; ref
                    // arguments must be assigned before the call, hence the Oran and 0 defaults.
                    Helper.KomisyonTipDegerBul(Urun, Ayar.BoynerAyar.KomisyonMarketPlaceGrupdanAktar, Ayar.BoynerAyar.MarketPlaceAktif, Ayar.BoynerAyar.KomisyonTipi, Ayar.BoynerAyar.KomisyonDegeri.ToDouble(), ref komTip, ref komOran);
                    double urunFiyat = 0, urunIndirimliFiyat = 0;
                    // The setting decides whether commission goes through the overload that takes
                    // the currency rate or is applied to the raw price. Both branches price
                    // urunFiyat from IndirimliFiyatTur and urunIndirimliFiyat from SatisFiyatTuru.
                    if (Ayar.KomisyonHesaplaTLSonrasi)
                    {
                        urunFiyat = durum.Kur.KomisyonHesaplaTLSonrasi(FiyatTuruHesapla(Urun, Ayar.BoynerAyar.IndirimliFiyatTur), komTip, komOran);
                        urunIndirimliFiyat = durum.Kur.KomisyonHesaplaTLSonrasi(FiyatTuruHesapla(Urun, Ayar.BoynerAyar.SatisFiyatTuru), komTip, komOran);
                    }
                    else
                    {
                        urunFiyat = FiyatTuruHesapla(Urun, Ayar.BoynerAyar.IndirimliFiyatTur).KomisyonHesapla(komTip, komOran);
                        urunIndirimliFiyat = FiyatTuruHesapla(Urun, Ayar.BoynerAyar.SatisFiyatTuru).KomisyonHesapla(komTip, komOran);
                    }
                    // Both branches end with this multiplication by the rate and rounding to two
                    // decimals; for example, 80 at rate 1.5 becomes 120.00.
                    urunFiyat = Math.Round(urunFiyat * durum.Kur, 2);
                    urunIndirimliFiyat = Math.Round(urunIndirimliFiyat * durum.Kur, 2);
                    // The stock count comes from the variant or the negative-stock settings and is
                    // converted to int for the request.
                    int stokAdet = Convert.ToInt32(Helper.StokAdediBul(Urun, Convert.ToBoolean(Ayar.BoynerAyar.EksiStokAdediMarketPlaceGrupdanAktar), Ayar.BoynerAyar.MarketPlaceAktif, Ayar.BoynerAyar.EksiStokAdedi));
                    UpdatePriceAndInventory.Item item = new UpdatePriceAndInventory.Item();
                    // listPrice takes the value priced from SatisFiyatTuru and salePrice the one
                    // from IndirimliFiyatTur. The log below keeps the same pairing in ListeFiyat
                    // and IndirimliFiyat.
                    item.listPrice = urunIndirimliFiyat;
                    item.salePrice = urunFiyat;
                    item.barcode = Urun.Barkod;
                    item.quantity = stokAdet;
                    if (pUrun != null)
                    {
                        // The local row gets these values before the send; the non-OK branch
                        // rewrites them afterwards.
                        pUrun.PlatformStokAdet = stokAdet;
                        pUrun.PlatformListeFiyat = urunIndirimliFiyat;
                        pUrun.PlatformSatisFiyat = urunFiyat;
                        DBIslemleri.PlatformUrun.Update(pUrun);
                    }
                    items.items.Add(item);
                    var log = new UrunAktarimLogModel
                    {
                        UrunID = Urun.ID,
                        UrunKartiID = Urun.UrunKartiID,
                        StokKod = Urun.StokKodu,
                        Barkod = Urun.Barkod,
                        ListeFiyat = urunIndirimliFiyat,
                        IndirimliFiyat = urunFiyat,
                        StokAdet = stokAdet,
                        AktarimTip = AktarimTip.Stok,
                        Platform = "Muhasebe",
                        PlatformTip = EntegrasyonTipi,
                        IslemTarih = DateTime.Now
                    };

                    loglar.Add(log);
                }
            }
            // Nothing is sent when every variant was unmatched or held back, but the logs are
            // still saved below.
            if (items.items.Count > 0)
            {
                var resp = UpdateProducts(items);
                // Only an OK response is parsed for a batch ID; any other status marks every log
                // as failed.
                if (resp.StatusCode == HttpStatusCode.OK)
                {
                    // With an OK response but no batchRequestId, the logs stay as they were built.
                    var bj = JObject.Parse(resp.Content);
                    if (bj != null)
                    {
                        if (bj["batchRequestId"] != null)
                        {
                            // The in-progress wait and the exception retry share deneme. Together
                            // they allow at most three 10-second waits and four status reads.
                            int deneme = 0;
                            while (true)
                            {
                                // This call sits outside the try, so an exception from it leaves
                                // the method instead of being retried.
                                var pBatch = GetProductBatch(bj["batchRequestId"].ToString());
                                bool calistir = true;
                                try
                                {
                                    if (!string.IsNullOrEmpty(pBatch.data?.status))
                                    {
                                        // While the batch is still in progress, wait 10 seconds
                                        // and poll again. After three retries the current failure
                                        // list is applied even if processing has not finished.
                                        if (pBatch.data?.status == "IN_PROGRESS" && deneme < 3)
                                        {
                                            Thread.Sleep(10 * 1000);
                                            deneme++;
                                            continue;
                                        }
                                    }

                                    // A log whose barcode appears in itemFailureList is marked
                                    // failed, with its reason codes and messages joined as the
                                    // error text. Its local row gets the same message and
                                    // PlatformDurum false, while unlisted logs keep their state.
                                    loglar.ForEach(x =>
                                    {
                                        if (pBatch.data?.itemFailureList != null && calistir)
                                        {
                                            var itm = pBatch.data?.itemFailureList.FirstOrDefault(xx => xx.barcode == x.Barkod);
                                            if (itm != null)
                                            {
                                                x.Basarili = false;
                                                x.HataMesaj = itm.failureReasons.Select(xxx => $"{xxx.reasonCode}:{xxx.message}").ToStr();
                                                var pUrn = LocalDbUrunler.FirstOrDefault(xs => xs.UrunID == x.UrunID);
                                                if (pUrn != null)
                                                {
                                                    pUrn.PlatformHataMesaj = x.HataMesaj;
                                                    pUrn.PlatformDurum = false;
                                                    DBIslemleri.PlatformUrun.Update(pUrn);
                                                }
                                            }
                                        }
                                    });
                                }
                                catch
                                {
                                    // A failure while applying results is retried on the same
                                    // counter; once the counter runs out, the loop ends with
                                    // whatever was already applied.
                                    if (deneme < 3)
                                    {
                                        Thread.Sleep(10 * 1000);
                                        deneme++;
                                        continue;
                                    }
                                }
                                // Reaching this point ends polling, whether results were applied
                                // or retries ran out.
                                break;
                            }
                        }
                    }
                }
                else
                {
                    // Every log in loglar, including campaign-skipped ones, takes the response
                    // body as its error. Each one is written on its own, after its local row is
                    // refreshed.
                    loglar.ForEach(x => { x.Basarili = false; });
                    loglar.ForEach(x =>
                    {
                        x.HataMesaj = resp.Content;
                        var pUrn = LocalDbUrunler.FirstOrDefault(xs => xs.UrunID == x.UrunID);
                        if (pUrn != null)
                        {
                            pUrn.PlatformStokAdet = x.StokAdet ?? 0;
                            pUrn.PlatformListeFiyat = x.IndirimliFiyat ?? 0;
                            pUrn.PlatformSatisFiyat = x.ListeFiyat ?? 0;
                            pUrn.PlatformHataMesaj = string.IsNullOrEmpty(x.HataMesaj) ? "" : x.HataMesaj;
                            // An empty response body leaves HataMesaj empty, which sets
                            // PlatformDurum to true.
                            pUrn.PlatformDurum = string.IsNullOrEmpty(x.HataMesaj) ? true : false;
                            DBIslemleri.PlatformUrun.Update(pUrn);
                        }
                        openConnection.UrunStokFiyatAktarimLog(x);
                    });
                }

            }
            // The whole list is saved at the end, whatever the outcome of the send.
            if (loglar.Count > 0)
            {
                openConnection.UrunStokFiyatAktarimLog(loglar);


            }

            // The final status is reported at 100 percent with the finishing time.
            Statik.SetProductTransferStatus(new ProductStatusReport
            {
                Platform = EntegrasyonTipi.Boyner,
                DoProccess = "Ürünlerin Stok / Fiyat Gönderme Tamamlandı. " + DateTime.Now.ToString("HH:mm:ss"),
                DoPercent = 100
            });
            return loglar;
        }

        /// <summary>
        /// Rebuilds the local Boyner product table from the marketplace list. Rows are deleted
        /// first, so if GetProducts returns nothing or throws, StokFiyatGuncelle finds no matches.
        /// </summary>
        public void LocalDbUrunGuncelle()
        {
            DBIslemleri.PlatformUrun.DeletByPlatformID(EntegrasyonTipi.Boyner, false, false);
            var sonUrunler = GetProducts();
            // UrunID is the second dash-separated part of the stock code parsed as an integer:
            // "AB-152-S" gives 152, and a code without a numeric second part gives 0.
            // PlatformDurum is true only when productMainId is set.
            DBIslemleri.PlatformUrun.Ekle(sonUrunler.Select(item => new PlatformUrunModel
            {
                Barkod = item.barcode,
                PlatformTipi = EntegrasyonTipi.Boyner, PlatformBarkod = item.barcode, PlatformStokKod = item.stockCode, UrunID = int.TryParse(item.stockCode?.Split('-').ElementAtOrDefault(1), out int urunID) ? urunID : 0,
                HataMesaj = "",
                PlatformAciklama = "",
                PlatformDurum = !string.IsNullOrEmpty(item.productMainId),
                PlatformHataMesaj = "",
                PlatformID = EntegrasyonTipi.Boyner,
                PlatformIslemTarihi = DateTime.Now,
                PlatformKategori = "",
                PlatformKategoriID = "",
                PlatformListeFiyat = item.listPrice,
                PlatformMarka = "",
                PlatformMarkaID = "",
                PlatformSatisFiyat = item.salePrice,
                PlatformStokAdet = item.quantity,
                PlatformStokKodu = item.stockCode,
                PlatformUrunAdi = item.title,
                PlatformUrunID = item.productMainId,
                PlatformUrunLinki = "",
                PlatformVaryasyonID = item.productContentId
            }).Distinct().ToList());
            // Records the update time of the synced Boyner table after the insert.
            DBLocal.SyncTable_SetUpdateDate(Statik.Value.BoynerUrunler, "Key", false, 1);
        }

        /// <summary>
        /// Returns one package for each order that still has a line that is not cancelled and has
        /// positive quantity. A null or empty order list gives an empty list, and the elapsed time
        /// is logged either way.
        /// </summary>
        public List<Package> SiparisGetir(SiparisListeRequestModel siparisListeRequest)
        {
            Statik.SetDurumLabel("Boyner Siparişleri Getirilmeye Başlanıldı..");
            List<Package> siparisler = new List<Package>();
            System.Diagnostics.Stopwatch sw = new System.Diagnostics.Stopwatch();
            sw.Start();
            var siparisListesi = GetOrders(siparisListeRequest);
            if (siparisListesi != null)
            {
                if (siparisListesi.Count > 0)
                {
                    foreach (var siparis in siparisListesi)
                    {
                        Package pck = new Package();
                        // The customer name falls back to the shipment full name when either name
                        // part is empty; cariAd in turn prefers the shipment full name.
                        pck.customerFirstLastName = string.IsNullOrEmpty(siparis.customerFirstName) || string.IsNullOrEmpty(siparis.customerLastName) ? siparis.shipmentAddress.fullName : (siparis.customerFirstName + " " + siparis.customerLastName);
                        string cariAd = string.IsNullOrEmpty(siparis.shipmentAddress.fullName) ? pck.customerFirstLastName : siparis.shipmentAddress.fullName;
                        pck.billingAddress = siparis.invoiceAddress.fullAddress;
                        // cityName and districtName are trimmed directly, so they must not be null
                        // here.
                        pck.billingCity = siparis.invoiceAddress.cityName.Trim();
                        pck.billingDistrict = siparis.invoiceAddress.districtName.Trim();
                        // The billing company prefers the invoice company, then the invoice full
                        // name, then cariAd.
                        if (!string.IsNullOrEmpty(siparis.invoiceAddress.company))
                        {
                            pck.billingCompanyName = siparis.invoiceAddress.company;
                        }
                        else
                        if (!string.IsNullOrEmpty(siparis.invoiceAddress.fullName))
                        {
                            pck.billingCompanyName = siparis.invoiceAddress.fullName;
                        }
                        else
                        {
                            pck.billingCompanyName = cariAd;
                        }
                        pck.companyName = pck.billingCompanyName;
                        pck.shippingPostalCode = siparis.shipmentAddress.postalCode;
                        pck.billingPostalCode = siparis.invoiceAddress.postalCode;
                        pck.taxNumber = siparis.invoiceAddress.taxNumber;
                        pck.taxOffice = siparis.invoiceAddress.taxOffice;
                        Regex regex = new Regex("^(([^<>()[\\]\\\\.,;:\\s@\"]+(\\.[^<>()[\\]\\\\.,;:\\s@\"]+)*)|(\".+\"))@((\\[[0-9]{1,3}\\.[0-9]{1,3}\\.[0-9]{1,3}\\.[0-9]{1,3}\\])|(([a-zA-Z\\-0-9]+\\.)+[a-zA-Z]{2,}))$");
                        pck.email = siparis.customerEmail;
                        if (!Ayar.MailGonderilsin)
                        {
                            if (!pck.email.Contains("@quaneria"))
                            {
                                var mail = pck.email.Replace("@", "");
                                pck.email = mail + "@quaneria.com";
                            }
                        }
                        // Orders whose invoice address has a tax office are marked corporate.
                        pck.isCorporate = string.IsNullOrEmpty(siparis.invoiceAddress.taxOffice) ? false : true;
                        // The order number fills the package number, order number and notes. The
                        // marketplace order ID goes to OzelAlan2, and the tracking number goes to
                        // OzelAlan1 and barcode.
                        pck.packageNumber = siparis.orderNumber.ToString().Trim();
                        pck.orderNumber = siparis.orderNumber.ToString().Trim();
                        pck.OzelAlan2 = siparis.id.ToString();
                        pck.recipientName = cariAd;
                        pck.phoneNumber = !string.IsNullOrEmpty(siparis.invoiceAddress.phone) ? siparis.invoiceAddress.phone : "";
                        pck.omniMame = Statik.GetStringValue2(EntegrasyonTipi.Boyner);
                        pck.omniPlatform = EntegrasyonTipi.Boyner;
                        pck.cargoCompany = siparis.cargoProviderName;
                        pck.OzelAlan1 = siparis.cargoTrackingNumber;
                        // orderDate arrives as Unix seconds and is converted here.
                        pck.orderDate = FromUnixTimeSeconds(siparis.orderDate);
                        pck.shippingAddressDetail = siparis.shipmentAddress.fullAddress;
                        pck.shippingCity = siparis.shipmentAddress.cityName.Trim();
                        pck.shippingDistrict = siparis.shipmentAddress.districtName.Trim();
                        pck.shippingPrice = 0;
                        pck.bankCommissionPrice = 0;
                        pck.notes = siparis.orderNumber.ToString().Trim();
                        pck.barcode = !string.IsNullOrEmpty(siparis.cargoTrackingNumber) ? siparis.cargoTrackingNumber.ToString() : "";
                        var items = new List<SSItem>();
                        // Each line keeps its own ID in omnLineId and its barcode as lineItemId,
                        // with empty strings in place of missing texts.
                        foreach (var item in siparis.lines)
                        {
                            // Cancelled lines are left out by exact status name.
                            if (item.orderLineItemStatusName != "Cancelled")
                            {
                                SSItem ssItem = new SSItem();
                                ssItem.price = new SSPrice { amount = item.price };
                                ssItem.lineItemId = !string.IsNullOrEmpty(item.barcode) ? item.barcode : "";
                                ssItem.quantity = item.quantity;
                                ssItem.merchantSku = !string.IsNullOrEmpty(item.merchantSku) ? item.merchantSku : "";
                                ssItem.productName = !string.IsNullOrEmpty(item.productName) ? item.productName : "";
                                ssItem.vat = item.vatBaseAmount;
                                ssItem.barkodaGore = false;
                                ssItem.omnLineId = item.id.ToString();
                                // Lines with zero or negative quantity are dropped as well.
                                if (ssItem.quantity > 0)
                                {
                                    items.Add(ssItem);
                                }
                            }
                        }
                        pck.items = items;
                        // An order whose lines were all dropped produces no package.
                        if (pck.items.Count > 0)
                        {
                            siparisler.Add(pck);
                        }
                    }
                }
            }
            sw.Stop();
            // The duration is logged in whole seconds, with the fraction cut off.
            Statik.SqlKayitEkle(new IslemKaydiModel { Code = "*", Message = "Boyner Siparişleri Getirilmesi Tamamlandı. Sayı : " + siparisler.Count, SureSaniye = (long)sw.Elapsed.TotalSeconds });
            return siparisler;
        }

        /// <summary>
        /// Builds "Siparişin Durumu : " plus the status of the last history entry, in list order,
        /// when it is one of the ten known statuses. A null or empty history or an unknown status
        /// gives an empty string.
        /// </summary>
        private static string CargoStatusDetail(List<PackageHistory> packageHistories)
        {
            string cargeStatus = "";
            string packageStatus = string.Empty;
            string st = string.Empty;
            if (packageHistories != null)
            {
                if (packageHistories.Count > 0)
                {
                    packageStatus = packageHistories.LastOrDefault().status;
                }
            }
            if (!string.IsNullOrEmpty(packageStatus))
            {
                // Each known status maps to itself, and the default case clears it, so the switch
                // acts as a whitelist.
                switch (packageStatus)
                {
                    case "Created":
                        { st = "Created"; break; }
                    case "Picking":
                        { st = "Picking"; break; }
                    case "Invoiced":
                        { st = "Invoiced"; break; }
                    case "Shipped":
                        { st = "Shipped"; break; }
                    case "Delivered":
                        { st = "Delivered"; break; }
                    case "UnDelivered":
                        { st = "UnDelivered"; break; }
                    case "Returned":
                        { st = "Returned"; break; }
                    case "AtCollectionPoint":
                        { st = "AtCollectionPoint"; break; }
                    case "UnSupplied":
                        { st = "UnSupplied"; break; }
                    case "Cancelled":
                        { st = "Cancelled"; break; }
                    default:
                        { st = string.Empty; break; }
                }
                if (!string.IsNullOrEmpty(st))
                {
                    cargeStatus = "Siparişin Durumu : " + st;
                }
            }
            return cargeStatus;
        }

        /// <summary>
        /// Collects the campaign IDs of the order lines into "KampanyaKodu : " followed by a
        /// comma-separated list. It returns an empty string when no line has an ID, and any
        /// exception is swallowed.
        /// </summary>
        private static string kampanyaKodGetir(List<Line> lines)
        {
            string kampanyaKodu = "";
            string tor = string.Empty;
            try
            {
                if (lines != null)
                {
                    foreach (var item in lines)
                    {
                        if (item.salesCampaignId != null)
                        {
                            // Duplicates are skipped by a text search on the string built so far,
                            // so an ID whose text already occurs in it is not added again; IDs 5,
                            // 7, 5 give "5,7".
                            if (!tor.Contains(item.salesCampaignId.ToString()))
                            {
                                tor = tor + item.salesCampaignId?.ToString() + ",";
                            }
                        }
                    }
                    if (!string.IsNullOrEmpty(tor))
                    {
                        // Cuts off the trailing comma.
                        kampanyaKodu = "KampanyaKodu : " + tor.Substring(0, tor.Length - 1);
                    }
                }
            }
            catch (Exception)
            {
            }
            // If an exception interrupts the loop, this still returns the empty default.
            return kampanyaKodu;
        }
    }
}
