/*
 * Runs the HepsiBurada and Pazarama background jobs: buy box repricing, category product transfer,
 * the marketplace start-up runs, and order status sync. The repricing job loads settings and
 * currencies once. For each buy box product it works out the shop's own price after discount,
 * commission and currency rate, then undercuts the cheapest rival listing, but only down to a
 * floor. It sends all new prices in one batch. The order sync reads the last 30 days of
 * HepsiBurada orders, asks HepsiBurada for each one's status, and sends the differing statuses in
 * one call.
 */
using static SoldeVan.BL.DBIslemleri;
using MarketPlace.Model;
using MarketPlace.Calderel;
using MarketPlace.Calderel.CalderelSiparisServis;
using MarketPlace.Calderel.Urun;
using MarketPlace.Tools;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO.Compression;
using System.Linq;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using MarketPlace.Calderel.Custom;
using static MarketPlace.Calderel.Urun.Varyasyon;

namespace SoldeVan.BL
{
    public partial class BackgroundWorkers
    {
        #region PLATFORM FİYAT GÜNCELLEME

        private void bg_PlatformFiyatGuncelleme_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            #region Genel Ayarlar                    

            // Currencies and settings are loaded once per run and reused for every product, so
            // changes made during the run are not seen until the next run.
            var paraBirimleri = Statik.GetParaBirimleri(true);
            BLAyar Ayarlar = Statik.GetAyarlar();
            MarketPlaceActions hbMarketPlaceActions = new MarketPlaceActions();

            #endregion
            #region Hepsiburada

            // With price updating turned off, the job leaves before any database or marketplace
            // call is made.
            if (Ayarlar.HBUpdatePrice == false)
            {
                return;
            }

            // Buy box rules are taken from the entry the HepsiBurada buy box page saves for its
            // platform; without one the whole job stops.
            var buyBox = Ayarlar.BuyBoxAyar.Where(f => f.Platform == EntegrasyonTipi.HepsiBurada.ToString()).FirstOrDefault();

            if (buyBox == null)
            {
                return;
            }

            // Only products flagged as buy box on hepsiburada are repriced; with none, nothing is
            // fetched or sent.
            var platformUrunler = DBIslemleri.PlatformUrun.Sec(new PlatformUrunFiltreModel { IsBuyBox = true, PlatformTipi = EntegrasyonTipi.hepsiburada });
            #region HepsiBURADA FİYAT GÜNCELLEME

