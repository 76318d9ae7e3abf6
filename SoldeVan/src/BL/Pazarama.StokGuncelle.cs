/*
 * Sends stock counts, and prices when the settings enable price updates, for a list of product
 * variants to Pazarama, and fetches Pazarama orders for a time window. StokGuncelle walks the
 * variants, drops campaign items unless the call is for a campaign, works out each stock count
 * and, through FiyatIndirimDoviz, the two prices. It then posts the collected items in batches of
 * 100 with a bearer token and turns each batch response into per-variant log entries that are
 * saved and returned. SiparisGetirPazaramaModel posts a date range and optional order code and
 * returns the order data. All of them read their options from ayarlar.PazaramaAyar.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using MarketPlace.Calderel.Urun;
using MarketPlace.Model;
using MarketPlace.Tools;
using MarketPlace.Calderel;
using System.Windows.Documents;
using System.Windows.Media.Animation;
using System.Management.Instrumentation;
using System.Security.Policy;
using System.Security.Principal;
using System.Net.NetworkInformation;
using System.Security.Authentication;
using Newtonsoft.Json;
using MarketPlace.Model.Pazarama;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using Newtonsoft.Json.Linq;
using System.Windows;
using static SoldeVan.BL.DBIslemleri;
using MarketPlace.Model.CampaignModels;
using System.Security.AccessControl;
using SoldeVan.BL;
using System.Security.RightsManagement;

namespace SoldeVan.BL
{
    public partial class Pazarama : BLUrunAktarim
    {
        #region ürün fiyat kontrol işleme

        /// <summary>
        /// Computes the two prices sent for one variant, in the local currency with commission
        /// applied, and returns them through the ref parameters. listFiyat comes from the price
        /// type in the IndirimliFiyat setting and satisFiyat from the FiyatTuru setting.
        /// </summary>
        private void FiyatIndirimDoviz(Varyasyon urun, List<ParaBirimi> doviz, ref double listFiyat, ref double satisFiyat)
        {
            //döviz
            ParaBirimi _DovizParaBirimi = null;
            if (!string.IsNullOrEmpty(urun.ParaBirimi))
                _DovizParaBirimi = doviz.FirstOrDefault(d => d.Tanim == urun.ParaBirimi);

            // When the variant has no currency, or no entry in doviz matches it, a rate of 1 is
            // used, so the price passes through unconverted.
            if (_DovizParaBirimi == null)
            {
                _DovizParaBirimi = new ParaBirimi()
                {
                    Tanim = "KDV",
                    Kur = 1,
                };
            }

            //komisyon
            double oran = 0;
            KomisyonTip komisyonTipi = KomisyonTip.KomisyonYok;

            // Fills komisyonTipi and oran from either the marketplace group or the Pazarama
            // settings; if neither applies they stay at KomisyonYok and 0.
            Helper.KomisyonTipDegerBul(urun, ayarlar.PazaramaAyar.KomisyonMarketPlaceGrupdanAktar, ayarlar.PazaramaAyar.MarketPlaceAktif,
                                          ayarlar.PazaramaAyar.KomisyonTipi, ayarlar.PazaramaAyar.KomisyonDegeri.ToDouble(), ref komisyonTipi, ref oran);


            // This setting picks the order of conversion and commission: here the extension on the
            // exchange rate gets the raw price and does both steps itself.
            if (ayarlar.KomisyonHesaplaTLSonrasi)
            {
                listFiyat = _DovizParaBirimi.Kur.KomisyonHesaplaTLSonrasi(BLUrunAktarim.FiyatTuruHesapla(urun, ayarlar.PazaramaAyar.IndirimliFiyat), komisyonTipi, oran);
                satisFiyat = _DovizParaBirimi.Kur.KomisyonHesaplaTLSonrasi(BLUrunAktarim.FiyatTuruHesapla(urun, ayarlar.PazaramaAyar.FiyatTuru), komisyonTipi, oran);
            }
            else
            {
                // Otherwise commission is applied to the price in the variant's own currency, then
                // the result is multiplied by the rate and rounded to 2 decimals, e.g. a price of
                // 10 with rate 30 gives 300.00 after commission.
                listFiyat = BLUrunAktarim.FiyatTuruHesapla(urun, ayarlar.PazaramaAyar.IndirimliFiyat).KomisyonHesapla(komisyonTipi, oran);
                satisFiyat = BLUrunAktarim.FiyatTuruHesapla(urun, ayarlar.PazaramaAyar.FiyatTuru).KomisyonHesapla(komisyonTipi, oran);
                listFiyat = Math.Round(listFiyat * _DovizParaBirimi.Kur, 2);
                satisFiyat = Math.Round(satisFiyat * _DovizParaBirimi.Kur, 2);
            }

            // A zero discounted-type price means none is set, so the list price takes the sale
            // price and both ref outputs end up equal.
            if (listFiyat == 0)
            {
                listFiyat = satisFiyat;
                satisFiyat = listFiyat;
            }
        }

        #endregion

        /// <summary>
        /// Returns one log entry per item sent, or a single error entry if anything throws.
        /// Variants skipped for campaign reasons are logged to the store but are not added to the
        /// returned list.
        /// </summary>
        public List<UrunAktarimLogModel> StokGuncelle(List<Varyasyon> urunler,  List<PlatformUrunModel> isBankUrunler, List<ParaBirimi> doviz = null, bool isCampaign = false)
        {
            // Loaded once per call; any variant whose StokKodu matches a campaign product code is
            // skipped unless isCampaign is true.
            var campaignProducts = Helper.GetCampaignProducts();
            List<UrunAktarimLogModel> SonucList = new List<UrunAktarimLogModel>();
            // One id shared by the log entries of this run so they can be grouped together.
            string SetID = MarketPlace.Tools.Extends.GetNewGuid();

            Statik.SetDurumOtoUrunDurum(EntegrasyonTipi.Pazarama, "Pazarama stok fiyat güncelleme");

            List<MaximumProductStockPriceModel> urunFiyatStoklari = new List<MaximumProductStockPriceModel>();
            BLRaporlama orm_UrunAktarimLog = new BLRaporlama();

            var platformUrunListesi = PlatformUrun.Sec(new PlatformUrunFiltreModel { PlatformTipi = EntegrasyonTipi.Pazarama });
            try
            {
                // Without a successful token nothing is sent and the method returns an empty list.
                var token = GetToken();
                if (token.success == true)
                {
                    #region Oluştur

                    // Maps the code sent to Pazarama to the first variant ID that produced it.
                    // Later variants with the same code keep that first ID, so their log entries
                    // point at the first variant.
                    Dictionary<string, int> kayitEdilmisIdler = new Dictionary<string, int>();
                    ProductStatusReport status = new ProductStatusReport();

                    // The store stock list is fetched once, only when stock is taken from a store,
                    // and stays null otherwise.
                    List<WebMagazaStok> magazaStokListesi = ayarlar.PazaramaAyar.StoguMagazadanAktar == true ? Statik.MagazaStokListGetir(ayarlar.PazaramaAyar.StokMagaza) : null;

                    foreach (var urun in urunler)
                    {
                        if (campaignProducts.Count > 0)
                        {
                            if (campaignProducts.Where(p => p.ProductCode == urun.StokKodu).Count() > 0 && !isCampaign)
                            {
                                orm_UrunAktarimLog.UrunStokFiyatAktarimLog(new UrunAktarimLogModel
                                {
                                    UrunID = urun.ID,
                                    UrunKartiID = urun.UrunKartiID,
                                    StokKod = urun.StokKodu,
                                    Barkod = urun.Barkod,
                                    ListeFiyat = 0,
                                    IndirimliFiyat = 0,
                                    StokAdet = 0,
                                    AktarimTip = AktarimTip.FiyatStok,
                                    Platform = "Pazarama",
                                    PlatformTip = EntegrasyonTipi.Pazarama,
                                    IslemTarih = DateTime.Now,
                                    HataMesaj = "Kampanya var, Kampanya aktarım dilinde kampanyaya dahil etmediğin ürünler için sorabilirsin.",
                                    Basarili = false
                                });
                                continue;
                            }
                        }

                        // doviz is filled on the first variant that needs it and then reused for
                        // the rest of the loop, since the parameter itself is reassigned.
                        if (doviz == null)
                        {
                            doviz = Statik.GetParaBirimleri(false);
                        }

                        #region Ürün için bulunması gerekenler

                        //döviz
                        ParaBirimi _DovizParaBirimi = null;
                        if (!string.IsNullOrEmpty(urun.ParaBirimi))
                            _DovizParaBirimi = doviz.FirstOrDefault(d => d.Tanim == urun.ParaBirimi);

                        if (_DovizParaBirimi == null)
                        {
                            _DovizParaBirimi = new ParaBirimi()
                            {
                                Tanim = "KDV",
                                Kur = 1,
                            };
                        }

                        #region Stok Yeri

                        int stok = 0;
                        // Default path: the stock helper applies the EksiStokAdedi reserve from
                        // either the marketplace group or the Pazarama settings.
                        if (ayarlar.PazaramaAyar.StoguMagazadanAktar == false)
                        {
                            stok = Convert.ToInt32(Helper.StokAdediBul(urun, ayarlar.PazaramaAyar.EksiStokAdediMarketPlaceGrupdanAktar,
                                                                         ayarlar.PazaramaAyar.MarketPlaceAktif,
                                                                         ayarlar.PazaramaAyar.EksiStokAdedi));
                        }
                        else
                        {
                            // A variant missing from the store list leaves magazaStok null, and
                            // the resulting exception below logs "stock not found" and skips the
                            // variant.
                            var magazaStok = magazaStokListesi?.Where(p => p.StokKodu == urun.StokKodu)?.FirstOrDefault();

                            try
                            {
                                // The configured reserve is subtracted from the store quantity and
                                // negatives are clamped to 0, e.g. 3 in store with a reserve of 5
                                // sends 0.
                                stok = Convert.ToInt32(magazaStok.StokAdedi - ayarlar.PazaramaAyar.EksiStokAdedi);
                                if (stok <= 0)
                                    stok = 0;
                            }
                            catch (Exception)
                            {
                                orm_UrunAktarimLog.UrunStokFiyatAktarimLog(new UrunAktarimLogModel
                                {
                                    UrunID = urun.ID,
                                    UrunKartiID = urun.UrunKartiID,
                                    StokKod = urun.StokKodu,
                                    Barkod = urun.Barkod,
                                    Basarili = false,
                                    HataMesaj = $"Stok bilgisi bulunamadı {urun.ID}",
                                    AktarimTip = AktarimTip.FiyatStok,
                                    Platform = "Pazarama",
                                    PlatformTip = EntegrasyonTipi.Pazarama,
                                    IslemTarih = DateTime.Now,
                                    SetID = SetID,
                                    EksiStokAdet = ayarlar.PazaramaAyar.EksiStokAdedi
                                });

                                continue;
                            }
                        }

                        // Inactive variants, or variants whose product card is inactive, are sent
                        // with zero stock so they cannot be sold.
                        if (urun.Aktif == false || urun.UrunKartiAktif == false)
                            stok = 0;

                        #endregion

                        // The code that identifies the item on Pazarama comes from
                        // GrupKoduBelirle, not straight from StokKodu.
                        string stokKod = GrupKoduBelirle(urun);

                        if (!kayitEdilmisIdler.ContainsKey(stokKod))
                        {
                            kayitEdilmisIdler.Add(stokKod, urun.ID);
                        }

                        double listFiyat = 0;
                        double satisFiyat = 0;
                        FiyatIndirimDoviz(urun, doviz, ref listFiyat, ref satisFiyat);

                        #endregion



                        // With price updates on, listPrice receives the FiyatTuru-based value and
                        // salePrice the IndirimliFiyat-based value. With them off, only code and
                        // stock are sent.
                        if (ayarlar.PazaramaAyar.FiyatGuncelle)
                        {
                            urunFiyatStoklari.Add(new MaximumProductStockPriceModel()
                            {
                                code = stokKod,
                                stockCount = stok < 0 ? 0 : stok,
                                listPrice = satisFiyat,
                                salePrice = listFiyat,
                            });

                        }
                        else
                        {
                            urunFiyatStoklari.Add(new MaximumProductStockPriceModel()
                            {
                                code = stokKod,
                                stockCount = stok < 0 ? 0 : stok
                            });
                        }

                    }

                    #endregion

                    #region Parçalıyorum

                    // Items are split into batches of taskCount (100). clacStep is the number of
                    // batches, rounded up, e.g. 250 items give 2 + 1 = 3 batches of 100, 100 and
                    // 50.
                    var totalCount = urunFiyatStoklari.Count;
                    double percent = 0;
                    // Converting to single avoids integer division. With zero items it is
                    // infinite, but then no batch runs.
                    double stepPercent = 100 / Convert.ToSingle(totalCount);
                    var taskCount = 100;
                    var max = taskCount;
                    var clacStep = totalCount / max;


                    if (totalCount % max != 0)
                        clacStep += 1;

                    var processed = 0;
                    var lastKey = 0;

                    for (var step = 0; step < clacStep; step++)
                    {
                        // Only the last batch can be short, so max shrinks there to what is left
                        // (50 in the 250 example).
                        if (totalCount - processed < max)
                            max = totalCount - processed;

                        MaximumProductStockPriceRequestModel pazaramaProductStockPriceRequestModel = new MaximumProductStockPriceRequestModel();
                        pazaramaProductStockPriceRequestModel.items = new List<MaximumProductStockPriceModel>();
                        List<UrunAktarimLogModel> Sonuclar = new List<UrunAktarimLogModel>();

                        for (int i = 0; i < max; i++)
                        {
                            // The index uses taskCount rather than max, because max changes only
                            // in the final batch, e.g. step 2, i 0 gives index 200.
                            lastKey = ((step * taskCount) + i);
                            processed += 1;
                            percent += stepPercent;
                            pazaramaProductStockPriceRequestModel.items.Add(urunFiyatStoklari[lastKey]);


                            ProductStatusReport pRaporu = new ProductStatusReport();
                            pRaporu.Platform = EntegrasyonTipi.Pazarama;
                            pRaporu.DoProccess = $"Stok fiyat aktarımı {urunFiyatStoklari.Count}/{step}";
                            pRaporu.DoTotalCount = $"{urunFiyatStoklari.Count}/{step}";
                            // Progress is reported once per item, as 100 × (batch number + 1)
                            // divided by the total item count using integer division.
                            pRaporu.DoPercent = Convert.ToInt32((100 * (step + 1)) / urunFiyatStoklari.Count);
                            Statik.SetProductTransferStatus(pRaporu);

                            // Entries start as successful with the values sent. The response
                            // handling below may overwrite Basarili and HataMesaj. Items whose
                            // code has no recorded ID get no entry.
                            int id = kayitEdilmisIdler.ContainsKey(urunFiyatStoklari[lastKey].code) ? kayitEdilmisIdler[urunFiyatStoklari[lastKey].code] : 0;
                            if (id > 0)
                            {
                                var urun = urunler.Where(us => us.ID == id).FirstOrDefault();
                                var result = new UrunAktarimLogModel()
                                {
                                    UrunID = urun.ID,
                                    UrunKartiID = urun.UrunKartiID,
                                    StokKod = urun.StokKodu,
                                    Barkod = urun.Barkod,
                                    ListeFiyat = ayarlar.PazaramaAyar.FiyatGuncelle == true ? urunFiyatStoklari[lastKey].listPrice : 0,
                                    IndirimliFiyat = ayarlar.PazaramaAyar.FiyatGuncelle == true ? urunFiyatStoklari[lastKey].salePrice : 0,
                                    StokAdet = urunFiyatStoklari[lastKey].stockCount,
                                    AktarimTip = ayarlar.PazaramaAyar.FiyatGuncelle == true ? AktarimTip.FiyatStok : AktarimTip.Stok,
                                    Platform = "Pazarama",
                                    PlatformTip = EntegrasyonTipi.Pazarama,
                                    EksiStokAdet = ayarlar.PazaramaAyar.EksiStokAdedi,
                                    IslemTarih = DateTime.Now,
                                    SetID = SetID,
                                    Basarili = true
                                };
                                Sonuclar.Add(result);
                            }
                        }

                        var json = Newtonsoft.Json.JsonConvert.SerializeObject(pazaramaProductStockPriceRequestModel);
                        // The endpoint depends on FiyatGuncelle: stock-and-price or stock-only.
                        // The token is sent with the request.
                        var productStockWebResponse = Post(ayarlar.PazaramaAyar.FiyatGuncelle == true ? Helper.ServisAdresi().UrunGonderStokFiyat : Helper.ServisAdresi().UrunGonderStok,
                                                                json, EntegrasyonTipi.Pazarama.ToString(), 100000, token.data.accessToken);

                        // Only a non-error response with a body is parsed. Any other outcome marks
                        // every entry of the batch as failed.
                        if (productStockWebResponse.Hatali == false && productStockWebResponse.Model != null)
                        {
                            var resultModel = JsonConvert.DeserializeObject<MaximumProductStockPriceResultModel>(productStockWebResponse.Model.ToString());
                            if (resultModel.success == true)
                            {
                                if (resultModel.data != null)
                                    Sonuclar.ForEach(p => p.Basarili = true);
                            }

                            // Each failed item's code is mapped back to a variant ID. The first
                            // entry with that UrunID is failed with Pazarama's detail text, or
                            // left successful if the detail is empty. An exception here is
                            // swallowed, so entries not yet reached keep their earlier state.
                            if (resultModel.data?.fail?.Count > 0)
                            {
                                try
                                {
                                    foreach (var item in resultModel.data.fail)
                                    {
                                        int id = kayitEdilmisIdler.ContainsKey(item.item.code) ? kayitEdilmisIdler[item.item.code] : 0;
                                        var index = Sonuclar.FindIndex(p => p.UrunID == id);
                                        if (index > -1)
                                        {
                                            Sonuclar[index].Basarili = string.IsNullOrEmpty(item.failDetail);
                                            Sonuclar[index].HataMesaj = item.failDetail;
                                        }
                                    }
                                }
                                catch
                                {

                                }
                            }
                            else if (!string.IsNullOrEmpty(resultModel.userMessage))
                            {
                                Sonuclar.ForEach(p =>
                                {
                                    p.Basarili = false;
                                    p.HataMesaj = "Hatalı mesaj=" + resultModel.userMessage;
                                });
                            }
                        }
                        else
                        {
                            Sonuclar.ForEach(p =>
                            {
                                p.Basarili = false;
                                p.HataMesaj = "İşlem Response Hatalı";
                            });
                        }
                        // Logs are saved per batch, so batches already sent stay recorded even if
                        // a later batch throws.
                        if (Sonuclar.Count > 0)
                        {
                            BLRaporlama orm = new BLRaporlama();
                            orm.UrunStokFiyatAktarimLog(Sonuclar);
                            SonucList.AddRange(Sonuclar);
                        }

                    }


                    // Reports completion at 100 percent after every batch has been handled.
                    ProductStatusReport pStatus = new ProductStatusReport();
                    pStatus.Platform = EntegrasyonTipi.Pazarama;
                    pStatus.DoProccess = $"pazarama stok fiyat güncelleme işlemi tamanladı {DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss")}";
                    pStatus.DoPercent = 100;
                    Statik.SetProductTransferStatus(pStatus);

                    #endregion
                }
            }
            catch (Exception ex)
            {
                var hataLog = new UrunAktarimLogModel
                {
                    Basarili = false,
                    HataMesaj = "Stok fiyat güncelleme hatası: " + ex.Message,
                    AktarimTip = AktarimTip.FiyatStok,
                    Platform = "Pazarama",
                    PlatformTip = EntegrasyonTipi.Pazarama,
                    IslemTarih = DateTime.Now,
                    SetID = SetID
                };
                orm_UrunAktarimLog.UrunStokFiyatAktarimLog(hataLog);
                SonucList.Add(hataLog);
            }

            return SonucList;
        }


        #region Pazarama Master(Operasyonel İşlemler)

        /// <summary>
        /// Returns the orders Pazarama reports for the requested range. The list is empty on a
        /// failed token, a non-200 status, an unsuccessful result or any exception, since errors
        /// are swallowed.
        /// </summary>
        public List<MaximumOrderDatum> SiparisGetirPazaramaModel(SiparisListeRequestModel requestParam)
        {
            List<MaximumOrderDatum> m = new List<MaximumOrderDatum>();
            try
            {
                var token = GetToken();
                if (token.success == true)
                {
                    // The default range is the last Saat hours up to now, e.g. Saat 24 covers the
                    // previous day. Explicit start or end dates override each bound separately.
                    string baslama = DateTime.Now.AddHours(-requestParam.Saat).ToString("yyyy-MM-dd HH:mm:ss");
                    string bitis = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    if (requestParam.dtBaslangicTarih != null)
                        baslama = requestParam.dtBaslangicTarih.Value.ToString("yyyy-MM-dd HH:mm:ss");

                    if (requestParam.dtBitisTarih != null)
                        bitis = requestParam.dtBitisTarih.Value.ToString("yyyy-MM-dd HH:mm:ss");

                    var jsonList = new JObject();
                    jsonList["startDate"] = baslama;
                    jsonList["endDate"] = bitis;

                    // The order code is added only when given, so the request can narrow the range
                    // to one order.
                    if (!string.IsNullOrEmpty(requestParam.SiparisNo))
                    {
                        jsonList["orderCode"] = requestParam.SiparisNo;
                    }

                    var json = jsonList.ToString();

                    var productStockWebResponse = Post(Helper.ServisAdresi().SiparisGetir, json, EntegrasyonTipi.Pazarama.ToString(), 100000, token.data.accessToken);
                    // Only an HTTP 200 reply is parsed. Any other status returns the empty list
                    // without logging.
                    if (productStockWebResponse.Status == HttpStatusCode.OK)
                    {

                        if (productStockWebResponse.Model != null)
                        {
                            var result = JsonConvert.DeserializeObject<MaximumOrderResultModel>(productStockWebResponse.Model.ToString());
                            if (result.success == true)
                            {
                                if (result.data != null)
                                {
                                    m.AddRange(result.data);
                                }
                            }
                        }
                    }
                }
            }
            catch
            {

            }
            return m;
        }

        #endregion


    }
}
