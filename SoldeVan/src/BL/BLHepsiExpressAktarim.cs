/*
 * Sends the unlisted variants of one category mapping to HepsiExpress as product-creation payloads
 * and records a log entry for each outcome. UrunAktar reads the active product cards that match
 * the filter and the settings, flattens them into variants, and passes over every variant that
 * already has a local platform record. Each remaining variant is checked for a group ID, a product
 * code, a repeated barcode and images, and becomes a JSON payload only when all of these checks
 * pass. Attribute values are filled through one shared EslestirmeAraclari whose Kart and Varyant
 * are reset for every variant. The payloads are posted in batches of 500, and each batch's result
 * is copied onto one log entry per variant.
 */
using MarketPlace.Model;
using MarketPlace.Calderel.Urun;
using MarketPlace.Tools;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace SoldeVan.BL
{
    partial class BLHepsiExpressAktarim
    {
        /// <summary>
        /// Settings are read once when the instance is created, so later calls on the same instance
        /// do not see setting changes made after that.
        /// </summary>
        private MarketPlace.Model.BLAyar Ayarlar = SoldeVan.BL.Statik.GetAyarlar();
        /// <summary>
        /// Returns the log entries in the order they were made: each rejected variant as the loop
        /// meets it, then one entry per variant for each posted batch whose response could be read.
        /// </summary>
        public List<UrunAktarimLogModel> UrunAktar(BLEslestirme eslestirme, List<ParaBirimi> calderelParaBirimiListesi, EslestirmeFiltreModel filtre)
        {
            // A single SetID groups all log entries written in this run.
            string SetID = Extends.GetNewGuid();
            // Holds the entries handed back to the caller. The entry written by the catch after a
            // batch goes only to the database, so it is not in this list.
            List<UrunAktarimLogModel> list = new List<UrunAktarimLogModel>();
            DBFormIslemleri.DBIslemFormModel dbFormModel = new DBFormIslemleri.DBIslemFormModel();
            // The option mappings are selected with the Hepsiburada integration type and the
            // mapping's category. They feed both the shared mapping helper and the attribute loop
            // further down.
            var eslestirmeler = DBLocal.SelectEslestirmeSecenek(tip: EntegrasyonTipi.Hepsiburada, CalderelKategoriID: eslestirme.CalderelKategoriID);
            List<TeknikDetayOzellik> ticTeknikOzellikList = new List<TeknikDetayOzellik>();
            List<TeknikDetayDeger> ticTeknikDegerList = new List<TeknikDetayDeger>();
            // Sites at or above this version load the technical detail features and values for the
            // category from the service. Older sites use the static lists instead.
            if (Extends.WebSiteVersiyon >= new Version("8.11.359"))
            {
                ticTeknikOzellikList = CalderelServis.SelectTeknikDetayOzellik(0, eslestirme.CalderelKategoriID);
                ticTeknikDegerList = CalderelServis.SelectTeknikDetayDeger(0, eslestirme.CalderelKategoriID);
            }
            else
            {
                ticTeknikOzellikList = Statik.GetTeknikDetayOzellik();
                ticTeknikDegerList = Statik.GetTeknikDetayDeger();
            }
            List<BLSonuc> HttpDegerleri = new List<BLSonuc>();
            UrunFiltre urunFiltre = new UrunFiltre();
            urunFiltre.Aktif = 1;
            urunFiltre.Firsat = -1;
            urunFiltre.Indirimli = -1;
            urunFiltre.Vitrin = -1;
            urunFiltre.KategoriID = eslestirme.CalderelKategoriID;
            // Convert.ToInt32 gives 0 for a null MarkaID, so an unset brand reaches the filter as
            // 0.
            urunFiltre.MarkaID = Convert.ToInt32(filtre.MarkaID);
            if (filtre.EklemeTarihBaslangic != null) urunFiltre.EklemeTarihiBaslangic = (DateTime)filtre.EklemeTarihBaslangic;
            if (filtre.EklemeTarihBitis != null) urunFiltre.EklemeTarihiBitis = filtre.EklemeTarihBitis;
            if (filtre.GuncellemeTarihBaslangic != null) urunFiltre.DuzenlemeTarihiBaslangic = filtre.GuncellemeTarihBaslangic;
            if (filtre.GuncellemeTarihBitis != null) urunFiltre.DuzenlemeTarihiBitis = filtre.GuncellemeTarihBitis;
            if (filtre.ToplamStokAdediBaslangic != null) urunFiltre.ToplamStokAdediBas = filtre.ToplamStokAdediBaslangic == null ? (double?)null : (double)filtre.ToplamStokAdediBaslangic;
            if (filtre.ToplamStokAdediBitis != null) urunFiltre.ToplamStokAdediSon = filtre.ToplamStokAdediBitis == null ? (double?)null : (double)filtre.ToplamStokAdediBitis;
            if (filtre.YayinTarihBaslangic != null) urunFiltre.YayinTarihiBaslangic = (DateTime)filtre.YayinTarihBaslangic;
            if (filtre.YayinTarihBitis != null) urunFiltre.YayinTarihiBitis = filtre.YayinTarihBitis;
            // The stock code list is passed on as given, including when it is null.
            urunFiltre.StokKoduList = filtre.StokKoduList;
            // Picks which of the five marketplace flags the product query filters on. Any other
            // setting value leaves all five unset.
            switch (Ayarlar.HepsiExpressMarketplaceAktif)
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
            }
            // Every variant of every returned card enters the loop below, so this query alone
            // decides which variants are considered.
            var urunler = CalderelServis.SelectUrun(urunFiltre, null);
            var platformUrunListesi = DBIslemleri.PlatformUrun.Sec(new DBIslemleri.PlatformUrunFiltreModel()
            {
                PlatformTipi = EntegrasyonTipi.HepsiExpress
            });
            // An empty local platform list is refreshed from the store mappings and read again.
            // Otherwise every variant would look unlisted.
            if (platformUrunListesi.Count==0)
            {
                // Every HepsiExpress store mapping is used for the refresh, not only one tied to
                // this category mapping.
                var magazaEslestirmeler = DBIslemleri.MagazaEslestirmeSec(new BLMagazaEslestirmeFiltre()
                {
                    EntegrasyonTipi = EntegrasyonTipi.HepsiExpress
                });
                var mgzEslList = magazaEslestirmeler.Select(m => m.OmniMagazaID).ToList();
                // If the refresh stores nothing, the second read is still empty and every variant
                // goes on to the checks as unlisted.
                HepsiExpressPlatformUrunleriGetir(mgzEslList);
                List<PlatformUrunModel> platformUrunList = DBIslemleri.PlatformUrun.Sec(new DBIslemleri.PlatformUrunFiltreModel()
                {
                    PlatformTipi = EntegrasyonTipi.HepsiExpress
                });
                platformUrunListesi = platformUrunList;
            }
            // Variants keep the card order and then each card's own order. The payloads and the
            // batches follow this same order.
            List<Varyasyon> varyasyonlar = new List<Varyasyon>();
            foreach (var item in urunler)
                varyasyonlar.AddRange(item.Varyasyonlar);

            var tekrarlananBarkodlar = new List<HepsiExpressStokStokKodModel>();
            // Collects every barcode that appears on more than one selected variant, with how
            // often it appears. A variant whose product code matches one of these barcodes is
            // rejected below with a BarkodHatasi log.
            if (Ayarlar.HepsiExpressBarkodaGoreAktar)
            {
                // GroupBy also forms a group for variants whose barcode is null, but that key
                // never equals the trimmed product code it is compared with below.
                foreach (var item in varyasyonlar.GroupBy(x => x.Barkod).Where(x => x.Count() > 1).Select(x => new { barkod = x.Key, adet = x.Count() }).ToList())
                {
                    tekrarlananBarkodlar.Add(new HepsiExpressStokStokKodModel()
                    {
                        Adet = item.adet,
                        Barkod = item.barkod
                    });
                }
            }

            // One helper serves the whole run: the mappings and technical details stay fixed,
            // while Kart and Varyant are replaced for each variant. The marketplace attributes
            // come from GetOzellikler for the mapping's category and product type, and a
            // non-numeric value in either makes Convert.ToInt32 throw before any variant is
            // handled.
            EslestirmeAraclari Eslestirme = new EslestirmeAraclari
            {
                Eslestirmeler = eslestirmeler,
                CalderelTeknikDetayDeger = ticTeknikDegerList,
                CalderelTeknikDetayOzellik = ticTeknikOzellikList,
                HepsiExpressOzellikler = GetOzellikler(Convert.ToInt32(eslestirme.OmniKategori.ToString()), Convert.ToInt32(eslestirme.HepsiExpressproductTypeId)).data
            };
            // Gets one payload per accepted variant, added only after every check for that variant
            // has passed.
            List<JObject> varyasyonHttpDegerleri = new List<JObject>();
            // The label shows the number of cards, not the number of variants that follow.
            Statik.SetDurumLabel(string.Format(Statik.Dil[tlKey.UrunAktariliyor], eslestirme.Tanim, urunler.Count));
            // Each variant of every selected card is handled on its own. A variant that already
            // has a platform record is skipped without a log, so a rerun sends only the variants
            // that are still unlisted.
            foreach (var v in varyasyonlar)
            {
                // The lambdas below capture this local.
                Varyasyon varyasyon = v;
                PlatformUrunModel platUrun = null;
                try
                {
                    // The match uses both card ID and variant ID, so a new variant of an already
                    // listed card is still sent.
                    platUrun = platformUrunListesi.Where(x => x.UrunKartiID == varyasyon.UrunKartiID &&
                    x.UrunID == varyasyon.ID).FirstOrDefault();
                }
                catch { }
                if (platUrun == null)
                {
                    // The card is stored on the shared mapping helper before the attribute values
                    // are filled in, because DegerAtamalariYap reads Eslestirme for the current
                    // card and variant.
                    UrunKarti kart = urunler.Where(x => x.ID == varyasyon.UrunKartiID).FirstOrDefault();
                    Eslestirme.Kart = kart;
                    Eslestirme.Varyant = varyasyon;
                    // The product code comes from the settings-based helper and is trimmed. It is
                    // sent as "Urun Kodu" and is also the value compared with the repeated
                    // barcodes.
                    string item = HepsiExpressEntegrasyonBarkodu(Ayarlar, Eslestirme.Varyant).Trim();
                    var UrunStokKodu = varyasyon.UrunKartiID.ToString();
                    // The variant group ID comes from the setting. 0 and unknown values use the
                    // card ID, 6 uses the variant stock code, and 1 to 5 use the matching custom
                    // field.
                    switch (Ayarlar.HepsiExpressVaryantGrupIDBuradanAktar)
                    {
                        case 0:
                            UrunStokKodu = varyasyon.UrunKartiID.ToString();
                            break;
                        case 6:
                            // Unlike the custom-field cases, which use ?. and give null for a null
                            // field, this case calls Trim directly, so a null StokKodu throws here
                            // instead of reaching the empty check.
                            UrunStokKodu = varyasyon.StokKodu.Trim();
                            break;
                        case 1:
                            UrunStokKodu = kart.OzelAlan1?.Trim();
                            break;
                        case 2:
                            UrunStokKodu = kart.OzelAlan2?.Trim();
                            break;
                        case 3:
                            UrunStokKodu = kart.OzelAlan3?.Trim();
                            break;
                        case 4:
                            UrunStokKodu = kart.OzelAlan4?.Trim();
                            break;
                        case 5:
                            UrunStokKodu = kart.OzelAlan5?.Trim();
                            break;
                        default:
                            UrunStokKodu = varyasyon.UrunKartiID.ToString();
                            break;
                    }

                    // An empty group ID is checked before an empty product code. Each failure
                    // writes one log entry to the database and the returned list, then moves on to
                    // the next variant.
                    if (string.IsNullOrEmpty(UrunStokKodu))
                    {
                        var logModel = new UrunAktarimLogModel
                        {
                            UrunID = varyasyon.ID,
                            UrunKartiID = kart.ID,
                            StokKod = varyasyon.StokKodu,
                            Barkod = varyasyon.Barkod,
                            Basarili = false,
                            HataMesaj = item + Statik.Dil[tlKey.UrunKodBosHataAciklama],
                            AktarimTip = AktarimTip.Aktarildi,
                            Platform = Statik.Dil[tlKey.PlatformAdi],
                            PlatformTip = EntegrasyonTipi.HepsiExpress,
                            IslemTarih = DateTime.Now,
                            EslestirmeAdi = eslestirme.Tanim,
                            EslestirmeID = eslestirme.ID,
                            SetID = SetID,
                        };
                        // The log goes to the database at once, so it stays recorded even if a
                        // later batch post throws.
                        dbFormModel.AddAktarimLog(logModel);
                        list.Add(logModel);
                        continue;
                    }
                    // Reached only when a group ID was found, so a variant that lacks both gets
                    // only the group ID log.
                    if (string.IsNullOrEmpty(item))
                    {
                        var logModel = new UrunAktarimLogModel
                        {
                            UrunID = varyasyon.ID,
                            UrunKartiID = kart.ID,
                            StokKod = varyasyon.StokKodu,
                            Barkod = varyasyon.Barkod,
                            Basarili = false,
                            HataMesaj = string.Format(Statik.Dil[tlKey.UrunKarti0EslestirmeHataAciklama], varyasyon.ID),
                            AktarimTip = AktarimTip.Aktarildi,
                            Platform = Statik.Dil[tlKey.PlatformAdi],
                            PlatformTip = EntegrasyonTipi.HepsiExpress,
                            IslemTarih = DateTime.Now,
                            EslestirmeAdi = eslestirme.Tanim,
                            EslestirmeID = eslestirme.ID,
                            SetID = SetID,
                        };
                        dbFormModel.AddAktarimLog(logModel);
                        list.Add(logModel);
                        continue;
                    }
                    else
                    {
                        // The duplicate check runs only under the same setting that filled the
                        // repeated-barcode list.
                        if (Ayarlar.HepsiExpressBarkodaGoreAktar)
                        {
                            if (tekrarlananBarkodlar.Any(x => x.Barkod == item))
                            {
                                // Adet is the number of selected variants that share the barcode.
                                // For example, three variants with one barcode add 3 to the
                                // message.
                                HepsiExpressStokStokKodModel model = tekrarlananBarkodlar.Where(x => x.Barkod == item).FirstOrDefault();
                                var logModel = new UrunAktarimLogModel
                                {
                                    UrunID = varyasyon.ID,
                                    UrunKartiID = kart.ID,
                                    StokKod = varyasyon.StokKodu,
                                    Barkod = varyasyon.Barkod,
                                    Basarili = false,
                                    HataMesaj = Statik.Dil[tlKey.UrunKont0ResimBos] + item + Statik.Dil[tlKey.UrunKont0ResimBos2] + model.Adet + "",
                                    AktarimTip = AktarimTip.BarkodHatasi,
                                    Platform = Statik.Dil[tlKey.PlatformAdi],
                                    PlatformTip = EntegrasyonTipi.HepsiExpress,
                                    IslemTarih = DateTime.Now,
                                    EslestirmeAdi = eslestirme.Tanim,
                                    EslestirmeID = eslestirme.ID,
                                    SetID = SetID,
                                };
                                dbFormModel.AddAktarimLog(logModel);
                                list.Add(logModel);
                                continue;
                            }
                        }
                        // The top-level fields identify category, product type and merchant. All
                        // product data sits under "attributes", which the batch logging later
                        // reads back.
                        var JRoot = new JObject();
                        JRoot["categoryId"] = Convert.ToInt32(eslestirme.OmniKategori);
                        JRoot["productTypeId"] = Convert.ToInt32(eslestirme.HepsiExpressproductTypeId);
                        // The merchant ID is lowercased. A null setting throws here for the first
                        // variant that reaches this point.
                        JRoot["merchantId"] = (Ayarlar.HepsiExpressMerchantID.ToLower()).ToString();

                        // Names are stripped of HTML and cut to 250 characters. Setting 6 uses the
                        // card's OnYazi when it is not empty. Settings 1 to 5 replace the name
                        // with a custom field only when that field is not empty.
                        var pname = Statik.CropLetter(Statik.HtmlElementTemizle(kart.UrunAdi), 250);
                        if (Ayarlar.UrunAdiEslestir == 6)
                        {
                            if (!string.IsNullOrEmpty(kart.OnYazi))
                            {
                                var onYazi = Statik.CropLetter(Statik.HtmlElementTemizle(kart.OnYazi), 250);
                                // OnYazi can be non-empty yet become empty once HTML is stripped,
                                // for example when it holds only markup. In that case the card
                                // name is kept.
                                pname = string.IsNullOrEmpty(onYazi) ? pname : onYazi;
                            }
                        }
                        if (Ayarlar.UrunAdiEslestir == 1)
                        {
                            if (!string.IsNullOrEmpty(kart.OzelAlan1))
                            {
                                // For settings 1 to 5 the cleaned and cropped field is not checked
                                // again, so a field that holds only markup gives an empty name.
                                pname = Statik.CropLetter(Statik.HtmlElementTemizle(kart.OzelAlan1), 250);
                            }
                        }
                        else if (Ayarlar.UrunAdiEslestir == 2)
                        {
                            if (!string.IsNullOrEmpty(kart.OzelAlan2))
                            {
                                pname = Statik.CropLetter(Statik.HtmlElementTemizle(kart.OzelAlan2), 250);
                            }
                        }
                        else if (Ayarlar.UrunAdiEslestir == 3)
                        {
                            if (!string.IsNullOrEmpty(kart.OzelAlan3))
                            {
                                pname = Statik.CropLetter(Statik.HtmlElementTemizle(kart.OzelAlan3), 250);
                            }
                        }
                        else if (Ayarlar.UrunAdiEslestir == 4)
                        {
                            if (!string.IsNullOrEmpty(kart.OzelAlan4))
                            {
                                pname = Statik.CropLetter(Statik.HtmlElementTemizle(kart.OzelAlan4), 250);
                            }
                        }
                        else if (Ayarlar.UrunAdiEslestir == 5)
                        {
                            if (!string.IsNullOrEmpty(kart.OzelAlan5))
                            {
                                pname = Statik.CropLetter(Statik.HtmlElementTemizle(kart.OzelAlan5), 250);
                            }
                        }

                        var attributes = new JObject();
                        // Any TYMarkaBuradanAktar value other than 1 to 5 keeps the card's own
                        // brand.
                        string markaDegerAl = kart.Marka;
                        // The brand can come from a custom field. If that field is empty after
                        // cleaning, the card's own brand is used at line 313.
                        if (Ayarlar.TYMarkaBuradanAktar == 1)
                        {
                            markaDegerAl = Statik.HtmlElementTemizle(kart.OzelAlan1);
                        }
                        else if (Ayarlar.TYMarkaBuradanAktar == 2)
                        {
                            markaDegerAl = Statik.HtmlElementTemizle(kart.OzelAlan2);

                        }
                        else if (Ayarlar.TYMarkaBuradanAktar == 3)
                        {
                            markaDegerAl = Statik.HtmlElementTemizle(kart.OzelAlan3);

                        }
                        else if (Ayarlar.TYMarkaBuradanAktar == 4)
                        {
                            markaDegerAl = Statik.HtmlElementTemizle(kart.OzelAlan4);

                        }
                        else if (Ayarlar.TYMarkaBuradanAktar == 5)
                        {
                            markaDegerAl = Statik.HtmlElementTemizle(kart.OzelAlan5);

                        }
                        // A one-digit variant ID gets a leading zero, so ID 7 is sent as "07".
                        // Longer IDs are sent unchanged.
                        attributes["merchantSku"] = (varyasyon.ID.ToString().Length == 1 ? "0" + varyasyon.ID.ToString() : varyasyon.ID.ToString());
                        // Holds the group ID chosen by the switch above. When the card ID is the
                        // source, all variants of one card share it.
                        attributes["VaryantGrupID"] = UrunStokKodu;
                        attributes["Marka"] = string.IsNullOrEmpty(markaDegerAl) ? kart.Marka : markaDegerAl;
                        attributes["Urun Kodu"] = item;
                        attributes["Model Adı"] = pname;

                        string aciklama = Statik.GetUrunAciklamasi(kart, Ayarlar, -1);
                        if (!string.IsNullOrEmpty(aciklama))
                        {
                            // Rewrites the site's div markers in the description and wraps the
                            // [SiprKatmanAlani] placeholder. An empty description falls back to
                            // the product name.
                            aciklama = aciklama.Replace(@"<div " + Statik.AlanAdi.Replace("div", "") + ">", ">");
                            aciklama = aciklama.Replace($"div {Statik.AlanAdi}>", ">");
                            aciklama = aciklama.Replace(@"</div" + Statik.AlanAdi.Replace("div", "") + ">", ">");
                            aciklama = aciklama.Replace($"</div{Statik.AlanAdi}>", ">");
                            aciklama = aciklama.Replace("[SiprKatmanAlani]", $"<divSiprKatmanAlani{Statik.AlanAdi}>[SiprKatmanAlani]</divSiprKatmanAlani{Statik.AlanAdi}>");
                        }
                        else
                        {
                            // The fallback is the raw UrunAdi. It is neither HTML-stripped nor cut
                            // to 250 characters like the model name, so only the 30000 cap below
                            // applies to it.
                            aciklama = kart.UrunAdi;
                        }

                        // int.TryParse sets the value to 0 on failure, so a missing or non-numeric
                        // field sends 1. Any value that is not positive also becomes 1 at line
                        // 354.
                        int desi = 1;
                        // Setting values other than 1 to 5 leave the value at 1. A field holding
                        // "18" sends 18.
                        if (Ayarlar.HepsiExpressGarantiSuresiBuradanAktar == 1)
                        {
                            int.TryParse(kart.OzelAlan1, out desi);
                        }
                        else if (Ayarlar.HepsiExpressGarantiSuresiBuradanAktar == 2)
                        {
                            int.TryParse(kart.OzelAlan2, out desi);
                        }
                        else if (Ayarlar.HepsiExpressGarantiSuresiBuradanAktar == 3)
                        {
                            int.TryParse(kart.OzelAlan3, out desi);
                        }
                        else if (Ayarlar.HepsiExpressGarantiSuresiBuradanAktar == 4)
                        {
                            int.TryParse(kart.OzelAlan4, out desi);
                        }
                        else if (Ayarlar.HepsiExpressGarantiSuresiBuradanAktar == 5)
                        {
                            int.TryParse(kart.OzelAlan5, out desi);
                        }

                        // The description is capped at 30000 characters.
                        attributes["description"] = Statik.CropLetter(aciklama, 30000);
                        attributes["VatRate"] = desi > 0 ? desi : 1;
                        // A zero Desi on the variant is sent as 1.
                        attributes["shipmentDimensionalWeight"] = (varyasyon.Desi != 0 ? varyasyon.Desi : 1d);

                        // At most five image fields, image1 to image5, are sent. Card images are
                        // used only when the variant has none. A counter still at 1 means there
                        // are no images at all, and the variant is logged and skipped.
                        int resimSayisi = 1;
                        // With seven variant images only the first five are sent, as image1 to
                        // image5, and the counter ends at 6. Card images are never mixed in once
                        // the variant has at least one image.
                        foreach (string resimAdres in varyasyon.Resimler.Take(5))
                        {
                            attributes["image" + resimSayisi.ToString()] = resimAdres.DoHttps();
                            resimSayisi++;
                        }

                        // Card images are read only when the loop above added none.
                        if (resimSayisi == 1)
                        {
                            foreach (string resimAdres in kart.Resimler.Take(5))
                            {
                                attributes["image" + resimSayisi.ToString()] = resimAdres.DoHttps();
                                resimSayisi++;
                            }
                        }

                        if (resimSayisi == 1)
                        {
                            var logModel = new UrunAktarimLogModel
                            {
                                UrunID = varyasyon.ID,
                                UrunKartiID = kart.ID,
                                StokKod = varyasyon.StokKodu,
                                Barkod = varyasyon.Barkod,
                                Basarili = false,
                                HataMesaj = Statik.Dil[tlKey.ResimNullHata],
                                AktarimTip = AktarimTip.Aktarildi,
                                Platform = Statik.Dil[tlKey.PlatformAdi],
                                PlatformTip = EntegrasyonTipi.HepsiExpress,
                                IslemTarih = DateTime.Now,
                                EslestirmeAdi = eslestirme.Tanim,
                                EslestirmeID = eslestirme.ID,
                                SetID = SetID,
                            };
                            dbFormModel.AddAktarimLog(logModel);
                            list.Add(logModel);
                            continue;
                        }


                        // Options mapped to exactly "model" are skipped. Only options with a
                        // source field, an assigned default or a non-empty default are filled. A
                        // custom value is kept only when the option allows custom values.
                        foreach (var secenek in eslestirmeler)
                        {
                            if (secenek.OmniID != "model" && (secenek.CalderelID > 0 || secenek.DefaultDegerAtanmis || !string.IsNullOrEmpty(secenek.DefaultDeger)))
                            {
                                // EslestirmeGetir works on the helper's Kart and Varyant set
                                // earlier in this iteration, so this call must stay after those
                                // assignments.
                                EslestirmeSonuc sonuc = EslestirmeGetir(Eslestirme, secenek.CalderelAlanTipi, "", secenek);
                                if (!sonuc.IsError)
                                {
                                    // A result that is not a custom value is kept in every case. A
                                    // custom value is kept only when the option has AllowCustom
                                    // set.
                                    if ((sonuc.IsCustomValue && secenek.AllowCustom) || !sonuc.IsCustomValue)
                                    {
                                        // Options are applied last, so an option whose OmniID
                                        // equals a key set above, such as "Marka" or
                                        // "description", replaces that value.
                                        attributes[secenek.OmniID] = sonuc.Sonuc;
                                        // For an OmniID that contains "model", a non-empty result
                                        // also overwrites Marka.
                                        if (!String.IsNullOrEmpty(secenek.OmniID) && secenek.OmniID.ToLower().Contains("model"))
                                        {
                                            if (!string.IsNullOrEmpty(sonuc.Sonuc))
                                            {
                                                attributes["Marka"] = sonuc.Sonuc;
                                            }
                                        }

                                    }
                                }

                            }
                        }
                        JRoot["attributes"] = attributes;
                        varyasyonHttpDegerleri.Add(JRoot);
                    }
                }

            }

            // With no payloads, only a category-level status log is written, and the returned list
            // holds just the rejection entries.
            if (varyasyonHttpDegerleri.Count > 0)
            {
                int count = varyasyonHttpDegerleri.Count;
                double d = 0;
                // Progress per payload, so the whole run adds up to 100. For example, 400 payloads
                // give 0.25 each.
                double ilerlemeCarpani = (float)100 / count;
                // Each batch of up to this many payloads becomes one create-products call.
                int takeSayisi = 500;
                int takeCount = takeSayisi;
                // Number of batches of 500, rounded up below. For example, 1234 payloads make 2
                // full batches plus 1 for the rest, so 3 in total.
                int taskCount = count / takeCount;
                int j = 0;
                count = varyasyonHttpDegerleri.Count;
                d = 0;
                ilerlemeCarpani = (float)100 / count;
                takeCount = takeSayisi;
                taskCount = count / takeCount;
                if (count % takeCount != 0)
                {
                    taskCount++;
                }
                j = 0;
                // k is the absolute index into the payload list, while j counts the payloads taken
                // so far across all batches.
                int k = 0;

                for (int h = 0; h < taskCount; h++)
                {
                    // Only the last batch can be short. In the 1234 example it carries 234
                    // payloads.
                    if (count - j < takeCount)
                    {
                        takeCount = count - j;
                    }
                    // The array is the JSON body of one batch, and logList pairs with it entry for
                    // entry.
                    JArray a = new JArray();
                    var logList = new List<UrunAktarimLogModel>();
                    for (int r = 0; r < takeCount; r++)
                    {
                        // The index comes from the fixed batch size, not from the shrunken
                        // takeCount, so the last short batch still lines up. For example, batch
                        // h=2 with r=0 reads item 1000.
                        k = (h * takeSayisi) + r;
                        // In the 1234 example, j is 1000 after two full batches, so count - j
                        // gives the 234 left for the last one.
                        j++;
                        d += ilerlemeCarpani;
                        a.Add(varyasyonHttpDegerleri[k]);
                        // merchantSku is parsed back to find the variant for the log. Its padding
                        // zero does no harm here: "07" parses to 7.
                        var varyant = varyasyonlar.Where(x => x.ID == Convert.ToInt32(varyasyonHttpDegerleri[k]["attributes"]["merchantSku"].ToString())).FirstOrDefault();
                        // Each entry starts as failed with zero price and stock. It is updated
                        // once the batch result is known.
                        logList.Add(new UrunAktarimLogModel
                        {
                            UrunKartiID = varyant.UrunKartiID,
                            UrunID = varyant.ID,
                            StokKod = varyant.StokKodu,
                            Barkod = varyant.Barkod,
                            AktarimTip = AktarimTip.Aktarildi,
                            Platform = Statik.Dil[tlKey.PlatformAdi],
                            PlatformTip = EntegrasyonTipi.HepsiExpress,
                            IslemTarih = DateTime.Now,
                            Basarili = false,
                            HataMesaj = "",
                            Mesaj = "",
                            ListeFiyat = 0,
                            StokAdet = 0,
                            IndirimliFiyat = 0,
                            SetID = SetID
                        });
                    }

                    // Each batch is posted as one JSON array. On success every variant in it is
                    // logged as transferred. On failure every variant in it gets the first error's
                    // code and message.
                    if (a.Count > 0)
                    {
                        // The post is outside the try, so an exception from it leaves UrunAktar
                        // and the batches after it are not sent.
                        var JReponse = HepsiExpressCreateProducts(JsonConvert.SerializeObject(a));
                        try
                        {
                            // The try covers reading the response, so a failure reply that cannot
                            // be read moves to the catch.
                            if (JReponse.success)
                            {
                                logList.ForEach(x =>
                                {
                                    x.HataMesaj = "";
                                    x.Mesaj = "";
                                    x.Basarili = true;
                                    // Aktarilma is set only for successful batches.
                                    x.Aktarilma = true;
                                });

                                // The batch logs are written in one call and added to the returned
                                // list in payload order.
                                dbFormModel.AddList(logList);
                                list.AddRange(logList);
                            }
                            else
                            {
                                logList.ForEach(x =>
                                {
                                    // With an empty errors list, FirstOrDefault returns null and
                                    // reading Code throws. Control then moves to the catch below,
                                    // and this batch's variant logs are not written.
                                    x.HataMesaj = JReponse.errors.FirstOrDefault().Code + " " + JReponse.errors.FirstOrDefault().Message;
                                    x.Mesaj = "";
                                    x.Basarili = false;
                                });

                                dbFormModel.AddList(logList);
                                list.AddRange(logList);
                            }
                        }
                        catch (Exception ex)
                        {
                            // One entry with -1 IDs stands for the whole batch. It formats the
                            // run's first payload and the exception message, and it is written
                            // only to the database.
                            dbFormModel.AddAktarimLog(new UrunAktarimLogModel
                            {
                                UrunKartiID = -1,
                                UrunID = -1,
                                StokKod = "",
                                Barkod = "",
                                AktarimTip = AktarimTip.Aktarildi,
                                Platform = Statik.Dil[tlKey.PlatformAdi],
                                PlatformTip = EntegrasyonTipi.HepsiExpress,
                                IslemTarih = DateTime.Now,
                                Basarili = false,
                                HataMesaj = string.Format(Statik.Dil[tlKey.KategoriAktarimHataMesaj], varyasyonHttpDegerleri.FirstOrDefault(), ex.Message),
                                EslestirmeID = eslestirme.ID,
                                EslestirmeAdi = eslestirme.Tanim,
                                SetID = SetID
                            });
                        }
                    }
                }
            }
            else
                DBFormIslemleri.AddKategoriAktarimDurumLog(new DBFormIslemleri.DBKategoriAktarimDurum { Code = "HepsiExpressUrunYok", Message = string.Format(Statik.Dil[tlKey.HepsiExpressUrunler0YokHata], eslestirme.ID) });
            if (HttpDegerleri.Count > 0)
            {
                var basariliUrunSayisi = HttpDegerleri.Count(x => x.Basarili);
                var basariDurum = HttpDegerleri.Count(x => !x.Basarili && !x.AktarimTip.Equals(AktarimTip.ZatenAktarilmis)) != 0 || basariliUrunSayisi <= 0 ? 0 : 1;
                DBIslemleri.SetEslestirmeAktarimDurum(basariDurum, eslestirme.ID);
            }
            // Callers get both the rejection entries from the loop and the per-variant batch
            // entries.
            return list;
        }
    }
}
