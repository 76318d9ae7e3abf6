/*
 * Builds Modanisa product payloads from the catalog products picked by a category mapping and a
 * filter, sends them to the marketplace API, and returns a per-variant result log. UrunAktar loads
 * its lookup data once: campaign products, technical detail definitions, currencies, brands,
 * option mappings, origin countries and known platform products. It then walks each product card.
 * Cards that are in a campaign, or that lack a brand mapping, a stock code or images, are logged
 * and skipped. For the rest it computes prices and turns the option mappings into variant-level
 * and product-level attributes. A card whose variants carry more than one color value is split
 * into one listing per color. Each listing is sent as a PUT when a stored platform record exists,
 * and as a POST otherwise. The responses fill in the log entries, and the failure count sets the
 * mapping's transfer status.
 */
using MarketPlace.Calderel;
using MarketPlace.Calderel.Urun;
using MarketPlace.Tools;
using MarketPlace.Model;
using MarketPlace.Model.Enums;
using MarketPlace.Model.CampaignModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using RestSharp;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

namespace SoldeVan.BL
{
    public partial class Modanisa : BLUrunAktarim
    {
        /// <summary>
        /// Transfers every product matched by the mapping's category and the filter, and returns
        /// one log entry per outcome. A card can produce a single failure entry or one entry per
        /// variant. The same entries are also written to the change log. As the last step, the
        /// mapping's transfer status is updated from this list.
        /// </summary>
        public List<UrunAktarimLogModel> UrunAktar(BLEslestirme eslestirme, EslestirmeFiltreModel filtreModel)
        {
            // Loaded once per run. Any card whose ID appears here as a ProductId is skipped
            // further down, so prices of products tied to a campaign are never overwritten.
            List<CampaignProductRequestModel> campaignProductRequestModels = Helper.GetCampaignProducts();

            // One id shared by every failure entry built below. This groups all results of this
            // call as a single set.
            String setId = Extends.GetNewGuid();
            List<UrunAktarimLogModel> sonuclar = new List<UrunAktarimLogModel>();

            // Collects every log entry of the run, including the campaign notices that are not put
            // in the returned list.
            EslestirmeLoglariModel DegisiklikLogModel = new EslestirmeLoglariModel();

            List<TeknikDetayOzellik> teknikDetayOzellikler = new List<TeknikDetayOzellik>();
            List<TeknikDetayDeger> teknikDetayDegerler = new List<TeknikDetayDeger>();

            // From web site version 8.11.359 on, technical detail features and values are fetched
            // for the mapped category only. Older versions read the full lists from Statik. Both
            // lists are only used to resolve UrunKartiTeknikDetay ids by ID.
            if (Extends.WebSiteVersiyon >= new Version(8, 11, 359))
            {
                teknikDetayOzellikler = CalderelServis.SelectTeknikDetayOzellik(0, eslestirme.CalderelKategoriID, 0);
                teknikDetayDegerler = CalderelServis.SelectTeknikDetayDeger(0, eslestirme.CalderelKategoriID);
            }
            else
            {
                teknikDetayOzellikler = Statik.GetTeknikDetayOzellik();
                teknikDetayDegerler = Statik.GetTeknikDetayDeger();
            }
            // Used to turn a variant's currency name into an exchange rate when prices are
            // computed.
            List<ParaBirimi> paraBirimleri = Statik.GetParaBirimleri();

            // Selects active products that have images, in the mapped category and the filtered
            // brand. The opportunity, discount and showcase flags are set to include every product
            // either way.
            UrunFiltre urunFiltre = new UrunFiltre()
            {
                Aktif = (int)Enums.Webmenu.Aktif,
                Firsat = (int)Enums.Webmenu.HepsiDahil,
                Indirimli = (int)Enums.Webmenu.HepsiDahil,
                Vitrin = (int)Enums.Webmenu.HepsiDahil,
                KategoriID = eslestirme.CalderelKategoriID,
                MarkaID = Convert.ToInt32(filtreModel.MarkaID),
                ResimDurumu = UrunResimDurumu.ResmiOlan
            };
            // Each optional range below is copied only when the filter supplies it. An unset bound
            // leaves the UrunFiltre default in place.
            if (filtreModel.EklemeTarihBaslangic != null)
                urunFiltre.EklemeTarihiBaslangic = filtreModel.EklemeTarihBaslangic;

            if (filtreModel.EklemeTarihBitis != null)
                urunFiltre.EklemeTarihiBitis = filtreModel.EklemeTarihBitis;

            if (filtreModel.GuncellemeTarihBaslangic != null)
                urunFiltre.DuzenlemeTarihiBaslangic = filtreModel.GuncellemeTarihBaslangic;

            if (filtreModel.GuncellemeTarihBitis != null)
                urunFiltre.DuzenlemeTarihiBitis = filtreModel.GuncellemeTarihBitis;

            if (filtreModel.ToplamStokAdediBaslangic != null)
                urunFiltre.ToplamStokAdediBas = filtreModel.ToplamStokAdediBaslangic;

            if (filtreModel.ToplamStokAdediBitis != null)
                urunFiltre.ToplamStokAdediSon = filtreModel.ToplamStokAdediBitis;

            if (filtreModel.YayinTarihBaslangic != null)
                urunFiltre.YayinTarihiBaslangic = filtreModel.YayinTarihBaslangic;

            if (filtreModel.YayinTarihBitis != null)
                urunFiltre.YayinTarihiBitis = filtreModel.YayinTarihBitis;

            // Copied even when null, so the stock code list always follows the filter.
            urunFiltre.StokKoduList = filtreModel.StokKoduList;

            // The ModanisaMarketplaceAktif setting names which of the five marketplace-active
            // flags the product query must require. Any value other than 1 to 5 sets none of them.
            switch (_ayarlar.ModanisaMarketplaceAktif)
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


            // Every card returned here goes through the per-card loop below. An empty result sends
            // no requests and leaves the transfer status untouched.
            List<UrunKarti> ekBilgiList = CalderelServis.SelectUrun(urunFiltre);
            // Platform records tell which variants already exist on Modanisa. Finding one decides
            // between an update and a create further down.
            List<PlatformUrunModel> platformUrunList = DBIslemleri.PlatformUrun.Sec(new DBIslemleri.PlatformUrunFiltreModel() { PlatformTipi = EntegrasyonTipi.Modanisa });
            // An empty local table is refreshed once through LocalDbUrunGuncelle and read again.
            // Without this, every product would be sent as a new create.
            if (platformUrunList.Count == 0)
            {
                LocalDbUrunGuncelle();
                platformUrunList = DBIslemleri.PlatformUrun.Sec(new DBIslemleri.PlatformUrunFiltreModel() { PlatformTipi = EntegrasyonTipi.Modanisa });
            }

            // Origin country list with code and id entries. A card's country is matched against it
            // by its two-letter code.
            var ulkeler = GetModanisaMensei();

            // Brand and option mappings are only loaded when there is at least one product to
            // send.
            if (ekBilgiList.Count > 0)
            {
                List<CalderelMarka> calderelMarkaList = DBLocal.SelectCalderelMarka();
                // Option mappings for Modanisa in this category. Their CalderelAlanTipi decides
                // whether an option is read from variant features, from technical details or from
                // product fields.
                List<Eslestirmeler_Secenek> eslestirmeler_SecenekList = DBLocal.SelectEslestirmeSecenek(EntegrasyonTipi.Modanisa, "", eslestirme.CalderelKategoriID, true, 0, "", 0, true, null);
                //Urun Kartı Özellikleri
                foreach (UrunKarti urunKarti in ekBilgiList)
                {
                    // Results for this card's variants only. The response handling updates these
                    // entries, and they are appended to the overall list after all listings of the
                    // card are sent.
                    List<UrunAktarimLogModel> _sonuclar = new List<UrunAktarimLogModel>();

                    // A product tied to a campaign gets a notice with Basarili false in the change
                    // log only. Because it is not added to sonuclar, it cannot lower the final
                    // transfer status.
                    if (campaignProductRequestModels.Count() > 0)
                    {
                        if (campaignProductRequestModels.Where(a => a.ProductId == urunKarti.ID).Count() > 0)
                        {
                            DegisiklikLogModel.LogEkle(new UrunAktarimLogModel
                            {
                                UrunID = urunKarti.Varyasyonlar.FirstOrDefault().ID,
                                UrunKartiID = urunKarti.ID,
                                StokKod = urunKarti.Varyasyonlar.FirstOrDefault().StokKodu,
                                Barkod = urunKarti.Varyasyonlar.FirstOrDefault().Barkod,
                                ListeFiyat = 0,
                                IndirimliFiyat = 0,
                                StokAdet = 0,
                                AktarimTip = AktarimTip.Gonder,
                                Platform = "Modanisa",
                                PlatformTip = EntegrasyonTipi.Modanisa,
                                IslemTarih = DateTime.Now,
                                Mesaj = "Şuan (işlemde veya onaylandı) bir kampanyaya bağlı olduğundan dolayı fiyat Modanisa 'ya aktarılmadı ve en doğru kampanya fiyatı sağlanıyor. Sistem kampanya bağlı ürünlerin fiyatlarını güncellememektedir.",
                                Basarili = false
                            });
                            continue;
                        }
                    }

                    // Stays null unless one of this card's variants has a platform record. A null
                    // value here leads to a POST create, and a record leads to a PUT update.
                    PlatformUrunModel platformUrun = null;
                    CalderelMarka marka = calderelMarkaList.FirstOrDefault(u => u.ID == urunKarti.MarkaID);
                    // A brand counts as unmapped when it is missing from the list, when its
                    // ModanisaValue is empty, or when the value is the literal text "null". Such a
                    // card is logged as failed and skipped, because brand_id needs a numeric
                    // value.
                    if (marka == null || string.IsNullOrEmpty(marka.ModanisaValue) || marka.ModanisaValue == "null")
                    {
                        UrunAktarimLogModel urunAktarimLog = new UrunAktarimLogModel()
                        {
                            UrunID = urunKarti.Varyasyonlar[0].ID,
                            UrunKartiID = urunKarti.ID,
                            StokKod = "",
                            Barkod = "",
                            Basarili = false,
                            HataMesaj = "Markanız Modanisa ile eşleştirilmemiş. Tanımlama ekranında 'Markalar' sekmesinden markanızı eşleştirin, daha sonra ürünlerinizi Modanisa 'ya aktarabilirsiniz.",
                            AktarimTip = AktarimTip.Gonder,
                            Platform = "Modanisa",
                            PlatformTip = EntegrasyonTipi.Modanisa,
                            IslemTarih = DateTime.Now,
                            EslestirmeAdi = eslestirme.Tanim,
                            EslestirmeID = eslestirme.ID,
                            SetID = setId
                        };
                        DegisiklikLogModel.LogEkle(urunAktarimLog);
                        sonuclar.Add(urunAktarimLog);
                        continue;
                    }

                    // The first variant supplies the stock code, currency, prices, tax, weight and
                    // default images for the whole card.
                    Varyasyon ilkVaryasyon = urunKarti.Varyasyonlar.FirstOrDefault();
                    List<Varyasyon> urunVaryasyonlari = urunKarti.Varyasyonlar;
                    ModanisaCreateProduct productModel = new ModanisaCreateProduct();
                    // PadLeft only makes IDs of one digit two characters long, so ID 7 becomes
                    // "07" and ID 1234 stays "1234".
                    productModel.product_id = urunKarti.ID.ToString().PadLeft(2, '0');

                    // The name starts as the HTML-cleaned product name cut to 250 characters. The
                    // UrunAdiEslestir setting can replace it with another field, but only when
                    // that field is non-empty.
                    string urunAdi = Statik.CropLetter(Statik.HtmlElementTemizle(urunKarti.UrunAdi), 250);
                    // Setting 6 uses the prefix text. If that text is empty after HTML cleaning,
                    // the product name is kept.
                    if (_ayarlar.UrunAdiEslestir == 6)
                    {
                        if (!string.IsNullOrEmpty(urunKarti.OnYazi))
                        {
                            string onYazi = Statik.CropLetter(Statik.HtmlElementTemizle(urunKarti.OnYazi), 250);
                            urunAdi = string.IsNullOrEmpty(onYazi) ? urunAdi : onYazi;
                        }
                    }
                    // Settings 1 to 5 pick OzelAlan1 to OzelAlan5. For example, with setting 3 and
                    // an empty OzelAlan3, the name stays the product name.
                    if (_ayarlar.UrunAdiEslestir == 1)
                    {
                        if (!string.IsNullOrEmpty(urunKarti.OzelAlan1))
                            urunAdi = Statik.CropLetter(Statik.HtmlElementTemizle(urunKarti.OzelAlan1), 250);
                    }
                    if (_ayarlar.UrunAdiEslestir == 2)
                    {
                        if (!string.IsNullOrEmpty(urunKarti.OzelAlan2))
                            urunAdi = Statik.CropLetter(Statik.HtmlElementTemizle(urunKarti.OzelAlan2), 250);
                    }
                    if (_ayarlar.UrunAdiEslestir == 3)
                    {
                        if (!string.IsNullOrEmpty(urunKarti.OzelAlan3))
                            urunAdi = Statik.CropLetter(Statik.HtmlElementTemizle(urunKarti.OzelAlan3), 250);
                    }
                    if (_ayarlar.UrunAdiEslestir == 4)
                    {
                        if (!string.IsNullOrEmpty(urunKarti.OzelAlan4))
                            urunAdi = Statik.CropLetter(Statik.HtmlElementTemizle(urunKarti.OzelAlan4), 250);
                    }
                    if (_ayarlar.UrunAdiEslestir == 5)
                    {
                        if (!string.IsNullOrEmpty(urunKarti.OzelAlan5))
                            urunAdi = Statik.CropLetter(Statik.HtmlElementTemizle(urunKarti.OzelAlan5), 250);
                    }
                    // A final cut to 255 characters is applied whichever source was chosen.
                    productModel.product_name = Statik.CropLetter(urunAdi, 255);

                    // The description comes from the shared description builder with the current
                    // settings. When it is empty, the raw product name is used instead.
                    string aciklama = Statik.GetUrunAciklamasi(urunKarti, _ayarlar, -1);
                    if (!string.IsNullOrEmpty(aciklama))
                    {
                        aciklama = aciklama.Replace("" + Statik.AlanAdi.Replace("", "") + "", "");
                        aciklama = aciklama.Replace("" + Statik.AlanAdi + "", "");
                        aciklama = aciklama.Replace("" + Statik.AlanAdi.Replace("", "") + "", "");
                        aciklama = aciklama.Replace("" + Statik.AlanAdi + "", "");
                        aciklama = aciklama.Replace("", string.Format("", Statik.AlanAdi));
                    }
                    else
                    {
                        aciklama = urunKarti.UrunAdi;
                    }
                    // HTML is removed and the text trimmed before the replacements, so the
                    // description is sent as plain text.
                    aciklama = Statik.HtmlElementTemizle(aciklama).Trim().Replace("", "").Replace("", "").Replace("", ";").Replace("", ";").Replace("", "").Replace("", "").Replace("", "");
                    productModel.description = aciklama;
                    // ModanisaValue must hold numeric text here, because Convert.ToInt32 throws on
                    // anything else. The check above only rules out empty and "null".
                    productModel.brand_id = Convert.ToInt32(marka.ModanisaValue);
                    // The Modanisa category comes from the mapping, not from the product.
                    productModel.category_id = Convert.ToInt32(eslestirme.OmniKategori);

                    // A card with a country code found in the list sends that country's id. Any
                    // other card, including one with no country, falls back to the entry whose
                    // code is TR.
                    if (urunKarti.MenseiUlke != null && !string.IsNullOrEmpty(urunKarti.MenseiUlke.Alpha2Code) && ulkeler.Any(a => a.code == urunKarti.MenseiUlke.Alpha2Code))
                        productModel.origin_country_id = ulkeler.FirstOrDefault(a => a.code == urunKarti.MenseiUlke.Alpha2Code).id;
                    else
                        productModel.origin_country_id = ulkeler.FirstOrDefault(a => a.code == "TR").id;

                    // The stock code defaults to the first variant's code.
                    // ModanisaUrunKodunuBuradanAktar 1 to 5 replaces it with the HTML-cleaned
                    // OzelAlan1 to OzelAlan5, and 6 uses the card ID.
                    productModel.stock_code = ilkVaryasyon.StokKodu;
                    if (_ayarlar.ModanisaUrunKodunuBuradanAktar == 1)
                        productModel.stock_code = Statik.HtmlElementTemizle(urunKarti.OzelAlan1);
                    if (_ayarlar.ModanisaUrunKodunuBuradanAktar == 2)
                        productModel.stock_code = Statik.HtmlElementTemizle(urunKarti.OzelAlan2);
                    if (_ayarlar.ModanisaUrunKodunuBuradanAktar == 3)
                        productModel.stock_code = Statik.HtmlElementTemizle(urunKarti.OzelAlan3);
                    if (_ayarlar.ModanisaUrunKodunuBuradanAktar == 4)
                        productModel.stock_code = Statik.HtmlElementTemizle(urunKarti.OzelAlan4);
                    if (_ayarlar.ModanisaUrunKodunuBuradanAktar == 5)
                        productModel.stock_code = Statik.HtmlElementTemizle(urunKarti.OzelAlan5);
                    if (_ayarlar.ModanisaUrunKodunuBuradanAktar == 6)
                        productModel.stock_code = urunKarti.ID.ToString();

                    // An empty stock code, whether from the variant or from the chosen field,
                    // fails the card with a log entry and moves on to the next card.
                    if (string.IsNullOrEmpty(productModel.stock_code))
                    {
                        UrunAktarimLogModel stokKodLog = new UrunAktarimLogModel()
                        {
                            UrunID = urunKarti.Varyasyonlar[0].ID,
                            UrunKartiID = urunKarti.ID,
                            StokKod = "",
                            Barkod = "",
                            Basarili = false,
                            HataMesaj = "",
                            AktarimTip = AktarimTip.Gonder,
                            Platform = "Modanisa",
                            PlatformTip = EntegrasyonTipi.Modanisa,
                            IslemTarih = DateTime.Now,
                            EslestirmeAdi = eslestirme.Tanim,
                            EslestirmeID = eslestirme.ID,
                            SetID = setId
                        };
                        DegisiklikLogModel.LogEkle(stokKodLog);
                        sonuclar.Add(stokKodLog);
                        continue;
                    }

                    // The currency is looked up by name. An unknown or empty name gets a
                    // placeholder with Kur 1, so prices pass through unconverted.
                    ParaBirimi paraBirimi = null;
                    if (!string.IsNullOrEmpty(ilkVaryasyon.ParaBirimi))
                        paraBirimi = paraBirimleri.FirstOrDefault(a => a.Tanim == ilkVaryasyon.ParaBirimi);
                    if (paraBirimi == null)
                        paraBirimi = new ParaBirimi() { Tanim = "", Kur = 1 };

                    double indirimliFiyat = 0;
                    double satisFiyat = 0;
                    double komisyonDeger = 0;
                    KomisyonTip komisyonTip = KomisyonTip.Yok;
                    // Fills komisyonTip and komisyonDeger through ref. The four Modanisa
                    // commission settings decide the group source, the marketplace slot, the type
                    // and the value.
                    Helper.KomisyonTipDegerBul(ilkVaryasyon, _ayarlar.ModanisaKomisyonMarketPlaceGrupdanAktar, _ayarlar.ModanisaMarketplaceAktif, _ayarlar.ModanisaKomisyonTipi, Extends.ToDouble(_ayarlar.ModanisaKomisyonDegeri), ref komisyonTip, ref komisyonDeger);
                    // Both the discounted and the sale price start from the price types chosen in
                    // the settings. When KomisyonHesaplaTLSonrasi is set, the exchange rate and
                    // the commission are handed together to the after-conversion helper.
                    if (_ayarlar.KomisyonHesaplaTLSonrasi)
                    {
                        indirimliFiyat = Extends.KomisyonHesaplaTLSonrasi(paraBirimi.Kur, BLUrunAktarim.FiyatTuruHesapla(ilkVaryasyon, _ayarlar.ModanisaIndirimliFiyatTuru), komisyonTip, komisyonDeger);
                        satisFiyat = Extends.KomisyonHesaplaTLSonrasi(paraBirimi.Kur, BLUrunAktarim.FiyatTuruHesapla(ilkVaryasyon, _ayarlar.ModanisaSatisFiyatiTuru), komisyonTip, komisyonDeger);
                    }
                    else
                    {
                        // On this path the commission is applied first, then the price is
                        // multiplied by the rate and rounded to 2 decimals. A commissioned price
                        // of 33.333 with Kur 3 gives 99.999, which becomes 100.
                        indirimliFiyat = Extends.KomisyonHesapla(BLUrunAktarim.FiyatTuruHesapla(ilkVaryasyon, _ayarlar.ModanisaIndirimliFiyatTuru), komisyonTip, komisyonDeger);
                        satisFiyat = Extends.KomisyonHesapla(BLUrunAktarim.FiyatTuruHesapla(ilkVaryasyon, _ayarlar.ModanisaSatisFiyatiTuru), komisyonTip, komisyonDeger);
                        indirimliFiyat = Math.Round(indirimliFiyat * paraBirimi.Kur, 2);
                        satisFiyat = Math.Round(satisFiyat * paraBirimi.Kur, 2);
                    }
                    // A zero discounted price falls back to the sale price, so price is never sent
                    // as 0 while price_alt is set.
                    if (indirimliFiyat == 0)
                    {
                        indirimliFiyat = satisFiyat;
                        satisFiyat = indirimliFiyat;
                    }
                    // price_alt carries the sale (list) price and price carries the discounted
                    // price.
                    productModel.price_alt = satisFiyat;
                    productModel.price = indirimliFiyat;
                    // The VAT rate is cast to int, so any fraction is dropped.
                    productModel.tax_rate = (int)ilkVaryasyon.KdvOrani;
                    // Starts at 0. A mapped option whose OmniID is "season" overwrites it in the
                    // product-level pass below.
                    productModel.season_id = 0;
                    productModel.weight = ilkVaryasyon.UrunAgirligi;
                    productModel.fabrics = new List<ModanisaCreateProductFabrics>();
                    productModel.models = new List<ModanisaCreateProductModels>();
                    productModel.images = new List<ModanisaCreateProductImages>();

                    // Images come from the first variant, or else from the card. With neither, the
                    // card is logged as a failed Urun transfer and skipped.
                    if (ilkVaryasyon.Resimler != null && ilkVaryasyon.Resimler.Count > 0)
                    {
                        productModel.images = ilkVaryasyon.Resimler.Select(x => new ModanisaCreateProductImages { image_id = x }).ToList();
                    }
                    else if (urunKarti.Resimler != null && urunKarti.Resimler.Count > 0)
                    {
                        productModel.images = urunKarti.Resimler.Select(x => new ModanisaCreateProductImages { image_id = x }).ToList();
                    }
                    else
                    {
                        UrunAktarimLogModel resimLog = new UrunAktarimLogModel()
                        {
                            UrunID = ilkVaryasyon.ID,
                            UrunKartiID = urunKarti.ID,
                            StokKod = ilkVaryasyon.StokKodu,
                            Barkod = ilkVaryasyon.Barkod,
                            Basarili = false,
                            HataMesaj = "",
                            AktarimTip = AktarimTip.Urun,
                            Platform = "Modanisa",
                            PlatformTip = EntegrasyonTipi.Modanisa,
                            IslemTarih = DateTime.Now,
                            EslestirmeAdi = eslestirme.Tanim,
                            EslestirmeID = eslestirme.ID,
                            SetID = setId
                        };
                        DegisiklikLogModel.LogEkle(resimLog);
                        sonuclar.Add(resimLog);
                        continue;
                    }

                    // Variants are filled in the loop below. renkler records, per variant, the
                    // color option id and color value that later drive the split into per-color
                    // listings.
                    productModel.variants = new List<ModanisaCreateProductVariants>();
                    List<ModanisaCreateProductColor> renkler = new List<ModanisaCreateProductColor>();

                    // Builds one payload variant and one success log entry for every variant of
                    // the card.
                    foreach (Varyasyon varyasyon in urunKarti.Varyasyonlar)
                    {
                        // When a variant has a platform record, platformUrun takes it. After the
                        // loop it holds the record of the last variant that had one.
                        if (platformUrunList.Any(a => a.UrunID == varyasyon.ID))
                            platformUrun = platformUrunList.FirstOrDefault(a => a.UrunID == varyasyon.ID);
                        // Only active option mappings are applied, and they are re-filtered for
                        // each variant.
                        IEnumerable<Eslestirmeler_Secenek> modanisaSecenekList = eslestirmeler_SecenekList.Where(u => u.Aktif == true);

                        ModanisaCreateProductVariants variants = new ModanisaCreateProductVariants()
                        {
                            attributes = new List<ModanisaCreateProductAttributes>()
                        };
                        // The variant id is the catalog variant ID as text. The response handling
                        // converts it back to match log entries by UrunID.
                        variants.variant_id = varyasyon.ID.ToString();
                        variants.barcode = varyasyon.Barkod.Trim();
                        // The stock count follows the negative-stock settings. Quantity is that
                        // count only when both the variant and the card are active, and 0
                        // otherwise.
                        var stockAmount = Convert.ToInt32(Helper.StokAdediBul(varyasyon, _ayarlar.ModanisaEksiStokAdediMarketPlaceGrupdanAktar, _ayarlar.ModanisaMarketplaceAktif, _ayarlar.ModanisaEksiStokAdedi));
                        variants.quantity = varyasyon.Aktif ? urunKarti.Aktif ? stockAmount : 0 : 0;

                        // Each active option adds at most one value per matching source, either to
                        // this variant's attributes or to renkler when it is a color.
                        foreach (Eslestirmeler_Secenek modanisaSecenek in modanisaSecenekList)
                        {
                            //Varyasyon Tipi Seçenekleri
                            if (modanisaSecenek.CalderelAlanTipi == CalderelAlanTipleri.Varyasyon)
                            {
                                // For variation-type options, each feature of the variant is
                                // matched by its ID against the option's mapped values.
                                foreach (VaryasyonOzellik ozellik in varyasyon.Ozellikler)
                                {
                                    Eslestirmeler_Deger deger = modanisaSecenek.DegerlerList.FirstOrDefault(u => u.CalderelDegerID == ozellik.ID);
                                    if (deger != null)
                                    {
                                        // A feature whose name contains "renk" or "color" goes to
                                        // renkler instead of the attributes. The grouping below
                                        // uses these entries to split the card by color.
                                        if (ozellik.Tanim.ToLower().Contains("renk") || ozellik.Tanim.ToLower().Contains("color"))
                                        {
                                            renkler.Add(new ModanisaCreateProductColor
                                            {
                                                VariantId = varyasyon.ID,
                                                DegerId = modanisaSecenek.OmniID,
                                                DegerValueId = deger.OmniID
                                            });
                                        }
                                        else
                                        {
                                            variants.attributes.Add(new ModanisaCreateProductAttributes
                                            {
                                                attribute_id = Convert.ToInt32(modanisaSecenek.OmniID),
                                                attribute_value_id = Convert.ToInt32(deger.OmniID)
                                            });
                                        }
                                    }
                                    else
                                    {
                                        // With no mapped value, the option's default is used, when
                                        // one is set, with the same color check.
                                        if (!String.IsNullOrEmpty(modanisaSecenek.DefaultDeger))
                                        {
                                            if (ozellik.Tanim.ToLower().Contains("renk") || ozellik.Tanim.ToLower().Contains("color"))
                                            {
                                                renkler.Add(new ModanisaCreateProductColor
                                                {
                                                    VariantId = varyasyon.ID,
                                                    DegerId = modanisaSecenek.OmniID,
                                                    DegerValueId = modanisaSecenek.DefaultDeger
                                                });
                                            }
                                            else
                                            {
                                                variants.attributes.Add(new ModanisaCreateProductAttributes
                                                {
                                                    attribute_id = Convert.ToInt32(modanisaSecenek.OmniID),
                                                    attribute_value_id = Convert.ToInt32(modanisaSecenek.DefaultDeger)
                                                });
                                            }
                                        }
                                    }
                                }
                            }
                            //Teknik detay Tipi Seçenekleri
                            else if (modanisaSecenek.CalderelAlanTipi == CalderelAlanTipleri.TeknikDetay)
                            {
                                // Technical-detail options use the card's details whose
                                // IliskiliOzellik equals the option's CalderelDegerID as text.
                                // Each detail is then resolved to its feature and value
                                // definitions.
                                foreach (UrunKartiTeknikDetay detay in urunKarti.TeknikDetaylar.Where(e => e.IliskiliOzellik == modanisaSecenek.CalderelDegerID.ToString()).ToList())
                                {
                                    var teknikOzellik = teknikDetayOzellikler.FirstOrDefault(a => a.ID == detay.OzellikID);
                                    var teknikDeger = teknikDetayDegerler.FirstOrDefault(a => a.ID == detay.DegerID);
                                    // A detail whose feature or value id is missing from the
                                    // loaded definitions is ignored entirely, default included.
                                    if (teknikOzellik != null && teknikDeger != null)
                                    {
                                        Eslestirmeler_Deger deger = modanisaSecenek.DegerlerList.FirstOrDefault(u => u.CalderelDegerID == teknikDeger.ID);
                                        if (deger != null)
                                        {
                                            // A mapped value is added only if this attribute id is
                                            // not on the variant yet. Here "ek seçenek" counts as
                                            // a color as well. After adding, continue skips the
                                            // default for this detail.
                                            if (!variants.attributes.Any(e => e.attribute_id == Convert.ToInt32(modanisaSecenek.OmniID)))
                                            {
                                                if ((teknikOzellik.Tanim.ToLower().Contains("renk") || teknikOzellik.Tanim.ToLower().Contains("color") || teknikOzellik.Tanim.ToLower().Contains("ek seçenek")))
                                                {
                                                    renkler.Add(new ModanisaCreateProductColor
                                                    {
                                                        VariantId = varyasyon.ID,
                                                        DegerId = modanisaSecenek.OmniID,
                                                        DegerValueId = deger.OmniID
                                                    });
                                                }
                                                else
                                                {
                                                    variants.attributes.Add(new ModanisaCreateProductAttributes
                                                    {
                                                        attribute_id = Convert.ToInt32(modanisaSecenek.OmniID),
                                                        attribute_value_id = Convert.ToInt32(deger.OmniID)
                                                    });
                                                }
                                                continue;
                                            }
                                        }
                                        // Reached when the value has no mapping, or when the
                                        // attribute id was already on the variant. A set default
                                        // is then added.
                                        if (!string.IsNullOrEmpty(modanisaSecenek.DefaultDeger))
                                        {
                                            if ((teknikOzellik.Tanim.ToLower().Contains("renk") || teknikOzellik.Tanim.ToLower().Contains("color") || teknikOzellik.Tanim.ToLower().Contains("ek seçenek")))
                                            {
                                                renkler.Add(new ModanisaCreateProductColor
                                                {
                                                    VariantId = varyasyon.ID,
                                                    DegerId = modanisaSecenek.OmniID,
                                                    DegerValueId = modanisaSecenek.DefaultDeger
                                                });
                                            }
                                            else
                                            {
                                                variants.attributes.Add(new ModanisaCreateProductAttributes
                                                {
                                                    attribute_id = Convert.ToInt32(modanisaSecenek.OmniID),
                                                    attribute_value_id = Convert.ToInt32(modanisaSecenek.DefaultDeger)
                                                });
                                            }
                                        }
                                    }
                                }
                            }
                            //Urun tipi seçenekleri
                            else
                            {
                                // For product-level options, a default value naming a custom
                                // field, such as "ozelalan3", means that field's content is read
                                // and matched against CalderelDegerID as text. Any other non-empty
                                // default is used directly as the marketplace value id.
                                // An unset DefaultDeger is read as empty text, not null, and adds
                                // nothing.
                                if (modanisaSecenek.DefaultDeger.ToLower().Contains("ozelalan"))
                                {
                                    var ozelAlan = "";
                                    // Only the exact names ozelalan1 to ozelalan5, in any case,
                                    // select a field. Any other text containing "ozelalan" leaves
                                    // ozelAlan empty and adds nothing.
                                    switch (modanisaSecenek.DefaultDeger.ToLower())
                                    {
                                        case "ozelalan1":
                                            ozelAlan = urunKarti.OzelAlan1;
                                            break;
                                        case "ozelalan2":
                                            ozelAlan = urunKarti.OzelAlan2;
                                            break;
                                        case "ozelalan3":
                                            ozelAlan = urunKarti.OzelAlan3;
                                            break;
                                        case "ozelalan4":
                                            ozelAlan = urunKarti.OzelAlan4;
                                            break;
                                        case "ozelalan5":
                                            ozelAlan = urunKarti.OzelAlan5;
                                            break;
                                        default:
                                            break;
                                    }
                                    if (!string.IsNullOrEmpty(ozelAlan))
                                    {
                                        // The field's text must equal the mapped value's
                                        // CalderelDegerID written as text, for example "42".
                                        Eslestirmeler_Deger deger = modanisaSecenek.DegerlerList.FirstOrDefault(u => u.CalderelDegerID.ToString() == ozelAlan);
                                        if (deger != null)
                                        {
                                            // At product level, color is decided by the Modanisa
                                            // option name containing "renk", not by the feature
                                            // name.
                                            if (modanisaSecenek.OmniTanim.ToLower().Contains("renk"))
                                            {
                                                renkler.Add(new ModanisaCreateProductColor
                                                {
                                                    VariantId = varyasyon.ID,
                                                    DegerId = modanisaSecenek.OmniID,
                                                    DegerValueId = deger.OmniID
                                                });
                                            }
                                            else
                                            {
                                                variants.attributes.Add(new ModanisaCreateProductAttributes
                                                {
                                                    attribute_id = Convert.ToInt32(modanisaSecenek.OmniID),
                                                    attribute_value_id = Convert.ToInt32(deger.OmniID)
                                                });
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    if (!string.IsNullOrEmpty(modanisaSecenek.DefaultDeger))
                                    {
                                        if (modanisaSecenek.OmniTanim.ToLower().Contains("renk"))
                                        {
                                            renkler.Add(new ModanisaCreateProductColor
                                            {
                                                VariantId = varyasyon.ID,
                                                DegerId = modanisaSecenek.OmniID,
                                                DegerValueId = modanisaSecenek.DefaultDeger
                                            });
                                        }
                                        else
                                        {
                                            variants.attributes.Add(new ModanisaCreateProductAttributes
                                            {
                                                attribute_id = Convert.ToInt32(modanisaSecenek.OmniID),
                                                attribute_value_id = Convert.ToInt32(modanisaSecenek.DefaultDeger)
                                            });
                                        }
                                    }
                                }
                            }
                        }

                        // The variant is added with every attribute collected for it. Listings
                        // built later pick their variants from this list by variant_id.
                        productModel.variants.Add(variants);
                        // Each variant is first recorded as successful with its prices. The
                        // response handling below fills in Mesaj with the request id, or HataMesaj
                        // with the error text and marks the entry failed.
                        _sonuclar.Add(new UrunAktarimLogModel
                        {
                            UrunID = varyasyon.ID,
                            UrunKartiID = urunKarti.ID,
                            StokKod = varyasyon.StokKodu,
                            Barkod = varyasyon.Barkod,
                            Basarili = true,
                            HataMesaj = "",
                            ListeFiyat = satisFiyat,
                            IndirimliFiyat = indirimliFiyat,
                            HataKodu = "",
                            AktarimTip = AktarimTip.Gonder,
                            Platform = "Modanisa",
                            PlatformTip = EntegrasyonTipi.Modanisa,
                            IslemTarih = DateTime.Now,
                            EslestirmeAdi = eslestirme.Tanim,
                            EslestirmeID = eslestirme.ID,
                            SetID = setId
                        });
                    }

                    // Second pass: product-level attributes, fabrics and season are built from the
                    // first variant's features and from the card's details and fields.
                    productModel.attributes = new List<ModanisaCreateProductAttributeList>();

                    // The same active-option filter as the variant pass, applied again for the
                    // product-level pass.
                    IEnumerable<Eslestirmeler_Secenek> modanisaSecenekListDigerKisim = eslestirmeler_SecenekList.Where(u => u.Aktif == true);

                    //kıyafet renklerini doldur
                    var colors = renkler.GroupBy(x => x.DegerValueId, x => x.VariantId, (renk, varyasyonIdler) => new { renk = renk, Variant = varyasyonIdler.ToList() }).ToList();

                    // Each option below writes either to fabrics, to season_id or to the product
                    // attribute list, according to its OmniID.
                    foreach (Eslestirmeler_Secenek modanisaSecenek in modanisaSecenekListDigerKisim)
                    {
                        //Varyasyon Tipi Seçenekleri
                        if (modanisaSecenek.CalderelAlanTipi == CalderelAlanTipleri.Varyasyon)
                        {
                            // With more than one color, the color option is left out here, because
                            // each per-color listing gets its own color attribute below.
                            if (modanisaSecenek.OmniTanim.ToLower().Contains("renk") && colors.Count > 1)
                                continue;
                            // Only the first variant's features feed the product-level attributes.
                            foreach (VaryasyonOzellik ozellik in ilkVaryasyon.Ozellikler)
                            {
                                Eslestirmeler_Deger deger = modanisaSecenek.DegerlerList.FirstOrDefault(u => u.CalderelDegerID == ozellik.ID);
                                if (deger != null)
                                {
                                    // The OmniID values "fabrics" and "season" are special targets
                                    // and are not numeric attribute ids. Every other OmniID must
                                    // be numeric for Convert.ToInt32.
                                    if (modanisaSecenek.OmniID == "fabrics")
                                    {
                                        int percentage = 100;
                                        // The fabric percentage is the first run of digits in the
                                        // mapped value's name, so "Pamuk %95" gives 95. With no
                                        // digits, the percentage stays 100.
                                        bool success = int.TryParse(Regex.Match(deger.CalderelDegerAdi, @"\d+").Value, out percentage);
                                        // int.TryParse writes 0 when it fails, so the 100 has to
                                        // be set again.
                                        if (!success)
                                            percentage = 100;
                                        productModel.fabrics.Add(new ModanisaCreateProductFabrics
                                        {
                                            fabric_id = Convert.ToInt32(deger.OmniID),
                                            percentage = percentage

                                        });
                                    }
                                    else if (modanisaSecenek.OmniID == "season")
                                    {
                                        productModel.season_id = Convert.ToInt32(deger.OmniID);
                                    }
                                    else
                                    {
                                        productModel.attributes.Add(new ModanisaCreateProductAttributeList
                                        {
                                            attribute_id = Convert.ToInt32(modanisaSecenek.OmniID),
                                            attribute_value_id = Convert.ToInt32(deger.OmniID)
                                        });
                                    }
                                }
                                else
                                {
                                    // An unmapped feature with a set default adds the default. For
                                    // fabrics that default counts as 100 percent.
                                    if (!string.IsNullOrEmpty(modanisaSecenek.DefaultDeger))
                                    {
                                        if (modanisaSecenek.OmniID == "fabrics")
                                        {
                                            productModel.fabrics.Add(new ModanisaCreateProductFabrics
                                            {
                                                fabric_id = Convert.ToInt32(modanisaSecenek.DefaultDeger),
                                                percentage = 100

                                            });
                                        }
                                        else if (modanisaSecenek.OmniID == "season")
                                        {
                                            productModel.season_id = Convert.ToInt32(modanisaSecenek.DefaultDeger);
                                        }
                                        else
                                        {
                                            productModel.attributes.Add(new ModanisaCreateProductAttributeList
                                            {
                                                attribute_id = Convert.ToInt32(modanisaSecenek.OmniID),
                                                attribute_value_id = Convert.ToInt32(modanisaSecenek.DefaultDeger)
                                            });
                                        }
                                    }
                                }
                            }
                        }
                        //Teknik detay Tipi Seçenekleri
                        else if (modanisaSecenek.CalderelAlanTipi == CalderelAlanTipleri.TeknikDetay)
                        {
                            // Technical details are read the same way as in the variant pass. Here
                            // duplicates are checked against the product attribute list and the
                            // fabric ids.
                            foreach (UrunKartiTeknikDetay detay in urunKarti.TeknikDetaylar.Where(e => e.IliskiliOzellik == modanisaSecenek.CalderelDegerID.ToString()).ToList())
                            {
                                var teknikOzellik = teknikDetayOzellikler.FirstOrDefault(a => a.ID == detay.OzellikID);
                                var teknikDeger = teknikDetayDegerler.FirstOrDefault(a => a.ID == detay.DegerID);
                                if (teknikOzellik != null && teknikDeger != null)
                                {
                                    Eslestirmeler_Deger deger = modanisaSecenek.DegerlerList.FirstOrDefault(u => u.CalderelDegerID == teknikDeger.ID);
                                    if (deger != null)
                                    {
                                        // A mapped value is added only if the attribute id is not
                                        // present yet. Fabric ids are deduplicated as well, and
                                        // continue then skips the default.
                                        if (!productModel.attributes.Any(e => e.attribute_id == Convert.ToInt32(modanisaSecenek.OmniID)))
                                        {
                                            if (modanisaSecenek.OmniID == "fabrics")
                                            {
                                                if (!productModel.fabrics.Any(e => e.fabric_id == Convert.ToInt32(deger.OmniID)))
                                                {
                                                    int percentage = 100;
                                                    bool success = int.TryParse(Regex.Match(deger.CalderelDegerAdi, @"\d+").Value, out percentage);
                                                    if (!success)
                                                        percentage = 100;
                                                    productModel.fabrics.Add(new ModanisaCreateProductFabrics
                                                    {
                                                        fabric_id = Convert.ToInt32(deger.OmniID),
                                                        percentage = percentage

                                                    });
                                                }
                                            }
                                            else if (modanisaSecenek.OmniID == "season")
                                            {
                                                productModel.season_id = Convert.ToInt32(deger.OmniID);
                                            }
                                            else
                                            {
                                                if (modanisaSecenek.OmniID == "fabrics" || modanisaSecenek.OmniID == "season")
                                                    continue;
                                                productModel.attributes.Add(new ModanisaCreateProductAttributeList
                                                {
                                                    attribute_id = Convert.ToInt32(modanisaSecenek.OmniID),
                                                    attribute_value_id = Convert.ToInt32(deger.OmniID)
                                                });
                                            }
                                            continue;
                                        }
                                    }
                                    // Reached when the value has no mapping or its attribute id is
                                    // already present. A set default then applies, with fabrics
                                    // again deduplicated by id.
                                    if (!string.IsNullOrEmpty(modanisaSecenek.DefaultDeger))
                                    {
                                        if (modanisaSecenek.OmniID == "fabrics")
                                        {
                                            if (!productModel.fabrics.Any(e => e.fabric_id == Convert.ToInt32(modanisaSecenek.DefaultDeger)))
                                            {
                                                productModel.fabrics.Add(new ModanisaCreateProductFabrics
                                                {
                                                    fabric_id = Convert.ToInt32(modanisaSecenek.DefaultDeger),
                                                    percentage = 100

                                                });
                                            }
                                        }
                                        else if (modanisaSecenek.OmniID == "season")
                                        {
                                            productModel.season_id = Convert.ToInt32(modanisaSecenek.DefaultDeger);
                                        }
                                        else
                                        {
                                            if (modanisaSecenek.OmniID == "fabrics" || modanisaSecenek.OmniID == "season")
                                                continue;
                                            productModel.attributes.Add(new ModanisaCreateProductAttributeList
                                            {
                                                attribute_id = Convert.ToInt32(modanisaSecenek.OmniID),
                                                attribute_value_id = Convert.ToInt32(modanisaSecenek.DefaultDeger)
                                            });
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Product-field options at product level: an ozelalan default reads
                            // that card field and matches it against the mapped values as text.
                            if (modanisaSecenek.DefaultDeger.ToLower().Contains("ozelalan"))
                            {
                                var ozelAlan = "";
                                switch (modanisaSecenek.DefaultDeger.ToLower())
                                {
                                    case "ozelalan1":
                                        ozelAlan = urunKarti.OzelAlan1;
                                        break;
                                    case "ozelalan2":
                                        ozelAlan = urunKarti.OzelAlan2;
                                        break;
                                    case "ozelalan3":
                                        ozelAlan = urunKarti.OzelAlan3;
                                        break;
                                    case "ozelalan4":
                                        ozelAlan = urunKarti.OzelAlan4;
                                        break;
                                    case "ozelalan5":
                                        ozelAlan = urunKarti.OzelAlan5;
                                        break;
                                    default:
                                        break;
                                }
                                if (!string.IsNullOrEmpty(ozelAlan))
                                {
                                    Eslestirmeler_Deger deger = modanisaSecenek.DegerlerList.FirstOrDefault(u => u.CalderelDegerID.ToString() == ozelAlan);
                                    if (deger != null)
                                    {
                                        // The color option is dropped when the card is split by
                                        // color, as in the variation pass.
                                        if (modanisaSecenek.OmniTanim.ToLower().Contains("renk") && colors.Count > 1)
                                            continue;
                                        if (modanisaSecenek.OmniID == "fabrics")
                                        {
                                            if (!productModel.fabrics.Any(e => e.fabric_id == Convert.ToInt32(deger.OmniID)))
                                            {
                                                productModel.fabrics.Add(new ModanisaCreateProductFabrics
                                                {
                                                    fabric_id = Convert.ToInt32(deger.OmniID),
                                                    percentage = 100

                                                });
                                                // The continue runs only when a new fabric is added.
                                                // A duplicate fabric id simply falls out of the
                                                // branch.
                                                continue;
                                            }
                                        }
                                        else if (modanisaSecenek.OmniID == "season")
                                        {
                                            productModel.season_id = Convert.ToInt32(deger.OmniID);
                                        }
                                        else
                                        {
                                            if (modanisaSecenek.OmniID == "fabrics" || modanisaSecenek.OmniID == "season")
                                                continue;
                                            productModel.attributes.Add(new ModanisaCreateProductAttributeList
                                            {
                                                attribute_id = Convert.ToInt32(modanisaSecenek.OmniID),
                                                attribute_value_id = Convert.ToInt32(deger.OmniID)
                                            });
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // A plain default is used directly as the value id. It is skipped
                                // for color when the card is split, and fabrics are deduplicated
                                // by id.
                                if (!string.IsNullOrEmpty(modanisaSecenek.DefaultDeger))
                                {
                                    if (modanisaSecenek.OmniTanim.ToLower().Contains("renk") && colors.Count > 1)
                                        continue;
                                    if (modanisaSecenek.OmniID == "fabrics")
                                    {
                                        if (!productModel.fabrics.Any(e => e.fabric_id == Convert.ToInt32(modanisaSecenek.DefaultDeger)))
                                        {
                                            productModel.fabrics.Add(new ModanisaCreateProductFabrics
                                            {
                                                fabric_id = Convert.ToInt32(modanisaSecenek.DefaultDeger),
                                                percentage = 100

                                            });
                                            continue;
                                        }
                                    }
                                    else if (modanisaSecenek.OmniID == "season")
                                    {
                                        productModel.season_id = Convert.ToInt32(modanisaSecenek.DefaultDeger);
                                    }
                                    else
                                    {
                                        if (modanisaSecenek.OmniID == "fabrics" || modanisaSecenek.OmniID == "season")
                                            continue;
                                        productModel.attributes.Add(new ModanisaCreateProductAttributeList
                                        {
                                            attribute_id = Convert.ToInt32(modanisaSecenek.OmniID),
                                            attribute_value_id = Convert.ToInt32(modanisaSecenek.DefaultDeger)
                                        });
                                    }
                                }
                            }
                        }
                    }

                    // Holds what is sent for this card: either the single product model, or one
                    // model per color group.
                    var models = new List<ModanisaCreateProduct>();

                    // Each color group becomes its own listing. Its product_id and stock_code get
                    // two spaces and the color value id appended, so "07" with color 5 becomes "07
                    // 5".
                    if (colors.Count > 1)
                    {
                        for (int i = 0; i < colors.Count; i++)
                        {
                            ModanisaCreateProduct productModelCustom = new ModanisaCreateProduct()
                            {
                                price = productModel.price,
                                weight = productModel.weight,
                                description = productModel.description,
                                models = productModel.models,
                                images = productModel.images,
                                brand_id = productModel.brand_id,
                                category_id = productModel.category_id,
                                product_id = productModel.product_id + "  " + colors[i].renk,
                                product_name = productModel.product_name,
                                origin_country_id = productModel.origin_country_id,
                                stock_code = productModel.stock_code + "  " + colors[i].renk,
                                price_alt = productModel.price_alt,
                                tax_rate = productModel.tax_rate,
                                season_id = productModel.season_id,
                                fabrics = productModel.fabrics
                            };

                            productModelCustom.attributes = new List<ModanisaCreateProductAttributeList>();
                            // The color option id of the first collected color entry is used for
                            // every listing. Any product attribute with that id is replaced by
                            // this listing's color value.
                            productModelCustom.attributes = productModel.attributes.Where(e => e.attribute_id != Convert.ToInt32(renkler[0].DegerId)).ToList();

                            productModelCustom.attributes.Add(new ModanisaCreateProductAttributeList
                            {
                                attribute_id = Convert.ToInt32(renkler[0].DegerId),
                                attribute_value_id = Convert.ToInt32(colors[i].renk)
                            });

                            // The listing takes the payload variants whose ids are in the color
                            // group. Every grouped id has a payload variant, because each variant
                            // was added above.
                            productModelCustom.variants = new List<ModanisaCreateProductVariants>();
                            for (int k = 0; k < colors[i].Variant.Count; k++)
                            {
                                var productVariants = productModel.variants.Where(e => e.variant_id == colors[i].Variant[k].ToString()).ToList();
                                productModelCustom.variants.Add(productVariants.First());
                            }

                            // Each listing-level attribute, the color attribute included, is also
                            // appended to the attribute list of every variant in the listing.
                            foreach (ModanisaCreateProductAttributeList productAttributes in productModelCustom.attributes)
                            {
                                productModelCustom.variants.ForEach(e => e.attributes.Add(productAttributes));
                            }

                            productModelCustom.images = new List<ModanisaCreateProductImages>();

                            // Per-color images are gathered only when the group has more than one
                            // variant. A group of one variant, or with no images, gets the card's
                            // images.
                            List<Varyasyon> varyasyonList = urunVaryasyonlari.Where(e => colors[i].Variant.Contains(e.ID)).ToList();

                            if (varyasyonList != null)
                            {
                                if (varyasyonList.Count() > 1)
                                {
                                    foreach (Varyasyon varyasyon in varyasyonList)
                                    {
                                        if (varyasyon.Resimler != null)
                                            productModelCustom.images.AddRange(varyasyon.Resimler.Select(x => new ModanisaCreateProductImages { image_id = x }).ToList());
                                    }
                                }
                            }

                            if (productModelCustom.images.Count() < 1)
                            {
                                productModelCustom.images = productModel.images;
                            }

                            models.Add(productModelCustom);
                        }
                    }
                    else
                    {
                        models.Add(productModel);
                    }
                    // Sends each listing in turn. All listings of a card use the same
                    // create-or-update choice, made from platformUrun.
                    for (int i = 0; i < models.Count; i++)
                    {
                        // No platform record exists for this card, so the listing is created with
                        // a POST to the Products endpoint.
                        if (platformUrun == null)
                        {
                            //yeni ürün ekle
                            var productModelCreated = models[i];
                            var jSonMode = JsonConvert.SerializeObject(productModelCreated);
                            var client = new RestClient(ApiLink + "Products");
                            var request = new RestRequest(Method.POST);
                            request.Timeout = -1;
                            request.AddHeader("apiKey", "<api-key>");
                            request.AddHeader("publisherId", "application/json");
                            request.AddHeader("xApiKey", $"{_ayarlar.ModanisaUserName}");
                            // Basic authentication: the base64 of "username:password" taken from
                            // the Modanisa settings.
                            request.AddHeader("Authorization", "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(_ayarlar.ModanisaUserName + ":" + _ayarlar.ModanisaPassword)));
                            request.AddParameter("application/json", jSonMode, ParameterType.RequestBody);
                            // Synchronous call. The outcome is read from the status code and the
                            // body below.
                            var response = client.Execute(request);
                            // A create is expected to return 201 Created. The returned request_id
                            // is stored in Mesaj for every variant of this listing.
                            if (response.StatusCode == System.Net.HttpStatusCode.Created)
                            {
                                // A 201 counts as success only if the body reports success with
                                // data and a positive request_id. Otherwise the raw body becomes
                                // the error of this listing's variants.
                                var sonuc = JsonConvert.DeserializeObject<ProductCreateReponse>(response.Content);
                                if (sonuc.success && sonuc.data != null && sonuc.data.request_id > 0)
                                {
                                    // Only the variants of this listing are touched, matched to
                                    // log entries by UrunID.
                                    foreach (ModanisaCreateProduct productCreatedModel in new List<ModanisaCreateProduct> { models[i] })
                                    {
                                        foreach (ModanisaCreateProductVariants createProductVariant in productCreatedModel.variants)
                                        {
                                            _sonuclar.Where(e => e.UrunID == Convert.ToInt32(createProductVariant.variant_id)).ToList().ForEach(e => e.Mesaj = sonuc.data.request_id.ToString());
                                        }
                                    }
                                }
                                else
                                {
                                    foreach (ModanisaCreateProduct productCreatedModel in new List<ModanisaCreateProduct> { models[i] })
                                    {
                                        foreach (ModanisaCreateProductVariants createProductVariant in productCreatedModel.variants)
                                        {
                                            _sonuclar.Where(e => e.UrunID == Convert.ToInt32(createProductVariant.variant_id)).ToList().ForEach(e => { e.HataMesaj = response.Content; e.Basarili = false; });
                                        }
                                    }
                                }
                            }
                            else if (response.Content.Contains("{\"marketplaceList\":"))
                            {
                                foreach (ModanisaCreateProduct productCreatedModel in new List<ModanisaCreateProduct> { models[i] })
                                {
                                    foreach (ModanisaCreateProductVariants createProductVariant in productCreatedModel.variants)
                                    {
                                        _sonuclar.Where(e => e.UrunID == Convert.ToInt32(createProductVariant.variant_id)).ToList().ForEach(e => { e.HataMesaj = "Urun Modanisa'da bulunuyor!"; e.Basarili = false; });
                                    }
                                }

                                DBIslemleri.PlatformUrun.Ekle(new PlatformUrunModel()
                                {
                                    PlatformTipi = EntegrasyonTipi.Modanisa,
                                    UrunKartiID = urunKarti.ID,
                                    UrunID = ilkVaryasyon.ID,
                                    PlatformUrunID = ilkVaryasyon.ID.ToString(),
                                    PlatformListeFiyat = satisFiyat,
                                    PlatformSatisFiyat = indirimliFiyat,
                                    PlatformKategori = productModel.category_id.ToString(),
                                    PlatformStokAdet = 0
                                });
                            }
                            else
                            {
                                // Error bodies that parse as JSON and have a message are reduced
                                // to that message. For example, "results[*].price is required;"
                                // becomes "price is required". Bodies that do not parse are kept
                                // as they are.
                                JObject hata = null;
                                try
                                {
                                    hata = JObject.Parse(response.Content);
                                }
                                catch (JsonReaderException)
                                {
                                }
                                if (hata != null && hata["message"] != null)
                                {
                                    response.Content = hata["message"].ToString();
                                    response.Content = response.Content.Replace("results[*].", "").Replace(";", "").Replace("\r\n", "");
                                }

                                foreach (ModanisaCreateProduct productCreatedModel in new List<ModanisaCreateProduct> { models[i] })
                                {
                                    foreach (ModanisaCreateProductVariants createProductVariant in productCreatedModel.variants)
                                    {
                                        _sonuclar.Where(e => e.UrunID == Convert.ToInt32(createProductVariant.variant_id)).ToList().ForEach(e => { e.HataMesaj = response.Content; e.Basarili = false; });
                                    }
                                }
                            }
                        }
                        else
                        {
                            //ürünü güncelle
                            var productModelCreated = new ModanisaCreateProduct();
                            // This is the same object as models[i], so the nulls below also change
                            // that entry. With NullValueHandling.Ignore, brand_id, category_id and
                            // every other null field are left out of the PUT body.
                            productModelCreated = models[i];
                            productModelCreated.brand_id = null;
                            productModelCreated.category_id = null;
                            var modelContent = JsonConvert.SerializeObject(productModelCreated, new JsonSerializerSettings
                            {
                                NullValueHandling = NullValueHandling.Ignore,
                                Formatting = Newtonsoft.Json.Formatting.Indented
                            });
                            var content = modelContent;
                            var client = new RestClient(ApiLink + $"Products");
                            var request = new RestRequest(Method.PUT);
                            request.Timeout = -1;
                            request.AddHeader("apiKey", "<api-key>");
                            request.AddHeader("publisherId", "application/json");
                            request.AddHeader("xApiKey", $"{_ayarlar.ModanisaUserName}");
                            request.AddHeader("Authorization", "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(_ayarlar.ModanisaUserName + ":" + _ayarlar.ModanisaPassword)));
                            request.AddParameter("application/json", content, ParameterType.RequestBody);

                            // An update counts as accepted on 200 OK with success, data and a
                            // positive request_id, and that request_id is stored in Mesaj.
                            var response = client.Execute(request);
                            if (response.StatusCode == System.Net.HttpStatusCode.OK)
                            {
                                var sonuc = JsonConvert.DeserializeObject<ProductCreateReponse>(response.Content);
                                if (sonuc.success && sonuc.data != null && sonuc.data.request_id > 0)
                                {
                                    foreach (ModanisaCreateProduct productCreatedModel in new List<ModanisaCreateProduct> { models[i] })
                                    {
                                        foreach (ModanisaCreateProductVariants createProductVariant in productCreatedModel.variants)
                                        {
                                            _sonuclar.Where(e => e.UrunID == Convert.ToInt32(createProductVariant.variant_id)).ToList().ForEach(e => e.Mesaj = sonuc.data.request_id.ToString());
                                        }
                                    }
                                }
                                else
                                {
                                    foreach (ModanisaCreateProduct productCreatedModel in new List<ModanisaCreateProduct> { models[i] })
                                    {
                                        foreach (ModanisaCreateProductVariants createProductVariant in productCreatedModel.variants)
                                        {
                                            // A 200 without a valid request_id marks the listing's
                                            // variants failed. The error text is the raw body with
                                            // a fixed prefix.
                                            _sonuclar.Where(e => e.UrunID == Convert.ToInt32(createProductVariant.variant_id)).ToList().ForEach(e => { e.HataMesaj = "Modanisa HataKodu:100" + response.Content; e.Basarili = false; });
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // A non-empty body is reduced to its message field as in the
                                // create path. An empty body falls back to the transport
                                // exception's message, when there is one.
                                if (!string.IsNullOrEmpty(response.Content))
                                {
                                    JObject hata = null;
                                    try
                                    {
                                        hata = JObject.Parse(response.Content);
                                    }
                                    catch (JsonReaderException)
                                    {
                                    }
                                    if (hata != null && hata["message"] != null)
                                    {
                                        response.Content = hata["message"].ToString();
                                        response.Content = response.Content.Replace("results[*].", "").Replace(";", "").Replace("\r\n", "");
                                    }
                                }
                                else
                                {
                                    if (!string.IsNullOrEmpty(response.ErrorException?.Message))
                                        response.Content = response.ErrorException.Message;
                                }

                                foreach (ModanisaCreateProduct productCreatedModel in new List<ModanisaCreateProduct> { models[i] })
                                {
                                    foreach (ModanisaCreateProductVariants createProductVariant in productCreatedModel.variants)
                                    {
                                        _sonuclar.Where(e => e.UrunID == Convert.ToInt32(createProductVariant.variant_id)).ToList().ForEach(e => { e.HataMesaj = response.Content; e.Basarili = false; });
                                    }
                                }
                            }
                        }
                    }

                    // The card's variant results go to the change log and to the returned list
                    // only after every listing of the card has been sent.
                    DegisiklikLogModel.LogListeEkle(_sonuclar);
                    sonuclar.AddRange(_sonuclar);
                }
            }
            //Aktarılan ürünleri işaretle
            if (sonuclar.Count > 0)
            {
                // The mapping counts as transferred (1) only when no entry in sonuclar failed.
                // Campaign notices are not in this list, so they do not affect it.
                var basarisizSayi = sonuclar.Count(e => !e.Basarili);
                var basariliSayi = sonuclar.Count(e => e.Basarili);
                var aktarildi = basarisizSayi <= 0 ? 1 : 0;
                DBIslemleri.SetEslestirmeAktarimDurum(aktarildi, eslestirme.ID);
            }
            // The list holds the brand, stock-code and image failures plus one entry per sent
            // variant, in card order.
            return sonuclar;
        }
    }
}
