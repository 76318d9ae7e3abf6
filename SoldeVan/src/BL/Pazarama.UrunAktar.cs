/*
 * Sends the products selected for one category mapping to Pazarama as new listings and returns a
 * log entry for each outcome. UrunAktar filters the store's products by the mapping's category and
 * the caller's filter, then loads brand, attribute, technical-detail and stock data. It builds one
 * MaximumProductModel per variation and rejects a variation, or a whole product, when a check
 * fails. Each rejection and each result is written through BLRaporlama and collected in one list
 * tagged with a shared set ID. Accepted listings are posted in batches of 100 with a token from
 * GetToken, and the outcome is read back with GetBatchResult. Platform product records are then
 * updated or added, and the mapping's transfer status is set from the logs.
 */
using MarketPlace.Tools;
using System;
using System.Collections.Generic;

using System.Linq;
using System.Net;





using MarketPlace.Model;
using MarketPlace.Model.Enums;
using MarketPlace.Calderel.Urun;
using MarketPlace.Calderel;
using SoldeVan.BL;
using Newtonsoft.Json;
using MarketPlace.Model.CampaignModels;

namespace SoldeVan.BL
{
    public partial class Pazarama : BLUrunAktarim
    {
        /// <summary>
        /// Returns every log produced by the run. The list is empty when the filter finds no
        /// products or no token is obtained. p supplies the local category (CalderelKategoriID),
        /// the Pazarama category (OmniKategori), and the mapping name and ID written into logs;
        /// filtreModel narrows the product selection. Side effects are log rows written through
        /// BLRaporlama, platform product rows added or updated, and the mapping's transfer status
        /// set at the end.
        /// </summary>
        public List<UrunAktarimLogModel> UrunAktar(BLEslestirme p, EslestirmeFiltreModel filtreModel)
        {
          
            // Variations whose ID appears in this list are skipped below and logged as affiliate
            // products instead of being sent.
            List<CampaignProductRequestModel> campaignProducts = Helper.GetCampaignProducts();
            // One ID shared by all logs of this run, so that the entries of a single transfer can
            // be grouped together.
            var setID = Extends.GetNewGuid();
            List<UrunAktarimLogModel> aktarimLogs = new List<UrunAktarimLogModel>();
            // Used only to persist each log entry through UrunStokFiyatAktarimLog. The same
            // entries are also collected in aktarimLogs for the caller.
            var model = new BLRaporlama();
            List<TeknikDetayOzellik> teknikDetayOzellik = new List<TeknikDetayOzellik>();
            List<TeknikDetayDeger> teknikDetayDeger = new List<TeknikDetayDeger>();
            // Version compares component by component. So 8.11.400 and 9.0.0 take the service
            // path, while 8.9.999 falls back to Statik because 9 is less than 11 in the second
            // component.
            if (Extends.WebSiteVersiyon >= new Version("8.11.359"))
            {
                // On this path the technical-detail properties and values are fetched for the
                // mapping's category only. They are used later to resolve the product's technical
                // details when an attribute is mapped to TeknikDetay.
                teknikDetayOzellik = CalderelServis.SelectTeknikDetayOzellik(0, p.CalderelKategoriID, 0);
                teknikDetayDeger = CalderelServis.SelectTeknikDetayDeger(0, p.CalderelKategoriID);
            }
            else
            {
                // On older versions the whole technical-detail lists come from Statik, without
                // narrowing by category.
                teknikDetayOzellik = Statik.GetTeknikDetayOzellik();
                teknikDetayDeger = Statik.GetTeknikDetayDeger();
            }

            List<BLSonuc> sonucs = new List<BLSonuc>();
            // Loaded once and handed to FiyatIndirimDoviz for every variation's price conversion.
            List<ParaBirimi> paraBirimleri = Statik.GetParaBirimleri(false);
            UrunFiltre filter = new UrunFiltre();
            // Only active products are selected. The opportunity, discount and showcase flags are
            // set to HepsiDahil, so they do not narrow the selection.
            filter.Aktif = (int)Enums.Webmenu.Aktif;
            filter.Firsat = (int)Enums.Webmenu.HepsiDahil;
            filter.Indirimli = (int)Enums.Webmenu.HepsiDahil;
            filter.Vitrin = (int)Enums.Webmenu.HepsiDahil;
            filter.KategoriID = p.CalderelKategoriID;
            filter.MarkaID = Convert.ToInt32(filtreModel.MarkaID);
            // Each optional bound is copied only when the caller set it, so an unset bound leaves
            // the filter's own default in place.
            if (filtreModel.EklemeTarihBaslangic != null)
                filter.EklemeTarihiBaslangic = filtreModel.EklemeTarihBaslangic;
            if (filtreModel.EklemeTarihBitis != null)
                filter.EklemeTarihiBitis = filtreModel.EklemeTarihBitis;
            if (filtreModel.GuncellemeTarihBaslangic != null)
                filter.DuzenlemeTarihiBaslangic = filtreModel.GuncellemeTarihBaslangic;
            if (filtreModel.GuncellemeTarihBitis != null)
                filter.DuzenlemeTarihiBitis = filtreModel.GuncellemeTarihBitis;
            if (filtreModel.ToplamStokAdediBaslangic != null)
                filter.ToplamStokAdediBas = Convert.ToDouble(filtreModel.ToplamStokAdediBaslangic);
            if (filtreModel.ToplamStokAdediBitis != null)
                filter.ToplamStokAdediSon = Convert.ToDouble(filtreModel.ToplamStokAdediBitis);
            if (filtreModel.YayinTarihBaslangic != null)
                filter.YayinTarihiBaslangic = filtreModel.YayinTarihBaslangic;
            if (filtreModel.YayinTarihBitis != null)
                filter.YayinTarihiBitis = filtreModel.YayinTarihBitis;
            // The caller's stock-code list is passed through unchanged, whether it is set or not.
            filter.StokKoduList = filtreModel.StokKoduList;
            // The Pazarama settings pick which of five marketplace flags the products must carry.
            // Values 1 to 5 set exactly one flag. Any other value leaves all five unset, so this
            // code applies no marketplace criterion.
            switch (ayarlar.PazaramaAyar.MarketPlaceAktif)
            {
                case 1:
                    filter.MarketPlaceAktif = true;
                    break;
                case 2:
                    filter.MarketPlaceAktif2 = true;
                    break;
                case 3:
                    filter.MarketPlaceAktif3 = true;
                    break;
                case 4:
                    filter.MarketPlaceAktif4 = true;
                    break;
                case 5:
                    filter.MarketPlaceAktif5 = true;
                    break;
                default:
                    break;
            }

            UrunSayfalama page = new UrunSayfalama();
            // All matching products, each with its Varyasyonlar. Every later step iterates these.
            var urunler = CalderelServis.SelectUrun(filter);

            #region Bu Ürunlerin Platformdaki Eşleştirme Bilgileri Alınıyor.
            // Existing Pazarama product records. After the batch result they decide, by variation
            // ID, between updating a record and adding a new one.
            List<PlatformUrunModel> platformUrunler = DBIslemleri.PlatformUrun.Sec(new DBIslemleri.PlatformUrunFiltreModel { PlatformTipi = EntegrasyonTipi.PAZARAMA });

            #endregion

            // Collects the listings that pass every check, and it is the only source for the
            // batches posted later.
            ProductRequestModel products = new ProductRequestModel();
            products.products = new List<MaximumProductModel>();
            // Shared per-variation rejection flag. It is reset to false when a variation starts
            // processing and set to true by each failing check. A listing is added to products
            // only while the flag is still false.
            bool aktarilmayacakVarMi = false;
            //2024-07-03 Pazarama için Barkod Kontrolü Alınıyor.
            var barkods = new List<BarkodAdetModel>();
            // With barcode-based transfer enabled, barkods lists every barcode that appears on
            // more than one variation across all selected products, together with its count.
            if (ayarlar.PazaramaAyar.BarkodaGoreAktar)
            {
                // Grouping runs over the variations of every selected product, not per product.
                // Variation barcodes A, A and B give the single entry {Barkod A, Adet 2}, and B is
                // dropped because it occurs once.
                barkods = urunler.SelectMany(x => x.Varyasyonlar)
            .GroupBy(x => x.Barkod)
            .Where(x => x.Count() > 1)
           .Select(x => new BarkodAdetModel { Barkod = x.Key, Adet = x.Count() })
           .ToList();
            }
            // With no products nothing is requested, and the empty log list is returned.
            if (urunler.Count > 0)
            {
                // The token is obtained once, and its accessToken authorises every batch post
                // below.
                MaximumTokenResultModel tResult = GetToken();
           
                // When the token request fails, no listing is built and the method returns the
                // empty log list without changing the mapping's status.
                if (tResult.success)
                {
                    // Delivery template read from the mapping's variables. An empty value means no
                    // delivery entry is attached to the listings.
                    string deliveryTemplateId = DegiskenBul("pazaramaGonderimID", p);
                    var Markalar = DBLocal.SelectCalderelMarka();
                    // Pazarama attribute definitions for the target category, fetched once and
                    // applied to every variation. When success is false the whole attribute step,
                    // including the required-attribute check, is skipped.
                    var attributesResult = GetCategoryAttributes(p.OmniKategori.ToString());
                    // Local attribute mappings for this category. Each one links a Pazarama
                    // attribute ID (OmniAttributeID) to a local property or technical detail and
                    // its values, with an optional default.
                    var eslestirilenSecenekler = DBLocal.SelectEslestirmeSecenek(EntegrasyonTipi.PAZARAMA, "", p.CalderelKategoriID, true, 0, "", 0, true, null);
                    // Maps the listing code sent to Pazarama to the variation ID. Batch results
                    // only echo the code, so this lets them be logged against the right variation.
                    Dictionary<string, int> urunStok = new Dictionary<string, int>();
                    // Store stock is loaded once, and only when stock must come from a store.
                    // Otherwise the list stays null. It is read only in the store branch below,
                    // which runs under the same setting.
                    var WebMagazaStokList = ayarlar.PazaramaAyar.StoguMagazadanAktar ? Statik.MagazaStokListGetir(ayarlar.PazaramaAyar.StokMagaza) : null;
                    foreach (var u in urunler)
                    {
                        //Marka ID-Platorm ID
                        var _marka = Markalar.Where(x => x.MarkaID == u.UrunMarka.MarkaID).FirstOrDefault();
                        // The product's brand must be mapped to a Pazarama brand ID. A missing
                        // brand, an empty MaximumValue or the value "0" rejects the product.
                        if (_marka == null || string.IsNullOrEmpty(_marka.MaximumValue) || _marka.MaximumValue == "0")
                        {
                            // The rejection is logged once against the first variation, with empty
                            // stock code and barcode.
                            aktarilmayacakVarMi = true;
                            #region UrunLog
                            var urunLog = new UrunAktarimLogModel
                            {
                                UrunID = u.Varyasyonlar[0].ID,
                                UrunKartiID = u.ID,
                                StokKod = "",
                                Barkod = "",
                                Basarili = false,
                                HataMesaj = "Ürün Aktarılamadı! Markası Pazaramada Eşleştirilmemiş.",
                                AktarimTip = AktarimTip.URUN,
                                Platform = "Pazarama",
                                PlatformTip = EntegrasyonTipi.PAZARAMA,
                                IslemTarih = DateTime.Now,
                                EslestirmeAdi = p.Tanim,
                                EslestirmeID = p.ID,
                                SetID = setID
                            };
                            model.UrunStokFiyatAktarimLog(urunLog);
                            aktarimLogs.Add(urunLog);
                            #endregion
                            // Skips every variation of this product and moves to the next product.
                            continue;
                        }
                        //Marka ID-Platorm ID-END
                        //Stok Kodu Aboneliği
                        var _stokKodu = "";
                        // Each variation becomes its own listing. A product's variations share the
                        // product-level name, description, installments and category.
                        foreach (var var in u.Varyasyonlar)
                        {

                            // Campaign entries are matched on the variation ID.
                            if (campaignProducts.Count > 0)
                            {
                                if (campaignProducts.Where(x => x.productId == var.ID).Count() > 0)
                                {
                                    // The affiliate skip is written through BLRaporlama with Mesaj
                                    // rather than HataMesaj. It is not added to aktarimLogs, so it
                                    // is missing from the returned list and plays no part in the
                                    // final status.
                                    model.UrunStokFiyatAktarimLog(new UrunAktarimLogModel
                                    {
                                        UrunID = var.ID,
                                        UrunKartiID = var.UrunKartiID,
                                        StokKod = var.StokKodu,
                                        Barkod = var.Barkod,
                                        ListeFiyat = 0,
                                        IndirimliFiyat = 0,
                                        StokAdet = 0,
                                        AktarimTip = AktarimTip.URUN,
                                        Platform = "Pazarama",
                                        PlatformTip = EntegrasyonTipi.PAZARAMA,
                                        IslemTarih = DateTime.Now,
                                        Mesaj = "Affiliate Kullanılan Ürünler Aktarılmaz.",
                                        Basarili = false
                                    });
                                    // Skips only this variation; the product's other variations
                                    // are still processed.
                                    continue;
                                }
                            }


                            // Reset here so that a rejection of an earlier variation or product
                            // does not block this one.
                            aktarilmayacakVarMi = false;
                            // The result becomes the listing's code and the key into urunStok. An
                            // empty result means the variation cannot be identified on Pazarama.
                            _stokKodu = GrupKoduBelirle(var);
                            if (string.IsNullOrEmpty(_stokKodu))
                            {
                                //Burada stok Kodu yok ise ürünün log a expte göndereceğiz.
                                #region UrunLog
                                aktarilmayacakVarMi = true;
                                // Logged against the product's first variation with empty stock
                                // code and barcode, because no code could be determined.
                                var urunLog = new UrunAktarimLogModel
                                {
                                    UrunID = u.Varyasyonlar[0].ID,
                                    UrunKartiID = u.ID,
                                    StokKod = "",
                                    Barkod = "",
                                    Basarili = false,
                                    HataMesaj = "Ürün Aktarılamadı! Stok Kodu Eksik Olduğundan Aktarılamıyor.",
                                    AktarimTip = AktarimTip.URUN,
                                    Platform = "Pazarama",
                                    PlatformTip = EntegrasyonTipi.PAZARAMA,
                                    IslemTarih = DateTime.Now,
                                    EslestirmeAdi = p.Tanim,
                                    EslestirmeID = p.ID,
                                    SetID = setID
                                };
                                model.UrunStokFiyatAktarimLog(urunLog);
                                aktarimLogs.Add(urunLog);

                                #endregion
                                // Uses break, not continue, so the remaining variations of this
                                // product are skipped too and only one log is written for the
                                // product.
                                break;
                            }
                            else
                            {
                                 
                                //Bu alanda Eğer Ayar Barkoda Göre Aktarma Yapılacak ise Barkod kontrolü Yapılıyor.
                                if (ayarlar.PazaramaAyar.BarkodaGoreAktar)
                                {
                                    // The code from GrupKoduBelirle is compared with the barcodes
                                    // that occur more than once.
                                    if (barkods.Any(x => x.Barkod == _stokKodu))
                                    {
                                        // The matching entry supplies the duplicate count quoted
                                        // in the message along with the code.
                                        var barkod = barkods.Where(x => x.Barkod == _stokKodu).FirstOrDefault();
                                        var urunLog = new UrunAktarimLogModel();
                                        urunLog.UrunID = var.ID;
                                        urunLog.UrunKartiID = u.ID;
                                        urunLog.StokKod = var.StokKodu;
                                        urunLog.Barkod = var.Barkod;
                                        urunLog.Basarili = false;
                                        urunLog.HataMesaj = $"Ürün'ün Stok Kodu {_stokKodu} olup Ne Yazıkki {barkod.Adet} Aktarılacak Ürün'ün Barkod Kodu aynı Barkod ile diğer ürünleriniz larda Bulunmakta Barkod Kodlarını Kontrol ediniz.";
                                        urunLog.AktarimTip = AktarimTip.STOK;
                                        urunLog.Platform = "Pazarama";
                                        urunLog.PlatformTip = EntegrasyonTipi.PAZARAMA;
                                        urunLog.IslemTarih = DateTime.Now;
                                        urunLog.EslestirmeAdi = p.Tanim;
                                        urunLog.EslestirmeID = p.ID;
                                        urunLog.SetID = setID;
                                        // EksiStokAdet records the reserve-stock setting on the
                                        // log entry.
                                        urunLog.EksiStokAdet = Convert.ToDouble(ayarlar.PazaramaAyar.EksiStokAdedi);
                                        model.UrunStokFiyatAktarimLog(urunLog);
                                        aktarimLogs.Add(urunLog);
                                        aktarilmayacakVarMi = true;
                                        // Like the stock-code check, break skips the rest of this
                                        // product's variations after one log.
                                        break;
                                    }
                                }



                                //Bu alanda Eğer Ayar Barkoda Göre Aktarma Yapılacak ise Barkod kontrolü Yapılıyor.

                                MaximumProductModel model_product = new MaximumProductModel();
                                //Ürün Adı
                                string _urunAdi = Statik.CropLetter(Statik.HtmlElementTemizle(u.UrunAdi), 250);
                                // Setting 6 uses the product's OnYazi. When OnYazi is filled but
                                // nothing is left after cleaning, the default name is kept.
                                if (ayarlar.UrunAdiEslestir == 6)
                                {


                                    if (!string.IsNullOrEmpty(u.OnYazi))
                                    {
                                        var new_adi = Statik.CropLetter(Statik.HtmlElementTemizle(u.OnYazi), 250);
                                        _urunAdi = string.IsNullOrEmpty(new_adi) ? _urunAdi : new_adi;
                                    }
                                }
                                // Settings 1 to 5 use the matching special field, OzelAlan1 to
                                // OzelAlan5, cleaned and cropped the same way. An empty field
                                // keeps the default name, and any other setting leaves the
                                // default.
                                if (ayarlar.UrunAdiEslestir == 1)
                                {
                                    if (!string.IsNullOrEmpty(u.OzelAlan1))
                                    {
                                        _urunAdi = Statik.CropLetter(Statik.HtmlElementTemizle(u.OzelAlan1), 250);
                                    }
                                }
                                if (ayarlar.UrunAdiEslestir == 2)
                                {
                                    if (!string.IsNullOrEmpty(u.OzelAlan2))
                                    {
                                        _urunAdi = Statik.CropLetter(Statik.HtmlElementTemizle(u.OzelAlan2), 250);
                                    }
                                }
                                if (ayarlar.UrunAdiEslestir == 3)
                                {
                                    if (!string.IsNullOrEmpty(u.OzelAlan3))
                                    {
                                        _urunAdi = Statik.CropLetter(Statik.HtmlElementTemizle(u.OzelAlan3), 250);
                                    }
                                }
                                if (ayarlar.UrunAdiEslestir == 4)
                                {
                                    if (!string.IsNullOrEmpty(u.OzelAlan4))
                                    {
                                        _urunAdi = Statik.CropLetter(Statik.HtmlElementTemizle(u.OzelAlan4), 250);
                                    }
                                }
                                if (ayarlar.UrunAdiEslestir == 5)
                                {
                                    if (!string.IsNullOrEmpty(u.OzelAlan5))
                                    {
                                        _urunAdi = Statik.CropLetter(Statik.HtmlElementTemizle(u.OzelAlan5), 250);
                                    }
                                }
                                // The same text is sent as both the listing name and the display
                                // name.
                                model_product.name = _urunAdi;
                                model_product.displayName = _urunAdi;
                                //Ürün Adı END
                                //Ürün Açıklaması
                                var _urunaciklama = Statik.GetUrunAciklamasi(u, ayarlar, -1);
                                if (!string.IsNullOrEmpty(_urunaciklama))
                                {
                                    // Removes h4 and h5 headings that carry AlanAdi, with or
                                    // without the " Özellikleri" suffix, replacing each with a
                                    // space. Only the exact tag texts match, including the space
                                    // before the closing tag.
                                    _urunaciklama = _urunaciklama.Replace("<h4>" + Statik.AlanAdi.Replace(" Özellikleri", "") + " </h4>", " ");
                                    _urunaciklama = _urunaciklama.Replace("<h4>" + Statik.AlanAdi + " </h4>", " ");
                                    _urunaciklama = _urunaciklama.Replace("<h5>" + Statik.AlanAdi.Replace(" Özellikleri", "") + " </h5>", " ");
                                    _urunaciklama = _urunaciklama.Replace("<h5>" + Statik.AlanAdi + " </h5>", " ");
                                    // The generic "Ürün Açıklaması" h2 heading is renamed to
                                    // AlanAdi instead of being removed.
                                    _urunaciklama = _urunaciklama.Replace("<h2>Ürün Açıklaması</h2>", string.Format("<h2>{0}</h2>", Statik.AlanAdi));
                                }
                                else
                                {
                                    // With no built description, the raw product name is used as
                                    // the description.
                                    _urunaciklama = u.UrunAdi;
                                }

                                // After cleaning, paragraphs become div blocks and carriage
                                // returns, newlines and tabs are removed, so the description is
                                // sent as a single line of HTML.
                                _urunaciklama = Statik.HtmlElementTemizle(_urunaciklama).Trim().Replace("<p>", "<div>").Replace("<p>", "<div>").Replace("</p>", "</div>").Replace("</p>", "</div>").Replace("\r", "").Replace("\n", "").Replace("\t", "");
                                //Ürün Açıklaması END
                                model_product.description = _urunaciklama;
                                //Platform Marka Kodu
                                model_product.brandId = _marka.MaximumValue;

                                // Desi is copied from the variation as it stands.
                                model_product.desi = var.Desi;

                                //Platform Marka Kodu END
                                model_product.code = _stokKodu;
                                // The default group code is the product card ID as text. The batch
                                // logs later recover UrunKartiID by parsing groupCode as an
                                // integer, so only this default or a numeric replacement yields a
                                // non-zero card ID.
                                model_product.groupCode = u.ID.ToString();
                                // stockCode carries the variation's own stock code, trimmed,
                                // separately from the code derived above.
                                model_product.stockCode = var.StokKodu.Trim();

                                // GrupKoduAlan 0 uses the variation stock code and 1 to 5 use the
                                // special fields, each with HTML removed. Any other value keeps
                                // the product card ID.
                                switch (ayarlar.PazaramaAyar.GrupKoduAlan)
                                {
                                    case 0: //Varyasyon Stok kodu
                                        model_product.groupCode = Statik.HtmlElementTemizle(var.StokKodu);
                                        break;
                                    case 1: //Özel Alan 1  
                                        model_product.groupCode = Statik.HtmlElementTemizle(u.OzelAlan1);
                                        break;
                                    case 2: //Özel Alan 2  
                                        model_product.groupCode = Statik.HtmlElementTemizle(u.OzelAlan2);
                                        break;
                                    case 3: //Özel Alan 3  
                                        model_product.groupCode = Statik.HtmlElementTemizle(u.OzelAlan3);
                                        break;
                                    case 4: //Özel Alan 4  
                                        model_product.groupCode = Statik.HtmlElementTemizle(u.OzelAlan4);
                                        break;
                                    case 5: //Özel Alan 5  
                                        model_product.groupCode = Statik.HtmlElementTemizle(u.OzelAlan5);
                                        break;
                                    default:
                                        break;
                                }


                                //Model Stok adedi
                                int stok = 0;

                                if (!ayarlar.PazaramaAyar.StoguMagazadanAktar)
                                {
                                    // Variation stock comes from Helper.StokAdediBul, using the
                                    // group, active-marketplace and reserve-stock settings.
                                    stok = Convert.ToInt32(Helper.StokAdediBul(var, ayarlar.PazaramaAyar.EksiStokAdediMarketPlaceGrupdanAktar, ayarlar.PazaramaAyar.MarketPlaceAktif, ayarlar.PazaramaAyar.EksiStokAdedi));

                                }
                                else
                                {
                                    try
                                    {

                                        // Store stock minus the EksiStokAdedi setting. With a
                                        // setting of 2, store stock 7 gives 5. When no store row
                                        // has this stock code, FirstOrDefault returns null, the
                                        // access throws, and control goes to the catch.
                                        stok = Convert.ToInt32(WebMagazaStokList.Where(x => x.StokKodu == var.StokKodu).FirstOrDefault().StokAdedi - ayarlar.PazaramaAyar.EksiStokAdedi);

                                        // Store stock 1 with a setting of 2 gives -1, which is
                                        // floored to 0 here.
                                        if (stok <= 0)
                                        {
                                            stok = 0;
                                        }
                                    }
                                    catch (Exception e)
                                    {
                                        // Any exception from the store lookup rejects only this
                                        // variation. It is logged with its own ID and barcode,
                                        // without the mapping name.
                                        aktarilmayacakVarMi = true;
                                        #region UrunLog
                                        var urunLog = new UrunAktarimLogModel
                                        {
                                            UrunID = var.ID,
                                            UrunKartiID = var.UrunKartiID,
                                            StokKod = var.StokKodu,
                                            Barkod = var.Barkod,
                                            Basarili = false,
                                            HataMesaj = $"ÜrünID:{u.ID} - Ürün stok adet bilgisi mağazadan çekilirken bir problem yaşandı.",
                                            AktarimTip = AktarimTip.URUN,
                                            Platform = "Pazarama",
                                            PlatformTip = EntegrasyonTipi.PAZARAMA,
                                            IslemTarih = DateTime.Now,
                                            SetID = setID,
                                            EksiStokAdet = Convert.ToDouble(ayarlar.PazaramaAyar.EksiStokAdedi)
                                        };
                                        model.UrunStokFiyatAktarimLog(urunLog);
                                        aktarimLogs.Add(urunLog);
                                        #endregion
                                        // Other variations of the same product are still
                                        // processed.
                                        continue;
                                    }
                                }


                                //Varyasyon Aktif-Pasif durumu 
                                if (!var.Aktif || !u.Aktif)
                                    stok = 0;
                                // An inactive variation or inactive product is sent with stock 0
                                // rather than being left out. Negative stock from StokAdediBul is
                                // clamped to 0 here.
                                model_product.stockCount = stok < 0 ? 0 : stok;
                                //Model Stok adedi END
                                model_product.vatRate = (int)var.KdvOrani;

                                // Dictionary.Add throws on a repeated key, so two variations in
                                // one run that yield the same code end the method with an
                                // exception. The entry is added before the attribute and image
                                // checks, so rejected variations also get entries.
                                urunStok.Add(_stokKodu, var.ID);
                                //Fiyat
                                Double fiyat2 = 0;
                                Double fiyat1 = 0;
                                // FiyatIndirimDoviz fills the sale price into the first ref argument and
                                // the list price into the second, converting them with the loaded
                                // currencies.
                                FiyatIndirimDoviz(var, paraBirimleri, ref fiyat2, ref fiyat1);
                                // fiyat1 and fiyat2 go out as list price and sale price exactly as
                                // FiyatIndirimDoviz filled them.
                                model_product.listPrice = fiyat1;
                                model_product.salePrice = fiyat2;
                                //Fiyat END
                                //Model Taksit Sayısı
                                model_product.installmentCount = u.MaksTaksitSayisi;

                                //Model Taksit Sayısı END
                                //Model Kategori
                                model_product.categoryId = p.OmniKategori.ToString();
                                //Model Kategori END
                                //Kargo Kodu
                                if (!string.IsNullOrEmpty(deliveryTemplateId))
                                    model_product.deliveries.Add(new MaximumDeliveryModel { deliveryId = deliveryTemplateId });
                                //Kargo Kodu END
                                //Model Attribute 
                                model_product.attributes = new List<MaximumAttributeModel>();
                                // Collects the names of required attributes left without a value.
                                // A non-empty list rejects the variation.
                                List<string> uyariLog = new List<string>();
                                //Set Attributes 
                                if (attributesResult.success)
                                {

                                    //Attributeler Set Ediliyor.
                                    foreach (var item in attributesResult.data.attributes)
                                    {
                                        // Only Pazarama attributes that have a local mapping are
                                        // filled. Unmapped ones are left out, which matters only
                                        // when they are required.
                                        var secenek = eslestirilenSecenekler.Where(x => x.OmniAttributeID == item.id).FirstOrDefault();
                                        if (secenek != null)
                                        {
                                            // For a property-mapped attribute, the first variation
                                            // property whose value is mapped supplies the Pazarama
                                            // value ID. If no property matches, a default exists
                                            // and at least one property was seen, the default is
                                            // used. A variation with no properties gets neither.
                                            if (secenek.CalderelAlanTipi == CalderelAlanTipleri.Ozellik)
                                            {
                                                bool varsayilanUygun = false;
                                                foreach (var oz in var.Ozellikler)
                                                {
                                                    var deger = secenek.DegerlerList.Where(x => x.CalderelOzellikDegerID == oz.ID).FirstOrDefault();
                                                    if (deger != null)
                                                    {
                                                        // These Any checks keep at most one value per
                                                        // attribute ID, so the first matching property wins.
                                                        if (!model_product.attributes.Any(x => x.attributeId == item.id))
                                                            model_product.attributes.Add(new MaximumAttributeModel { attributeId = item.id, attributeValueId = deger.OmniID });
                                                        continue;
                                                    }
                                                    // A property without a mapped value only marks the
                                                    // default as usable. The default is applied after
                                                    // the loop, so a later mapped property still takes
                                                    // precedence.
                                                    if (!string.IsNullOrEmpty(secenek.DefaultDeger))
                                                    {
                                                        if (!model_product.attributes.Any(x => x.attributeId == item.id))
                                                        {
                                                            if (!model_product.attributes.Any(x => x.attributeId == item.id))
                                                            {
                                                                varsayilanUygun = true;
                                                            }
                                                        }
                                                    }
                                                }
                                                if (varsayilanUygun && !model_product.attributes.Any(x => x.attributeId == item.id))
                                                    model_product.attributes.Add(new MaximumAttributeModel { attributeId = item.id, attributeValueId = secenek.DefaultDeger });
                                                continue;
                                            }
                                            // For a technical-detail-mapped attribute, each of the
                                            // product's technical details is resolved against the
                                            // loaded property and value lists. Both must be found
                                            // before the value is looked up in the mapping. The
                                            // default rule matches the property branch, but counts
                                            // only details that resolved.
                                            if (secenek.CalderelAlanTipi == CalderelAlanTipleri.TeknikDetay)
                                            {
                                                bool varsayilanUygun = false;
                                                foreach (var td in u.TeknikDetaylar)
                                                {
                                                    // When the older Statik path supplied these lists,
                                                    // the lookup runs over all technical details instead
                                                    // of those of the category.
                                                    var teknikDetay = teknikDetayOzellik.Where(x => x.ID == td.TeknikDetaySetOzellik).FirstOrDefault();
                                                    var teknikDetayDegeri = teknikDetayDeger.Where(x => x.ID == td.DegerID).FirstOrDefault();
                                                    if (teknikDetay != null && teknikDetayDegeri != null)
                                                    {
                                                        var deger = secenek.DegerlerList.Where(x => x.CalderelOzellikDegerID == teknikDetayDegeri.ID).FirstOrDefault();
                                                        if (deger != null)
                                                        {
                                                            if (!model_product.attributes.Any(x => x.attributeId == item.id))
                                                                model_product.attributes.Add(new MaximumAttributeModel { attributeId = item.id, attributeValueId = deger.OmniID });
                                                            continue;
                                                        }
                                                        if (!string.IsNullOrEmpty(secenek.DefaultDeger))
                                                        {
                                                            if (!model_product.attributes.Any(x => x.attributeId == item.id))
                                                            {
                                                                if (!model_product.attributes.Any(x => x.attributeId == item.id))
                                                                {
                                                                    varsayilanUygun = true;
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                                // Applied after the loop, only when a resolvable
                                                // detail was seen and none of them had a mapped
                                                // value.
                                                if (varsayilanUygun && !model_product.attributes.Any(x => x.attributeId == item.id))
                                                    model_product.attributes.Add(new MaximumAttributeModel { attributeId = item.id, attributeValueId = secenek.DefaultDeger });
                                                continue;
                                            }
                                            // A default value such as "{ozelalan2}" is replaced by
                                            // that special field of the product, and the field's
                                            // text is matched against the attribute's values by
                                            // name, ignoring case. When nothing matches, no value
                                            // is set. Nothing is set here when DefaultDeger is empty.
                                            if (!string.IsNullOrEmpty(secenek.DefaultDeger) && secenek.DefaultDeger.ToLower().Contains("{ozelalan"))
                                            {
                                                string ozelAlanDegeri = "";
                                                string ozelalan = secenek.DefaultDeger.ToLower();
                                                // The lowered default must equal one of the five
                                                // placeholders exactly. Any other text containing
                                                // "{ozelalan" leaves the value empty, so nothing is
                                                // set for this attribute.
                                                switch (ozelalan)
                                                {
                                                    case "{ozelalan1}":
                                                        ozelAlanDegeri = u.OzelAlan1;
                                                        break;
                                                    case "{ozelalan2}":
                                                        ozelAlanDegeri = u.OzelAlan2;
                                                        break;
                                                    case "{ozelalan3}":
                                                        ozelAlanDegeri = u.OzelAlan3;
                                                        break;
                                                    case "{ozelalan4}":
                                                        ozelAlanDegeri = u.OzelAlan4;
                                                        break;
                                                    case "{ozelalan5}":
                                                        ozelAlanDegeri = u.OzelAlan5;
                                                        break;
                                                    default:
                                                        break;
                                                }
                                                if (!string.IsNullOrEmpty(ozelAlanDegeri))
                                                {
                                                    // Names are compared after ToLower on both sides.
                                                    // The id of the matched attributeValues entry
                                                    // becomes the value ID, not a mapped OmniID.
                                                    var deger = item.attributeValues.Where(y => y.name.ToLower() == ozelAlanDegeri.ToLower()).FirstOrDefault();
                                                    if (deger != null)
                                                    {
                                                        if (!model_product.attributes.Any(x => x.attributeId == item.id))
                                                            model_product.attributes.Add(new MaximumAttributeModel { attributeId = item.id, attributeValueId = deger.id });
                                                    }
                                                }
                                            }
                                            else if (!string.IsNullOrEmpty(secenek.DefaultDeger))
                                            {
                                                // A default that is not a placeholder is sent as the
                                                // value ID without being checked against the
                                                // attribute's values.
                                                model_product.attributes.Add(new MaximumAttributeModel { attributeId = item.id, attributeValueId = secenek.DefaultDeger });
                                            }
                                        }
                                    }
                                    //Aktarımdan geçmemiş, zorunlu olan attributelar var ise hatalı log a yazılacak.

                                    var eksikZorunlular = attributesResult.data.attributes.Where(x => x.required).ToList();
                                    if (eksikZorunlular != null)
                                    {
                                        if (eksikZorunlular.Count > 0)
                                        {
                                            foreach (var item in eksikZorunlular)
                                            {
                                                if (!model_product.attributes.Any(x => x.attributeId == item.id))
                                                {
                                                    uyariLog.Add(item.name);
                                                }
                                            }
                                        }
                                    }
                                    // The log joins the distinct missing names with ", ". Missing
                                    // attributes X and Y give "X, Y - Ürün Aktarılamadı! ...".
                                    if (uyariLog.Count > 0)
                                    {
                                        aktarilmayacakVarMi = true;
                                        #region UrunLog
                                        //Ürün'ün Aktarılmadığı Bilgisi Log Olarak db'ye ekleniyor.
                                        var urunLog = new UrunAktarimLogModel
                                        {
                                            UrunID = var.ID,
                                            UrunKartiID = u.ID,
                                            StokKod = var.StokKodu,
                                            Barkod = var.Barkod,
                                            Basarili = false,
                                            HataMesaj = string.Join(", ", uyariLog.Distinct()) + " - Ürün Aktarılamadı! Karşılıkları bulunamayan zorunlu niteliklerden kaynaklı aktarılamıyor.",
                                            AktarimTip = AktarimTip.STOK,
                                            Platform = "Pazarama",
                                            PlatformTip = EntegrasyonTipi.PAZARAMA,
                                            IslemTarih = DateTime.Now,
                                            EslestirmeAdi = p.Tanim,
                                            EslestirmeID = p.ID,
                                            SetID = setID
                                        };
                                        model.UrunStokFiyatAktarimLog(urunLog);
                                        aktarimLogs.Add(urunLog);
                                        #endregion
                                        // Skips to the next variation, so the image step and the
                                        // add to products are not reached.
                                        continue;
                                    }
                                    //Aktarımdan geçmemiş, zorunlu olan attributelar var ise hatalı log a yazılacak. END

                                }
                                //Model Attribute END

                                //Set Attributes END

                                //Model Image
                                model_product.images = new List<MaximumImageModel>();
                                // Up to 10 image URLs are taken from the variation. The product's
                                // images are used only when the variation has none.
                                if (var.Resimler != null && var.Resimler.Count > 0)
                                {
                                    model_product.images = var.Resimler.Take(10).Select(x => new MaximumImageModel { url = x }).ToList();
                                }
                                else if (u.Resimler != null && u.Resimler.Count > 0)
                                {
                                    model_product.images = u.Resimler.Take(10).Select(x => new MaximumImageModel { url = x }).ToList();
                                }
                                else
                                {
                                    // With neither variation nor product images, the variation is
                                    // logged and skipped.
                                    aktarilmayacakVarMi = true;
                                    #region UrunLog
                                    var urunLog = new UrunAktarimLogModel
                                    {
                                        UrunID = var.ID,
                                        UrunKartiID = u.ID,
                                        StokKod = var.StokKodu,
                                        Barkod = var.Barkod,
                                        Basarili = false,
                                        HataMesaj = "Ürün Aktarılamadı! Ürünün resimleri yok.",
                                        AktarimTip = AktarimTip.STOK,
                                        Platform = "Pazarama",
                                        PlatformTip = EntegrasyonTipi.PAZARAMA,
                                        IslemTarih = DateTime.Now,
                                        EslestirmeAdi = p.Tanim,
                                        EslestirmeID = p.ID,
                                        SetID = setID
                                    };
                                    model.UrunStokFiyatAktarimLog(urunLog);
                                    aktarimLogs.Add(urunLog);
                                    #endregion
                                    continue;
                                }

                                //Model Image END
                                if (!aktarilmayacakVarMi)
                                    products.products.Add(model_product);
                            }


                        }

                    }
                    // Batches run only when at least one listing passed every check.
                    if (products.products.Count > 0)
                    {
                        // skip and take advance by 100 per pass. Pass one sends items 0 to 99,
                        // pass two 100 to 199, and so on. Take uses the literal 100, so each batch
                        // holds at most 100 listings.
                        int skip = 0;
                        int take = 100;
                        var sayac = 0;
                        // The foreach over the listings only drives the passes. With n listings it
                        // offers n passes, which is at least the ceil(n/100) batches needed.
                        foreach (var p2 in products.products)
                        {
                            var _prods = products.products.Skip(skip).Take(100);
                            // sayac counts the listings sent so far. With 250 listings it reaches
                            // 100, 200 and then 250, which ends the loop.
                            sayac += _prods.Count();
                            string json = JsonConvert.SerializeObject(_prods);

                            // Each batch is wrapped as {"products": [...]} before it is posted.
                            json = @"{""products"":" + json + @"}";

                            // Posted to the products endpoint with the access token from the start
                            // of the run.
                            MarketPlace.Model.WebResponse s1 = RequestPost("products", json, null, -1, tResult.data.accessToken);
                            // This stays false when the request failed or its body did not report
                            // success. Every listing in the batch is then logged as failed with the
                            // response message.
                            bool yanitAlindi = false;
                            // yanitAlindi becomes true only when the post did not fail, returned a
                            // model, and that model parses with success true.
                            if (!s1.Hatali)  
                            {
                                if (s1.Model != null) //Eğer Aktarıma Gönderilmiş ise
                                {
                                    // The post's response carries the batch request ID that
                                    // identifies this batch in the follow-up query.
                                    var result_get_product = JsonConvert.DeserializeObject<MaximumProductAddResultModel>(s1.Model.ToString());
                                    if (result_get_product.success)
                                    {
                                        yanitAlindi = true;
                                        // Fetches the per-listing outcome of the batch that was
                                        // just accepted.
                                        var result_batch_get = GetBatchResult(result_get_product.data.batchRequestId); //Ürün'ün Aktarım işlemleri gerçekleştirildir.
                                        //Success - Başarılı Log'a Yazdırılır.
                                        //UrunID - Urun Kod'dur. Ürün kartı Stok Kodu olduğundan dolayı veritabanından Urun Kartı bilgileri çekilir.
                                        //UrunKarti ID - Ürün Kartı ID'dir.

                                        bool batchSonucuVar = result_batch_get.success
                                            && result_batch_get.data != null
                                            && result_batch_get.data.batchResult != null
                                            && result_batch_get.data.batchResult.Count > 0;

                                        // When the batch result lists items, each listed item is
                                        // logged as failed, with its failureReasons joined by ", "
                                        // and the post's messageCode.
                                        if (batchSonucuVar)
                                        {
                                            foreach (var item in result_batch_get.data.batchResult)
                                            {
                                                // The code echoed in createProduct is mapped back
                                                // through urunStok. A code that is not found gives
                                                // variation ID 0.
                                                var urunID = urunStok.ContainsKey(item.createProduct.code) ? urunStok[item.createProduct.code] : 0;

                                                int urunKartiID = 0;
                                                // The card ID is parsed from the echoed groupCode. A
                                                // non-numeric group code leaves it at 0.
                                                var _v = int.TryParse(item.createProduct.groupCode, out urunKartiID);
                                                #region UrunLog
                                                var urunLog = new UrunAktarimLogModel
                                                {
                                                    UrunID = urunID,
                                                    UrunKartiID = urunKartiID,
                                                    StokKod = "",
                                                    Barkod = "",
                                                    Basarili = false,
                                                    HataMesaj = string.Join(", ", item.failureReasons),
                                                    StokAdet = item.createProduct.stockCount,
                                                    ListeFiyat = item.createProduct.listPrice,
                                                    IndirimliFiyat = item.createProduct.salePrice,
                                                    HataKodu = result_get_product.messageCode,
                                                    AktarimTip = AktarimTip.URUN,
                                                    Platform = "Pazarama",
                                                    PlatformTip = EntegrasyonTipi.PAZARAMA,
                                                    IslemTarih = DateTime.Now,
                                                    EslestirmeAdi = p.Tanim,
                                                    EslestirmeID = p.ID,
                                                    SetID = setID,
                                                    IzlemeID = ""
                                                };
                                                model.UrunStokFiyatAktarimLog(urunLog);
                                                aktarimLogs.Add(urunLog);

                                                // Each listed item also refreshes the Pazarama
                                                // record for its variation ID with the echoed stock
                                                // and prices. When no record was loaded for that ID,
                                                // a new record is added, keyed by the listing code.
                                                var platform_urun = platformUrunler.Where(x => x.UrunID == urunID).FirstOrDefault();
                                                if (platform_urun != null)
                                                {
                                                    platform_urun.UrunID = urunID;
                                                    platform_urun.UrunKartiID = urunKartiID;
                                                    platform_urun.PlatformStokAdet = item.createProduct.stockCount;
                                                    platform_urun.PlatformSatisFiyat = item.createProduct.salePrice;
                                                    platform_urun.PlatformListeFiyat = item.createProduct.listPrice;
                                                    DBIslemleri.PlatformUrun.Update(platform_urun);
                                                }
                                                else
                                                {
                                                    DBIslemleri.PlatformUrun.Ekle(new PlatformUrunModel
                                                    {
                                                        PlatformTipi = EntegrasyonTipi.PAZARAMA,
                                                        UrunKartiID = urunKartiID,
                                                        UrunID = urunID,
                                                        PlatformUrunID = item.createProduct.code,
                                                        PlatformListeFiyat = item.createProduct.listPrice,
                                                        PlatformSatisFiyat = item.createProduct.salePrice,
                                                        PlatformStokAdet = item.createProduct.stockCount
                                                    });
                                                }

                                                #endregion

                                            }
                                        }
                                        else if (result_batch_get.success)
                                        {
                                            // When the batch query succeeds but lists no items,
                                            // every listing of this batch is logged as successful,
                                            // with the batch request ID as IzlemeID.
                                            foreach (var item in _prods)
                                            {
                                                var urunID = (urunStok.ContainsKey(item.code) ? urunStok[item.code] : 0);
                                                int urunKartiID = 0;
                                                var _v = int.TryParse(item.groupCode, out urunKartiID);
                                                #region UrunLog
                                                var urunLog = new UrunAktarimLogModel
                                                {
                                                    UrunID = urunID,
                                                    UrunKartiID = urunKartiID,
                                                    StokKod = "",
                                                    Barkod = "",
                                                    Basarili = true,
                                                    HataMesaj = "",
                                                    AktarimTip = AktarimTip.URUN,
                                                    Platform = "Pazarama",
                                                    PlatformTip = EntegrasyonTipi.PAZARAMA,
                                                    StokAdet=item.stockCount,
                                                    ListeFiyat=item.listPrice,
                                                    IndirimliFiyat=item.salePrice,
                                                    IslemTarih = DateTime.Now,
                                                    EslestirmeAdi = p.Tanim,
                                                    EslestirmeID = p.ID,
                                                    SetID = setID,
                                                    IzlemeID = result_get_product.data.batchRequestId
                                                };
                                                model.UrunStokFiyatAktarimLog(urunLog);
                                                aktarimLogs.Add(urunLog);
                                                #endregion
                                            }
                                        }
                                        else
                                        {
                                            foreach (var item in _prods)
                                            {
                                                var urunID = (urunStok.ContainsKey(item.code) ? urunStok[item.code] : 0);
                                                int urunKartiID = 0;
                                                var _v = int.TryParse(item.groupCode, out urunKartiID);

                                                var urunLog = new UrunAktarimLogModel
                                                {
                                                    UrunID = urunID,
                                                    UrunKartiID = urunKartiID,
                                                    StokKod = "",
                                                    Barkod = "",
                                                    Basarili = true,
                                                    HataMesaj = "",
                                                    AktarimTip = AktarimTip.URUN,
                                                    Platform = "Pazarama",
                                                    PlatformTip = EntegrasyonTipi.PAZARAMA,
                                                    StokAdet = item.stockCount,
                                                    ListeFiyat = item.listPrice,
                                                    IndirimliFiyat = item.salePrice,
                                                    IslemTarih = DateTime.Now,
                                                    EslestirmeAdi = p.Tanim,
                                                    EslestirmeID = p.ID,
                                                    SetID = setID,
                                                    IzlemeID = result_get_product.data.batchRequestId
                                                };
                                                model.UrunStokFiyatAktarimLog(urunLog);
                                                aktarimLogs.Add(urunLog);


                                            }
                                        }
                                    }


                                }
                            }
                            // Covers a failed request, a missing model, and a body that did not
                            // report success.
                            if (!yanitAlindi)
                            {
                                // Every listing of the batch gets a failed log whose message is
                                // s1.Mesaj, along with the stock and prices that were sent.
                                foreach (var item in _prods)//Burdaki ürünler için direk toplu gönderim aşamasında Sunucu hatası yada Bağlantı sorunu oluyorsa hata olduğu için dönülür.
                                {

                                    var urunID = (urunStok.ContainsKey(item.code) ? urunStok[item.code] : 0);
                                    int urunKartiID = 0;
                                    var _v = int.TryParse(item.groupCode, out urunKartiID);
                                    #region UrunLog
                                    var urunLog = new UrunAktarimLogModel
                                    {
                                        UrunID = urunID,
                                        UrunKartiID = urunKartiID,
                                        StokKod = "",
                                        Barkod = "",
                                        Basarili = false,
                                        HataMesaj = s1.Mesaj,
                                        AktarimTip = AktarimTip.URUN,
                                        Platform = "Pazarama",
                                        PlatformTip = EntegrasyonTipi.PAZARAMA,
                                        StokAdet = item.stockCount,
                                        ListeFiyat = item.listPrice,
                                        IndirimliFiyat = item.salePrice,
                                        IslemTarih = DateTime.Now,
                                        EslestirmeAdi = p.Tanim,
                                        EslestirmeID = p.ID,
                                        SetID = setID,
                                        IzlemeID = ""
                                    };
                                    model.UrunStokFiyatAktarimLog(urunLog);
                                    aktarimLogs.Add(urunLog);
                                    #endregion
                                }
                            }

                        // Moves the window to the next 100 listings: after pass one skip is 100
                        // and take is 200.
                        skip = take;
                        take += 100;
                        // Stops once every listing has been sent, so the remaining foreach
                        // iterations are not used.
                        if (sayac == products.products.Count)
                            break;
                        }//Foreach END    
                    }

                        //Durum Eşleştirme Aktarım işlemleri gerçekleştirildir.
                        if (aktarimLogs.Count > 0)
                        {

                        // NotDoneCount counts the successful log entries.
                        var NotDoneCount = aktarimLogs.Where(x => x.Basarili == true).Count();
                        // The mapping is marked 1 only when at least one log succeeded and no
                        // failed log carries a non-zero variation ID. Two successes plus one
                        // failure with ID 0 give 1; one success plus a failure for variation 15
                        // gives 0. This runs only when a token was obtained.
                        if (aktarimLogs.Where(x => x.Basarili == false && x.UrunID != 0).Count() == 0 && NotDoneCount > 0)
                        {
                            DBIslemleri.SetEslestirmeAktarimDurum(1, p.ID);
                        }
                        else
                            DBIslemleri.SetEslestirmeAktarimDurum(0, p.ID);

                    }
                }
            }

            // Returns the collected logs. Affiliate skips are not among them.
            return aktarimLogs;
        }

    }
}