            if (platformUrunler.Count > 0)
            {
                // New prices are collected here and sent together after the loop rather than one
                // request per product.
                List<Listing> listings = new List<Listing>();
                foreach (PlatformUrunModel item in platformUrunler)
                {
                    // A null response or a null listings list skips this product without any log.
                    var hb_price = hbMarketPlaceActions.GetSiparisListesi(item.PlatformStokKod);
                    if (hb_price != null)
                    {
                        if (hb_price.listings != null)
                        {
                            // The variant is matched by product ID and by PlatformUrunID used as
                            // its stock code; only the first match is used, and no match skips the
                            // product.
                            Varyasyon Urun = CalderelServis.SelectVaryasyon(new VaryasyonFiltre { Aktif = -1, UrunID = item.UrunID, StokKodu = item.PlatformUrunID }).FirstOrDefault();
                            if (Urun != null)
                            {
                                // The placeholder "sec" setting falls back to the discounted price
                                // type; any other setting is passed through as its string.
                                string fiyatTuru = Ayarlar.HBFiyatTuru == kisayol.UYgulamadaTanimsizSecenek.sec.GetStringValue() ? kisayol.HBFiyatTurleri.IndirimliFiyat.GetEnumValue() : Ayarlar.HBFiyatTuru.ToString();


                                double Fiyat = BLUrunAktarim.FiyatTuruHesapla(Urun, fiyatTuru);
                                // A discounted price is only taken when the price type is the
                                // discounted one or empty, and only when the variant has one above
                                // zero; VAT is added when the stored price excludes it, otherwise
                                // the value is 0.
                                var IndirimliFiyat = (!(fiyatTuru != kisayol.HBFiyatTurleri.IndirimliFiyat.GetEnumValue()) || string.IsNullOrEmpty(fiyatTuru))
                                    ? Urun.IndirimliFiyati > 0 ? (Urun.KdvDahil == true
                                    ? Urun.IndirimliFiyati : Urun.IndirimliFiyati + Statik.KDVHesapla(Urun.KdvOrani, Urun.IndirimliFiyati)) : 0 : 0;

                                // For the market-average type, a result of 0 (no average found)
                                // falls back to the discounted price type so the product is not
                                // priced at zero.
                                if (fiyatTuru == kisayol.HBFiyatTurleri.PiyasaFiyatVarsaOrtalamaFiyat.GetEnumValue())
                                {
                                    if (Fiyat == 0)
                                    {
                                        Fiyat = BLUrunAktarim.FiyatTuruHesapla(Urun, kisayol.HBFiyatTurleri.IndirimliFiyat.GetEnumValue());
                                    }
                                }



                                #region Kur Hesaplama
                                ParaBirimi paraBirimi = null;

                                if (!string.IsNullOrEmpty(Urun.ParaBirimi))
                                    paraBirimi = paraBirimleri.FirstOrDefault(f => f.Tanim == Urun.ParaBirimi);

                                // An empty or unknown currency is treated as TRY with rate 1, so
                                // the price is left unconverted.
                                if (paraBirimi == null)
                                    paraBirimi = new ParaBirimi { Tanim = kisayol.ParaBirimiler.TRY.ToString(), Kur = 1 };

                                #endregion
                                #region Fiyat Hesaplama
                                double urunFiyat = 0;

                                // The discounted price wins only when it is positive and lower,
                                // e.g. Fiyat 120 and IndirimliFiyat 100 gives 100, while
                                // IndirimliFiyat 130 gives 120.
                                if ((IndirimliFiyat > 0 && IndirimliFiyat < Fiyat))
                                    urunFiyat = IndirimliFiyat;
                                else
                                    urunFiyat = Fiyat;

                                // Defaults of no commission and 0 stand if the helper does not set
                                // the ref values.
                                double komisyonDegeri = 0;
                                KomisyonTip komisyonTipi = KomisyonTip.Yok;
                                Helper.KomisyonTipDegerBul(Urun, Ayarlar.HBKomisyonMarketPlaceGrupdanAktar, Ayarlar.HBMarketPlaceAktif, Ayarlar.HBKomisyonTipi, Extends.ToDouble(Ayarlar.HBKomisyonDeger), ref komisyonTipi, ref komisyonDegeri);

                                // The setting chooses the order of steps: either the helper
                                // applies the commission together with the rate, or the commission
                                // is applied in the source currency and the result is then
                                // multiplied by the rate and rounded to 2 decimals.
                                if (Ayarlar.KomisyonHesaplaTLSonrasi)
                                {
                                    urunFiyat = Math.Round(Extends.KomisyonHesaplaTLSonrasi(paraBirimi.Kur, urunFiyat, komisyonTipi, komisyonDegeri), 2);

                                }
                                else
                                {
                                    urunFiyat = Extends.KomisyonHesapla(urunFiyat, komisyonTipi, komisyonDegeri);
                                    urunFiyat = Math.Round(urunFiyat * paraBirimi.Kur, 2);
                                }

                                // The listing with the lowest sale price is taken as the one to
                                // beat.
                                var lastListing = hb_price.listings.OrderBy(f => f.finalPriceOnSale).FirstOrDefault();
                                if (lastListing != null)
                                {
                                    // When the cheapest listing is already this merchant's own, no
                                    // new price is sent for the product.
                                    if (lastListing.merchantId != Ayarlar.HBMerchantID)
                                    {
                                        var minPrice = urunFiyat - (urunFiyat * buyBox.CalderelMaxDiscountRate);
                                        // The floor is the shop price less the allowed maximum
                                        // discount rate, e.g. 100 with rate 0.1 gives 90; a
                                        // competitor whose undercut price would fall below 90 is
                                        // left alone rather than undercut.
                                        if (lastListing.finalPriceOnSale - buyBox.DiscountRate >= minPrice)
                                        {
                                            Listing listing = new Listing();
                                            // With stock-code transfer off (0), the SKU is the
                                            // product ID, and a one-digit ID gets the Birlestir
                                            // value prefixed, e.g. ID 7 becomes that value
                                            // followed by "7". Otherwise PlatformUrunID is used.
                                            listing.MerchantSku = Ayarlar.HBStokKodunaGoreAktar == 0 ? item.UrunID.ToString().Length <= 1 ? kisayol.GenelAyarlar.Birlestir.GetStringValue() + item.UrunID.ToString() : item.UrunID.ToString() : item.PlatformUrunID;
                                            // DiscountRate is subtracted as a fixed amount, e.g. a
                                            // rival at 95 with DiscountRate 0.5 gives 94.5.
                                            listing.Price = lastListing.finalPriceOnSale - buyBox.DiscountRate;
                                            listing.HepsiburadaSku = item.PlatformStokKod;
                                            listing.IsBuybox = item.IsBuybox == 1 ? true : false;
                                            listings.Add(listing);
                                        }
                                    }
                                }
                                #endregion
                            }
                        }
                    }
                }
                if (listings.Count > 0)
                {
                    // The full product list goes along with the collected listings, including
                    // products that got no new price.
                    hbMarketPlaceActions.UpdatePrice(listings, platformUrunler);
                }
            }
            #endregion
            #endregion
        }
        #endregion
        #region Platform Çalıştır
        private void bg_PlatformUrunAktar_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            HepsiBuradaV2 hepsiBurada = new HepsiBuradaV2();

