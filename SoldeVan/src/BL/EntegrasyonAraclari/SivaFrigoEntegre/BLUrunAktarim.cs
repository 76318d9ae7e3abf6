/*
 * Builds product payloads for a marketplace from shop catalog products matched to one category
 * mapping, and posts the ones the platform does not already hold in batches of ten. Aktar loads
 * mapping options, technical details, currencies, the filtered products and the platform product
 * rows stored for this integration, then sorts products into a per-variation path and a
 * per-product path. Each candidate passes checks on brand, stock code, images and duplicates; a
 * failure becomes a log entry written through BLRaporlama and usually added to the returned list.
 * Payloads whose stockCode is already stored are only logged. The rest are posted, and the reply
 * for each stockCode decides whether a platform row is saved.
 */
using MarketPlace.Model;
using MarketPlace.Model.CampaignModels;
using MarketPlace.Calderel;
using MarketPlace.Calderel.Urun;
using MarketPlace.Tools;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.Channels;
using System.Threading.Tasks;
using System.Timers;
using static SoldeVan.BL.Statik;
using Task = System.Threading.Tasks.Task;
using SFUrunler = A.SFUrunAktarim.SFProduct;
using SFUrunlerImages = A.SFUrunAktarim.ProductImage;
using SFUrunler_Options = A.SFUrunAktarim.ProductOption;
using SFUrunler_Attributes = A.SFUrunAktarim.ProductAttribute;
using SFPostModel = A.SFUrunAktarim.ProductPostModel;
using SFUrunlerBarkod = A.SFUrunAktarim.BarkodAdet;

