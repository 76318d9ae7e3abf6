/*
 * Converts a list of product cards into Amazon feed Product objects for the marketplace. It first
 * resolves shared context for the whole batch: campaign products, the mapped category, exemption
 * lists, a product definition and technical detail tables, which it places in one
 * EslestirmeAraclari instance. For each card it may add a parent variant, then walks the variants
 * in ascending stock order. It drops variants that are in a campaign, duplicated, unmatched or not
 * packaged, and builds SKU, barcode, condition, description and product type data for the rest.
 * The input cards are changed along the way: their brand is replaced and their variants and
 * variant properties grow.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MarketPlace.Calderel.Urun;
using MarketPlace.Amazon;
using SoldeVan.BL;
using System.IO;
using static SoldeVan.AmazonClasses;
using MarketPlace.Model;
using MarketPlace.Model.CampaignModels;
using MarketPlace.Tools;
using Platform = MarketPlace.Model.EntegrasyonTipi;

namespace SoldeVan
{
    public partial class AmazonHelperDE
    {
        public List<Product> GetTiciToAmazonProduct(List<UrunKarti> ticiUrunList, List<ParaBirimi> doviz, BLEslestirme p, List<AmazonUrunler> AmazonUrunler, List<AmazonClasses.CoklananBarkod> CoklananBarkodlar, BLAyar ayar, List<Tedarikci> tedarikciler, List<Eslestirmeler_Secenek> Eslestirmeler, List<AmazonClasses.CoklananBarkod> CoklananStokKodlarilar)
        {
            var eslestirme = p;

            // Campaign products are loaded once per call, and each variant's barcode is checked
            // against them in the loop below.
            var CampaignProducts = BL.Helper.GetCampaignProducts();

            // The category is looked up by the mapping's OmniKategori, and its Path feeds the type
            // exemption check; it may be null, which disables that check.
            var kategori = AmazonHelper.GetKategoriler(true, -1, Convert.ToInt64(eslestirme.OmniKategori.ToString())).FirstOrDefault();
            var muaf = GetMuafiyetler();

            // The definition is first looked up by the mapped Amazon product type; if that fails
            // or has no main category, it is looked up by AnaKategori, preferring the last entry
            // whose SubCategory equals the trimmed AnaKategori and otherwise the first one.
            var productDefinition = AmazonHelper.GetProductDefinitions(0, eslestirme.AmazonProductType)
                        .FirstOrDefault();
            if(productDefinition == null || string.IsNullOrEmpty(productDefinition.MainCategoryName))
            {
                var proDefinolist = AmazonHelper.GetProductDefinitions(Convert.ToInt64(eslestirme.AnaKategori), "");
                if (proDefinolist.Any(x => x.SubCategory == eslestirme.AnaKategori.Trim()))
                {
                    productDefinition = proDefinolist.Where(x => x.SubCategory == eslestirme.AnaKategori.Trim()).LastOrDefault();
                }
                else
                {
                    productDefinition = proDefinolist.FirstOrDefault();
                }
            }

            // One helper instance is shared by every card and variant in the batch; Kart and
            // Varyant are overwritten per iteration before GetProductTypeData reads them.
            var er = new EslestirmeAraclari();

            #region Teknik Özellikler ve Değerler --- BL Statik SP'ye Taşındı
            // The site version decides whether technical detail properties and values come from
            // the service for this category (8.11.359 and later) or from the static lists.
            if (Extends.WebSiteVersiyon >= new Version(8, 11, 359))
            {
                er.CalderelTeknikDetayOzellik = CalderelServis.SelectTeknikDetayOzellik(0, eslestirme.CalderelKategoriID, 0);
                er.CalderelTeknikDetayDeger = CalderelServis.SelectTeknikDetayDeger(0, eslestirme.CalderelKategoriID);
            }
            else
            {
                er.CalderelTeknikDetayOzellik = Statik.GetTeknikDetayOzellik();
                er.CalderelTeknikDetayDeger = Statik.GetTeknikDetayDeger();
            }
            #endregion

            er.Eslestirmeler = Eslestirmeler;

            // An empty definition stands in when no lookup matched, so GetProductTypeData always
            // receives a non-null object.
            if(productDefinition==null)
            {
                productDefinition = new ProductDefinitions();
            }

            var urunListesi = new List<Product>();
            foreach (var ticiUrun in ticiUrunList)
            {
                // The card's brand is overwritten with the formatted value, so the input card is
                // changed and every later brand comparison uses the formatted form.
                ticiUrun.Marka = formatele(ticiUrun, ayar);
                er.Kart = ticiUrun;

             
            

                bool varyasyonAcik = false;
                // Variation is treated as open only when the card has more than one variant and
                // more than one of them is active; with a single active variant the first variant
                // processed becomes the parent SKU instead.
                if (ticiUrun.Varyasyonlar.Count > 1 && ticiUrun.Varyasyonlar.Where(g => g.Aktif).Count() > 1)
                    varyasyonAcik = true;

                bool ParentSKUAcik = false;

                bool MarkaVar = false;
                bool TurVar = false;

                if (muaf.Markalar != null && muaf.Markalar.Count()>0)
                {
                    // Brand exemption matches exactly, against the lowercased brand, or
                    // case-insensitively; an exempt brand skips the barcode block and lets
                    // duplicated barcodes through.
                    MarkaVar = muaf.Markalar.Any(s => s.SelectedValue == ticiUrun.Marka || s.SelectedValue == ticiUrun.Marka.ToLower() || s.SelectedValue.ToLower() == ticiUrun.Marka.ToLower());
                }

                if (muaf.Turler != null && muaf.Turler.Count() > 0 && kategori != null && !string.IsNullOrEmpty(kategori.Path))
                {
                    // The last character of Path is removed before splitting on commas; for
                    // example "12,34,56," becomes ["12","34","56"], and the card is type-exempt
                    // when any exempt type's SelectedValue is one of those parts.
                    TurVar = muaf.Turler.Any(s => kategori.Path.Remove(kategori.Path.Length - 1, 1).Split(',').Contains(s.SelectedValue));
                }

                // The counter tracks how many variants have passed the campaign check, so that the
                // first of them can be marked as the parent when variation is not open.
                int say = 0;
                #region Parentlar buradan basliyor . . .
                bool varyasyonVar = ticiUrun.Varyasyonlar.Any(g => g.Aktif);
                if (varyasyonVar == true)
                {
                    // When any variant is active, a parent variant with ID 0 is appended. It
                    // copies the trimmed barcode and stock code of the first variant and the
                    // properties of the variant with the highest stock count.
                    var ozelMi = ticiUrun.Varyasyonlar.OrderByDescending(x => x.StokAdedi).FirstOrDefault();
                    ticiUrun.Varyasyonlar.Add(new Varyasyon()
                    {
                        ID = 0,
                        UrunKartiID = ticiUrun.ID,
                        Barkod = ticiUrun.Varyasyonlar[0].Barkod.Trim(),
                        StokKodu = ticiUrun.Varyasyonlar[0].StokKodu.Trim(),
                        Ozellikler = ozelMi == null ? null : ozelMi.Ozellikler
                    });
                }

                // The variants are iterated over a sorted copy, so properties added to them below
                // do not disturb the enumeration.
                foreach (var varyasyon in ticiUrun.Varyasyonlar.OrderBy(g=> g.StokAdedi).ToList())
                {

                    #region Kampanya var ise kampanya ürünü ile aktarım yapılmaz.
                    // A variant whose barcode appears among the campaign products is logged as a
                    // failed product transfer with the campaign message and left out of the feed.
                    if (CampaignProducts.Count() > 0)
                    {
                        if (CampaignProducts.Where(s => s.ProductCode == varyasyon.Barkod).Count() > 0)
                        {
                            AktarimLogKaydet(new UrunAktarimLogModel()
                            {
                                UrunID = varyasyon.ID,
                                UrunKartiID = varyasyon.UrunKartiID,
                                StokKod = varyasyon.StokKodu,
                                Barkod = varyasyon.Barkod,
                                ListeFiyat = 0,
                                IndirimliFiyat = 0,
                                StokAdet = 0,
                                AktarimTip = AktarimTip.Urun,
                                Platform = Platform.Amazon.ToString(),
                                PlatformTip = EntegrasyonTipi.Excel,
                                IslemTarih = DateTime.Now,
                                Mesaj = "[CampaignError] Ürün bu kampanyaya dahil olduğu için, aktarılmadı.",
                                Basarili = false
                            });
                            continue;
                        }
                    }
                    #endregion

                    er.Varyant = varyasyon;

                    // Because && binds tighter than ||, this is true for the ID 0 parent, or for
                    // the first variant counted when variation is not open; for example, with one
                    // active variant and say 0, the first variant is the parent.
                    ParentSKUAcik = varyasyon.ID == 0 || say == 0 && varyasyonAcik == false;
                    say++;

                    // Each variant is matched to its stored Amazon record by stock ID and the
                    // platform value shown here; the first match is used.
                    var AmazonUrun = AmazonUrunler.Where(s => s.StokID == varyasyon.ID && s.Platform == "AmazonTR").FirstOrDefault();

                    #region Aktarim Kriterleri
                    // BarkodaGoreAktar chooses the duplicate rule: value 2 skips variants whose
                    // trimmed stock code is duplicated, and value 1 skips those whose trimmed
                    // barcode is duplicated.
                    if (CoklananStokKodlarilar.Any(x => x.ProductSKU == varyasyon.StokKodu.Trim()) && ayar.AmazonDEAyar.BarkodaGoreAktar == 2)
                    {
                        continue;
                    }

                    if (CoklananBarkodlar.Any(x => x.Barcode == varyasyon.Barkod.Trim()) && ayar.AmazonDEAyar.BarkodaGoreAktar == 1)
                    {
                        continue;
                    }

                    // Variants with no Amazon match, or not marked in the package, are skipped.
                    if (AmazonUrun == null || AmazonUrun.Pakette != tools.TUMUNUE)
                    {
                        continue;
                    }

                    // Apart from that setting, a duplicated barcode is still skipped unless the
                    // brand is exempt.
                    if (CoklananBarkodlar.Any(x => x.Barcode == varyasyon.Barkod.Trim()) && !MarkaVar)
                    {
                        continue;
                    }

                    #endregion

                    Product urun = new Product();

                    #region Stok Kodu / Sku
                    // The SKU is set for every variant that reaches this point, parents included.
                    urun.SKU = GetSKU(varyasyon);

                    #endregion

                    #region StandardProductID -- Barkod
                    // A barcode is only sent for real variants (ID above 0) whose brand and
                    // category are not exempt. It defaults to EAN, uses the stored ID type if the
                    // cast succeeds, and falls back to EAN if the cast throws.
                    if (varyasyon.ID > 0 && TurVar == false && MarkaVar == false)
                    {

                        var standart = new StandardProductID();
                        standart.Value = varyasyon.Barkod.Trim();
                        standart.Type = StandardProductIDType.EAN;
                        try
                        {
                            StandardProductIDType at = (StandardProductIDType)AmazonUrun.AmazonStandardProductIDType;
                            standart.Type = at;
                        }
                        catch (Exception)
                        {
                            standart.Type = StandardProductIDType.EAN;
                        }

                        // When the stored type is 3, the stored ASIN replaces both the type and
                        // the barcode value.
                        if (AmazonUrun.AmazonStandardProductIDType == 3)
                        {
                            standart.Type = StandardProductIDType.ASIN;
                            standart.Value = AmazonUrun.AmazonStandardProductID;
                        }

                        urun.StandardProductID = standart;
                    }
                    #endregion

                    #region ConditionInfo
                    urun.Condition = new ConditionInfo()
                    {
                        ConditionType = ConditionType.New,
                        ConditionNote = ""
                    };
                    #endregion

                    #region LaunchDate ExternalProductID
                    // Description and product data are skipped only for a variant that has an ASIN
                    // (type 3), is listed in another catalog and has a brand that is not exempt.
                    // Such a product goes out with SKU, barcode and condition only.
                    if (AmazonUrun == null || AmazonUrun != null && (AmazonUrun.AmazonStandardProductIDType != 3 || !AmazonUrun.BaskaKatalogda || MarkaVar))
                    {
                        #region Ulke Kodu İçin
                        string OrjinUlkeKodu = "";
                        try
                        {
                            // Each technical detail of the card is resolved to its property and
                            // value through the shared tables. When a mapping exists for the
                            // property name, the value is added to the variant as a property,
                            // unless the variant already has one with that Tanim.
                            foreach (var teknikDetay in ticiUrun.TeknikDetaylar)
                            {
                                var ozellik = er.CalderelTeknikDetayOzellik.Where(x => x.ID == teknikDetay.OzellikID).FirstOrDefault();
                                var deger = er.CalderelTeknikDetayDeger.Where(x => x.ID == teknikDetay.DegerID).FirstOrDefault();
                                if (ozellik != null && deger != null)
                                {
                                    if (Eslestirmeler.Where(x => x.Alan_Degeri == ozellik.Tanim).FirstOrDefault() != null)
                                    {
                                        if (varyasyon.Ozellikler.Where(k => k.Tanim == "").FirstOrDefault() == null)
                                        {
                                            varyasyon.Ozellikler.Add(new VaryasyonOzellik()
                                            {
                                                Tanim = "",
                                                Deger = deger.Tanim.Trim(),
                                                Tur = BLEnumsVaryasyonTuru.Ozellik,
                                                XmlKod = ""
                                            });
                                            // The active-variant flag is recomputed after
                                            // properties are added and is passed on to
                                            // GetProductTypeData.
                                            varyasyonVar = ticiUrun.Varyasyonlar.Any(g => g.Aktif);
                                        }
                                    }
                                }
                            }

                            // The origin mapping is found by its required-field name, or else by
                            // its field value; its DefaultDeger picks which custom field supplies
                            // the value.
                            var menseiEslestirme = Eslestirmeler.Where(x => x.ZorunluAlan_Tanim == "").FirstOrDefault();
                            if (menseiEslestirme == null)
                            {
                                menseiEslestirme = Eslestirmeler.Where(x => x.Alan_Degeri == "").FirstOrDefault();
                            }

                            if (menseiEslestirme != null)
                            {
                                string CCC = "";
                                string DefVal = menseiEslestirme.DefaultDeger;

                                // DefaultDeger "1" to "5" selects OzelAlan1 to OzelAlan5; any
                                // other value leaves the string empty, so nothing is written.
                                if (DefVal == "1")
                                    CCC = ticiUrun.OzelAlan1;

                                else if (DefVal == "2")
                                    CCC = ticiUrun.OzelAlan2;

                                else if (DefVal == "3")
                                    CCC = ticiUrun.OzelAlan3;

                                else if (DefVal == "4")
                                    CCC = ticiUrun.OzelAlan4;

                                else if (DefVal == "5")
                                    CCC = ticiUrun.OzelAlan5;

                                CCC = CCC ?? "";
                                var menseiOzellik = varyasyon.Ozellikler.Where(k => k.Tanim == "").FirstOrDefault();
                                // An existing matching property gets its value overwritten;
                                // otherwise a new one is added. A blank or whitespace-only field
                                // changes nothing.
                                if (menseiOzellik != null && !string.IsNullOrEmpty(CCC.Trim()))
                                {
                                    menseiOzellik.Deger = CCC.Trim();
                                }
                                else if (!string.IsNullOrEmpty(CCC.Trim()))
                                {
                                    varyasyon.Ozellikler.Add(new VaryasyonOzellik()
                                    {
                                        Tanim = "",
                                        Deger = CCC.Trim(),
                                        Tur = BLEnumsVaryasyonTuru.Ozellik,
                                        XmlKod = ""
                                    });
                                    varyasyonVar = ticiUrun.Varyasyonlar.Any(g => g.Aktif);
                                }
                            }

                            // The Mensei setting picks the origin country source: 1 to 5 map to
                            // the custom fields, while 6, 7 and any other value leave it empty.
                            switch (ayar.AmazonDEAyar.Mensei)
                            {
                                case 1:
                                    OrjinUlkeKodu = ticiUrun.OzelAlan1;
                                    break;
                                case 2:
                                    OrjinUlkeKodu = ticiUrun.OzelAlan2;
                                    break;
                                case 3:
                                    OrjinUlkeKodu = ticiUrun.OzelAlan3;
                                    break;
                                case 4:
                                    OrjinUlkeKodu = ticiUrun.OzelAlan4;
                                    break;
                                case 5:
                                    OrjinUlkeKodu = ticiUrun.OzelAlan5;
                                    break;
                                case 6:
                                    OrjinUlkeKodu = "";
                                    break;
                                case 7:
                                    OrjinUlkeKodu = "";
                                    break;
                            }

                            // An empty origin falls back to the card's origin country Alpha2Code
                            // when one is set.
                            if (string.IsNullOrEmpty(OrjinUlkeKodu))
                            {
                                if (ticiUrun.MenseiUlke != null)
                                {
                                    if (!string.IsNullOrEmpty(ticiUrun.MenseiUlke.Alpha2Code))
                                    {
                                        OrjinUlkeKodu = ticiUrun.MenseiUlke.Alpha2Code;
                                    }
                                }
                                else
                                {
                                    OrjinUlkeKodu = "";
                                }
                            }
                        }
                        catch
                        {
                        }
                        #endregion

                        urun.LaunchDate = DateTime.Now;
                        urun.LaunchDateSpecified = true;
                        urun.ExternalProductUrl = "https://" + ayar.AlanAdi + ticiUrun.UrunSayfaAdresi;

                        #region Ürün Açıklaması

                        var description = new ProductDescriptionData();
                        // The product name is built with 250 as its limit and is reused as the
                        // title, the only bullet point and the only search term.
                        var Adi = Statik.GetUrunAdi(ticiUrun, ayar, 250, -1);
                        description.Title = Adi;

                        var aciklamayaml = Statik.GetUrunAciklamasi(ticiUrun, ayar, -1);

                        // The description has HTML elements cleaned, newlines and escaped newline
                        // sequences turned into <br>, and non-breaking space entities removed. The
                        // result is then passed to CropLetter with a limit of 2000.
                        description.Description = Statik.CropLetter(Statik.HtmlElementTemizle(aciklamayaml)
                            .Trim().Replace("\n", "<br>")
                            .Replace("\n", "<br>")
                            .Replace("\\n", "<br>")
                            .Replace("\\n", "<br>")
                            .Replace("&nbsp;", "")
                            .Replace("&nbps;", "")
                            .Replace("&npbs;", ""), 2000);
                        description.BulletPoint = new string[] { Adi };
                        string mm = ticiUrun.Marka;
                        // MarkaAlani 1 to 5 replaces the manufacturer with the matching custom
                        // field after HTML cleaning, but only when that field is not empty;
                        // otherwise the formatted brand is kept.
                        if (ayar.AmazonDEAyar.MarkaAlani == 1)
                        {
                            if (!string.IsNullOrEmpty(ticiUrun.OzelAlan1))
                            {
                                mm = Statik.HtmlElementTemizle(ticiUrun.OzelAlan1);
                            }
                        }
                        if (ayar.AmazonDEAyar.MarkaAlani == 2)
                        {
                            if (!string.IsNullOrEmpty(ticiUrun.OzelAlan2))
                            {
                                mm = Statik.HtmlElementTemizle(ticiUrun.OzelAlan2);
                            }
                        }
                        if (ayar.AmazonDEAyar.MarkaAlani == 3)
                        {
                            if (!string.IsNullOrEmpty(ticiUrun.OzelAlan3))
                            {
                                mm = Statik.HtmlElementTemizle(ticiUrun.OzelAlan3);
                            }
                        }
                        if (ayar.AmazonDEAyar.MarkaAlani == 4)
                        {
                            if (!string.IsNullOrEmpty(ticiUrun.OzelAlan4))
                            {
                                mm = Statik.HtmlElementTemizle(ticiUrun.OzelAlan4);
                            }
                        }
                        if (ayar.AmazonDEAyar.MarkaAlani == 5)
                        {
                            if (!string.IsNullOrEmpty(ticiUrun.OzelAlan5))
                            {
                                mm = Statik.HtmlElementTemizle(ticiUrun.OzelAlan5);
                            }
                        }
                        description.Manufacturer = mm.Trim();
                        description.SearchTerms = new string[] {
                                Adi
                            };
                        // The browse node comes from the mapping's OmniKategori, the same value
                        // used for the category lookup.
                        description.RecommendedBrowseNode = new string[] { eslestirme.OmniKategori.ToString() };
                        description.IsExpirationDatedProduct = false;
                        description.MfrPartNumber = "";
                        #endregion

                        #region ProductType
                        var tipi = new ProductProductData();
                        // The description is passed by reference so the type builder can change it
                        // before it is attached. The parent, variation and active-variant flags,
                        // the shared helper, the definition and the trimmed origin code decide the
                        // type-specific data.
                        tipi.Item = GetProductTypeData(ref description, ParentSKUAcik, varyasyonAcik, varyasyonVar, er, productDefinition, (OrjinUlkeKodu ?? "").Trim());
                        #endregion

                        urun.DescriptionData = description;
                        urun.ProductData = tipi;
                    }
                    #endregion


                    #region son olarak kontrol et
                    // Every variant that passes the transfer criteria is added, including those
                    // that skipped the description block.
                    urunListesi.Add(urun);
                    #endregion
                }
                #endregion
                
            }
            return urunListesi;
        }
    }
}