            // e.Argument must be an EslestirmeUrunFiltreModel, or the cast throws before any
            // category is handled.
            var filtre = (EslestirmeUrunFiltreModel)e.Argument;

            List<BLEslestirme> eslesenKategoriler = filtre.EslesenKategori;
            List<UrunAktarimLogModel> result = new List<UrunAktarimLogModel>();
            Statik.SetDurumLabel(kisayol.PlatformAdi.HepsiBurada.GetEnumValue());
            var paraBirimleri = Statik.GetParaBirimleri(false);
            for (int i = 0; i < eslesenKategoriler.Count; i++)
            {
                // Each category has its own try, so a failing category is logged and the loop goes
                // on; logs already gathered from earlier categories are kept.
                try
                {
                    Statik.SetDurumLabel(kisayol.PlatformAdi.HepsiBurada.GetEnumValue() + " - " + eslesenKategoriler[i].Tanim + " aktarılıyor.");
                    result.AddRange(hepsiBurada.UrunAktar(eslesenKategoriler[i], paraBirimleri, filtre.UrunFiltre));
                }
                catch (Exception ex)
                {
                    ErrorLogger.CreateErrorLog(new ErrorModel
                    {
                        Code = "bg_PlatformUrunAktar_DoWork",
                        ErrorException = ex,
                        Message = eslesenKategoriler[i].ID.ToString() + " nolu kategori aktarımında hata oluştu.",
                        IsError = true,
                        Pazaryeri = EntegrasyonTipi.hepsiburada.GetStringValue2()
                    });

                    Statik.SetDurumLabel(kisayol.PlatformAdi.HepsiBurada.GetEnumValue() + " - " + eslesenKategoriler[i].Tanim + " aktarımında hata oluşştu.");

                }
            }
            // The collected transfer logs of every category that succeeded are handed back through
            // e.Result.
            e.Result = result;
        }

        private void bg_PlatformUrunAktar_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {

        }

        private void bg_PlatformCalistir_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            MarketPlaceActions marketPlaceActions = new MarketPlaceActions();
            try
            {
                // Exceptions from Start are logged here instead of being rethrown, so the worker
                // finishes without an error on its completed event.
                marketPlaceActions.Start();
            }
            catch (Exception ex)
            {

                ErrorLogger.CreateErrorLog(new ErrorModel
                {
                    Code = "bg_PlatformCalistir_DoWork",
                    IsError = true,
                    ErrorException = ex,
                    Message = "Çalıştırma hata oluştu.",
                    Pazaryeri = EntegrasyonTipi.hepsiburada.GetStringValue2()
                });
            }
        }

        private void bg_PlatformCalistir_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Çalıştırma Bitti.

        }
        #endregion
        #region Pazarama

        private void bg_PazaramaCalistir_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            Pazarama pazarama = new Pazarama();
            try
            {
                // Failures in autoPrepare are logged under the Pazarama marketplace and not
                // rethrown.
                pazarama.autoPrepare();
            }
            catch (Exception ex)
            {
                ErrorLogger.CreateErrorLog(new ErrorModel
                {
                    Code = "bg_PlatformCalistir_DoWork",
                    IsError = true,
                    ErrorException = ex,
                    Message = "Çalıştırma hata oluştu.",
                    Pazaryeri = EntegrasyonTipi.Pazarama.GetStringValue2()
                });
            }

        }

        private void bg_PazaramaCalistir_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Çalıştırma Bitti.
        }

        private void bg_PazaramaFiyatGuncelle_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {

        }
        #endregion
        #region Platform Sipariş Guncelle
        private void bg_PlatformSiparisGuncelle_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            int donguSayisi = 0;

            HepsiBuradaV2 hepsiBurada = new HepsiBuradaV2();
            // Only marketplace orders from hepsiburada.com placed in the last 30 days, up to now,
            // are checked.
            MarketPlace.Calderel.Custom.SelectMarketPlaceBilgiRespone cevap = CalderelServis.SelectSiparisMarketplaceBilgi(new MarketPlace.Calderel.Custom.SelectMarketPlaceBilgiRequest
            {
                SiparisTarihiBas = DateTime.Now.AddDays(-30),
                SiparisTarihiSon = DateTime.Now,
                IsMarketplace = true,
                SiparisKaynagi = "hepsiburada.com"
            });
            // Status changes are gathered here and sent in one call after all orders are checked.
            List<SetSiparisDurumRequest> durumRequest = new List<SetSiparisDurumRequest>();

            // A service error is logged and ends the run before any order is checked.
            if (cevap.IsError)
            {

                ErrorLogger.CreateErrorLog(new ErrorModel
                {
                    Code = "hepsiburada.com",
                    IsError = true,
                    Message = cevap.ErrorMessage,
                    Pazaryeri = EntegrasyonTipi.hepsiburada.GetStringValue2()
                });

                return;
            }

            if (cevap == null || cevap.MarketPlaceBilgiList == null)
            {
                return;
            }

            foreach (SiparisMarketplaceBilgi item in cevap.MarketPlaceBilgiList)
            {
                string siparisDurumString = "";

                // Local statuses 0, 2 and 4 all map to "preparing"; statuses other than 0, 2, 4,
                // 6, 7 and 8 leave the string empty, and the order is skipped.
                switch (item.SiparisDurum)
                {
                    case 0: //hazırlanıyor                   
                        siparisDurumString = kisayol.siparisDurumu.siparisHazırlaniyor.GetStringValue();
                        break;
                    case 2: // sipariş paketleniyor
                        siparisDurumString = kisayol.siparisDurumu.siparisHazırlaniyor.GetStringValue();
                        break;
                    case 4: // sipariş paketlendi
                        siparisDurumString = kisayol.siparisDurumu.siparisHazırlaniyor.GetStringValue();
                        break;
                    case 6: // iptal     
                        siparisDurumString = kisayol.siparisDurumu.iptal.GetStringValue();
                        break;
                    case 7:
                        siparisDurumString = kisayol.siparisDurumu.iade.GetStringValue();
                        break;
                    case 8:
                        siparisDurumString = kisayol.siparisDurumu.hazır.GetStringValue();
                        break;
                }

                if (!string.IsNullOrEmpty(siparisDurumString))
                {
                    // The HepsiBurada order number is SiparisNo with the HB prefix removed, cut at
                    // the first '-', e.g. prefix + "12345-1" gives "12345".
                    var siparis = hepsiBurada.GetOrderStatus(item.SiparisNo.Replace(CalderelServis.GetHBPrefix, "").Split('-')[0]);
                    if (!string.IsNullOrEmpty(siparis))
                    {
                        // A remote "preparing" status never leads to an update, and neither does a
                        // remote status equal to the local one.
                        if (siparis != kisayol.siparisDurumu.siparisHazırlaniyor.GetStringValue())
                        {
                            if (!siparis.Equals(siparisDurumString))
                            {
                                SetSiparisDurumRequest request = new SetSiparisDurumRequest();
                                // Only remote cancel, return and ready statuses map to a local
                                // status; any other remote value skips the order through continue.
                                if (siparis == kisayol.siparisDurumu.iptal.GetStringValue())
                                {
                                    request.Durum = WebSiparisDurumlari.Iptal;
                                }
                                else if (siparis == kisayol.siparisDurumu.iade.GetStringValue())
                                {
                                    request.Durum = WebSiparisDurumlari.iade;
                                }
                                else if (siparis == kisayol.siparisDurumu.hazır.GetStringValue())
                                {
                                    request.Durum = WebSiparisDurumlari.Hazir;
                                }
                                else
                                {
                                    continue;
                                }

                                request.SiparisID = item.SiparisID;
                                durumRequest.Add(request);
                                donguSayisi++;
                            }
                        }
                    }
                }
            }
            if (durumRequest.Count > 0)
            {
                // All collected status changes are written in a single service call.
                CalderelServis.SetSiparisDurumListe(durumRequest);
            }
        }
        #endregion
    }
}
