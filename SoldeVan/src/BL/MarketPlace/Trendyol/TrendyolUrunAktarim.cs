/*
 * Builds Trendyol product payloads from the shop's active product variants for one category
 * mapping, sends them in batches of up to 100, and records the outcome for each variant. UrunAktar
 * reads the products that match the filter and flattens their variants. For each variant it either
 * writes an error log and skips it, or builds a JSON item with title, description, stock, prices,
 * images and mapped attributes. Items whose stored platform record already has the same list
 * price, sale price and stock go into a first array sent with PUT, and the rest go into a second
 * array sent with POST. After each batch the code waits five seconds, reads the batch result once
 * and updates that batch's log rows; for accepted items it also stores the sent values as the
 * local platform record that the next run compares against.
 */
using MarketPlace.Model;
using MarketPlace.Calderel.Urun;
using MarketPlace.Tools;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading;

namespace SoldeVan.BL
{
    partial class TrendyolUrunAktarim : SoldeVan.BL.BLUrunAktarim
    {
        /// <summary>
        /// Returns the log rows built during the run: per-variant error rows, plus one row per
        /// batched item updated from the batch result. Rows for campaign products and for failed
        /// store stock lookups are written to the report store through logDB but are not added to
        /// the returned list. Everything runs on the calling thread with a five-second pause after
        /// each batch request, so a large category keeps the caller waiting for a long time.
        /// </summary>
        public List<UrunAktarimLogModel> UrunAktar(SoldeVan.BL.BLEslestirme pEslestirme, SoldeVan.BL.EslestirmeFiltreModel pFiltre)
        {
            // Campaign products are read once per run; in the main loop a variant whose barcode
            // and stock code both match an entry is skipped. setID is shared by the log rows of
            // this call so they can be grouped as one run.
            var campaigns = SoldeVan.BL.Helper.GetCampaignProducts();
            var setID = Extends.GetNewGuid();

            List<UrunAktarimLogModel> logList = new List<UrunAktarimLogModel>();

            BLRaporlama logDB = new BLRaporlama();

            // Mapping options for Trendyol in the mapped category. The same list drives the
            // attribute loop for every variant and is also handed to the mapping helper below.
            var eslestirmeler = SoldeVan.BL.DBLocal.SelectEslestirmeSecenek(EntegrasyonTipi.Trendyol, "", pEslestirme.CalderelKategoriID);

            List<TeknikDetayOzellik> teknikDetayOzellik = new List<TeknikDetayOzellik>();
            List<TeknikDetayDeger> teknikDetayDeger = new List<TeknikDetayDeger>();
            // When the web site version is at least the one in the check, the technical detail
            // features and values are read from the service for the mapped category. Older sites
            // fall back to the static lists, and those calls take no category.
            if (Extends.WebSiteVersiyon >= new Version(8, 11, 359))
            {
                teknikDetayOzellik = SoldeVan.BL.CalderelServis.SelectTeknikDetayOzellik(0, pEslestirme.CalderelKategoriID, 0);
                teknikDetayDeger = SoldeVan.BL.CalderelServis.SelectTeknikDetayDeger(0, pEslestirme.CalderelKategoriID);
            }
            else
            {
                teknikDetayOzellik = SoldeVan.BL.Statik.GetTeknikDetayOzellik();
                teknikDetayDeger = SoldeVan.BL.Statik.GetTeknikDetayDeger();
            }
            var paraBirimleri = SoldeVan.BL.Statik.GetParaBirimleri();

            // Only active products (Aktif = 1) in the mapped category are requested. MarkaID goes
            // through Convert.ToInt32, so a null brand id becomes 0 instead of throwing.
            UrunFiltre filtre = new UrunFiltre()
            {
                Aktif = 1,
                Firsat = -1,
                Indirimli = -1,
                Vitrin = -1,
                KategoriID = pEslestirme.CalderelKategoriID,
                MarkaID = Convert.ToInt32(pFiltre.MarkaID)

            };
            // Each date and stock bound is copied only when it is set, so an unset bound leaves
            // the UrunFiltre default in place. The stock bounds are cast to double? on the way.
            if (pFiltre.EklemeTarihBaslangic != null)
            {
                filtre.EklemeTarihiBaslangic = pFiltre.EklemeTarihBaslangic;
            }
            if (pFiltre.EklemeTarihBitis != null)
            {
                filtre.EklemeTarihiBitis = pFiltre.EklemeTarihBitis;
            }
            if (pFiltre.GuncellemeTarihBaslangic != null)
            {
                filtre.DuzenlemeTarihiBaslangic = pFiltre.GuncellemeTarihBaslangic;
            }
            if (pFiltre.GuncellemeTarihBitis != null)
            {
                filtre.DuzenlemeTarihiBitis = pFiltre.GuncellemeTarihBitis;
            }
            if (pFiltre.ToplamStokAdediBaslangic != null)
            {
                filtre.ToplamStokAdediBas = (double?)pFiltre.ToplamStokAdediBaslangic;
            }
            if (pFiltre.ToplamStokAdediBitis != null)
            {
                filtre.ToplamStokAdediSon = (double?)pFiltre.ToplamStokAdediBitis;
            }
            if (pFiltre.YayinTarihBaslangic != null)
            {
                filtre.YayinTarihiBaslangic = pFiltre.YayinTarihBaslangic;
            }
            if (pFiltre.YayinTarihBitis != null)
            {
                filtre.YayinTarihiBitis = pFiltre.YayinTarihBitis;
            }
            // StokKoduList is copied unconditionally, including when it is null.
            filtre.StokKoduList = pFiltre.StokKoduList;


            // CSMarketPlaceAktif picks which of the five marketplace flags is set on the filter. A
            // value of 1 sets MarketPlaceAktif, 2 sets MarketPlaceAktif2, and so on up to 5. Any
            // other value sets none of them.
            switch (Ayarlar.CSMarketPlaceAktif)
            {
                case 1:
                    filtre.MarketPlaceAktif = true;
                    break;
                case 2:
                    filtre.MarketPlaceAktif2 = true;
                    break;
                case 3:
                    filtre.MarketPlaceAktif3 = true;
                    break;
                case 4:
                    filtre.MarketPlaceAktif4 = true;
                    break;
                case 5:
                    filtre.MarketPlaceAktif5 = true;
                    break;
            }

            var sayfalama = new UrunSayfalama();

            List<UrunKarti> urunler = SoldeVan.BL.CalderelServis.SelectUrun(filtre);

            // The supplier code and the value later sent as brandName are resolved once from the
            // mapping and reused for every variant of the run.
            String urunTedarikciKod = DegiskenBul(KartAlanlar.TedarikciKodu, pEslestirme);

            String kategoriAdi = DegiskenBul(KartAlanlar.KategoriAdi, pEslestirme);
            // Each built item is compared with these local Trendyol platform records to decide
            // between the PUT array and the POST array. When the table is empty,
            // Trendyol.LocalDbUrunGuncelle is called and the table is read once more. If it is
            // still empty, every item goes to the POST array.
            List<PlatformUrunModel> platformUrunler = SoldeVan.BL.DBIslemleri.PlatformUrun.Sec(new SoldeVan.BL.DBIslemleri.PlatformUrunFiltreModel() { PlatformTipi = EntegrasyonTipi.Trendyol });
            if (platformUrunler.Count == 0)
            {
                var aydb = new Trendyol();
                aydb.LocalDbUrunGuncelle();

                platformUrunler = SoldeVan.BL.DBIslemleri.PlatformUrun.Sec(new SoldeVan.BL.DBIslemleri.PlatformUrunFiltreModel() { PlatformTipi = EntegrasyonTipi.Trendyol });
            }

            List<Varyasyon> aktarilacakVaryasyonlar = new List<Varyasyon>();

            // The variants of all returned products are flattened into one list. After sending,
            // this list is also used to map barcodes in the results back to variants.
            foreach (UrunKarti item in urunler)
            {
                aktarilacakVaryasyonlar.AddRange(item.Varyasyonlar);
            }

            var barkodlar = new List<SoldeVan.BL.Trendyol.CoklananBarkod>();


            // With CSBarkodaGoreAktar on, barcodes shared by more than one variant are collected
            // with their counts. For example, three variants with barcode X give one entry with
            // Barkod X and Adet 3, while a barcode seen only once produces no entry.
            if (Ayarlar.CSBarkodaGoreAktar)
            {
                barkodlar = aktarilacakVaryasyonlar.GroupBy(y => y.Barkod).Where(z => z.Count() > 1).Select(x => new { barkod = x.Key, adet = x.Count() }).ToList().Select(y => new SoldeVan.BL.Trendyol.CoklananBarkod { Adet = y.adet, Barkod = y.barkod }).ToList();
            }

            // Store stock is loaded only when stock must come from a store. Otherwise
            // magazaStoklari stays null and the store branch below is never entered.
            var magazaStoklari = Ayarlar.CSStoguMagadanAktar ? SoldeVan.BL.Statik.MagazaStokListGetir(Ayarlar.CSStokMagaza) : null;

            // A single EslestirmeAraclari holds the shared lookup data. The loop reassigns its
            // Kart and Varyant for each variant, so DegerDon and SetNull see the variant currently
            // being processed.
            SoldeVan.BL.EslestirmeAraclari eslestirmeAraclari = new SoldeVan.BL.EslestirmeAraclari();

            eslestirmeAraclari.Eslestirmeler = eslestirmeler;
            eslestirmeAraclari.CalderelTeknikDetayDeger = teknikDetayDeger;
            eslestirmeAraclari.CalderelTeknikDetayOzellik = teknikDetayOzellik;
            // The category attributes are loaded for the Trendyol category stored on the mapping.
            // OmniKategori is turned into text and then parsed to int, so a non-numeric value
            // throws before any variant is handled.
            eslestirmeAraclari.CSKategoriOzellikler = GetKategoriOzellikler(Convert.ToInt32(pEslestirme.OmniKategori.ToString()), false);

            // Built items are split in two. urunlerWithoutExcetpion holds the items whose stored
            // platform record already matches and is sent with PUT. urunlerArray holds the rest
            // and is sent with POST.
            JArray urunlerArray = new JArray();
            JArray urunlerWithoutExcetpion = new JArray();
            string varyantNumarasi = "";

            foreach (var item in aktarilacakVaryasyonlar)
            {
                // A campaign match is logged with zero prices and zero stock, and the variant is
                // skipped. This row carries no SetID and goes only to logDB, not to the returned
                // list.
                if (campaigns.Count() > 0)
                {
                    if (campaigns.Where(a => a.Barkod == item.Barkod && a.StokKodu == item.StokKodu).Count() > 0)
                    {
                        logDB.UrunStokFiyatAktarimLog(new UrunAktarimLogModel
                        {
                            UrunID = item.ID,
                            UrunKartiID= item.UrunKartiID,
                            StokKod = item.StokKodu,
                            Barkod = item.Barkod,
                            ListeFiyat = 0,
                            IndirimliFiyat = 0,
                            StokAdet = 0,
                            AktarimTip = AktarimTip.Urun,
                            Platform = "Trendyol",
                            PlatformTip = EntegrasyonTipi.Trendyol,
                            IslemTarih = DateTime.Now,
                            Mesaj = "Ürün promosyona olduğu için pasiflestirildi",
                            Basarili = false
                        });
                        continue;
                    }
                }
                

                UrunKarti urun = new UrunKarti();
                Varyasyon varyasyon = item;
                // The product card is found among the cards just read by matching the variant's
                // UrunKartiID.
                urun = urunler.FirstOrDefault(x => x.ID == varyasyon.UrunKartiID);

                // eslestirmeAraci is the same object as eslestirmeAraclari, not a copy, so these
                // assignments replace the previous variant's values.
                SoldeVan.BL.EslestirmeAraclari eslestirmeAraci = eslestirmeAraclari;
                eslestirmeAraci.Kart = urun;
                eslestirmeAraci.Varyant = varyasyon;

                // The trimmed result of SetNull is what the item sends as barcode, and the batch
                // result lookups compare against that value. An empty result sends the variant to
                // the error branch below.
                varyantNumarasi = SetNull(Ayarlar, eslestirmeAraci.Varyant).Trim();

                // productMainId is the product card id, so all variants of one card are sent with
                // the same main id.
                var varyantId = item.UrunKartiID.ToString();


                // A barcode shared by several variants produces an error row that states the
                // count. The variant is not skipped: it still goes through the checks and the item
                // building below.
                if (Ayarlar.CSBarkodaGoreAktar)
                {
                    if (barkodlar.Any(x => x.Barkod == item.Barkod))
                    {
                        var coklananBarkod = barkodlar.FirstOrDefault(x => x.Barkod == item.Barkod);

                        UrunAktarimLogModel log = new UrunAktarimLogModel
                        {
                            UrunID = item.ID,
                            UrunKartiID = urun.ID,
                            StokKod = item.StokKodu,
                            Barkod = item.Barkod,
                            Basarili = false,
                            HataMesaj = "Varyant Numarası '" + varyantNumarasi + "' olan ürünün bu barkodda " + coklananBarkod.Adet.ToString() + " tane ürünü aktarılmıştır. Listelenen ürünlerden birinin barkodunu değiştirip tekrar aktarınız",
                            AktarimTip = AktarimTip.Hata,
                            Platform = "Trendyol",
                            PlatformTip = EntegrasyonTipi.Trendyol,
                            IslemTarih = DateTime.Now,
                            EslestirmeAdi = pEslestirme.Tanim,
                            EslestirmeID = pEslestirme.ID,
                            SetID = setID
                        };

                        logDB.UrunStokFiyatAktarimLog(log);
                        logList.Add(log);
                    }
                }

                if (String.IsNullOrEmpty(varyantId))
                {
                    UrunAktarimLogModel log = new UrunAktarimLogModel
                    {
                        UrunID = varyasyon.ID,
                        UrunKartiID = urun.ID,
                        StokKod = varyasyon.StokKodu,
                        Barkod = varyasyon.Barkod,
                        Basarili = false,
                        HataMesaj = varyantNumarasi + "' olan değişken bulunamadı",
                        AktarimTip = AktarimTip.Hata,
                        Platform = "Trendyol",
                        PlatformTip = EntegrasyonTipi.Trendyol,
                        IslemTarih = DateTime.Now,
                        EslestirmeAdi = pEslestirme.Tanim,
                        EslestirmeID = pEslestirme.ID,
                        SetID = setID
                    };

                    logDB.UrunStokFiyatAktarimLog(log);
                    logList.Add(log);
                }
                else if (String.IsNullOrEmpty(varyantNumarasi))
                {
                    UrunAktarimLogModel log = new UrunAktarimLogModel
                    {
                        UrunID = varyasyon.ID,
                        UrunKartiID = urun.ID,
                        StokKod = varyasyon.StokKodu,
                        Barkod = varyasyon.Barkod,
                        Basarili = false,
                        HataMesaj = String.Format("Varyant Numaralı '{0}' olan üründe Tanimler/Buyuk_Kategori_Ad1 (Eşleştirme Kolonu) dolu olması gerekli", varyasyon.ID),
                        AktarimTip = AktarimTip.Hata,
                        Platform = "Trendyol",
                        PlatformTip = EntegrasyonTipi.Trendyol,
                        IslemTarih = DateTime.Now,
                        EslestirmeAdi = pEslestirme.Tanim,
                        EslestirmeID = pEslestirme.ID,
                        SetID = setID
                    };

                    logDB.UrunStokFiyatAktarimLog(log);
                    logList.Add(log);
                }
                else
                {

                    // categoryId is the mapped Trendyol category converted to int, so every item
                    // of this call carries the same category.
                    JObject   jobUrun = new JObject();
                    jobUrun["categoryId"] = Convert.ToInt32(pEslestirme.OmniKategori);

                    // The title starts as the product name with HTML removed, cropped to 250
                    // characters. UrunAdiEslestir 6 takes the cleaned OnYazi instead, and 1 to 5
                    // take OzelAlan1 to OzelAlan5; in each case an empty source keeps the product
                    // name. For example, with setting 2 and an empty OzelAlan2, the title stays
                    // the cleaned product name.
                    string title = SoldeVan.BL.Statik.CropLetter(SoldeVan.BL.Statik.HtmlElementTemizle(urun.UrunAdi), 250);

                    if (Ayarlar.UrunAdiEslestir == 6)
                    {
                        if (!String.IsNullOrEmpty(urun.OnYazi))
                        {
                            string aciklama = SoldeVan.BL.Statik.CropLetter(SoldeVan.BL.Statik.HtmlElementTemizle(urun.OnYazi), 250);

                            title = String.IsNullOrEmpty(aciklama) ? title : aciklama;
                        }
                    }
                    if (Ayarlar.UrunAdiEslestir == 1)
                    {
                        if (!String.IsNullOrEmpty(urun.OzelAlan1))
                        {
                            title = SoldeVan.BL.Statik.CropLetter(SoldeVan.BL.Statik.HtmlElementTemizle(urun.OzelAlan1), 250);
                        }
                    }
                    if (Ayarlar.UrunAdiEslestir == 2)
                    {
                        if (!String.IsNullOrEmpty(urun.OzelAlan2))
                        {
                            title = SoldeVan.BL.Statik.CropLetter(SoldeVan.BL.Statik.HtmlElementTemizle(urun.OzelAlan2), 250);
                        }
                    }
                    if (Ayarlar.UrunAdiEslestir == 3)
                    {
                        if (!String.IsNullOrEmpty(urun.OzelAlan3))
                        {
                            title = SoldeVan.BL.Statik.CropLetter(SoldeVan.BL.Statik.HtmlElementTemizle(urun.OzelAlan3), 250);
                        }
                    }
                    if (Ayarlar.UrunAdiEslestir == 4)
                    {
                        if (!String.IsNullOrEmpty(urun.OzelAlan4))
                        {
                            title = SoldeVan.BL.Statik.CropLetter(SoldeVan.BL.Statik.HtmlElementTemizle(urun.OzelAlan4), 250);
                        }
                    }
                    if (Ayarlar.UrunAdiEslestir == 5)
                    {
                        if (!String.IsNullOrEmpty(urun.OzelAlan5))
                        {
                            title = SoldeVan.BL.Statik.CropLetter(SoldeVan.BL.Statik.HtmlElementTemizle(urun.OzelAlan5), 250);
                        }
                    }

                    jobUrun["title"] = title;

                    // The description comes from GetUrunAciklamasi. The first four replacements
                    // cut the AlanAdi text that stands just before an escaped closing bold tag,
                    // leaving only the colon and the tag. They cover escaped and raw opening tags,
                    // and AlanAdi with or without its escaped br. The last replacement swaps the
                    // colon after Rohs Uyumluluk for the AlanAdi text. When there is no
                    // description, the product name is used.
                    string aciklamaJson = SoldeVan.BL.Statik.GetUrunAciklamasi(urun, Ayarlar, -1);

                    if (!String.IsNullOrEmpty(aciklamaJson))
                    {
                        aciklamaJson = aciklamaJson.Replace("&lt;b&gt;" + SoldeVan.BL.Statik.AlanAdi.Replace("&lt;br&gt;", "") + ":&lt;/b&gt;", ":&lt;/b&gt;");

                        aciklamaJson = aciklamaJson.Replace("<b>" + SoldeVan.BL.Statik.AlanAdi + ":&lt;/b&gt;", ":&lt;/b&gt;");

                        aciklamaJson = aciklamaJson.Replace("&lt;li&gt;" + SoldeVan.BL.Statik.AlanAdi.Replace("&lt;br&gt;", "") + ":&lt;/b&gt;", ":&lt;/b&gt;");

                        aciklamaJson = aciklamaJson.Replace("&lt;b&gt;" + SoldeVan.BL.Statik.AlanAdi + ":&lt;/b&gt;", ":&lt;/b&gt;");

                        aciklamaJson = aciklamaJson.Replace("Rohs Uyumluluk: ", string.Format("Rohs Uyumluluk {0}", SoldeVan.BL.Statik.AlanAdi));
                    }
                    else
                    {
                        aciklamaJson = urun.UrunAdi;
                    }

                    jobUrun["description"] = aciklamaJson;

                    // Stock comes from StokAdediBul unless it must be taken from a store. From a
                    // store, the variant's store stock minus CSEksiStokAdedi is floored at zero.
                    // For example, 7 in store with 2 held back sends 5, and 1 with 3 held back
                    // gives -2, which sends 0.
                    int stokAdet = 0;

                    if (!Ayarlar.CSStoguMagadanAktar)
                    {
                        stokAdet = Convert.ToInt32(SoldeVan.BL.Helper.StokAdediBul(item, Ayarlar.CSEksiStokAdediMarketPlaceGrupdanAktar, Ayarlar.CSMarketPlaceAktif, Ayarlar.CSEksiStokAdedi));
                    }
                    else
                    {
                        // Any exception while reading the store stock is caught. The variant is
                        // then logged as an error and skipped, and this row is written only to
                        // logDB, not to the returned list.
                        try
                        {
                            stokAdet = Convert.ToInt32(magazaStoklari?.Where(x => x.ID == item.ID).FirstOrDefault().StokAdedi - Ayarlar.CSEksiStokAdedi);

                            if (stokAdet <= 0)
                            {
                                stokAdet = 0;
                            }
                        }
                        catch (Exception)
                        {
                            UrunAktarimLogModel log = new UrunAktarimLogModel
                            {
                                UrunID = item.ID,
                                UrunKartiID = item.UrunKartiID,
                                StokKod = item.StokKodu,
                                Barkod = item.Barkod,
                                Basarili = false,
                                HataMesaj = String.Format("Varyant Numaralı '{0}' olan ürünün depo bilgilerinide bağlı olduğu magazada bu depoya göre ürünlerin stok karşılıkları bulunamadı.", item.ID),
                                AktarimTip = AktarimTip.Hata,
                                Platform = "Trendyol",
                                PlatformTip = EntegrasyonTipi.Trendyol,
                                IslemTarih = DateTime.Now,
                                SetID = setID,
                                EksiStokAdet = (double)Ayarlar.CSEksiStokAdedi

                            };

                            logDB.UrunStokFiyatAktarimLog(log);
                            continue;
                        }
                    }

                    // An inactive variant is still sent, but with zero stock. The clamp below also
                    // turns any negative stock from StokAdediBul into 0.
                    if (!item.Aktif)
                    {
                        stokAdet = 0;
                    }

                    jobUrun["quantity"] = stokAdet < 0 ? 0 : stokAdet;

                    // CSStokKoduAktarimTuru 1 sends the variant's stock code; any other value
                    // sends its numeric ID. The stockCode echoed in the batch result is later
                    // stored as the platform product id.
                    jobUrun["stockCode"] = Ayarlar.CSStokKoduAktarimTuru == 1 ? item.StokKodu : item.ID.ToString();

                    jobUrun["barcode"] = varyantNumarasi;

                    jobUrun["productMainId"] = varyantId;

                    // images starts as an empty string and is replaced by the image array once at
                    // least one image is found.
                    jobUrun["vatRate"] = true;

                    jobUrun["images"] = "";

                    jobUrun["brandName"] = kategoriAdi;

                    jobUrun["supplierCode"] = urunTedarikciKod;

                    // The currency is looked up by name. A missing or unknown currency falls back
                    // to TL with rate 1, so its prices go out unconverted. For example, ParaBirimi
                    // USD with no USD entry in paraBirimleri is treated as TL.
                    ParaBirimi paraBirimi = null;

                    if (!String.IsNullOrEmpty(item.ParaBirimi))
                    {
                        paraBirimi = paraBirimleri.FirstOrDefault(x => x.Tanim == item.ParaBirimi);
                    }

                    if (paraBirimi == null)
                    {
                        paraBirimi = new ParaBirimi() { Tanim = "TL", Kur = 1 };
                    }

                    double KomisyonOran = 0;
                    KomisyonTip komisyonTip = KomisyonTip.Yok;
                    // The commission type and rate come back through the ref arguments. They start
                    // as Yok and 0 and keep those values if the helper leaves them untouched.
                    SoldeVan.BL.Helper.KomisyonTipDegerBul(item, Ayarlar.CSKomisyonMarketPlaceGrupdanAktar, Ayarlar.CSMarketPlaceAktif, Ayarlar.CSKomisyonTipi, Ayarlar.CSKomisyonDegeri.ToDouble(), ref komisyonTip, ref KomisyonOran);

                    double komisyonDurumSonrasi = 0;
                    double listeFiyatKdvliKomisyonsuz = 0;
                    double indirimFiyatKdvliKomisyonsuz = 0;

                    // Three base prices are computed with commission. The first uses the
                    // ListeFiyati price type and the second the configured CSFiyatTuru. The third
                    // is computed only when the discounted price is above zero, and adds VAT to it
                    // when VAT is not already included. With KomisyonHesaplaTLSonrasi the currency
                    // rate goes into the calculation itself; otherwise conversion happens later in
                    // one step.
                    if (Ayarlar.KomisyonHesaplaTLSonrasi)
                    {
                        komisyonDurumSonrasi = Extends.KomisyonHesaplaTLSonrasi(paraBirimi.Kur, BLUrunAktarim.FiyatTuruHesapla(item, "ListeFiyati"), komisyonTip, KomisyonOran);
                        listeFiyatKdvliKomisyonsuz = Extends.KomisyonHesaplaTLSonrasi(paraBirimi.Kur, BLUrunAktarim.FiyatTuruHesapla(item, Ayarlar.CSFiyatTuru), komisyonTip, KomisyonOran);

                        if (item.IndirimliFiyati > 0)
                        {
                            indirimFiyatKdvliKomisyonsuz = Extends.KomisyonHesaplaTLSonrasi(paraBirimi.Kur, item.KdvDahil ? item.IndirimliFiyati : item.IndirimliFiyati + SoldeVan.BL.Statik.KDVHesapla(item.KdvOrani, item.IndirimliFiyati), komisyonTip, KomisyonOran);
                        }
                    }
                    else
                    {
                        komisyonDurumSonrasi = BLUrunAktarim.FiyatTuruHesapla(item, "ListeFiyati").KomisyonHesapla(komisyonTip, KomisyonOran);
                        listeFiyatKdvliKomisyonsuz = BLUrunAktarim.FiyatTuruHesapla(item, Ayarlar.CSFiyatTuru).KomisyonHesapla(komisyonTip, KomisyonOran);

                        if (item.IndirimliFiyati > 0)
                        {
                            indirimFiyatKdvliKomisyonsuz = (item.KdvDahil ? item.IndirimliFiyati : item.IndirimliFiyati + SoldeVan.BL.Statik.KDVHesapla(item.KdvOrani, item.IndirimliFiyati)).KomisyonHesapla(komisyonTip, KomisyonOran);
                        }
                    }

                    double satisFiyati = 0;
                    double listeFiyati = 0;

                    // For ListeFiyati or SatisFiyati, the discounted price becomes the sale price
                    // only when it is positive and lower than the list-based price. For example,
                    // list 120 with discount 100 gives sale 100 and list 120, but a discount of
                    // 130 is ignored and both are 120. Any other price type sells at the
                    // configured price and lists at the higher of that and the ListeFiyati price:
                    // 150 and 130 give list 150 and sale 130.
                    if (Ayarlar.CSFiyatTuru == "ListeFiyati" || Ayarlar.CSFiyatTuru == "SatisFiyati")
                    {
                        if (indirimFiyatKdvliKomisyonsuz > 0 && indirimFiyatKdvliKomisyonsuz < listeFiyatKdvliKomisyonsuz)
                        {
                            satisFiyati = indirimFiyatKdvliKomisyonsuz;
                        }
                        else
                        {
                            satisFiyati = listeFiyatKdvliKomisyonsuz;
                        }

                        listeFiyati = listeFiyatKdvliKomisyonsuz;
                    }
                    else
                    {
                        satisFiyati = listeFiyatKdvliKomisyonsuz;
                        listeFiyati = komisyonDurumSonrasi > listeFiyatKdvliKomisyonsuz ? komisyonDurumSonrasi : listeFiyatKdvliKomisyonsuz;
                    }

                    // When CSIndirimliFiyat names a price type other than SatisFiyati, both values
                    // above are replaced. The sale price is taken from that type and the list
                    // price from CSFiyatTuru, with the same commission and currency handling.
                    if (Ayarlar.CSIndirimliFiyat != "SatisFiyati")
                    {
                        if (Ayarlar.KomisyonHesaplaTLSonrasi)
                        {
                            satisFiyati = Extends.KomisyonHesaplaTLSonrasi(paraBirimi.Kur, BLUrunAktarim.FiyatTuruHesapla(item, Ayarlar.CSIndirimliFiyat), komisyonTip, KomisyonOran);

                            listeFiyati = Extends.KomisyonHesaplaTLSonrasi(paraBirimi.Kur, BLUrunAktarim.FiyatTuruHesapla(item, Ayarlar.CSFiyatTuru), komisyonTip, KomisyonOran);
                        }
                        else
                        {
                            satisFiyati = BLUrunAktarim.FiyatTuruHesapla(item, Ayarlar.CSIndirimliFiyat).KomisyonHesapla(komisyonTip, KomisyonOran);

                            listeFiyati = BLUrunAktarim.FiyatTuruHesapla(item, Ayarlar.CSFiyatTuru).KomisyonHesapla(komisyonTip, KomisyonOran);
                        }
                    }

                    // Without KomisyonHesaplaTLSonrasi, the prices are still in the item's
                    // currency. They are converted and rounded to two decimals here; for example,
                    // 3.5 at rate 32.1 becomes 112.35.
                    if (!Ayarlar.KomisyonHesaplaTLSonrasi)
                    {
                        satisFiyati = Math.Round(satisFiyati * paraBirimi.Kur, 2);
                        listeFiyati = Math.Round(listeFiyati * paraBirimi.Kur, 2);
                    }

                    // A zero sale price falls back to the list price. listPrice is sent only when
                    // it differs from salePrice or both are zero. For example, sale 100 with list
                    // 100 sends salePrice alone, while sale 90 with list 100 sends both.
                    if (satisFiyati == 0)
                    {
                        satisFiyati = listeFiyati;
                        listeFiyati = satisFiyati;
                    }

                    jobUrun["salePrice"] = satisFiyati;

                    if (satisFiyati == listeFiyati && listeFiyati == 0)
                    {
                        jobUrun["listPrice"] = listeFiyati;
                    }

                    if (satisFiyati != listeFiyati)
                    {
                        jobUrun["listPrice"] = listeFiyati;
                    }

                    // deger starts at 1 and grows by one per image, so a value of 1 means no image
                    // was added. Up to five variant images are used, and if there are none, up to
                    // five product card images. With no image at all, the variant is logged as a
                    // failed product transfer and skipped, and that row counts against the final
                    // transfer status.
                    int deger = 1;

                    JArray resimler = new JArray();
                    foreach (var value in item.Resimler.Take(5))
                    {
                        resimler.Add(value.DoHttps());

                        deger++;
                    }
                    if (deger == 1)
                    {
                        foreach (var value in urun.Resimler.Take(5))
                        {
                            resimler.Add(value.DoHttps());

                            deger++;
                        }
                    }

                    if (deger == 1)
                    {
                        UrunAktarimLogModel log = new UrunAktarimLogModel
                        {
                            UrunID = item.ID,
                            UrunKartiID = urun.ID,
                            StokKod = item.StokKodu,
                            Barkod = item.Barkod,
                            Basarili = false,
                            HataMesaj = "Bu ürünün resmi bulunmamaktadır lütfen resim ekleyip tekrar deneyiniz.",
                            AktarimTip = AktarimTip.Urun,
                            Platform = "Trendyol",
                            PlatformTip = EntegrasyonTipi.Trendyol,
                            IslemTarih = DateTime.Now,
                            EslestirmeAdi = pEslestirme.Tanim,
                            EslestirmeID = pEslestirme.ID,
                            SetID = setID
                        };

                        logDB.UrunStokFiyatAktarimLog(log);
                        logList.Add(log);
                        continue;
                    }

                    jobUrun["images"] = resimler;

                    JArray attributes = new JArray();


                    // Each mapping option is resolved for this variant through DegerDon. Error
                    // results, custom values on options that do not allow them, and empty results
                    // are dropped. A custom value is sent as customAttributeValue. Attribute 338
                    // also carries the result's TextLength and every other attribute carries 0. An
                    // exception drops only that attribute.
                    foreach (var value in eslestirmeler)
                    {
                        try
                        {
                           
                            var deger1 = DegerDon(eslestirmeAraci, value.CalderelAlanTipi, "", value);
                            if (!deger1.IsError)
                            {
                                if ((deger1.IsCustomValue && value.AllowCustom) || !deger1.IsCustomValue)
                                {
                                    if (!String.IsNullOrEmpty(deger1.Sonuc))
                                    {
                                        JObject ozellik = new JObject();

                                        ozellik["attributeId"] = Convert.ToInt32(value.OmniID);
                                        if (deger1.IsCustomValue)
                                        {
                                            ozellik["customAttributeValue"] = deger1.Sonuc;
                                        }

                                        // A predefined value that parses as an integer is sent
                                        // as the value id. Otherwise it has no value and the
                                        // attribute is dropped by the check below.
                                        if (!deger1.IsCustomValue)
                                        {
                                            int attributeValue = 0;

                                            if (int.TryParse(deger1.Sonuc, out attributeValue))
                                            {
                                                ozellik["attributeValueId"] = attributeValue;
                                            }
                                        }

                                        if (ozellik["attributeId"].ToString() == "338")
                                        {
                                            ozellik["productAttributeTextLength"] = deger1.TextLength;
                                        }
                                        else
                                        {
                                            ozellik["productAttributeTextLength"] = 0;
                                        }

                                        if (ozellik["attributeValueId"] != null || deger1.IsCustomValue)
                                        {
                                            attributes.Add(ozellik);
                                        }
                                    }

                                }

                            }

                        }
                        catch (Exception)
                        {
                            continue;
                        }

                    }



                    jobUrun["attributes"] = attributes;

                    // A variant whose stored platform record has the same list price, sale price
                    // and stock as the built item goes to the PUT array. Every other item,
                    // including one with no record, goes to the POST array. The prices are
                    // compared with exact double equality.
                    if (platformUrunler.Any(x => x.UrunID == varyasyon.ID && x.PlatformListeFiyat == listeFiyati && x.PlatformSatisFiyat == satisFiyati && x.PlatformStokAdet == stokAdet))
                    {
                        urunlerWithoutExcetpion.Add(jobUrun);
                        continue;
                    }
                    urunlerArray.Add(jobUrun);
                }
            }

            // The PUT array is sent in batches of 100. For an empty array, kayitAdet is 1 so the
            // division works; forSayisi is then 0 and nothing is sent. For 250 items, forSayisi is
            // 2 plus 1 for the remainder, giving batches of 100, 100 and 50, with miktar cut to
            // the 50 left on the last pass.
            int kayitSayisi = urunlerWithoutExcetpion.Count;

            double adimDegeri = 0;
            double artis = 100.00f / kayitSayisi;

            int kayitAdet = kayitSayisi != 0 ? 100 : 1;


            int miktar = kayitAdet;

            int forSayisi = kayitSayisi / miktar;

            if (kayitSayisi % miktar != 0)
            {
                forSayisi++;
            }

            int counter = 0;

            int UrunXID = 0;
            for (int i = 0; i < forSayisi; i++)
            {
                if (kayitSayisi - counter < miktar)
                {
                    miktar = kayitSayisi - counter;
                }

                JArray jarr = new JArray();
                List<UrunAktarimLogModel> logList1 = new List<UrunAktarimLogModel>();

                for (int j = 0; j < miktar; j++)
                {
                    // UrunXID is the item's position in the whole array, so batch i covers
                    // positions i*100 to i*100+miktar-1.
                    UrunXID = i * kayitAdet + j;
                    counter++;
                    adimDegeri += artis;

                    jarr.Add(urunlerWithoutExcetpion[UrunXID]);
                    // A log row is prepared only for items whose sent barcode matches a variant's
                    // Barkod, using the first such variant and the sent prices and quantity. Items
                    // without a match have no row, so their batch result is ignored. These rows
                    // are typed Hata and so do not count in the final transfer status.
                    var peslestirme = aktarilacakVaryasyonlar.FirstOrDefault(x => x.Barkod == urunlerWithoutExcetpion[UrunXID]["barcode"].ToString());
                    if (peslestirme != null)
                    {
                        logList1.Add(new UrunAktarimLogModel
                        {
                            UrunKartiID = peslestirme.UrunKartiID,
                            UrunID = peslestirme.ID,
                            StokKod = peslestirme.StokKodu,
                            Barkod = peslestirme.Barkod,
                            AktarimTip = AktarimTip.Hata,
                            Platform = "Trendyol",
                            PlatformTip = EntegrasyonTipi.Trendyol,
                            IslemTarih = DateTime.Now,
                            ListeFiyat = urunlerWithoutExcetpion[UrunXID]["listPrice"] != null ? Convert.ToDouble(urunlerWithoutExcetpion[UrunXID]["listPrice"].ToString()) : 0,
                            StokAdet = urunlerWithoutExcetpion[UrunXID]["quantity"] != null ? Convert.ToInt32(urunlerWithoutExcetpion[UrunXID]["quantity"].ToString()) : 0,
                            IndirimliFiyat = urunlerWithoutExcetpion[UrunXID]["salePrice"] != null ? Convert.ToDouble(urunlerWithoutExcetpion[UrunXID]["salePrice"].ToString()) : 0,
                            EslestirmeAdi = pEslestirme.Tanim,
                            SetID = setID
                        });
                    }

                }

                if (jarr.Count > 0)
                {
                    var rootProduct = new JObject();

                    rootProduct["items"] = jarr;

                    var requestUrun = rootProduct.ToString();

                    // Each batch is sent to v2/products as an object whose items field holds the
                    // batch, with Apikey as the Authorization header. This phase uses PUT.
                    var clientUrun = new RestClient(RequestAdress + "v2/products");
                    clientUrun.Timeout = -1;
                    var requestClientUrun = new RestRequest(Method.PUT);
                    requestClientUrun.AddHeader("Authorization", Apikey);

                    requestClientUrun.AddParameter("application/json", requestUrun, ParameterType.RequestBody);
                    IRestResponse responseUrun = clientUrun.Execute(requestClientUrun);


                    // The code waits five seconds and then reads the batch status once. Items
                    // still being processed at that moment are logged with whatever status and
                    // failure reasons are returned then.
                    System.Threading.Thread.Sleep(5000);

                    if (responseUrun.StatusCode == HttpStatusCode.OK)
                    {
                        JObject jujHatasiz = JObject.Parse(responseUrun.Content);


                        if (jujHatasiz["batchRequestId"] != null)
                        {
                            string batchRequestId = jujHatasiz["batchRequestId"].ToString();

                            try
                            {
                                // The batch status is read with GetUrl from the batch-requests
                                // endpoint, using the batchRequestId returned by the send call,
                                // and is deserialized into BatchRequestControl.
                                BatchRequestControl BatchRequestControl = JsonConvert.DeserializeObject<BatchRequestControl>(GetUrl(RequestAdress + "v2/products/batch-requests/" + batchRequestId, "", "Basic", 100000));

                                if (BatchRequestControl.itemCount != 0)
                                {
                                    foreach (var item in BatchRequestControl.items)
                                    {
                                        // Each returned item is matched by barcode to its log row,
                                        // its variant and the JSON item that was sent. The log row
                                        // gets the serialized failure reasons, the status and the
                                        // batch id. Failure reasons containing "Marka " set the
                                        // message to Pasiflestirme and store the sent values as
                                        // the local platform record. A successful item whose
                                        // status is not notfound is stored the same way, and that
                                        // record is what the next run compares against.
                                        bool basarili = (item.failureReasons.Count == 0);


                                        var urunAktarimLogModel = logList1.FirstOrDefault(x => x.Barkod == item.data.barcode);
                                        var varyasyon = aktarilacakVaryasyonlar.FirstOrDefault(x => x.Barkod == item.data.barcode);

                                        if (urunAktarimLogModel != null && varyasyon != null)
                                        {
                                            string hataMesaj = string.Empty;
                                            string mesaj = string.Empty;


                                            JToken jToken = rootProduct["items"].FirstOrDefault(t => t["barcode"].ToString().Equals(item.data.barcode));

                                            hataMesaj = JsonConvert.SerializeObject(item.failureReasons);

                                            mesaj = item.status;

                                            if (item.failureReasons.Count != 0)
                                            {

                                                hataMesaj = JsonConvert.SerializeObject(item.failureReasons);


                                                if (hataMesaj.Contains("Marka "))
                                                {
                                                    mesaj = "Pasiflestirme";
                                                    SoldeVan.BL.DBIslemleri.PlatformUrun.Ekle(new PlatformUrunModel
                                                    {
                                                        PlatformTipi = EntegrasyonTipi.Trendyol,
                                                        UrunKartiID = varyasyon.UrunKartiID,
                                                        UrunID = varyasyon.ID,
                                                        PlatformUrunID = item.data.stockCode,
                                                        PlatformListeFiyat = jToken["listPrice"] != null ? Convert.ToDouble(jToken["listPrice"].ToString()) : 0,
                                                        PlatformSatisFiyat = jToken["salePrice"] != null ? Convert.ToDouble(jToken["salePrice"].ToString()) : 0,
                                                        PlatformKategori = jToken["categoryId"] != null ? jToken["categoryId"].ToString() : "",
                                                        PlatformKargoKod = "",
                                                        PlatformStokAdet = jToken["quantity"] != null ? Convert.ToInt16(jToken["quantity"].ToString()) : 0
                                                    });
                                                }

                                            }

                                            if (basarili)
                                            {
                                                if (item.status.ToLower() != "approved" || item.status.ToLower() != "completed")
                                                {
                                                    if (item.status.ToLower() != "notfound")
                                                    {
                                                        SoldeVan.BL.DBIslemleri.PlatformUrun.Ekle(new PlatformUrunModel
                                                        {
                                                            PlatformTipi = EntegrasyonTipi.Trendyol,
                                                            UrunKartiID = varyasyon.UrunKartiID,
                                                            UrunID = varyasyon.ID,
                                                            PlatformUrunID = item.data.stockCode,
                                                            PlatformListeFiyat = jToken["listPrice"] != null ? Convert.ToDouble(jToken["listPrice"].ToString()) : 0,
                                                            PlatformSatisFiyat = jToken["salePrice"] != null ? Convert.ToDouble(jToken["salePrice"].ToString()) : 0,
                                                            PlatformKategori = jToken["categoryId"] != null ? jToken["categoryId"].ToString() : "",
                                                            PlatformKargoKod = "",
                                                            PlatformStokAdet = jToken["quantity"] != null ? Convert.ToInt16(jToken["quantity"].ToString()) : 0
                                                        });
                                                    }



                                                }
                                            }




                                            urunAktarimLogModel.Basarili = basarili;
                                            urunAktarimLogModel.HataMesaj = hataMesaj;
                                            urunAktarimLogModel.Mesaj = mesaj;
                                            urunAktarimLogModel.IzlemeID = batchRequestId;
                                        }
                                    }

                                }
                                else
                                {
                                    // A batch result with no items marks every row of the batch
                                    // with a mapping error message.
                                    logList1.ForEach(x => x.HataMesaj = "Eşleştirme hatalı yapılmıştır lütfen eşleştirmelerinizi gözden geçiriniz.");
                                }
                            }
                            catch
                            {
                            }


                        }

                    }
                    else
                    {
                        // A non-OK response puts the raw response body into every row of the batch
                        // as the error.
                        logList1.ForEach(x => x.HataMesaj = responseUrun.Content);
                    }

                    // The batch rows are written to the report store and added to the returned
                    // list whether or not the request succeeded. An OK response without a
                    // batchRequestId, or an exception while reading the result, leaves the rows
                    // not yet updated as they were built.
                    logDB.UrunStokFiyatAktarimLog(logList1);
                    logList.AddRange(logList1);
                }

            }

            // The POST array goes through the same batching, sending and result handling. Its log
            // rows are typed Urun, so these rows and the image error rows are the only ones that
            // count in the final status.
            kayitSayisi = urunlerArray.Count;

            adimDegeri = 0;
            artis = 100.00f / kayitSayisi;

            kayitAdet = kayitSayisi != 0 ? 100 : 1;


            miktar = kayitAdet;

            forSayisi = kayitSayisi / miktar;

            if (kayitSayisi % miktar != 0)
            {
                forSayisi++;
            }

            counter = 0;

            UrunXID = 0;
            for (int i = 0; i < forSayisi; i++)
            {
                if (kayitSayisi - counter < miktar)
                {
                    miktar = kayitSayisi - counter;
                }

                JArray jarr = new JArray();
                List<UrunAktarimLogModel> logList1 = new List<UrunAktarimLogModel>();

                for (int j = 0; j < miktar; j++)
                {
                    UrunXID = i * kayitAdet + j;
                    counter++;
                    adimDegeri += artis;

                    jarr.Add(urunlerArray[UrunXID]);
                    var peslestirme = aktarilacakVaryasyonlar.FirstOrDefault(x => x.Barkod == urunlerArray[UrunXID]["barcode"].ToString());
                    if (peslestirme != null)
                    {
                        logList1.Add(new UrunAktarimLogModel
                        {
                            UrunKartiID = peslestirme.UrunKartiID,
                            UrunID = peslestirme.ID,
                            StokKod = peslestirme.StokKodu,
                            Barkod = peslestirme.Barkod,
                            AktarimTip = AktarimTip.Urun,
                            Platform = "Trendyol",
                            PlatformTip = EntegrasyonTipi.Trendyol,
                            IslemTarih = DateTime.Now,
                            ListeFiyat = urunlerArray[UrunXID]["listPrice"] != null ? Convert.ToDouble(urunlerArray[UrunXID]["listPrice"].ToString()) : 0,
                            StokAdet = urunlerArray[UrunXID]["quantity"] != null ? Convert.ToInt32(urunlerArray[UrunXID]["quantity"].ToString()) : 0,
                            IndirimliFiyat = urunlerArray[UrunXID]["salePrice"] != null ? Convert.ToDouble(urunlerArray[UrunXID]["salePrice"].ToString()) : 0,
                            EslestirmeAdi = pEslestirme.Tanim,
                            SetID = setID
                        });
                    }

                }

                if (jarr.Count > 0)
                {
                    var rootProduct = new JObject();

                    rootProduct["items"] = jarr;


                    var requestUrun = rootProduct.ToString();

                    var clientUrun = new RestClient(RequestAdress + "v2/products");
                    clientUrun.Timeout = -1;
                    // New items are created with POST; the body, the header and the result
                    // handling are the same as in the PUT phase.
                    var requestClientUrun = new RestRequest(Method.POST);
                    requestClientUrun.AddHeader("Authorization", Apikey);

                    requestClientUrun.AddParameter("application/json", requestUrun, ParameterType.RequestBody);
                    IRestResponse responseUrun = clientUrun.Execute(requestClientUrun);


                    System.Threading.Thread.Sleep(5000);

                    if (responseUrun.StatusCode == HttpStatusCode.OK)
                    {
                        JObject jujHatasiz = JObject.Parse(responseUrun.Content);


                        if (jujHatasiz["batchRequestId"] != null)
                        {
                            string batchRequestId = jujHatasiz["batchRequestId"].ToString();



                            try
                            {
                                BatchRequestControl BatchRequestControl = JsonConvert.DeserializeObject<BatchRequestControl>(GetUrl(RequestAdress + "v2/products/batch-requests/" + batchRequestId, "", "Basic", 100000));

                                if (BatchRequestControl.itemCount != 0)
                                {
                                    foreach (var item in BatchRequestControl.items)
                                    {
                                        bool basarili = (item.failureReasons.Count == 0);


                                        var urunAktarimLogModel = logList1.FirstOrDefault(x => x.Barkod == item.data.barcode);
                                        var varyasyon = aktarilacakVaryasyonlar.FirstOrDefault(x => x.Barkod == item.data.barcode);

                                        if (urunAktarimLogModel != null && varyasyon != null)
                                        {

                                            string hataMesaj = string.Empty;
                                            string mesaj = string.Empty;


                                            JToken jToken = rootProduct["items"].FirstOrDefault(t => t["barcode"].ToString().Equals(item.data.barcode));

                                            hataMesaj = JsonConvert.SerializeObject(item.failureReasons);

                                            mesaj = item.status;

                                            if (item.failureReasons.Count != 0)
                                            {

                                                hataMesaj = JsonConvert.SerializeObject(item.failureReasons);
                                                if (hataMesaj.Contains("Marka "))
                                                {
                                                    mesaj = "Pasiflestirme";
                                                    SoldeVan.BL.DBIslemleri.PlatformUrun.Ekle(new PlatformUrunModel
                                                    {
                                                        PlatformTipi = EntegrasyonTipi.Trendyol,
                                                        UrunKartiID = varyasyon.UrunKartiID,
                                                        UrunID = varyasyon.ID,
                                                        PlatformUrunID = item.data.stockCode,
                                                        PlatformListeFiyat = jToken["listPrice"] != null ? Convert.ToDouble(jToken["listPrice"].ToString()) : 0,
                                                        PlatformSatisFiyat = jToken["salePrice"] != null ? Convert.ToDouble(jToken["salePrice"].ToString()) : 0,
                                                        PlatformKategori = jToken["categoryId"] != null ? jToken["categoryId"].ToString() : "",
                                                        PlatformKargoKod = "",
                                                        PlatformStokAdet = jToken["quantity"] != null ? Convert.ToInt16(jToken["quantity"].ToString()) : 0
                                                    });
                                                }

                                            }

                                            if (basarili)
                                            {
                                                if (item.status.ToLower() != "approved" || item.status.ToLower() != "completed")
                                                {
                                                    if (item.status.ToLower() != "notfound")
                                                    {
                                                        SoldeVan.BL.DBIslemleri.PlatformUrun.Ekle(new PlatformUrunModel
                                                        {
                                                            PlatformTipi = EntegrasyonTipi.Trendyol,
                                                            UrunKartiID = varyasyon.UrunKartiID,
                                                            UrunID = varyasyon.ID,
                                                            PlatformUrunID = item.data.stockCode,
                                                            PlatformListeFiyat = jToken["listPrice"] != null ? Convert.ToDouble(jToken["listPrice"].ToString()) : 0,
                                                            PlatformSatisFiyat = jToken["salePrice"] != null ? Convert.ToDouble(jToken["salePrice"].ToString()) : 0,
                                                            PlatformKategori = jToken["categoryId"] != null ? jToken["categoryId"].ToString() : "",
                                                            PlatformKargoKod = "",
                                                            PlatformStokAdet = jToken["quantity"] != null ? Convert.ToInt16(jToken["quantity"].ToString()) : 0
                                                        });
                                                    }



                                                }
                                            }




                                            urunAktarimLogModel.Basarili = basarili;
                                            urunAktarimLogModel.HataMesaj = hataMesaj;
                                            urunAktarimLogModel.Mesaj = mesaj;
                                            urunAktarimLogModel.IzlemeID = batchRequestId;
                                        }
                                    }

                                }
                                else
                                {
                                    logList1.ForEach(x => x.HataMesaj = "Eşleştirme hatalı yapılmıştır lütfen eşleştirmelerinizi gözden geçiriniz.");
                                }
                            }
                            catch
                            {
                            }


                        }

                    }
                    else
                    {
                        logList1.ForEach(x => x.HataMesaj = responseUrun.Content);
                    }

                    logDB.UrunStokFiyatAktarimLog(logList1);
                    logList.AddRange(logList1);
                }



            }
            // The mapping's transfer status is 1 only when there is at least one successful Urun
            // row and no failed one, otherwise 0. For example, 4 successes and 0 failures give 1,
            // and 4 successes with 1 image error give 0. A run whose items all went through PUT
            // has no successful Urun rows and also gives 0. When there are no log rows at all, the
            // status is left unchanged.
            if (logList.Count > 0)
            {
                var yeniUrunAktarildimiSayisi = logList.Count(x => x.Basarili && x.AktarimTip == AktarimTip.Urun);
                var urunAktarilamadimiSayisi = logList.Count(x => !x.Basarili && x.AktarimTip == AktarimTip.Urun);

                int aktarimDurum = (urunAktarilamadimiSayisi != 0 || yeniUrunAktarildimiSayisi <= 0) ? 0 : 1;

                SoldeVan.BL.DBIslemleri.SetEslestirmeAktarimDurum(aktarimDurum, pEslestirme.ID);
            }
            return logList;

        }

    }
}
