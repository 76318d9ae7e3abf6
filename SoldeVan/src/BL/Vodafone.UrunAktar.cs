/*
 * Sends the product cards of one matched category to the Vodafone marketplace and returns one
 * transfer-log row per variation it handles. First it loads technical-detail attributes,
 * currencies, brands and option mappings, and builds a product filter from filtreModel and the
 * Statik settings. It then looks up each variation's barcode: with no offering it builds a create
 * payload and queues it, and with an offering it builds an update payload and sends it at once.
 * The queued creates go out in pages of 100 after the loop. LogOlustururken rows are filled from
 * each response, stamped with one group ID, saved, and used to set the mapping's transfer status.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http.Headers;
using System.Windows.Controls;
using System.Net;
using Newtonsoft.Json;
using RestSharp;
using System.Net.Http;
using MarketPlace.Model;
using MarketPlace.Model.Enums;
using MarketPlace.Model.CampaignModels;
using System.Windows;
using MarketPlace.Tools;
using Calderel = MarketPlace.Calderel;

namespace SoldeVan.BL
{
    public partial class Vodafone : BLUrunAktarim
    {
        /// <summary>
        /// The OmniID of an option mapped as not in use ("-1", as the mapping screens store it).
        /// </summary>
        private const string VarCalismiyor = "-1";

        /// <summary>
        /// Sends the products of the matched category (p.CalderelKategoriID) to Vodafone and returns
        /// one log row per variation. Variations whose barcode already has an offering are updated
        /// one by one right away. New ones are collected and uploaded later in pages of 100. Cards
        /// in an active campaign are skipped.
        /// </summary>
        public List<UrunAktarimLogModel> UrunAktar(BLEslestirme p, EslestirmeFiltreModel filtreModel)
        {
            // The campaign entries are read once per call and checked against each card's ID
            // inside the loop.
            List<CampaignProductRequestModel> campaignProducts = Helper.GetCampaignProducts();

            VodafoneToken Token = GetVodafoneToken();

            // One group ID is shared by every log row of this run, so the saved rows can be read
            // back together. It is stamped on the rows at the end of the try block, or in the
            // catch.
            Guid LogGrupID = Guid.NewGuid();
            List<UrunAktarimLogModel> LogListesi = new List<UrunAktarimLogModel>();
            // Rows are added here as payloads are built, and their Mesaj and Basarili are filled
            // in later from the responses. Rows are matched by variation ID for updates and by
            // barcode for creates.
            List<UrunAktarimLogModel> LogOlustururken = new List<UrunAktarimLogModel>();
            BLRaporlama BL = new BLRaporlama();

            try
            {
                #region Teknik Detay Değer - Özellik
                List<Calderel.Urun.TeknikDetayOzellik> CalderelTeknikDetayOzellik = new List<Calderel.Urun.TeknikDetayOzellik>();
                List<Calderel.Urun.TeknikDetayDeger> CalderelTeknikDetayDeger = new List<Calderel.Urun.TeknikDetayDeger>();
                // The version gate works component by component. At 8.11.359 or later, attributes
                // and values are fetched for this category only. At 8.11.358 or earlier, the
                // general Statik lists are used instead.
                if (Extends.WebSiteVersiyon >= new Version(8, 11, 359))
                {
                    CalderelTeknikDetayOzellik = CalderelServis.SelectTeknikDetayOzellik(0, p.CalderelKategoriID, 0);
                    CalderelTeknikDetayDeger = CalderelServis.SelectTeknikDetayDeger(0, p.CalderelKategoriID);
                }
                else
                {
                    CalderelTeknikDetayOzellik = Statik.GetTeknikDetayOzellik();
                    CalderelTeknikDetayDeger = Statik.GetTeknikDetayDeger();
                }
                #endregion
                #region Calderel Servisten Kategoriye ait UrunKartı Bilgileri
                // The currencies and their rates, looked up by Tanim when each variation's prices
                // are converted.
                List<Calderel.Urun.ParaBirimi> ParaBirimleri = Statik.GetParaBirimleri(false);

                //tüm ürünleri çekiyor
                Calderel.Urun.UrunFiltre CalderelFiltre = new Calderel.Urun.UrunFiltre();
                // Only active cards are fetched, and the Firsat, Indirimli and Vitrin flags are
                // all set to include every card.
                CalderelFiltre.Aktif = (int)Enums.Webmenu.Aktif;
                CalderelFiltre.Firsat = (int)Enums.Webmenu.HepsiDahil;
                CalderelFiltre.Indirimli = (int)Enums.Webmenu.HepsiDahil;
                CalderelFiltre.Vitrin = (int)Enums.Webmenu.HepsiDahil;
                CalderelFiltre.KategoriID = p.CalderelKategoriID;
                CalderelFiltre.MarkaID = Convert.ToInt32(filtreModel.MarkaID);
                // Restricts the result to cards that have both variation and product images.
                CalderelFiltre.ResimDurumu = Calderel.Urun.UrunResimDurumu.VaryasyonVeUrunResmiOlanlar;
                // Each date bound is copied only when it is set, so any unset bound keeps the
                // filter's own value.
                if (filtreModel.EklemeTarihBaslangic != null)
                {
                    CalderelFiltre.EklemeTarihiBaslangic = filtreModel.EklemeTarihBaslangic;
                }
                if (filtreModel.EklemeTarihBitis != null)
                {
                    CalderelFiltre.EklemeTarihiBitis = filtreModel.EklemeTarihBitis;
                }
                if (filtreModel.GuncellemeTarihBaslangic != null)
                {
                    CalderelFiltre.DuzenlemeTarihiBaslangic = filtreModel.GuncellemeTarihBaslangic;
                }
                if (filtreModel.GuncellemeTarihBitis != null)
                {
                    CalderelFiltre.DuzenlemeTarihiBitis = filtreModel.GuncellemeTarihBitis;
                }
                if (filtreModel.ToplamStokAdediBaslangic != null)
                {
                    CalderelFiltre.ToplamStokAdediBas = filtreModel.ToplamStokAdediBaslangic == null ? null : filtreModel.ToplamStokAdediBaslangic;
                }
                if (filtreModel.ToplamStokAdediBitis != null)
                {
                    CalderelFiltre.ToplamStokAdediSon = filtreModel.ToplamStokAdediBitis == null ? null : filtreModel.ToplamStokAdediBitis;

                }
                if (filtreModel.YayinTarihBaslangic != null)
                {
                    CalderelFiltre.YayinTarihiBaslangic = filtreModel.YayinTarihBaslangic;
                }
                if (filtreModel.YayinTarihBitis != null)
                {
                    CalderelFiltre.YayinTarihiBitis = filtreModel.YayinTarihBitis;
                }
                // The stock-code list is copied as given, including when it is null.
                CalderelFiltre.StokKoduList = filtreModel.StokKoduList;
                // The setting picks which of the five marketplace-active flags the cards must have
                // set. A value outside 1 to 5 sets none of them.
                switch (Statik.VodafoneMarketplaceAktif)
                {
                    case 1:
                        CalderelFiltre.MarketPlaceAktif = true;
                        break;
                    case 2:
                        CalderelFiltre.MarketPlaceAktif2 = true;
                        break;
                    case 3:
                        CalderelFiltre.MarketPlaceAktif3 = true;
                        break;
                    case 4:
                        CalderelFiltre.MarketPlaceAktif4 = true;
                        break;
                    case 5:
                        CalderelFiltre.MarketPlaceAktif5 = true;
                        break;
                }


                // The mapping's cargo company fills both the main and the alternative cargo field
                // of every payload.
                string stb_vodafone_cargoCompanyId = DegiskenBul("cargoCompanyId", p).ToString();
                // The default delivery duration, used when the card's first variation has no
                // positive estimate.
                int stb_vodafone_deliveryDuration = Helper.ToInt(DegiskenBul("deliveryDuration", p));

                List<Calderel.Urun.UrunKarti> UrunList = CalderelServis.SelectUrun(CalderelFiltre);
                // Brands are read once and matched to each card by MarkaID to get the marketplace
                // brand value.
                List<CalderelMarka> MarkaList = DBLocal.SelectCalderelMarka(0);
                #endregion
                // With no cards nothing is sent. The empty row list is still passed to the log
                // save, and the status update is skipped because no rows exist.
                if (UrunList.Count > 0)
                {
                    #region Eslestirmeler
                    Vodafone BL2 = new Vodafone();

                    // The option mappings for this category. They drive the parameters list of
                    // every create and update payload.
                    List<Eslestirmeler_Secenek> Eslestirmeler = DBLocal.SelectEslestirmeSecenek(EntegrasyonTipi.Vodafone, "", p.CalderelKategoriID, true);
                    EslestirmeSonuc Eslestirme_Sonuc;
                    // One tool object is shared by all variations. Its Kart and Varyant are
                    // reassigned just before each conversion so that the mapping reads the current
                    // variation. The marketplace attributes are fetched once, for the matched
                    // marketplace category.
                    EslestirmeAraclari Eslestirme_Araclari = new EslestirmeAraclari
                    {
                        Eslestirmeler = Eslestirmeler,
                        CalderelTeknikDetayDeger = CalderelTeknikDetayDeger,
                        CalderelTeknikDetayOzellik = CalderelTeknikDetayOzellik,
                        VodafoneOzellikleri = GetVodafoneOzellikler(p.OmniKategori.ToString())
                    };
                    #endregion
                    // Create payloads gather here across all cards so they can be uploaded in
                    // pages after the loop.
                    List<VodafoneProduct> vodafoneProdList = new List<VodafoneProduct>();
                    // Holds the JSON of the page currently being sent.
                    string data = string.Empty;

                    foreach (Calderel.Urun.UrunKarti UrunKarti in UrunList)
                    {
                        #region Calderel İşlemleri
                        // The first variation supplies the delivery duration, currency, commission
                        // and prices for every variation of the card. Barcode, images, stock,
                        // stock code, weight and VAT rate come from each variation itself.
                        Calderel.Urun.Varyasyon UrunVaryasyon = UrunKarti.Varyasyonlar.FirstOrDefault();
                        #region campaignProducts listesine kontrol ediliyor
                        // A card with any campaign entry whose isEnableAction is true is skipped
                        // as a whole. The skip is written straight to the transfer log for the first
                        // variation only, with zero prices and stock. It is not added to
                        // LogOlustururken, so it is not in the returned list and does not affect
                        // the status computed below.
                        if ((campaignProducts.Count() > 0 && campaignProducts.Where(w => (w.productId == UrunKarti.ID && w.isEnableAction == true)).Count() > 0))
                        {
                            BL.UrunStokFiyatAktarimLog(new UrunAktarimLogModel()
                            {
                                UrunID = UrunVaryasyon.ID,
                                UrunKartiID = UrunVaryasyon.UrunKartiID,
                                StokKod = UrunVaryasyon.StokKodu,
                                Barkod = UrunVaryasyon.Barkod,
                                ListeFiyat = 0,
                                IndirimliFiyat = 0,
                                StokAdet = 0,
                                AktarimTip = AktarimTip.Urun_Direk,
                                Platform = "Vodafone",
                                PlatformTip = EntegrasyonTipi.Vodafone,
                                IslemTarih = DateTime.Now,
                                Mesaj = "Ürün kampanyaya denk geldiği için entegrasyona aktarılmadı",
                                Basarili = false
                            });
                            continue;
                        }
                        #endregion
                        #region UrunAdi - OnYazi
                        // The name has its HTML removed and is cut to 250 characters.
                        string stb_product_productname = Statik.CropLetter(Statik.HtmlElementTemizle(UrunKarti.UrunAdi), 250);
                        // When UrunAdiEslestir is 6, a non-empty OnYazi replaces the name, but
                        // only if it is still non-empty after cleaning and cropping.
                        if (Statik.UrunAdiEslestir == 6)
                        {
                            if (!string.IsNullOrEmpty(UrunKarti.OnYazi))
                            {
                                var stb_product_productname2 = Statik.CropLetter(Statik.HtmlElementTemizle(UrunKarti.OnYazi), 250);
                                stb_product_productname = string.IsNullOrEmpty(stb_product_productname2) ? stb_product_productname : stb_product_productname2;
                            }
                        }
                        #endregion

                        CalderelMarka Marka = MarkaList.Where(w => w.ID == UrunKarti.MarkaID).FirstOrDefault();

                        #region Boş Açıklama ise Ürün Adı Yazılıyor

                        // The description comes from the card and the Ayarlar settings. Each
                        // variation of the card sends this same text.
                        string stb_product_description = Statik.GetUrunAciklamasi(UrunKarti, Ayarlar); //Açıklama
                        if (!string.IsNullOrEmpty(stb_product_description))
                        {
                            // The first four replacements turn markers made from AlanAdi followed
                            // by % into a bare %. For example, with AlanAdi "x", "$x%" becomes
                            // "%". The last replacement wraps every remaining $ as $AlanAdi$. The
                            // order matters: the $AlanAdi% form must be reduced first, or its $
                            // would be wrapped as well.
                            stb_product_description = stb_product_description.Replace("%" + Statik.AlanAdi.Replace("$", "") + "%", "%");
                            stb_product_description = stb_product_description.Replace("$" + Statik.AlanAdi + "%", "%");
                            stb_product_description = stb_product_description.Replace("{" + Statik.AlanAdi.Replace("$", "") + "%", "%");
                            stb_product_description = stb_product_description.Replace("&" + Statik.AlanAdi + "%", "%");
                            stb_product_description = stb_product_description.Replace("$", string.Format("${0}$", Statik.AlanAdi));
                        }
                        else
                        {
                            // An empty description falls back to the raw product name, which the
                            // cleaning step below then strips of HTML.
                            stb_product_description = UrunKarti.UrunAdi;
                        }

                        // Strips the "%" markers left by the replacements above, along with ">"
                        // and "&amp" fragments, and turns CRLF into spaces.
                        stb_product_description = Statik.HtmlElementTemizle(stb_product_description).Trim()
                            .Replace("%", "").Replace("%", "")
                            .Replace(">", "").Replace(">", "")
                            .Replace("\r\n", " ")
                            .Replace("&amp", "").Replace("&;amp;", "");
                        #endregion

                        // Each variation is handled on its own and keyed by its barcode.
                        foreach (var Varyasyon in UrunKarti.Varyasyonlar)
                        {
                            // The barcode lookup decides between create and update. A null result
                            // skips the variation without adding a log row.
                            VodafoneProductList ProductList = GetProductFromBarcode(Varyasyon.Barkod);
                            if (ProductList == null) continue;

                            // Zero offerings means a new product. Otherwise the first offering is
                            // updated.
                            if (ProductList.offerings.Count == 0)
                            {
                                #region Ürün Ekleme
                                VodafoneProduct p2 = new VodafoneProduct();

                                p2.barcode = Varyasyon.Barkod;
                                p2.brand = Marka.VodafoneValue;
                                p2.cargoCompanyId = stb_vodafone_cargoCompanyId;
                                p2.alternativeCargoCompanyId = stb_vodafone_cargoCompanyId;
                                p2.categoryId = p.OmniKategori.ToString();
                                // If the first variation's estimate is 3, 3 is sent. If it is 0,
                                // the mapping's default is sent.
                                p2.deliveryDuration = UrunVaryasyon.TahminiTeslimSuresi > 0 ? UrunVaryasyon.TahminiTeslimSuresi : stb_vodafone_deliveryDuration;
                                p2.description = stb_product_description;
                                p2.displayName = stb_product_productname;
                                p2.images = new List<string>();
                                // The variation's own image URLs are trimmed and added.
                                if (Varyasyon.Resimler != null)
                                {
                                    if (Varyasyon.Resimler.Count > 0)
                                    {
                                        foreach (string jstr in Varyasyon.Resimler)
                                        {
                                            p2.images.Add(jstr.Trim());
                                        }
                                    }
                                }
                                // The card-level images are used only when the card has exactly
                                // one variation and that variation gave no images. This keeps card
                                // images from being copied onto every variant.
                                if (UrunKarti.Varyasyonlar.Count() == 1)
                                {
                                    if (p2.images.Count() == 0)
                                    {
                                        if (UrunKarti.Resimler != null)
                                        {
                                            if (UrunKarti.Resimler.Count > 0)
                                            {
                                                foreach (var jstr in UrunKarti.Resimler)
                                                {
                                                    p2.images.Add(jstr.Trim());
                                                }
                                            }
                                        }
                                    }
                                }
                                // The currency is matched by the first variation's ParaBirimi
                                // name. An empty or unknown name falls back to TL at rate 1, so
                                // prices pass through unconverted.
                                Calderel.Urun.ParaBirimi parabirimi = null;
                                if (!string.IsNullOrEmpty(UrunVaryasyon.ParaBirimi))
                                {
                                    parabirimi = ParaBirimleri.FirstOrDefault(w => w.Tanim == UrunVaryasyon.ParaBirimi);
                                }
                                if (parabirimi == null)
                                {
                                    parabirimi = new Calderel.Urun.ParaBirimi { Tanim = "TL", Kur = 1 };
                                }
                                double stb_product_number = 0, stb_product_price = 0, stb_product_taxrate = 0;
                                KomisyonTip KomisyonTipi2 = KomisyonTip.KomisyonTutari;
                                // The commission type and value come back through ref from the
                                // variation and the commission settings. If the helper changes
                                // nothing, the type stays KomisyonTutari and the value stays 0.
                                Helper.KomisyonTipDegerBul(UrunVaryasyon, Statik.VodafoneKomisyonMarketPlaceGrupdanAktar, Statik.VodafoneMarketplaceAktif, Statik.VodafoneKomisyonTipi, Statik.VodafoneKomisyonDegeri.ToDouble(), ref KomisyonTipi2, ref stb_product_taxrate);

                                // There are two orders of work. With KomisyonHesaplaTLSonrasi set,
                                // the rate-based extension applies the commission to the price as
                                // it works with the rate. Otherwise the commission is applied to
                                // the base price, and the result is multiplied by the rate and
                                // rounded to 2 decimals. For example, a commission result of 12 at
                                // rate 2.5 gives 30.
                                if (Statik.KomisyonHesaplaTLSonrasi == true)
                                {
                                    stb_product_number = parabirimi.Kur.KomisyonHesaplaTLSonrasi(FiyatTuruHesapla(UrunVaryasyon, Statik.VodafoneIndirimliFiyatTuru), KomisyonTipi2, stb_product_taxrate);
                                    stb_product_price = parabirimi.Kur.KomisyonHesaplaTLSonrasi(FiyatTuruHesapla(UrunVaryasyon, Statik.VodafoneSatisFiyatiTuru), KomisyonTipi2, stb_product_taxrate);
                                }
                                else
                                {
                                    // stb_product_number holds the discounted-price kind, and
                                    // stb_product_price holds the sale-price kind chosen in
                                    // settings.
                                    stb_product_number = FiyatTuruHesapla(UrunVaryasyon, Statik.VodafoneIndirimliFiyatTuru).KomisyonHesapla(KomisyonTipi2, stb_product_taxrate);
                                    stb_product_price = FiyatTuruHesapla(UrunVaryasyon, Statik.VodafoneSatisFiyatiTuru).KomisyonHesapla(KomisyonTipi2, stb_product_taxrate);

                                    stb_product_number = Math.Round((stb_product_number * parabirimi.Kur), 2);
                                    stb_product_price = Math.Round((stb_product_price * parabirimi.Kur), 2);
                                }
                                // When the discounted price works out to 0, the sale price is used
                                // for both fields. For example, 0 and 150 become 150 and 150.
                                if (stb_product_number == 0)
                                {
                                    stb_product_number = stb_product_price;
                                    stb_product_price = stb_product_number;
                                }
                                p2.listPrice = stb_product_price;
                                p2.salePrice = stb_product_number;
                                p2.name = stb_product_productname;
                                // The quantity sent is worked out from the negative-stock
                                // settings. The log row instead records the variation's raw
                                // StokAdedi.
                                int stb_vodafone_stock = Convert.ToInt32(Helper.StokAdediBul(Varyasyon, Statik.VodafoneEksiStokAdediMarketPlaceGrupdanAktar, Statik.VodafoneMarketplaceAktif, Statik.VodafoneEksiStokAdedi));
                                p2.quantity = stb_vodafone_stock;
                                // A non-zero setting sends the trimmed stock code. Zero sends the
                                // variation ID as text.
                                p2.stockCode = Statik.VodafoneStokKoduAktarimTuru != 0 ? Varyasyon.StokKodu.Trim() : Varyasyon.ID.ToString();


                                string stb_vodafone_varval = Varyasyon.UrunKartiID.ToString();

                                // Setting 0, or any unlisted value, groups variants by card ID.
                                // Settings 1 to 5 use the card's matching custom field, and 6 uses
                                // the variation's own stock code. For example, setting 2 sends
                                // OzelAlan2, which is the same for all variations of the card.
                                switch (Statik.VodafoneVariantCode)
                                {
                                    case 0:
                                        stb_vodafone_varval = Varyasyon.UrunKartiID.ToString();
                                        break;
                                    case 1:
                                        stb_vodafone_varval = UrunKarti.OzelAlan1;
                                        break;
                                    case 2:
                                        stb_vodafone_varval = UrunKarti.OzelAlan2;
                                        break;
                                    case 3:
                                        stb_vodafone_varval = UrunKarti.OzelAlan3;
                                        break;
                                    case 4:
                                        stb_vodafone_varval = UrunKarti.OzelAlan4;
                                        break;
                                    case 5:
                                        stb_vodafone_varval = UrunKarti.OzelAlan5;
                                        break;
                                    case 6:
                                        stb_vodafone_varval = Varyasyon.StokKodu;
                                        break;
                                    default:
                                        stb_vodafone_varval = Varyasyon.UrunKartiID.ToString();
                                        break;
                                }
                                p2.variantCode = stb_vodafone_varval;
                                p2.title = stb_product_productname;
                                // ToString uses the current culture, so the decimal separator of
                                // the weight follows the running machine's settings.
                                p2.dimensionalWeight = Varyasyon.Desi.ToString();
                                // The cast to int drops any fraction of the VAT rate.
                                p2.vatRate = (int)Varyasyon.KdvOrani;
                                // The sale limit sent is fixed at 20 per product.
                                p2.maxSaleCount = 20;

                                // These must be set before the mapping loop, because the
                                // conversion reads the card and variation from this shared object.
                                Eslestirme_Araclari.Kart = UrunKarti;
                                Eslestirme_Araclari.Varyant = Varyasyon;
                                p2.parameters = new List<VodafoneProductParameters>();

                                #region Parametreler
                                // A mapping is converted only when it is not marked unused and has
                                // a Calderel ID, an assigned default, or a non-empty default
                                // value. Results that are errors or empty add no parameter.
                                if (Eslestirmeler.Count > 0)
                                {
                                    foreach (var eslestirme in Eslestirmeler)
                                    {
                                        if (eslestirme.OmniID != VarCalismiyor)
                                        {
                                            if (eslestirme.CalderelID > 0 || eslestirme.DefaultDegerAtanmis || !string.IsNullOrEmpty(eslestirme.DefaultDeger))
                                            {
                                                Eslestirme_Sonuc = CalderelOzellikToTYOzellik(Eslestirme_Araclari, eslestirme.CalderelAlanTipi, "", eslestirme);
                                                if (!Eslestirme_Sonuc.IsError)
                                                {
                                                    if (!string.IsNullOrEmpty(Eslestirme_Sonuc.Sonuc))
                                                    {
                                                        VodafoneProductParameters param = new VodafoneProductParameters();
                                                        // OmniID holds an id and a code joined by '|'. For
                                                        // example, "12|color" gives id "12" and code
                                                        // "color".
                                                        var props = eslestirme.OmniID.Split('|');
                                                        param.id = props[0].ToString();
                                                        param.code = props[1].ToString();
                                                        param.name = eslestirme.OmniTanim;
                                                        param.value = new List<string>();
                                                        // Parameters are flagged as variant attributes only
                                                        // on cards with more than one variation.
                                                        param.isVariant = UrunKarti.Varyasyonlar.Count > 1;
                                                        // Presence is tested on Sonuc, but the value sent is
                                                        // CalderelOzellikDeger.
                                                        param.value.Add(Eslestirme_Sonuc.CalderelOzellikDeger);
                                                        p2.parameters.Add(param);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                                #endregion

                                // This payload waits for the paged upload, so its log row has no
                                // outcome until the batch response arrives.
                                vodafoneProdList.Add(p2);
                                // The row records the converted prices that were sent, but the raw
                                // stock count rather than the quantity sent.
                                LogOlustururken.Add(new UrunAktarimLogModel
                                {
                                    UrunKartiID = UrunKarti.ID,
                                    UrunID = Varyasyon.ID,
                                    ListeFiyat = stb_product_price,
                                    IndirimliFiyat = stb_product_number,
                                    Barkod = Varyasyon.Barkod,
                                    StokKod = Varyasyon.StokKodu,
                                    StokAdet = (int)Varyasyon.StokAdedi,
                                    AktarimTip = AktarimTip.Urun_Direk,
                                    Platform = "Vodafone",
                                    PlatformTip = EntegrasyonTipi.Vodafone
                                });
                                #endregion
                            }
                            else
                            {
                                #region Ürün Güncelleme
                                VodafoneUpdateProduct p2 = new VodafoneUpdateProduct();

                                // The first offering's ID tells the marketplace which listing to
                                // update.
                                p2.offeringId = ProductList.offerings.FirstOrDefault().offeringId;
                                p2.barcode = Varyasyon.Barkod;
                                p2.brand = Marka.VodafoneValue;
                                p2.cargoCompanyId = stb_vodafone_cargoCompanyId;
                                p2.alternativeCargoCompanyId = stb_vodafone_cargoCompanyId;
                                p2.categoryId = p.OmniKategori.ToString();
                                // As in the create path, the delivery estimate comes from the
                                // first variation of the card.
                                p2.deliveryDuration = UrunVaryasyon.TahminiTeslimSuresi > 0 ? UrunVaryasyon.TahminiTeslimSuresi : stb_vodafone_deliveryDuration;
                                p2.description = stb_product_description;
                                p2.displayName = stb_product_productname;
                                p2.images = new List<string>();
                                #region Resim
                                if (Varyasyon.Resimler != null)
                                {
                                    if (Varyasyon.Resimler.Count > 0)
                                    {
                                        foreach (string jstr in Varyasyon.Resimler)
                                        {
                                            p2.images.Add(jstr.Trim());
                                        }
                                    }
                                }
                                if (UrunKarti.Varyasyonlar.Count() == 1)
                                {
                                    if (p2.images.Count() == 0)
                                    {
                                        if (UrunKarti.Resimler != null)
                                        {
                                            if (UrunKarti.Resimler.Count > 0)
                                            {
                                                foreach (var jstr in UrunKarti.Resimler)
                                                {
                                                    p2.images.Add(jstr.Trim());
                                                }
                                            }
                                        }
                                    }
                                }
                                #endregion

                                #region Fiyat ve KDV İşlemleri
                                Calderel.Urun.ParaBirimi parabirimi = null;
                                if (!string.IsNullOrEmpty(UrunVaryasyon.ParaBirimi))
                                {
                                    parabirimi = ParaBirimleri.FirstOrDefault(w => w.Tanim == UrunVaryasyon.ParaBirimi);
                                }
                                if (parabirimi == null)
                                {
                                    parabirimi = new Calderel.Urun.ParaBirimi { Tanim = "TL", Kur = 1 };
                                }
                                double stb_product_number = 0, stb_product_price = 0, stb_product_taxrate = 0;
                                KomisyonTip KomisyonTipi2 = KomisyonTip.KomisyonTutari;
                                Helper.KomisyonTipDegerBul(UrunVaryasyon, Statik.VodafoneKomisyonMarketPlaceGrupdanAktar, Statik.VodafoneMarketplaceAktif, Statik.VodafoneKomisyonTipi, Statik.VodafoneKomisyonDegeri.ToDouble(), ref KomisyonTipi2, ref stb_product_taxrate);

                                if (Statik.KomisyonHesaplaTLSonrasi == true)
                                {
                                    stb_product_number = parabirimi.Kur.KomisyonHesaplaTLSonrasi(FiyatTuruHesapla(UrunVaryasyon, Statik.VodafoneIndirimliFiyatTuru), KomisyonTipi2, stb_product_taxrate);
                                    stb_product_price = parabirimi.Kur.KomisyonHesaplaTLSonrasi(FiyatTuruHesapla(UrunVaryasyon, Statik.VodafoneSatisFiyatiTuru), KomisyonTipi2, stb_product_taxrate);
                                }
                                else
                                {
                                    stb_product_number = FiyatTuruHesapla(UrunVaryasyon, Statik.VodafoneIndirimliFiyatTuru).KomisyonHesapla(KomisyonTipi2, stb_product_taxrate);
                                    stb_product_price = FiyatTuruHesapla(UrunVaryasyon, Statik.VodafoneSatisFiyatiTuru).KomisyonHesapla(KomisyonTipi2, stb_product_taxrate);

                                    stb_product_number = Math.Round((stb_product_number * parabirimi.Kur), 2);
                                    stb_product_price = Math.Round((stb_product_price * parabirimi.Kur), 2);
                                }
                                if (stb_product_number == 0)
                                {
                                    stb_product_number = stb_product_price;
                                    stb_product_price = stb_product_number;
                                }

                                p2.listPrice = stb_product_price;
                                p2.salePrice = stb_product_number;
                                #endregion

                                p2.name = stb_product_productname;

                                #region Stok Kodu - VaryantCode   
                                int stb_vodafone_stock2 = Convert.ToInt32(Helper.StokAdediBul(Varyasyon, Statik.VodafoneEksiStokAdediMarketPlaceGrupdanAktar, Statik.VodafoneMarketplaceAktif, Statik.VodafoneEksiStokAdedi));
                                p2.quantity = stb_vodafone_stock2;
                                p2.stockCode = Statik.VodafoneStokKoduAktarimTuru != 0 ? Varyasyon.StokKodu.Trim() : Varyasyon.ID.ToString();
                                // The update payload always sends the card ID as variantCode,
                                // whatever VodafoneVariantCode is set to.
                                p2.variantCode = Varyasyon.UrunKartiID.ToString();

                                #endregion

                                p2.title = stb_product_productname;
                                p2.dimensionalWeight = Varyasyon.Desi.ToString();
                                p2.vatRate = (int)Varyasyon.KdvOrani;
                                // The update carries the same fixed sale limit of 20 as a create.
                                p2.maxSaleCount = 20;

                                Eslestirme_Araclari.Kart = UrunKarti;
                                Eslestirme_Araclari.Varyant = Varyasyon;

                                p2.parameters = new List<VodafoneProductParameters>();


                                #region Parametreler
                                if (Eslestirmeler.Count > 0)
                                {
                                    foreach (var eslestirme in Eslestirmeler)
                                    {
                                        if (eslestirme.OmniID != VarCalismiyor)
                                        {
                                            if (eslestirme.CalderelID > 0 || eslestirme.DefaultDegerAtanmis || !string.IsNullOrEmpty(eslestirme.DefaultDeger))
                                            {
                                                Eslestirme_Sonuc = CalderelOzellikToTYOzellik(Eslestirme_Araclari, eslestirme.CalderelAlanTipi, "", eslestirme);
                                                if (!Eslestirme_Sonuc.IsError)
                                                {
                                                    if (!string.IsNullOrEmpty(Eslestirme_Sonuc.Sonuc))
                                                    {
                                                        VodafoneProductParameters param = new VodafoneProductParameters();
                                                        var props = eslestirme.OmniID.Split('|');
                                                        param.id = props[0].ToString();
                                                        param.code = props[1].ToString();
                                                        param.name = eslestirme.OmniTanim;
                                                        param.isVariant = UrunKarti.Varyasyonlar.Count > 1;
                                                        param.value = new List<string>();
                                                        param.value.Add(Eslestirme_Sonuc.CalderelOzellikDeger);
                                                        p2.parameters.Add(param);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                                #endregion

                                // The row is added before the request is sent, so the result below
                                // can be written into it by variation ID.
                                LogOlustururken.Add(new UrunAktarimLogModel
                                {
                                    UrunKartiID = UrunKarti.ID,
                                    UrunID = Varyasyon.ID,
                                    ListeFiyat = stb_product_price,
                                    IndirimliFiyat = stb_product_number,
                                    Barkod = Varyasyon.Barkod,
                                    StokKod = Varyasyon.StokKodu,
                                    StokAdet = (int)Varyasyon.StokAdedi,
                                    AktarimTip = AktarimTip.Urun_GuncellemeFiyatStok,
                                    Platform = "Vodafone",
                                    PlatformTip = EntegrasyonTipi.Vodafone
                                });

                                // Null properties are left out of the JSON. Each update is one
                                // request, sent straight away, inside the card loop.
                                string a = Newtonsoft.Json.JsonConvert.SerializeObject(p2, Formatting.None, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });
                                var gonderilen = a;

                                VodafoneUpdateProductResponse HepsiUrunSonucModel = UpdateVodafoneProduct(gonderilen);
                                // Success needs both a "SUCCESS" result and a non-empty
                                // offeringId. Any other outcome falls through to the failure
                                // marking below, with the service's resultDesc.
                                if (HepsiUrunSonucModel.result.result == "SUCCESS")
                                {
                                    if (!string.IsNullOrEmpty(HepsiUrunSonucModel.offeringId))
                                    {
                                        // The log row is matched by variation ID, so only this
                                        // variation's row takes this update's outcome.
                                        LogOlustururken.Where(w => w.UrunID == Varyasyon.ID).ToList().ForEach(f =>
                                        {
                                            f.Mesaj = "Ürün Başarılı";
                                            f.Basarili = true;
                                        });
                                        // Skips the failure marking and moves on to the next
                                        // variation.
                                        continue;
                                    }
                                }

                                LogOlustururken.Where(w => w.UrunID == Varyasyon.ID).ToList().ForEach(f =>
                                {
                                    f.Mesaj = "Ürün Güncellenirken Hata Oluştu Detay İçin Tıkla.: " + HepsiUrunSonucModel.result.resultDesc;
                                    f.Basarili = false;
                                });
                                #endregion
                            }
                        }
                        #endregion
                    }

                    #region Offeringa Gönderim
                    if (vodafoneProdList.Count > 0)
                    {
                        // The page count is found by ceiling division. For 250 products, (250 - 1)
                        // / 100 + 1 = 3 pages of 100, 100 and 50. For exactly 100, it is 1 page.
                        // The guard above keeps the count from being 0.
                        int TotalPageCount = (vodafoneProdList.Count - 1) / 100 + 1;
                        int pageOrgin = 0;
                        for (int i = 0; i < TotalPageCount; i++)
                        {
                            // Skip and Take are lazy and are enumerated twice, once to serialize
                            // and once to mark the logs. The list is not changed in between, so
                            // both passes see the same items.
                            var queryResponse = vodafoneProdList.Skip(pageOrgin).Take(100);

                            data = Newtonsoft.Json.JsonConvert.SerializeObject(queryResponse, Formatting.None,
                                new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });

                            // One create request carries the whole page, up to 100 products.
                            VodafoneProductResponse VodafoneUrunUpdate = CreateVodafoneProduct(data);

                            foreach (var productitem in queryResponse)
                            {
                                // The outcome applies to the whole batch, so every barcode on the
                                // page gets the same result. Success needs "SUCCESS" and a
                                // non-empty batchRequestId. Rows are matched by barcode, so rows
                                // sharing a barcode share the outcome.
                                if (VodafoneUrunUpdate.result.result == "SUCCESS")
                                {
                                    if (!string.IsNullOrEmpty(VodafoneUrunUpdate.batchRequestId))
                                    {
                                        LogOlustururken.Where(w => w.Barkod == productitem.barcode)
                                            .ToList()
                                            .ForEach(f =>
                                            {
                                                f.Mesaj = "Ürün Başarılı";
                                                f.Basarili = true;
                                            });
                                        continue;
                                    }
                                }
                                LogOlustururken.Where(w => w.Barkod == productitem.barcode)
                                  .ToList()
                                  .ForEach(f =>
                                  {
                                      f.Mesaj = "Ürün Aktarılmadı Detay İçin Tıkla.: " + VodafoneUrunUpdate.result.resultDesc;
                                      f.Basarili = false;
                                  });

                            }
                            // The offset moves on by one page. The 10-second sleep blocks the
                            // calling thread after every page, including the last.
                            pageOrgin = pageOrgin + 100;
                            System.Threading.Thread.Sleep(10000);
                        }
                    }

                    #endregion
                }
                // Every row, whether created or updated, gets this run's group ID before it is
                // saved.
                LogOlustururken.ForEach(f => f.LogGrupID = LogGrupID);

                // All collected rows are saved in one call.
                BL.UrunStokFiyatAktarimLog(LogOlustururken);

                // LogListesi is filled only after saving. When a WebException is thrown, the
                // catch below saves and returns the rows marked failed.
                LogListesi.AddRange(LogOlustururken);
                #region Aktarım Durum Güncelleme
                // The status is 1 only when at least one row succeeded and none failed, and 0
                // otherwise. For example, 2 successes and 1 failure give 0. Campaign-skipped cards
                // are not in this list, so they do not affect the status.
                if (LogListesi.Count > 0)
                {
                    int BasariliAdet = LogListesi.Count(w => w.Basarili == true);
                    int AktarimDurum = 0;
                    if (LogListesi.Count(w => w.Basarili == false) == 0 && BasariliAdet > 0)
                    {
                        AktarimDurum = 1;
                    }
                    DBIslemleri.SetEslestirmeAktarimDurum(AktarimDurum, p.ID);
                }
                #endregion
            }
            catch (WebException w)
            {
                // Only a WebException is handled here, and other exceptions leave the method. Rows
                // already collected are all marked failed with the exception message, saved under
                // the group ID, and the status is set to 0. When no rows were collected, nothing
                // is saved or changed.
                if (LogOlustururken.Count() > 0)
                {
                    LogOlustururken.ForEach(f =>
                    {
                        f.Basarili = false;
                        f.Mesaj = w.Message;
                        f.LogGrupID = LogGrupID;
                    });
                    BL.UrunStokFiyatAktarimLog(LogOlustururken);
                    LogListesi.AddRange(LogOlustururken);
                    DBIslemleri.SetEslestirmeAktarimDurum(0, p.ID);
                }
            }
            // The list is empty when there were no cards, or when a WebException came before any
            // row was collected.
            return LogListesi;
        }
    }

}