namespace SoldeVan.BL.EntegrasyonAraclari.SivaFrigoEntegre
{
    partial class BLUrunAktarim : A.SFUrunAktarim
    {
        /// <summary>
        /// Returns the log entries gathered in sonuc. Campaign skips and failed-POST entries are
        /// written to the log store but are not added to the returned list. The shared fields
        /// Ayarlar, AlanAdi, Post and the category lookups come from the base class.
        /// </summary>
        public List<UrunAktarimLogModel> Aktar(BLEslestirme item, EslestirmeFiltreModel filtre)
        {
            // One id for the whole run. It is stamped on most log entries and on the reply logs so
            // that entries from one call can be grouped.
            string setId = Extends.GetNewGuid();

            // Read once per run and used only in the per-product path, where a match on the first
            // variation's stock code skips the product.
            List<CampaignProductRequestModel> kampanyaUrunleri = Helper.GetCampaignProducts();
            List<UrunAktarimLogModel> sonuc = new List<UrunAktarimLogModel>();
            BLRaporlama dBAktarim = new BLRaporlama();

            // Mapping options for this category and integration type. The same list is handed to
            // the shared mapping helper and to both attribute and option builders.
            List<Eslestirmeler_Secenek> attributeSecenek = DBLocal.SelectEslestirmeSecenek(
                        MarketPlace.Model.EntegrasyonTipi.SivaFrigo,
                        "",
                        item.CalderelKategoriID,
                        true
                        );

            List<TeknikDetayOzellik> teknikDetayOzellik = new List<TeknikDetayOzellik>();
            List<TeknikDetayDeger> teknikDetayDeger = new List<TeknikDetayDeger>();
            // Sites at version 8.11.359 or later get technical detail names and values for this
            // category from the service. Older sites fall back to the lists Statik holds.
            if (Extends.WebSiteVersiyon >= new Version(8, 11, 359))
            {
                teknikDetayOzellik = CalderelServis.SelectTeknikDetayOzellik(
                                       0,
                                       item.CalderelKategoriID,
                                       0);
                teknikDetayDeger = CalderelServis.SelectTeknikDetayDeger(
                                        0,
                                        item.CalderelKategoriID);
            }
            else
            {
                teknikDetayOzellik = Statik.GetTeknikDetayOzellik();
                teknikDetayDeger = Statik.GetTeknikDetayDeger();
            }


            List<BLSonuc> blSonuc = new List<BLSonuc>();
            // Currency list used to find the exchange rate for each variation by its currency
            // name.
            var paraBirimleri = Statik.GetParaBirimleri(false);

            // Only active products in the mapped category are selected. A null MarkaID converts to
            // 0 through Convert.ToInt32.
            UrunFiltre urunFiltre = new UrunFiltre
            {
                Aktif = 1,
                Firsat = -1,
                Indirimli = -1,
                Vitrin = -1,
                KategoriID = item.CalderelKategoriID,
                MarkaID = Convert.ToInt32(filtre.MarkaID)
            };
            // Each optional date or stock bound is copied only when the caller set it. Unset
            // bounds keep the filter's defaults.
            if (filtre.EklemeTarihBaslangic != null)
                urunFiltre.EklemeTarihiBaslangic = filtre.EklemeTarihBaslangic.Value;
            if (filtre.EklemeTarihBitis != null)
                urunFiltre.EklemeTarihiBitis = filtre.EklemeTarihBitis;
            if (filtre.GuncellemeTarihBaslangic != null)
                urunFiltre.DuzenlemeTarihiBaslangic = filtre.GuncellemeTarihBaslangic;
            if (filtre.GuncellemeTarihBitis != null)
                urunFiltre.DuzenlemeTarihiBitis = filtre.GuncellemeTarihBitis;
            // The lower stock bound is cast to double before it is stored on the filter.
            if (filtre.ToplamStokAdediBaslangic != null)
                urunFiltre.ToplamStokAdediBas = filtre.ToplamStokAdediBaslangic == null ? (double?)null : (double)filtre.ToplamStokAdediBaslangic;
            if (filtre.ToplamStokAdediBitis != null)
                urunFiltre.ToplamStokAdediSon = filtre.ToplamStokAdediBitis == null ? (double?)null : filtre.ToplamStokAdediBitis;
            if (filtre.YayinTarihBaslangic != null)
                urunFiltre.YayinTarihiBaslangic = filtre.YayinTarihBaslangic.Value;
            if (filtre.YayinTarihBitis != null)
                urunFiltre.YayinTarihiBitis = filtre.YayinTarihBitis;

            // Copied as is, so a null list reaches the filter as null.
            urunFiltre.StokKoduList = filtre.StokKoduList;

            // SFMarketPlaceAktif picks which one of the five marketplace-active flags the products
            // must have. Any value outside 1 to 5 adds no such condition. The same setting is also
            // passed to the stock and commission helpers further below.
            switch (Ayarlar.SFMarketPlaceAktif)
            {
                case 1:
                    urunFiltre.MarketPlaceAktif = true;
                    break;
                case 2:
                    urunFiltre.MarketPlaceAktif2 = true;
                    break;
                case 3:
                    urunFiltre.MarketPlaceAktif3 = true;
                    break;
                case 4:
                    urunFiltre.MarketPlaceAktif4 = true;
                    break;
                case 5:
                    urunFiltre.MarketPlaceAktif5 = true;
                    break;
                default:
                    break;
            }
            UrunSayfalama urunSayfalama = new UrunSayfalama();
            // All matching products are loaded in one call. No paging object is passed.
            List<UrunKarti> urunler = CalderelServis.SelectUrun(urunFiltre, null);

            // Products are split between these two lists by the loop below. cokluVaryasyon yields
            // one payload per variation, and tekVaryasyon yields one payload per product.
            List<UrunKarti> tekVaryasyon = new List<UrunKarti>();
            List<UrunKarti> cokluVaryasyon = new List<UrunKarti>();
            // Gathers every payload that is built, whether or not it is later posted.
            List<SFUrunler> urunListesi = new List<SFUrunler>();

            // Platform rows stored for this integration type. A payload whose stockCode equals a
            // stored PlatformUrunID counts as already on the platform and is only logged, not
            // posted.
            var myPlatformUrunlertumu = DBIslemleri.PlatformUrun.Sec(new DBIslemleri.PlatformUrunFiltreModel() { PlatformTipi = MarketPlace.Model.EntegrasyonTipi.SivaFrigo });

            // With no stored rows, UrunForceGuncelle runs on a new instance and the rows are read
            // again. If the list is still empty, every built payload is queued for posting.
            if (myPlatformUrunlertumu.Count == 0)
            {
                BLUrunAktarim bLUrunAktarim = new BLUrunAktarim();
                bLUrunAktarim.UrunForceGuncelle();

                myPlatformUrunlertumu = DBIslemleri.PlatformUrun.Sec(new DBIslemleri.PlatformUrunFiltreModel() { PlatformTipi = MarketPlace.Model.EntegrasyonTipi.SivaFrigo });
            }

            // Brands are later matched case-insensitively on Tanim against the product's Marka,
            // and the match's sfValue becomes brandId.
            List<CalderelMarka> tumMarkalar = DBLocal.SelectCalderelMarka();


            // One helper object is shared by every product in the run. Its mapping data is set
            // once here, while Kart and Varyant are overwritten for each item before
            // StokKoduVaryantIle and the attribute and option builders read them.
            var eslestirmeAraclari = new EslestirmeAraclari();
            eslestirmeAraclari.Eslestirmeler = attributeSecenek;
            eslestirmeAraclari.CalderelTeknikDetayDeger = teknikDetayDeger;
            eslestirmeAraclari.CalderelTeknikDetayOzellik = teknikDetayOzellik;
            // OmniKategori is the marketplace category. The same converted value is also sent as
            // categoryId on each payload.
            eslestirmeAraclari.BradeNexKategoriOzellikler = GetCategoryAttribute(Convert.ToInt32(item.OmniKategori));

            // Only the first option set returned for the category is used. When there is none, an
            // empty SFOptions is stored so that the option_groups checks in the sorting loop have
            // an object to read.
            var secenekMaster = GetCategoryOptions(Convert.ToInt32(item.OmniKategori));
            eslestirmeAraclari.BradeNexKategoriSecenek = secenekMaster.FirstOrDefault();

            if (eslestirmeAraclari.BradeNexKategoriSecenek == null)
                eslestirmeAraclari.BradeNexKategoriSecenek = new SFOptions();


            string stokKod = "";
            // Gathers the variations of all products, so that duplicate barcodes are found across
            // products and not only within one.
            List<MarketPlace.Calderel.Urun.Varyasyon> vars = new List<MarketPlace.Calderel.Urun.Varyasyon>();
            foreach (var urun in urunler)
            {
                vars.AddRange(urun.Varyasyonlar);
            }
            List<SFUrunlerBarkod> barkodlar = new List<SFUrunlerBarkod>();
            // Keeps only barcodes shared by two or more variations, together with the Adet of the
            // first variation in each group. For example, three variations with barcode X give one
            // entry for X. Variations with a null barcode also form a group.
            if (Ayarlar.SFBarkodaGoreAktar)
            {
                var barkodGruplari = vars.GroupBy(x => x.Barkod).Where(x => x.Count() > 1).Select(x => new { barkod = x.Key, adet = x.FirstOrDefault().Adet }).ToList();
                foreach (var barkodGrubu in barkodGruplari)
                {
                    // The cast to int drops any fractional part of Adet.
                    barkodlar.Add(new SFUrunlerBarkod() { Adet = (int)barkodGrubu.adet, Barkod = barkodGrubu.barkod });
                }
            }

            int ekesecenek = Ayarlar.SFEkesecenek.ToInt();
            // Sorts every product into one of the two paths from the count of distinct option
            // names across its variations.
            foreach (var urun in urunler)
            {
                // Distinct Tanim values of the option entries found on any of this product's
                // variations.
                List<string> ozellikVaryant = new List<string>();

                foreach (var varyant in urun.Varyasyonlar)
                {
                    foreach (var ozellik in varyant.Ozellikler)
                    {
                        if (ozellikVaryant.Any(x => x == ozellik.Tanim) == false)
                            ozellikVaryant.Add(ozellik.Tanim);
                    }
                }

                // With more than one option name, a "Linked" name or a category without option
                // groups sends the product down the per-variation path. Without either, it goes
                // down the per-product path.
                if (ozellikVaryant.Count > 1)
                {
                    if (ozellikVaryant.Any(x => x == "Linked") || ((urun.Varyasyonlar.Count > 1) && (eslestirmeAraclari.BradeNexKategoriSecenek.option_groups.Count == 0)))
                    {
                        cokluVaryasyon.Add(urun);
                    }
                    else
                    {
                        tekVaryasyon.Add(urun);
                    }
                }
                else
                {
                    // With zero or one option name, the product goes down the per-variation path
                    // only when it has more than one variation and the category has no option
                    // groups. For example, three colour variations in a category with option
                    // groups become one payload with options.
                    if ((urun.Varyasyonlar.Count > 1) && (eslestirmeAraclari.BradeNexKategoriSecenek.option_groups.Count == 0))
                    {
                        cokluVaryasyon.Add(urun);
                    }
                    else
                    {
                        tekVaryasyon.Add(urun);
                    }
                }
            }
            // Payloads that pass every check and are not yet on the platform. Only this list is
            // posted in the batching loop.
            List<SFUrunler> sandalyeler = new List<SFUrunler>();

            if (cokluVaryasyon.Count > 0)
            {
                // Per-variation path: each variation of each product becomes its own payload.
                foreach (var urun in cokluVaryasyon)
                {
                    foreach (var varyasyon in urun.Varyasyonlar)
                    {
                        Varyasyon varyasyonKarti = varyasyon;
                        // The card is the product that owns this variation.
                        UrunKarti urunKarti = urun;

                        eslestirmeAraclari.Kart = urunKarti;
                        eslestirmeAraclari.Varyant = varyasyonKarti;

                        // Stock code built from the settings and the current variant. It is
                        // trimmed, then used in the duplicate-barcode check, as the barcode when
                        // there are no options, and in error messages.
                        stokKod = StokKoduVaryantIle(Ayarlar, eslestirmeAraclari.Varyant).Trim();

                        var marka = tumMarkalar.Where(x => x.Tanim.ToLowerInvariant() == urunKarti.Marka.ToLowerInvariant()).FirstOrDefault();

                        // Source of the product code, chosen by SFUrunKodunuBuradanAktar: 1 to 5
                        // take the matching custom field with HTML removed, 6 takes SFPrefix plus
                        // the card id, and anything else keeps the variation's stock code. For
                        // example, with 6, prefix "AB" and card 42, the value is "AB42". Here the
                        // value is only tested for emptiness, because the payload's stockCode is
                        // built from the variation id.
                        var stockcode = varyasyonKarti.StokKodu;
                        if (Ayarlar.SFUrunKodunuBuradanAktar == 1)
                            stockcode = HtmlElementTemizle(urunKarti.OzelAlan1);
                        if (Ayarlar.SFUrunKodunuBuradanAktar == 2)
                            stockcode = HtmlElementTemizle(urunKarti.OzelAlan2);
                        if (Ayarlar.SFUrunKodunuBuradanAktar == 3)
                            stockcode = HtmlElementTemizle(urunKarti.OzelAlan3);
                        if (Ayarlar.SFUrunKodunuBuradanAktar == 4)
                            stockcode = HtmlElementTemizle(urunKarti.OzelAlan4);
                        if (Ayarlar.SFUrunKodunuBuradanAktar == 5)
                            stockcode = HtmlElementTemizle(urunKarti.OzelAlan5);
                        if (Ayarlar.SFUrunKodunuBuradanAktar == 6)
                            stockcode = Ayarlar.SFPrefix + varyasyonKarti.UrunKartiID;

                        // With barcode mode on, a variation whose stokKod equals one of the shared
                        // barcodes is logged with the group's quantity and skipped.
                        if (Ayarlar.SFBarkodaGoreAktar)
                        {
                            if (barkodlar.Any(x => x.Barkod == stokKod))
                            {
                                var barkodKontrol = barkodlar.Where(x => x.Barkod == stokKod).FirstOrDefault();

                                UrunAktarimLogModel aktarimLog = new UrunAktarimLogModel()
                                {
                                    UrunID = varyasyonKarti.ID,
                                    UrunKartiID = urunKarti.ID,
                                    StokKod = varyasyonKarti.StokKodu,
                                    Barkod = varyasyonKarti.Barkod,
                                    Basarili = false,
                                    HataMesaj = "Aynı Barkodlu birden fazla ürün" + "\r\nStok Kodu:" + stokKod + "\r\nAdet:" + barkodKontrol.Adet,
                                    AktarimTip = AktarimTip.Yeni,
                                    Platform = "SifaMerve",
                                    PlatformTip = EntegrasyonTipi.SivaFrigo,
                                    IslemTarih = DateTime.Now,
                                    EslestirmeAdi = item.Tanim,
                                    EslestirmeID = item.ID,
                                    SetID = setId
                                };
                                dBAktarim.UrunStokFiyatAktarimLog(aktarimLog);
                                sonuc.Add(aktarimLog);
                                continue;
                            }
                        }

                        // The checks run in this order: brand, then product code, then stock code.
                        // Only the first one that fails is logged, and that variation builds no
                        // payload.
                        if (marka == null)
                        {
                            UrunAktarimLogModel aktarimLog = new UrunAktarimLogModel()
                            {
                                UrunID = varyasyonKarti.ID,
                                UrunKartiID = urunKarti.ID,
                                StokKod = varyasyonKarti.StokKodu,
                                Barkod = varyasyonKarti.Barkod,
                                Basarili = false,
                                HataMesaj = urunKarti.Marka + " Markası bulunamadı !",
                                AktarimTip = AktarimTip.Yeni,
                                Platform = "SifaMerve",
                                PlatformTip = EntegrasyonTipi.SivaFrigo,
                                IslemTarih = DateTime.Now,
                                EslestirmeAdi = item.Tanim,
                                EslestirmeID = item.ID,
                                SetID = setId
                            };
                            dBAktarim.UrunStokFiyatAktarimLog(aktarimLog);
                            sonuc.Add(aktarimLog);
                        }
                        else if (string.IsNullOrEmpty(stockcode))
                        {
                            UrunAktarimLogModel aktarimLog = new UrunAktarimLogModel()
                            {
                                UrunID = varyasyonKarti.ID,
                                UrunKartiID = urunKarti.ID,
                                StokKod = varyasyonKarti.StokKodu,
                                Barkod = varyasyonKarti.Barkod,
                                Basarili = false,
                                HataMesaj = stokKod + " iken Ürün smartfoisi içerisinden değer yakalanamadı !",
                                AktarimTip = AktarimTip.Yeni,
                                Platform = "SifaMerve",
                                PlatformTip = EntegrasyonTipi.SivaFrigo,
                                IslemTarih = DateTime.Now,
                                EslestirmeAdi = item.Tanim,
                                EslestirmeID = item.ID,
                                SetID = setId
                            };
                            dBAktarim.UrunStokFiyatAktarimLog(aktarimLog);
                            sonuc.Add(aktarimLog);
                        }
                        else if (string.IsNullOrEmpty(stokKod))
                        {
                            UrunAktarimLogModel aktarimLog = new UrunAktarimLogModel()
                            {
                                UrunID = varyasyonKarti.ID,
                                UrunKartiID = urunKarti.ID,
                                StokKod = varyasyonKarti.StokKodu,
                                Barkod = varyasyonKarti.Barkod,
                                Basarili = false,
                                HataMesaj = String.Format("{0} No lu Ürün Notları Alanında 'StokKodu:' tagi bulunmuyor !", varyasyonKarti.ID),
                                AktarimTip = AktarimTip.Yeni,
                                Platform = "SifaMerve",
                                PlatformTip = EntegrasyonTipi.SivaFrigo,
                                IslemTarih = DateTime.Now,
                                EslestirmeAdi = item.Tanim,
                                EslestirmeID = item.ID,
                                SetID = setId
                            };
                            dBAktarim.UrunStokFiyatAktarimLog(aktarimLog);
                            sonuc.Add(aktarimLog);
                        }
                        else
                        {
                            // Payload for a single variation, filled field by field below.
                            SFUrunler tekli = new SFUrunler();
                            tekli.brandId = Helper.ToInt(marka.sfValue);
                            tekli.categoryId = Convert.ToInt32(item.OmniKategori);

                            // The default title is the product name with HTML removed and cut to
                            // 250 characters.
                            string title = Statik.CropLetter(HtmlElementTemizle(urunKarti.UrunAdi), 250);

                            // UrunAdiEslestir picks the title source. 6 uses the subtitle when its
                            // cleaned text is not empty, and 1 to 5 use the matching custom field
                            // when it is not empty. Any other value, or an empty source, keeps the
                            // product name.
                            if (Ayarlar.UrunAdiEslestir == 6)
                            {
                                if (string.IsNullOrEmpty(urunKarti.OnYazi) == false)
                                {
                                    var titleTmp = Statik.CropLetter(HtmlElementTemizle(urunKarti.OnYazi), 250);
                                    title = string.IsNullOrEmpty(titleTmp) ? title : titleTmp;
                                }
                            }
                            if (Ayarlar.UrunAdiEslestir == 1)
                            {
                                if (!string.IsNullOrEmpty(urunKarti.OzelAlan1))
                                {
                                    title = Statik.CropLetter(HtmlElementTemizle(urunKarti.OzelAlan1), 250);
                                }
                            }
                            if (Ayarlar.UrunAdiEslestir == 2)
                            {
                                if (!string.IsNullOrEmpty(urunKarti.OzelAlan2))
                                {
                                    title = Statik.CropLetter(HtmlElementTemizle(urunKarti.OzelAlan2), 250);
                                }
                            }
                            if (Ayarlar.UrunAdiEslestir == 3)
                            {
                                if (!string.IsNullOrEmpty(urunKarti.OzelAlan3))
                                {
                                    title = Statik.CropLetter(HtmlElementTemizle(urunKarti.OzelAlan3), 250);
                                }
                            }
                            if (Ayarlar.UrunAdiEslestir == 4)
                            {
                                if (!string.IsNullOrEmpty(urunKarti.OzelAlan4))
                                {
                                    title = Statik.CropLetter(HtmlElementTemizle(urunKarti.OzelAlan4), 250);
                                }
                            }
                            if (Ayarlar.UrunAdiEslestir == 5)
                            {
                                if (!string.IsNullOrEmpty(urunKarti.OzelAlan5))
                                {
                                    title = Statik.CropLetter(HtmlElementTemizle(urunKarti.OzelAlan5), 250);
                                }
                            }
                            tekli.title = title;

                            // The stock code prefix is added after the 250-character cut. A
                            // 250-character name with code "ABC" therefore gives a 254-character
                            // title.
                            if (Ayarlar.SFUrunAdiStokKoduEkle)
                            {
                                tekli.title = varyasyonKarti.StokKodu + "-" + tekli.title;
                            }

                            string aciklama = GetUrunAciklamasi(urunKarti, Ayarlar, -1);
                            if (!String.IsNullOrEmpty(aciklama))
                            {
                                aciklama = aciklama.Replace("<ALANADI>" + AlanAdi.Replace("/", "") + "</ALANADI>", "/");
                                aciklama = aciklama.Replace("<ALANADI>" + AlanAdi + "</ALANADI>", "/");
                                aciklama = aciklama.Replace("<ALANADI> " + AlanAdi.Replace("/", "") + " </ALANADI>", "/");
                                aciklama = aciklama.Replace("www." + AlanAdi + "", "/");

                                aciklama = aciklama.Replace("{ALAN_ADI}", String.Format("{0}", AlanAdi));
                            }
                            else
                            {
                                // With no description, the raw product name is sent instead. The
                                // result is then cut to 30000 characters.
                                aciklama = urunKarti.UrunAdi;
                            }
                            tekli.description = Statik.CropLetter(aciklama, 30000);

                            // Stock comes from StokAdediBul with the negative-stock and
                            // marketplace-group settings. A negative result is sent as 0, so -3
                            // becomes 0.
                            int quantity = Convert.ToInt32(Helper.StokAdediBul(varyasyonKarti, Ayarlar.SFEksiStokAdediMarketPlaceGrupdanAktar, Ayarlar.SFMarketPlaceAktif, Ayarlar.SFEksiStokAdedi));
                            tekli.quantity = quantity < 0 ? 0 : quantity;

                            // The stockCode is "P-" plus the variation id. This key is matched
                            // against the stored platform rows and against the keys of the POST
                            // reply.
                            tekli.stockCode = string.Format("P-{0}", varyasyon.ID);
                            // Convert.ToInt16 throws when the value is outside the Int16 range.
                            tekli.merchantId = Convert.ToInt16(A.SFUrunAktarim.merchantId);

                            tekli.images = new List<SFUrunlerImages>();
                            List<SFUrunlerImages> imgList = new List<SFUrunlerImages>();


                            // Images come from the variation, with no cap. When the variation has
                            // none, up to ten product images are used. Each URL passes through
                            // DoHttps.
                            if (Ayarlar.SFResimEkle)
                            {
                                foreach (var resim in varyasyonKarti.Resimler)
                                {
                                    imgList.Add(new SFUrunlerImages { url = resim.DoHttps() });
                                }
                                if (imgList.Count == 0)
                                {
                                    foreach (var resim in urunKarti.Resimler.Take(10))
                                    {
                                        imgList.Add(new SFUrunlerImages { url = resim.DoHttps() });
                                    }
                                }
                            }

                            // When images are required and none were found, an error is logged. In
                            // this path building still continues, so the payload keeps its empty
                            // image list and can still be queued.
                            if (imgList.Count == 0)
                            {
                                if (Ayarlar.SFResimEkle)
                                {
                                    UrunAktarimLogModel aktarimLog = new UrunAktarimLogModel()
                                    {
                                        UrunID = varyasyonKarti.ID,
                                        UrunKartiID = urunKarti.ID,
                                        StokKod = varyasyonKarti.StokKodu,
                                        Barkod = varyasyonKarti.Barkod,
                                        Basarili = false,
                                        HataMesaj = "Aktarılacak Resim Yok !",
                                        AktarimTip = AktarimTip.Yeni,
                                        Platform = "SifaMerve",
                                        PlatformTip = EntegrasyonTipi.SivaFrigo,
                                        IslemTarih = DateTime.Now,
                                        EslestirmeAdi = item.Tanim,
                                        EslestirmeID = item.ID,
                                        SetID = setId
                                    };
                                    dBAktarim.UrunStokFiyatAktarimLog(aktarimLog);
                                    sonuc.Add(aktarimLog);
                                }
                            }
                            else
                            {
                                tekli.images = imgList;
                            }


                            // Weight uses UrunAgirligi when it is positive, otherwise Desi.
                            // Convert.ToInt32 rounds half to even, so 2.5 gives 2 and 3.5 gives 4.
                            tekli.weight = Convert.ToInt32(varyasyonKarti.UrunAgirligi > 0 ? varyasyonKarti.UrunAgirligi : varyasyonKarti.Desi);

                            // The cast to int truncates, so a rate of 8.5 would be sent as 8.
                            tekli.vatRate = (int)varyasyonKarti.KdvOrani;
                            // The exchange rate is looked up by currency name. A missing or
                            // unknown name falls back to TRY with rate 1, which leaves prices
                            // unchanged.
                            MarketPlace.Calderel.Urun.ParaBirimi paraBirimi = null;
                            if (!string.IsNullOrEmpty(varyasyonKarti.ParaBirimi))
                            {
                                paraBirimi = paraBirimleri.Where(o => o.Tanim == varyasyonKarti.ParaBirimi).FirstOrDefault();
                            }
                            if (paraBirimi == null)
                                paraBirimi = new ParaBirimi() { Tanim = "TRY", Kur = 1 };

                            double komisyon = 0;
                            KomisyonTip komisyonTip = KomisyonTip.Tutar;
                            // Commission type and value are chosen per variation from its group
                            // settings or the global ones, and are returned through the ref
                            // arguments.
                            Helper.KomisyonTipDegerBul(varyasyonKarti, Ayarlar.SFKomisyonMarketPlaceGrupdanAktar, Ayarlar.SFMarketPlaceAktif, Ayarlar.SFKomisyonTipi, Ayarlar.SFKomisyonDegeri.ToDouble(), ref komisyonTip, ref komisyon);

                            double normalFiyatHesapla = 0;
                            double indirimliFiyatHesapla = 0;
                            double indirimliIndirim = 0;
                            // With this setting on, commission is applied after conversion to TL
                            // through the rate. Otherwise it is applied in the original currency,
                            // and the rate is multiplied in further below.
                            if (Ayarlar.KomisyonHesaplaTLSonrasi)
                            {
                                // Three prices are worked out: the list price, the price type
                                // chosen in SFFiyatTuru, and the discounted price. The discounted
                                // price is made VAT-inclusive when KdvDahil is false; for example,
                                // 100 at rate 20 becomes 100 plus whatever KDVHesapla returns for
                                // it. The discounted price is computed only when it is above zero,
                                // and otherwise stays 0.
                                normalFiyatHesapla = paraBirimi.Kur.KomisyonHesaplaTLSonrasi(FiyatTuruHesapla(varyasyonKarti, "ListeFiyati"), komisyonTip, komisyon);
                                indirimliFiyatHesapla = paraBirimi.Kur.KomisyonHesaplaTLSonrasi(FiyatTuruHesapla(varyasyonKarti, Ayarlar.SFFiyatTuru), komisyonTip, komisyon);
                                if (varyasyonKarti.IndirimliFiyati > 0)
                                    indirimliIndirim = paraBirimi.Kur.KomisyonHesaplaTLSonrasi((varyasyonKarti.KdvDahil ? varyasyonKarti.IndirimliFiyati : varyasyonKarti.IndirimliFiyati + Statik.KDVHesapla(varyasyonKarti.KdvOrani, varyasyonKarti.IndirimliFiyati)), komisyonTip, komisyon);
                            }
                            else
                            {
                                normalFiyatHesapla = FiyatTuruHesapla(varyasyonKarti, "ListeFiyati").KomisyonHesapla(komisyonTip, komisyon);
                                indirimliFiyatHesapla = FiyatTuruHesapla(varyasyonKarti, Ayarlar.SFFiyatTuru).KomisyonHesapla(komisyonTip, komisyon);
                                if (varyasyonKarti.IndirimliFiyati > 0)
                                    indirimliIndirim = (varyasyonKarti.KdvDahil ? varyasyonKarti.IndirimliFiyati : varyasyonKarti.IndirimliFiyati + Statik.KDVHesapla(varyasyonKarti.KdvOrani, varyasyonKarti.IndirimliFiyati)).KomisyonHesapla(komisyonTip, komisyon);
                            }

                            double salePrice = 0;
                            double listPrice = 0;
                            // For the list or discounted price types, the discounted price is used
                            // as the sale price only when it is positive and below the chosen
                            // price. For example, chosen 150 and discounted 120 give sale 120 and
                            // list 150, while a discounted price of 0 gives 150 for both. For
                            // other types, the sale price is the chosen price and the list price
                            // is the larger of list and chosen, so 200 and 180 give sale 180 and
                            // list 200.
                            if (Ayarlar.SFFiyatTuru == "ListeFiyati" ||
                                Ayarlar.SFFiyatTuru == "IndirimliFiyat")
                            {
                                salePrice = indirimliIndirim > 0 && indirimliIndirim < indirimliFiyatHesapla ? indirimliIndirim : indirimliFiyatHesapla;
                                listPrice = indirimliFiyatHesapla;
                            }
                            else
                            {
                                salePrice = indirimliFiyatHesapla;
                                listPrice = normalFiyatHesapla > indirimliFiyatHesapla ? normalFiyatHesapla : indirimliFiyatHesapla;
                            }


                            // Any SFIndirimliFiyat other than "IndirimliFiyat" replaces both
                            // prices set above. The sale price comes from that price type and the
                            // list price from SFFiyatTuru.
                            if (Ayarlar.SFIndirimliFiyat != "IndirimliFiyat")
                            {
                                if (Ayarlar.KomisyonHesaplaTLSonrasi)
                                {
                                    salePrice = paraBirimi.Kur.KomisyonHesaplaTLSonrasi(FiyatTuruHesapla(varyasyonKarti, Ayarlar.SFIndirimliFiyat), komisyonTip, komisyon);
                                    listPrice = paraBirimi.Kur.KomisyonHesaplaTLSonrasi(FiyatTuruHesapla(varyasyonKarti, Ayarlar.SFFiyatTuru), komisyonTip, komisyon);
                                }
                                else
                                {
                                    salePrice = FiyatTuruHesapla(varyasyonKarti, Ayarlar.SFIndirimliFiyat).KomisyonHesapla(komisyonTip, komisyon);
                                    listPrice = FiyatTuruHesapla(varyasyonKarti, Ayarlar.SFFiyatTuru).KomisyonHesapla(komisyonTip, komisyon);
                                }
                            }

                            // When commission was applied in the original currency, both prices
                            // are converted here and rounded to two decimals. For example, 12.5 at
                            // rate 32.1 gives 401.25.
                            if (Ayarlar.KomisyonHesaplaTLSonrasi == false)
                            {
                                salePrice = Math.Round((salePrice * paraBirimi.Kur), 2);
                                listPrice = Math.Round((listPrice * paraBirimi.Kur), 2);
                            }

                            // When the sale price is zero, both prices end up equal to the list
                            // price.
                            if (salePrice == 0)
                            { salePrice = listPrice; listPrice = salePrice; }


                            double indirimli = 0;
                            double indirimlikdvsiz = 0;
                            // The sale price goes through the ref overload of KDVHesapla, and its
                            // first output becomes the payload's sale price. The list price is
                            // sent without this step.
                            Statik.KDVHesapla(varyasyonKarti.KdvOrani, salePrice, ref indirimli, ref indirimlikdvsiz);
                            tekli.listPrice = listPrice;
                            tekli.salePrice = indirimli;

                            // Attributes and options are built from the whole product card, with
                            // the current variation set in the helper. The empty lists created
                            // first are replaced by the builders' results.
                            tekli.attributes = new List<SFUrunler_Attributes>();
                            tekli.attributes = GetAttributteList(urunKarti, eslestirmeAraclari, attributeSecenek);


                            tekli.options = new List<SFUrunler_Options>();
                            tekli.options = GetOptionsList(urunKarti, eslestirmeAraclari, attributeSecenek);


                            // A barcode is set only when there are no options.
                            if (tekli.options.Count == 0)
                            {
                                tekli.barcode = stokKod;
                            }
                            urunListesi.Add(tekli);

                            // A payload already on the platform is logged with its prices and
                            // stock, and is not posted. Both ids are read from the number after
                            // "P-", so "P-1234" gives 1234 for each.
                            if (myPlatformUrunlertumu.Any(x => x.PlatformUrunID == tekli.stockCode))
                            {
                                UrunAktarimLogModel aktarimLog = new UrunAktarimLogModel()
                                {
                                    UrunKartiID = tekli.stockCode.Contains("P-") ? Convert.ToInt32(tekli.stockCode.Split('-')[1]) : 0,
                                    UrunID = tekli.stockCode.Contains("P-") ? Convert.ToInt32(tekli.stockCode.Split('-')[1]) : 0,
                                    StokKod = tekli.stockCode,
                                    Barkod = tekli.barcode != null ? tekli.barcode : "",
                                    AktarimTip = AktarimTip.Yeni,
                                    Platform = "SifaMerve",
                                    PlatformTip = EntegrasyonTipi.SivaFrigo,
                                    IslemTarih = DateTime.Now,
                                    Basarili = false,
                                    HataMesaj = "",
                                    Mesaj = "",
                                    ListeFiyat= tekli.listPrice,
                                    StokAdet = tekli.quantity,
                                    IndirimliFiyat = tekli.salePrice,
                                    SetID = setId,
                                    EksiStokAdet = Ayarlar.SFEksiStokAdedi
                                };
                                dBAktarim.UrunStokFiyatAktarimLog(aktarimLog);
                                sonuc.Add(aktarimLog);

                            }
                            else
                            {
                                sandalyeler.Add(tekli);
                            }
                        }
                    }
                }
            }

            // Per-product path: one payload per product, built from its first variation.
            if (tekVaryasyon.Count > 0)
            {
                foreach (var urun in tekVaryasyon)
                {
                    // A product whose first variation's stock code matches a campaign product's
                    // integration code or stock code is logged as a campaign item and skipped.
                    // This entry has no SetID and is not added to the returned list.
                    if (kampanyaUrunleri.Count() > 0)
                    {
                        if (kampanyaUrunleri.Where(o => o.UrunEntegrasyonKodu == urun.Varyasyonlar.FirstOrDefault().StokKodu || o.StokKodu == urun.Varyasyonlar.FirstOrDefault().StokKodu).Count() > 0)
                        {
                            dBAktarim.UrunStokFiyatAktarimLog(new UrunAktarimLogModel()
                            {
                                UrunID = urun.Varyasyonlar.FirstOrDefault().ID,
                                UrunKartiID = urun.ID,
                                StokKod = urun.Varyasyonlar.FirstOrDefault().StokKodu,
                                Barkod = urun.Varyasyonlar.FirstOrDefault().Barkod,
                                ListeFiyat = 0,
                                IndirimliFiyat = 0,
                                StokAdet = 0,
                                AktarimTip = AktarimTip.Kampanyali,
                                Platform = "SifaMerve",
                                PlatformTip = EntegrasyonTipi.SivaFrigo,
                                IslemTarih = DateTime.Now,
                                Mesaj = "Ürün kampanyalı",
                                Basarili = false
                            });

                            continue;
                        }
                    }
                    // Looks up the same product in the full list by id. The first variation is set
                    // as the helper's variant.
                    UrunKarti urunKarti = urunler.Where(o => o.ID == urun.ID).FirstOrDefault();
                    eslestirmeAraclari.Kart = urunKarti;
                    eslestirmeAraclari.Varyant = urun.Varyasyonlar.First();

                    stokKod = StokKoduVaryantIle(Ayarlar, eslestirmeAraclari.Varyant).Trim();

                    var marka = tumMarkalar.Where(x => x.Tanim.ToLowerInvariant() == urunKarti.Marka.ToLowerInvariant()).FirstOrDefault();

                    // The product code defaults to the product id. Settings 1 to 6 override it as
                    // in the per-variation path, except that 6 appends the product id.
                    var stockcode = urun.ID.ToString();
                    if (Ayarlar.SFUrunKodunuBuradanAktar == 1)
                        stockcode = HtmlElementTemizle(urunKarti.OzelAlan1);
                    if (Ayarlar.SFUrunKodunuBuradanAktar == 2)
                        stockcode = HtmlElementTemizle(urunKarti.OzelAlan2);
                    if (Ayarlar.SFUrunKodunuBuradanAktar == 3)
                        stockcode = HtmlElementTemizle(urunKarti.OzelAlan3);
                    if (Ayarlar.SFUrunKodunuBuradanAktar == 4)
                        stockcode = HtmlElementTemizle(urunKarti.OzelAlan4);
                    if (Ayarlar.SFUrunKodunuBuradanAktar == 5)
                        stockcode = HtmlElementTemizle(urunKarti.OzelAlan5);
                    if (Ayarlar.SFUrunKodunuBuradanAktar == 6)
                        stockcode = Ayarlar.SFPrefix + urun.ID;

                    // The first variation supplies weight, VAT, currency, prices and, when there
                    // are no options, stock for the whole payload.
                    Varyasyon varyant = urun.Varyasyonlar[0];

                    // Each failed check logs its entry and moves straight on to the next product.
                    if (marka == null)
                    {
                        UrunAktarimLogModel aktarimLog = new UrunAktarimLogModel()
                        {
                            UrunID = urun.ID,
                            UrunKartiID = urunKarti.ID,
                            StokKod = varyant.StokKodu,
                            Barkod = varyant.Barkod,
                            Basarili = false,
                            HataMesaj = urunKarti.Marka + " Markası bulunamadı !",
                            AktarimTip = AktarimTip.Yeni,
                            Platform = "SifaMerve",
                            PlatformTip = EntegrasyonTipi.SivaFrigo,
                            IslemTarih = DateTime.Now,
                            EslestirmeAdi = item.Tanim,
                            EslestirmeID = item.ID,
                            SetID = setId
                        };
                        dBAktarim.UrunStokFiyatAktarimLog(aktarimLog);
                        sonuc.Add(aktarimLog);

                        continue;
                    }
                    if (string.IsNullOrEmpty(stockcode))
                    {
                        UrunAktarimLogModel aktarimLog = new UrunAktarimLogModel()
                        {
                            UrunID = urun.ID,
                            UrunKartiID = urunKarti.ID,
                            StokKod = varyant.StokKodu,
                            Barkod = varyant.Barkod,
                            Basarili = false,
                            HataMesaj = stokKod + " iken Ürün smartfoisi içerisinden değer yakalanamadı !",
                            AktarimTip = AktarimTip.Yeni,
                            Platform = "SifaMerve",
                            PlatformTip = EntegrasyonTipi.SivaFrigo,
                            IslemTarih = DateTime.Now,
                            EslestirmeAdi = item.Tanim,
                            EslestirmeID = item.ID,
                            SetID = setId
                        };
                        dBAktarim.UrunStokFiyatAktarimLog(aktarimLog);
                        sonuc.Add(aktarimLog);
                        continue;
                    }
                    if (string.IsNullOrEmpty(stokKod))
                    {
                        UrunAktarimLogModel aktarimLog = new UrunAktarimLogModel()
                        {
                            UrunID = urun.ID,
                            UrunKartiID = urunKarti.ID,
                            StokKod = varyant.StokKodu,
                            Barkod = varyant.Barkod,
                            Basarili = false,
                            HataMesaj = String.Format("{0} No lu Ürün Notları Alanında 'StokKodu:' tagi bulunmuyor !", urun.ID),
                            AktarimTip = AktarimTip.Yeni,
                            Platform = "SifaMerve",
                            PlatformTip = EntegrasyonTipi.SivaFrigo,
                            IslemTarih = DateTime.Now,
                            EslestirmeAdi = item.Tanim,
                            EslestirmeID = item.ID,
                            SetID = setId
                        };
                        dBAktarim.UrunStokFiyatAktarimLog(aktarimLog);
                        sonuc.Add(aktarimLog);
                        continue;
                    }

                    // Payload for the whole product. Title rules match the per-variation path.
                    SFUrunler tekli = new SFUrunler();
                    tekli.brandId = Helper.ToInt(marka.sfValue);
                    tekli.categoryId = Convert.ToInt32(item.OmniKategori);
                    string title = Statik.CropLetter(HtmlElementTemizle(urunKarti.UrunAdi), 250);

                    if (Ayarlar.UrunAdiEslestir == 6)
                    {
                        if (string.IsNullOrEmpty(urunKarti.OnYazi) == false)
                        {
                            var titleTmp = Statik.CropLetter(HtmlElementTemizle(urunKarti.OnYazi), 250);
                            title = string.IsNullOrEmpty(titleTmp) ? title : titleTmp;
                        }
                    }
                    if (Ayarlar.UrunAdiEslestir == 1)
                    {
                        if (!string.IsNullOrEmpty(urunKarti.OzelAlan1))
                        {
                            title = Statik.CropLetter(HtmlElementTemizle(urunKarti.OzelAlan1), 250);
                        }
                    }
                    if (Ayarlar.UrunAdiEslestir == 2)
                    {
                        if (!string.IsNullOrEmpty(urunKarti.OzelAlan2))
                        {
                            title = Statik.CropLetter(HtmlElementTemizle(urunKarti.OzelAlan2), 250);
                        }
                    }
                    if (Ayarlar.UrunAdiEslestir == 3)
                    {
                        if (!string.IsNullOrEmpty(urunKarti.OzelAlan3))
                        {
                            title = Statik.CropLetter(HtmlElementTemizle(urunKarti.OzelAlan3), 250);
                        }
                    }
                    if (Ayarlar.UrunAdiEslestir == 4)
                    {
                        if (!string.IsNullOrEmpty(urunKarti.OzelAlan4))
                        {
                            title = Statik.CropLetter(HtmlElementTemizle(urunKarti.OzelAlan4), 250);
                        }
                    }
                    if (Ayarlar.UrunAdiEslestir == 5)
                    {
                        if (!string.IsNullOrEmpty(urunKarti.OzelAlan5))
                        {
                            title = Statik.CropLetter(HtmlElementTemizle(urunKarti.OzelAlan5), 250);
                        }
                    }

                    tekli.title = title;
                    // The prefix uses the first variation's stock code.
                    if (Ayarlar.SFUrunAdiStokKoduEkle)
                    {
                        tekli.title = urun.Varyasyonlar.FirstOrDefault().StokKodu + "-" + tekli.title;
                    }

                    // The description here is read directly from Aciklama rather than from
                    // GetUrunAciklamasi, and gets the same address replacements and fallback to
                    // the product name.
                    string aciklama = "";
                    if (!String.IsNullOrEmpty(urunKarti.Aciklama))
                    {
                        aciklama = urunKarti.Aciklama.Replace("<ALANADI>" + AlanAdi.Replace("/", "") + "</ALANADI>", "/");
                        aciklama = aciklama.Replace("<ALANADI>" + AlanAdi + "</ALANADI>", "/");
                        aciklama = aciklama.Replace("<ALANADI> " + AlanAdi.Replace("/", "") + " </ALANADI>", "/");
                        aciklama = aciklama.Replace("www." + AlanAdi + "", "/");

                        aciklama = aciklama.Replace("{ALAN_ADI}", String.Format("{0}", AlanAdi));
                    }
                    else
                    {
                        aciklama = urunKarti.UrunAdi;
                    }
                    tekli.description = Statik.CropLetter(aciklama, 30000);


                    // Stock starts from the first variation. It is replaced below by the sum of
                    // option quantities when the payload has options.
                    int quantity = Convert.ToInt32(Helper.StokAdediBul(urun.Varyasyonlar.FirstOrDefault(), Ayarlar.SFEksiStokAdediMarketPlaceGrupdanAktar, Ayarlar.SFMarketPlaceAktif, Ayarlar.SFEksiStokAdedi));
                    tekli.quantity = quantity < 0 ? 0 : quantity;

                    // The stockCode here is "P-" plus the product id, so the reply lookup and the
                    // platform rows key on the product.
                    tekli.stockCode = string.Format("P-{0}", urun.ID);
                    tekli.merchantId = Convert.ToInt16(A.SFUrunAktarim.merchantId);



                    tekli.images = new List<SFUrunlerImages>();
                    List<SFUrunlerImages> imgList = new List<SFUrunlerImages>();
                    // Images come from the first variation, falling back to up to ten product
                    // images. In this path, missing images skip the product when images are
                    // required.
                    if (Ayarlar.SFResimEkle)
                    {
                        foreach (var resim in urun.Varyasyonlar.FirstOrDefault().Resimler)
                        {
                            imgList.Add(new SFUrunlerImages { url = resim.DoHttps() });
                        }

                        if (imgList.Count == 0)
                        {
                            foreach (var resim in urunKarti.Resimler.Take(10))
                            {
                                imgList.Add(new SFUrunlerImages { url = resim.DoHttps() });
                            }
                        }
                    }

                    if (imgList.Count == 0)
                    {
                        if (Ayarlar.SFResimEkle)
                        {
                            UrunAktarimLogModel aktarimLog = new UrunAktarimLogModel()
                            {
                                UrunID = urun.ID,
                                UrunKartiID = urunKarti.ID,
                                StokKod = urun.Varyasyonlar.FirstOrDefault().StokKodu,
                                Barkod = urun.Varyasyonlar.FirstOrDefault().Barkod,
                                Basarili = false,
                                HataMesaj = "Aktarılacak Resim Yok !",
                                AktarimTip = AktarimTip.Yeni,
                                Platform = "SifaMerve",
                                PlatformTip = EntegrasyonTipi.SivaFrigo,
                                IslemTarih = DateTime.Now,
                                EslestirmeAdi = item.Tanim,
                                EslestirmeID = item.ID,
                                SetID = setId
                            };
                            dBAktarim.UrunStokFiyatAktarimLog(aktarimLog);
                            sonuc.Add(aktarimLog);
                            continue;
                        }
                    }
                    else
                    {
                        tekli.images = imgList;
                    }


                    // Weight and VAT come from the first variation, using the same rules as the
                    // per-variation path.
                    tekli.weight = Convert.ToInt32(varyant.UrunAgirligi > 0 ? varyant.UrunAgirligi : varyant.Desi);

                    tekli.vatRate = (int)varyant.KdvOrani;

                    // Currency, commission and price steps repeat the per-variation logic, applied
                    // to the first variation.
                    MarketPlace.Calderel.Urun.ParaBirimi paraBirimi = null;
                    if (!string.IsNullOrEmpty(varyant.ParaBirimi))
                    {
                        paraBirimi = paraBirimleri.Where(o => o.Tanim == varyant.ParaBirimi).FirstOrDefault();
                    }
                    if (paraBirimi == null)
                        paraBirimi = new ParaBirimi() { Tanim = "TRY", Kur = 1 };

                    double komisyon = 0;
                    KomisyonTip komisyonTip = KomisyonTip.Tutar;
                    Helper.KomisyonTipDegerBul(varyant, Ayarlar.SFKomisyonMarketPlaceGrupdanAktar, Ayarlar.SFMarketPlaceAktif, Ayarlar.SFKomisyonTipi, Ayarlar.SFKomisyonDegeri.ToDouble(), ref komisyonTip, ref komisyon);

                    double normalFiyatHesapla = 0;
                    double indirimliFiyatHesapla = 0;
                    double indirimliIndirim = 0;
                    if (Ayarlar.KomisyonHesaplaTLSonrasi)
                    {
                        normalFiyatHesapla = paraBirimi.Kur.KomisyonHesaplaTLSonrasi(FiyatTuruHesapla(varyant, "ListeFiyati"), komisyonTip, komisyon);
                        indirimliFiyatHesapla = paraBirimi.Kur.KomisyonHesaplaTLSonrasi(FiyatTuruHesapla(varyant, Ayarlar.SFFiyatTuru), komisyonTip, komisyon);
                        if (varyant.IndirimliFiyati > 0)
                            indirimliIndirim = paraBirimi.Kur.KomisyonHesaplaTLSonrasi((varyant.KdvDahil ? varyant.IndirimliFiyati : varyant.IndirimliFiyati + Statik.KDVHesapla(varyant.KdvOrani, varyant.IndirimliFiyati)), komisyonTip, komisyon);
                    }
                    else
                    {
                        normalFiyatHesapla = FiyatTuruHesapla(varyant, "ListeFiyati").KomisyonHesapla(komisyonTip, komisyon);
                        indirimliFiyatHesapla = FiyatTuruHesapla(varyant, Ayarlar.SFFiyatTuru).KomisyonHesapla(komisyonTip, komisyon);
                        if (varyant.IndirimliFiyati > 0)
                            indirimliIndirim = (varyant.KdvDahil ? varyant.IndirimliFiyati : varyant.IndirimliFiyati + Statik.KDVHesapla(varyant.KdvOrani, varyant.IndirimliFiyati)).KomisyonHesapla(komisyonTip, komisyon);
                    }

                    double salePrice = 0;
                    double listPrice = 0;
                    if (Ayarlar.SFFiyatTuru == "ListeFiyati" ||
                        Ayarlar.SFFiyatTuru == "IndirimliFiyat")
                    {
                        salePrice = indirimliIndirim > 0 && indirimliIndirim < indirimliFiyatHesapla ? indirimliIndirim : indirimliFiyatHesapla;
                        listPrice = indirimliFiyatHesapla;
                    }
                    else
                    {
                        salePrice = indirimliFiyatHesapla;
                        listPrice = normalFiyatHesapla > indirimliFiyatHesapla ? normalFiyatHesapla : indirimliFiyatHesapla;
                    }


                    if (Ayarlar.SFIndirimliFiyat != "IndirimliFiyat")
                    {
                        if (Ayarlar.KomisyonHesaplaTLSonrasi)
                        {
                            salePrice = paraBirimi.Kur.KomisyonHesaplaTLSonrasi(FiyatTuruHesapla(varyant, Ayarlar.SFIndirimliFiyat), komisyonTip, komisyon);
                            listPrice = paraBirimi.Kur.KomisyonHesaplaTLSonrasi(FiyatTuruHesapla(varyant, Ayarlar.SFFiyatTuru), komisyonTip, komisyon);
                        }
                        else
                        {
                            salePrice = FiyatTuruHesapla(varyant, Ayarlar.SFIndirimliFiyat).KomisyonHesapla(komisyonTip, komisyon);
                            listPrice = FiyatTuruHesapla(varyant, Ayarlar.SFFiyatTuru).KomisyonHesapla(komisyonTip, komisyon);
                        }
                    }
                    if (Ayarlar.KomisyonHesaplaTLSonrasi == false)
                    {
                        salePrice = Math.Round((salePrice * paraBirimi.Kur), 2);
                        listPrice = Math.Round((listPrice * paraBirimi.Kur), 2);
                    }

                    if (salePrice == 0)
                    { salePrice = listPrice; listPrice = salePrice; }




                    double indirimli = 0;
                    double indirimlikdvsiz = 0;
                    // The same ref overload of KDVHesapla runs on the first variation's VAT rate.
                    Statik.KDVHesapla(urun.Varyasyonlar.First().KdvOrani, salePrice, ref indirimli, ref indirimlikdvsiz);

                    tekli.listPrice = listPrice;
                    tekli.salePrice = indirimli;


                    tekli.attributes = new List<SFUrunler_Attributes>();
                    tekli.options = new List<SFUrunler_Options>();
                    // Attributes and options are built from the product, so each variation can
                    // become an option entry.
                    tekli.attributes = GetAttributteList(urun, eslestirmeAraclari, attributeSecenek);
                    tekli.options = GetOptionsList(urun, eslestirmeAraclari, attributeSecenek);


                    // Without options, the stock code is sent as the barcode. With options, the
                    // payload's stock becomes the sum of the option quantities.
                    if (tekli.options.Count == 0)
                    {
                        tekli.barcode = stokKod;
                    }
                    else
                    {
                        tekli.quantity = tekli.options.Sum(x => x.quantity);

                        // The product is skipped when the option quantities are not all equal. For
                        // example, 5, 5, 5 is sent with stock 15, while 5 and 3 are logged with
                        // the campaign transfer type and not sent.
                        if (tekli.options.Select(x => x.quantity).Distinct().Count() > 1)
                        {
                            UrunAktarimLogModel aktarimLog = new UrunAktarimLogModel()
                            {
                                UrunID = urun.ID,
                                UrunKartiID = urunKarti.ID,
                                StokKod = urun.Varyasyonlar.FirstOrDefault().StokKodu,
                                Barkod = urun.Varyasyonlar.FirstOrDefault().Barkod,
                                Basarili = false,
                                HataMesaj = "Ürün varyantlarının hepsinde Aktar Stok Adedi sütunun değeri farklı. Aktarılmayan var !",
                                AktarimTip = AktarimTip.Kampanyali,
                                Platform = "SifaMerve",
                                PlatformTip = EntegrasyonTipi.SivaFrigo,
                                IslemTarih = DateTime.Now,
                                EslestirmeAdi = item.Tanim,
                                EslestirmeID = item.ID,
                                SetID = setId
                            };
                            dBAktarim.UrunStokFiyatAktarimLog(aktarimLog);
                            sonuc.Add(aktarimLog);
                            continue;
                        }
                    }


                    // Added to the gathered list before the already-on-platform check, so stored
                    // products appear there too.
                    urunListesi.Add(tekli);
                    // Same rule as the per-variation path: a stored stockCode is logged with
                    // prices and stock and is not posted.
                    if (myPlatformUrunlertumu.Any(x => x.PlatformUrunID == tekli.stockCode))
                    {
                        UrunAktarimLogModel aktarimLog = new UrunAktarimLogModel()
                        {
                            UrunKartiID = tekli.stockCode.Contains("P-") ? Convert.ToInt32(tekli.stockCode.Split('-')[1]) : 0,
                            UrunID = tekli.stockCode.Contains("P-") ? Convert.ToInt32(tekli.stockCode.Split('-')[1]) : 0,
                            StokKod = tekli.stockCode,
                            Barkod = tekli.barcode != null ? tekli.barcode : "",
                            AktarimTip = AktarimTip.Yeni,
                            Platform = "SifaMerve",
                            PlatformTip = EntegrasyonTipi.SivaFrigo,
                            IslemTarih = DateTime.Now,
                            Basarili = false,
                            HataMesaj = "",
                            Mesaj = "",
                            ListeFiyat= tekli.listPrice,
                            StokAdet= tekli.quantity,
                            IndirimliFiyat= tekli.salePrice, 
                            SetID = setId,
                            EksiStokAdet = Ayarlar.SFEksiStokAdedi
                        };
                        dBAktarim.UrunStokFiyatAktarimLog(aktarimLog);
                        sonuc.Add(aktarimLog);

                    }
                    else
                    {
                        sandalyeler.Add(tekli);
                    }                    
                }
            }

            // Queued payloads are sent in batches of ten. For example, 23 payloads give three
            // batches, the last holding three.
            int count = sandalyeler.Count;

            // Grows by 10/count for each item, so it reaches about 10 once all items are counted.
            double syncpercent = 0;
            double percentincrement = 10 /(float)count;
            int batchSize = 10;
            int aktifBatchSize = batchSize;
            int numBatches = count / aktifBatchSize;
            if (count % aktifBatchSize != 0)
                numBatches++;

            int itemsProcessed = 0;
            int k = 0;

            for (int i = 0; i < numBatches; i++)
            {
                // Only the final batch can be smaller. Its size shrinks to what is left, and since
                // it is last, the shrunk size affects no later batch.
                if (count - itemsProcessed < aktifBatchSize)
                    aktifBatchSize = count - itemsProcessed;

                List<SFUrunler> batchList = new List<SFUrunler>();

                for (int j = 0; j < aktifBatchSize; j++)
                {                   
                    // The index uses the fixed batch size, not the shrunk one, so the final batch
                    // continues where the last full batch ended. For example, i=2 reads indexes 20
                    // to 22.
                    k = (i * batchSize) + j;
                    itemsProcessed++;
                    syncpercent = syncpercent + percentincrement;

                    batchList.Add(sandalyeler[k]);
                }


                if (batchList.Count > 0)
                {
                    // The batch is wrapped in the post model's items list, serialized with
                    // Newtonsoft and posted as JSON to "urun-aktar" with the given timeout.
                    SFPostModel request = new SFPostModel();

                    request.items = batchList;                   

                    string sonucstr = JsonConvert.SerializeObject(request);

                    WebResponse response = Post("urun-aktar", sonucstr, "application/json", 100000);
                    // On success, the reply is read as a JSON object keyed by stockCode. An item
                    // with no key, or with neither is_created nor error_message, gets no row and
                    // no log.
                    if (response.Hatali != true)
                    {
                        JObject json = JObject.Parse(response.Model.ToString());
                        List<UrunAktarimLogModel> logmessages = new List<UrunAktarimLogModel>();
                        List<SFUrunler> urunlar = new List<SFUrunler>();
                        foreach (var batchitem in batchList)
                        {
                            // An exception while handling one item ends that item's row and log
                            // writing, and the loop goes on to the next item.
                            try
                            {
                                var stockcode = batchitem.stockCode;


                                if (json[stockcode] != null)
                                {
                                    if (json[stockcode]["is_created"] != null || json[stockcode]["error_message"] != null)
                                    {
                                        // is_created counts as false when it is absent.
                                        // error_message becomes the review text, or an empty
                                        // string when it is absent.
                                        bool isCreated = json[stockcode]["is_created"] != null ? Convert.ToBoolean(json[stockcode]["is_created"]) : false;
                                        string review = string.Empty;

                                        var itemvalue = batchitem;

                                        var message = json[stockcode]["error_message"] != null ? json[stockcode]["error_message"].ToString() : string.Empty;

                                        // A "pending" reply gets an explanatory suffix and is
                                        // stored as a platform row, the same as a created item, so
                                        // later runs treat it as already on the platform.
                                        if (message == "pending")
                                        {
                                            message += " ( Bekletilen senkron. Güncelleme sonucu 15 dakika sonra görülebilir. )";
                                            PlatformUrunModel platformUrunModel = new PlatformUrunModel();
                                            platformUrunModel.PlatformTipi = EntegrasyonTipi.SivaFrigo;
                                            platformUrunModel.UrunKartiID = batchitem.stockCode.Contains("P-") ? Convert.ToInt32(batchitem.stockCode.Split('-')[1]) : 0;
                                            platformUrunModel.UrunID = batchitem.stockCode.Contains("P-") ? Convert.ToInt32(batchitem.stockCode.Split('-')[1]) : 0;
                                            // The stockCode is kept as PlatformUrunID only when
                                            // there are no options or the first option has a
                                            // barcode. An empty id never matches the later
                                            // lookups, so such products are posted again in later
                                            // runs.
                                            if (batchitem.options.Count == 0 || batchitem.options.FirstOrDefault().barcode != null)
                                            {
                                                platformUrunModel.PlatformUrunID = batchitem.stockCode;
                                            }
                                            else
                                            {
                                                platformUrunModel.PlatformUrunID = "";
                                            }
                                            // The stored row keeps the prices, category and stock
                                            // that were just sent.
                                            platformUrunModel.PlatformListeFiyat = itemvalue.listPrice;
                                            platformUrunModel.PlatformSatisFiyat = itemvalue.salePrice;
                                            platformUrunModel.PlatformKategori = itemvalue.categoryId.ToString();
                                            platformUrunModel.PlatformStokAdet = itemvalue.quantity;
                                            DBIslemleri.PlatformUrun.Ekle(platformUrunModel);
                                        }
                                        review = message;
                                        if (isCreated)
                                        {
                                            PlatformUrunModel platformUrunModel = new PlatformUrunModel();
                                            platformUrunModel.PlatformTipi = EntegrasyonTipi.SivaFrigo;
                                            platformUrunModel.UrunKartiID = batchitem.stockCode.Contains("P-") ? Convert.ToInt32(batchitem.stockCode.Split('-')[1]) : 0;
                                            platformUrunModel.UrunID = batchitem.stockCode.Contains("P-") ? Convert.ToInt32(batchitem.stockCode.Split('-')[1]) : 0;
                                            if (batchitem.options.Count == 0 || batchitem.options.FirstOrDefault().barcode != null)
                                            {
                                                platformUrunModel.PlatformUrunID = batchitem.stockCode;
                                            }
                                            else
                                            {
                                                platformUrunModel.PlatformUrunID = "";
                                            }
                                            platformUrunModel.PlatformListeFiyat = itemvalue.listPrice;
                                            platformUrunModel.PlatformSatisFiyat =  itemvalue.salePrice;
                                            platformUrunModel.PlatformKategori = itemvalue.categoryId.ToString();
                                            platformUrunModel.PlatformStokAdet = itemvalue.quantity;
                                            DBIslemleri.PlatformUrun.Ekle(platformUrunModel);
                                        }
                                        // logmessages is created per batch and emptied before each
                                        // item, so only this item's entries are written, once, and
                                        // added to the result.
                                        logmessages.Clear();
                                        // MesajKaydet turns the reply fields and the payload into
                                        // log entries. They are then written to the log store and
                                        // added to the result.
                                        MesajKaydet(batchitem, itemvalue,logmessages, isCreated, review, message, setId);

                                        logmessages.ForEach(x => { dBAktarim.UrunStokFiyatAktarimLog(x); });

                                        sonuc.AddRange(logmessages);
                                    }
                                }
                            }
                            catch (Exception e)
                            {
                            }

                        }
                    }
                    else
                    {
                        // A failed POST writes one entry for the whole batch, naming the first
                        // item's stock code. The assignment inside the initializer also stores
                        // this text back into response.Mesaj. The entry is not added to the
                        // returned list.
                        dBAktarim.UrunStokFiyatAktarimLog(new UrunAktarimLogModel()
                        {
                            UrunKartiID = -1,
                            UrunID = -1,
                            StokKod = "",
                            Barkod = "",
                            AktarimTip = AktarimTip.Kampanyali,
                            Platform = "SifaMerve",
                            PlatformTip = EntegrasyonTipi.SivaFrigo,
                            IslemTarih = DateTime.Now,
                            Basarili = false,
                            HataMesaj = response.Mesaj = request.items.FirstOrDefault().stockCode + " - " + response.Mesaj + " - Ürün Aktarım (POST).",
                            EslestirmeID = item.ID,
                            EslestirmeAdi = item.Tanim,
                            SetID = setId,
                            EksiStokAdet = Ayarlar.SFEksiStokAdedi
                        });

                    }                    
                }
            }

            // The mapping's transfer status is set to 1 only when there are no failures and at
            // least one success. Otherwise it is set to 0. Nothing is written when the list is
            // empty.
            if(blSonuc.Count > 0)
            {

                int hata = blSonuc.Where(x => x.Basarili == false).Count();
                int hatasiz = blSonuc.Where(x => x.Basarili == true).Count();

                int Success = 0;
                if (hata == 0 && hatasiz > 0)
                {
                    Success = 1;
                }
                DBIslemleri.SetEslestirmeAktarimDurum(Success, item.ID);
            }

            // The list holds skip and failure logs from both paths, entries for payloads already
            // on the platform, and reply logs for posted items.
            return sonuc;
        }

    }
}
