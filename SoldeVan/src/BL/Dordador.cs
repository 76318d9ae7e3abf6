/*
 * Connects local product, stock and order data to a remote marketplace REST API, using RestSharp
 * for requests, XmlSerializer for uploads and Newtonsoft.Json for replies. UrunAktar selects the
 * active products of one mapped category and turns each variant into a product with attributes
 * plus an offer built by updateOfferAttr. It sends them as XML in batches of 100 through
 * CreateProducts and keeps one log row per variant. StokFiyatGuncelle sends offers only for
 * variants already present in the local PlatformUrun table, which UrunAktar fills from GetOffers
 * through LocalDbUrunGuncelle when it is empty and extends with each new variant. Order, message,
 * tracking and document methods each build their own request; every one except TestServis sends
 * the configured ApiKey in the Authorization header.
 */
using MarketPlace.Amazon;
using MarketPlace.Model;
using MarketPlace.Calderel.Urun;
using MarketPlace.Tools;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml.Serialization;
using System.Text;
using System.Diagnostics;
using MarketPlace.Calderel;
using System.Net;
using WebResponse = MarketPlace.Model.WebResponse;

namespace SoldeVan.BL
{
    public partial class Dordador : BLUrunAktarim
    {
        /// <summary>
        /// Settings are read once per instance; field initializers run before the constructor body,
        /// so the constructor can already take the key from here. Every pricing, stock, SKU, filter
        /// and variant-group choice below reads this snapshot, so changed settings apply only to a
        /// new instance.
        /// </summary>
        readonly BLAyar apiAyarlar = Statik.GetAyarlar();

        string requestAdress;
        /// <summary>
        /// Base address of the API; each method appends a path that starts with "/", such as
        /// "/v1/offers", so the value is expected without a trailing slash.
        /// </summary>
        public string RequestAdress
        {
            get { return requestAdress; }
            set { requestAdress = value; }
        }
        string apiKey;

        /// <summary>
        /// Base address and key are fixed here; assigning RequestAdress or ApiKey afterwards
        /// redirects every later call made through this instance.
        /// </summary>
        public Dordador()
        {
            RequestAdress = "https://market.tmf.com.tr/api";
            ApiKey = apiAyarlar.DordadorAyar.ApiKey;
        }

        /// <summary>
        /// Written as PlatformTip on log rows, so rows from this class can be told apart from other
        /// integrations.
        /// </summary>
        readonly EntegrasyonTipi Entegrasyon = EntegrasyonTipi.DordadorMarketPlace;
        /// <summary>
        /// Sent as the Authorization header value by every request method except TestServis.
        /// </summary>
        public string ApiKey
        {
            get { return apiKey; }
            set { apiKey = value; }
        }


        #region Dordador metodları

        #region Urun Aktarımları

        /// <summary>
        /// Posts a product import as a multipart request and returns the raw response; the caller
        /// reads the status and the "import_id" field from the JSON body.
        /// </summary>
        public IRestResponse CreateProducts(string Products)
        {
            var client = new RestClient(RequestAdress + "/v1/imports/products");
            // A value of -1 turns off the client-side timeout, so a slow import upload waits until
            // the server answers.
            client.Timeout = -1;
            var request = new RestRequest(Method.POST);
            request.AddHeader("Authorization", ApiKey);
            request.AddHeader("x-Accept-Type", "Application/json");
            request.AddHeader("Content-Type", "Application/json");
            request.AddParameter("external", "Calderel");
            // Both form fields travel next to the file part; "NORMAL" is the import mode for every
            // product batch this class sends.
            request.AddParameter("import_mode", "NORMAL");
            // The XML text is encoded to UTF-8 bytes and attached as a file part named "products"
            // with no content type given.
            request.AddFile("products", Encoding.UTF8.GetBytes(Products), "products", null);
            var c = client.Execute(request);
            return c;
        }

        /// <summary>
        /// Same request shape as CreateProducts but against the offers import endpoint and without
        /// import_mode; the file part keeps the name "products". StokFiyatGuncelle is the caller.
        /// </summary>
        public IRestResponse CreateOffer(string offer)
        {
            var client = new RestClient(RequestAdress + "/v1/imports/offers");
            client.Timeout = -1;
            var request = new RestRequest(Method.POST);
            request.AddHeader("Authorization", ApiKey);
            request.AddHeader("x-Accept-Type", "Application/json");
            request.AddHeader("Content-Type", "Application/json");
            request.AddParameter("external", "Calderel");
            request.AddFile("products", Encoding.UTF8.GetBytes(offer), "products", null);
            var response = client.Execute(request);
            return response;
        }

        /// <summary>
        /// Uses the key passed in rather than the ApiKey property, so a key can be tried against
        /// the product list without changing this instance.
        /// </summary>
        public IRestResponse TestServis(string apiKey)
        {
            var client = new RestClient(RequestAdress + "/v1/products");
            client.Timeout = -1;
            var request = new RestRequest(Method.GET);
            request.AddHeader("Authorization", apiKey);
            request.AddHeader("x-Accept-Type", "Application/json");
            var response = client.Execute(request);
            return response;
        }

        /// <summary>
        /// Calderel üzerinden etkin olan ürünleri ilgi kategoriya bağlı olup onaylanmış eşleştirme seçeneklerine göre Marketplace Entegrasyonu üzerinden günceller
        /// </summary>
        public List<UrunAktarimLogModel> UrunAktar(BLEslestirme eslestirme, EslestirmeFiltreModel filtreModel)
        {
            // Collects one log row per variant; after the batch upload it is replaced by the rows
            // of the variants actually sent.
            List<UrunAktarimLogModel> UrunAktarimLogList = new List<UrunAktarimLogModel>();
            // Failure rows are written one by one through Ekle as they arise; rows of sent
            // variants are stored together through TopluEkle after upload.
            var db = new AmazonExceptionManager.UrunAktarimLogDb();

            List<TeknikDetayOzellik> _teknikDetayOzellik = new List<TeknikDetayOzellik>();
            List<TeknikDetayDeger> _teknikDetayDeger = new List<TeknikDetayDeger>();

            // From site version 8.11.359 on, technical-detail names and values are fetched per
            // category from the service; older sites fall back to the full lists held by Statik.
            // Both lists are used later only to resolve TeknikDetaylar IDs to names.
            if (Extends.WebSiteVersiyon >= new Version(8, 11, 359))
            {
                _teknikDetayOzellik = CalderelServis.SelectTeknikDetayOzellik(0, eslestirme.CalderelKategoriID);
                _teknikDetayDeger = CalderelServis.SelectTeknikDetayDeger(0, eslestirme.CalderelKategoriID);
            }
            else
            {
                _teknikDetayOzellik = Statik.GetTeknikDetayOzellik();
                _teknikDetayDeger = Statik.GetTeknikDetayDeger();
            }

            // Currency list passed to updateOfferAttr to find each variant's rate.
            List<ParaBirimi> _paraBirimleri = Statik.GetParaBirimleri(false);

            // Only active products of the mapped category are selected; the brand filter comes
            // from the filter model and is converted to int.
            UrunFiltre urunFiltre = new UrunFiltre
            {
                Aktif = 1,
                Firsat = -1,
                Indirimli = -1,
                Vitrin = -1,
                KategoriID = eslestirme.CalderelKategoriID,
                MarkaID = Convert.ToInt32(filtreModel.MarkaID)
            };
            // Each optional date or stock bound is copied only when it was given, so absent bounds
            // leave the filter's own defaults in place.
            if (filtreModel.EklemeTarihBaslangic != null)
                urunFiltre.EklemeTarihiBaslangic = (DateTime)filtreModel.EklemeTarihBaslangic;
            if (filtreModel.EklemeTarihBitis != null)
                urunFiltre.EklemeTarihiBitis = filtreModel.EklemeTarihBitis;
            if (filtreModel.GuncellemeTarihBaslangic != null)
                urunFiltre.DuzenlemeTarihiBaslangic = filtreModel.GuncellemeTarihBaslangic;
            if (filtreModel.GuncellemeTarihBitis != null)
                urunFiltre.DuzenlemeTarihiBitis = filtreModel.GuncellemeTarihBitis;
            // Stock bounds arrive as nullable int and are widened to double for the filter; the
            // inner null test cannot hit because the outer if already excludes null.
            if (filtreModel.ToplamStokAdediBaslangic != null)
                urunFiltre.ToplamStokAdediBas = filtreModel.ToplamStokAdediBaslangic == null ? (double?)null : Convert.ToDouble((int)filtreModel.ToplamStokAdediBaslangic);
            if (filtreModel.ToplamStokAdediBitis != null)
                urunFiltre.ToplamStokAdediSon = filtreModel.ToplamStokAdediBitis == null ? (double?)null : Convert.ToDouble((int)filtreModel.ToplamStokAdediBitis);
            if (filtreModel.YayinTarihBaslangic != null)
                urunFiltre.YayinTarihiBaslangic = (DateTime)filtreModel.YayinTarihBaslangic;
            if (filtreModel.YayinTarihBitis != null)
                urunFiltre.YayinTarihiBitis = filtreModel.YayinTarihBitis;
            // An optional stock-code list narrows the selection to those codes.
            urunFiltre.StokKoduList = filtreModel.StokKoduList;

            // The configured marketplace slot (1 to 5) decides which MarketPlaceAktif flag is set
            // on the filter; any other value sets none of them.
            switch (apiAyarlar.DordadorAyar.MarketPlaceAktif)
            {
                case (int)AktifMarketPlace.MarketPlace1:
                    urunFiltre.MarketPlaceAktif = true;
                    break;
                case (int)AktifMarketPlace.MarketPlace2:
                    urunFiltre.MarketPlaceAktif2 = true;
                    break;
                case (int)AktifMarketPlace.MarketPlace3:
                    urunFiltre.MarketPlaceAktif3 = true;
                    break;
                case (int)AktifMarketPlace.MarketPlace4:
                    urunFiltre.MarketPlaceAktif4 = true;
                    break;
                case (int)AktifMarketPlace.MarketPlace5:
                    urunFiltre.MarketPlaceAktif5 = true;
                    break;
                default:
                    break;
            }
            // Product cards with their variants, images and technical details; everything below
            // works from this list.
            List<UrunKarti> vUrunler = CalderelServis.SelectUrun(urunFiltre);
            List<CalderelMarka> CalderelMarkalar = DBLocal.SelectCalderelMarka();
            // Mapping options for this integration and category; each one drives one extra
            // attribute in the loop over SeceneklerDordador.
            List<Eslestirmeler_Secenek> SeceneklerDordador = DBLocal.SelectEslestirmeSecenek(Entegrasyon, "", eslestirme.CalderelKategoriID, true);
            // Local records of what is already on the marketplace, used to decide whether a
            // variant needs a new PlatformUrun row.
            var L_PlatformUrunLocal = DBIslemleri.PlatformUrun.Sec(new DBIslemleri.PlatformUrunFiltreModel()
            {
                PlatformTipi = EntegrasyonTipi.DordadorMarketPlace
            });

            // An empty table means nothing was synced yet, so the marketplace offers are pulled
            // first and the table is read again; without this every variant would be inserted as
            // new.
            if (L_PlatformUrunLocal.Count == 0)
            {
                LocalDbUrunGuncelle();
                var urnLoc = DBIslemleri.PlatformUrun.Sec(new DBIslemleri.PlatformUrunFiltreModel() { PlatformTipi = EntegrasyonTipi.DordadorMarketPlace });
                L_PlatformUrunLocal = urnLoc;
            }

            // Flat list of all variants of all selected cards; each variant becomes one product
            // and one offer.
            List<MarketPlace.Calderel.Urun.Varyasyon> _urunlerVaryant = new List<MarketPlace.Calderel.Urun.Varyasyon>();


            // Products and Offers are parallel lists: the loop adds to both at the same time, and
            // the batch upload reads index k of each as one pair.
            DordadorProductRequest.Import _url = new DordadorProductRequest.Import();
            _url.Products = new DordadorProductRequest.Products();
            _url.Products.Product = new List<DordadorProductRequest.Product>();

            _url.Offers = new DordadorProductRequest.Offers();
            _url.Offers.Offer = new List<DordadorProductRequest.Offer>();

            foreach (var item in vUrunler)
            {
                _urunlerVaryant.AddRange(item.Varyasyonlar);
            }


            // Each pass either logs a failure and continues to the next variant, or adds one
            // product, one offer and one pending log row.
            foreach (var Varyasyon in _urunlerVaryant)
            {
                // The card is always found because the variants were collected from these same
                // cards.
                UrunKarti urun = vUrunler.Where(x => x.ID == Varyasyon.UrunKartiID).FirstOrDefault();
                DordadorProductRequest.Product Product = new DordadorProductRequest.Product();
                Product.Attribute = new List<DordadorProductRequest.Attribute>();
                List<DordadorProductRequest.Attribute> productAttribute = new List<DordadorProductRequest.Attribute>();
                // The offer is built before the checks below, so a variant that fails a check
                // still ran the price and stock calculation.
                DordadorProductRequest.Offer offer = updateOfferAttr(Varyasyon, _paraBirimleri);
                // Description text from settings; when empty the card name is used as the
                // marketing text.
                string urunAdi = Statik.GetUrunAciklamasi(urun, apiAyarlar);

                #region Başlık Alanı Ekleme Kütüphanesi

                if (!string.IsNullOrEmpty(urunAdi))
                {
                    // Bracketed markers around the site name are reduced to " --]" and the
                    // {-AlanAdi-} placeholder is replaced by Statik.AlanAdi itself.
                    urunAdi = urunAdi.Replace(">> " + Statik.AlanAdi.Replace(">> ", "") + " --]", " --]");
                    urunAdi = urunAdi.Replace("[-- " + Statik.AlanAdi + " --]", " --]");
                    urunAdi = urunAdi.Replace("<< " + Statik.AlanAdi.Replace(">> ", "") + " --]", " --]");
                    urunAdi = urunAdi.Replace("[-- " + Statik.AlanAdi + " --]", " --]");
                    urunAdi = urunAdi.Replace("{-AlanAdi-}", string.Format("{0}", Statik.AlanAdi));

                }
                else
                {
                    urunAdi = urun.UrunAdi;
                }
                #endregion


                // Brand mapping is required: a brand without a value for this marketplace produces
                // a failure row and the variant is skipped.
                var markaTag = CalderelMarkalar.Where(x => x.ID == urun.MarkaID).FirstOrDefault();

                if (markaTag != null && !string.IsNullOrEmpty(markaTag.DordadorValue))
                {
                    productAttribute.Add(new DordadorProductRequest.Attribute() { Code = "brand", Value = markaTag.DordadorValue });
                }
                else
                {
                    // Failure rows keep Basarili false and carry the reason in HataMesaj; they are
                    // stored immediately and returned only if no product reaches the upload stage.
                    var urunAktarimLogModel = new UrunAktarimLogModel
                    {
                        UrunID = Varyasyon.ID,
                        UrunKartiID = urun.ID,
                        StokKod = Varyasyon.StokKodu,
                        Barkod = Varyasyon.Barkod,
                        Basarili = false,
                        HataMesaj = "Marka Aktarılmadı. Lütfen Entegrasyon Ayarlarından Marka değerinin karşılığını giriniz",
                        AktarimTip = AktarimTip.Eslestirme,
                        Platform = EntegrasyonlarStr.MarketPlaceVarsayilan,
                        PlatformTip = Entegrasyon,
                        IslemTarih = DateTime.Now,
                        EslestirmeAdi = eslestirme.Tanim,
                        EslestirmeID = eslestirme.ID
                    };
                    db.Ekle(urunAktarimLogModel);
                    UrunAktarimLogList.Add(urunAktarimLogModel);
                    continue;
                }

                // Barcode is required; a variant without one is logged and skipped before any
                // attribute is built.
                if (string.IsNullOrEmpty(Varyasyon.Barkod))
                {
                    var urunAktarimLogModel = new UrunAktarimLogModel
                    {
                        UrunID = Varyasyon.ID,
                        UrunKartiID = urun.ID,
                        StokKod = Varyasyon.StokKodu,
                        Barkod = Varyasyon.Barkod,
                        Basarili = false,
                        HataMesaj = $"Dordador varyant barkod alanı boş geçilemez. Lütfen ID'si {Varyasyon.ID} olan varyantınıza barkod giriniz",
                        AktarimTip = AktarimTip.Eslestirme,
                        Platform = EntegrasyonlarStr.MarketPlaceVarsayilan,
                        PlatformTip = EntegrasyonTipi.VarsayilanHepsiburada,
                        IslemTarih = DateTime.Now,
                        EslestirmeAdi = eslestirme.Tanim,
                        EslestirmeID = eslestirme.ID,
                        EksiStokAdet = Convert.ToDouble(apiAyarlar.DordadorAyar.EksiStokAdedi)
                    };
                    db.Ekle(urunAktarimLogModel);
                    UrunAktarimLogList.Add(urunAktarimLogModel);
                    continue;
                }


                // The SKU source follows UrunKodunuBuradanAktar: cleaned stock code, cleaned
                // barcode, or the variant ID by default. updateOfferAttr and the batch log lookup
                // use the same switch, so the product SKU, the offer SKU and the matching log row
                // agree.
                string urunModel = string.Empty;
                switch (apiAyarlar.DordadorAyar.UrunKodunuBuradanAktar)
                {
                    case (int)Eslestirmeler_UrunEslestirme.SH_UrunKodu:
                        urunModel = Statik.HtmlElementTemizle(Varyasyon.StokKodu);
                        break;
                    case (int)Eslestirmeler_UrunEslestirme.SH_Barkod:
                        urunModel = Statik.HtmlElementTemizle(Varyasyon.Barkod);
                        break;
                    default:
                        urunModel = Varyasyon.ID.ToString();
                        break;
                }

                // Variant group code ties sibling variants together; the default and urunKartiID
                // cases both use the card ID, so every variant of one card shares one code, e.g.
                // card 42 gives "42" for all its variants.
                string variantGroupCode = string.Empty;
                switch (apiAyarlar.DordadorAyar.VariantGroupCode)
                {
                    case (int)VariantGroupCode.urunKartiID:
                        variantGroupCode = urun.ID.ToString();
                        break;
                    case (int)VariantGroupCode.OzelAlan1:
                        variantGroupCode = Statik.HtmlElementTemizle(urun.OzelAlan1);
                        break;
                    case (int)VariantGroupCode.OzelAlan2:
                        variantGroupCode = Statik.HtmlElementTemizle(urun.OzelAlan2);
                        break;
                    case (int)VariantGroupCode.OzelAlan3:
                        variantGroupCode = Statik.HtmlElementTemizle(urun.OzelAlan3);
                        break;
                    case (int)VariantGroupCode.OzelAlan4:
                        variantGroupCode = Statik.HtmlElementTemizle(urun.OzelAlan4);
                        break;
                    case (int)VariantGroupCode.OzelAlan5:
                        variantGroupCode = Statik.HtmlElementTemizle(urun.OzelAlan5);
                        break;
                    case (int)VariantGroupCode.StokKodu:
                        variantGroupCode = Statik.HtmlElementTemizle(Varyasyon.StokKodu);
                        break;
                    default:
                        variantGroupCode = urun.ID.ToString();
                        break;
                }

                // Custom fields may be null, and the attribute value is written as an empty string
                // in that case instead.
                variantGroupCode = variantGroupCode == null ? string.Empty : variantGroupCode;

                // UNITPRICE carries the variant's Desi value and UNIT carries its barcode, exactly
                // as built here.
                productAttribute.Add(new DordadorProductRequest.Attribute() { Code = "UNITPRICE", Value = Varyasyon.Desi.ToString() });
                productAttribute.Add(new DordadorProductRequest.Attribute() { Code = "UNIT", Value = Varyasyon.Barkod });
                // The marketplace category chosen in the mapping is sent as an attribute on each
                // product.
                productAttribute.Add(new DordadorProductRequest.Attribute() { Code = "INCONQUERABLE_CATEGORY", Value = eslestirme.OmniKategori.ToString() });
                productAttribute.Add(new DordadorProductRequest.Attribute() { Code = "MARKETING_TEXT", Value = urunAdi });
                productAttribute.Add(new DordadorProductRequest.Attribute() { Code = "TITLE", Value = urun.UrunAdi });
                productAttribute.Add(new DordadorProductRequest.Attribute() { Code = "VARIANT_GROUP_CODE", Value = variantGroupCode });
                // Supplier designation prefers the card's OnYazi text and otherwise the marketing
                // text, each cut by CropLetter to 150.
                productAttribute.Add(new DordadorProductRequest.Attribute()
                {
                    Code = "SUPPLIERS_DESIGNATION",
                    Value = !string.IsNullOrEmpty(urun.OnYazi) ? Statik.CropLetter(urun.OnYazi, 150) : Statik.CropLetter(urunAdi, 150)
                });
                // Both COLOUR_DESCRIPTION and SKU are added for every variant; COLOUR_DESCRIPTION
                // is always empty here.
                productAttribute.Add(new DordadorProductRequest.Attribute() { Code = "SKU", Value = urunModel });
                productAttribute.Add(new DordadorProductRequest.Attribute() { Code = "COLOUR_DESCRIPTION", Value = "" });

                // Variant images win over card images; with neither the variant is logged as an
                // image failure and skipped.
                if (Varyasyon.Resimler.Count > 0)
                {
                    // At most five images are sent; for three images the codes are IMAGES,
                    // IMAGES[1, IMAGES[2 and IMAGES[3, the first image appearing twice.
                    for (int i = 0; i < Varyasyon.Resimler.Take(5).Count(); i++)
                    {
                        if (i == 0)
                        {
                            productAttribute.Add(new DordadorProductRequest.Attribute() { Code = "IMAGES", Value = Varyasyon.Resimler[i] });
                            productAttribute.Add(new DordadorProductRequest.Attribute() { Code = "IMAGES[" + (i + 1).ToString(), Value = Varyasyon.Resimler[i] });
                        }
                        else
                        {
                            productAttribute.Add(new DordadorProductRequest.Attribute() { Code = "IMAGES[" + (i + 1).ToString(), Value = Varyasyon.Resimler[i] });
                        }
                    }
                }
                else if (urun.Resimler.Count > 0)
                {
                    // Same five-image rule, applied to the card's images when the variant has
                    // none.
                    for (int i = 0; i < urun.Resimler.Take(5).Count(); i++)
                    {
                        if (i == 0)
                        {
                            productAttribute.Add(new DordadorProductRequest.Attribute() { Code = "IMAGES", Value = urun.Resimler[i] });
                            productAttribute.Add(new DordadorProductRequest.Attribute() { Code = "IMAGES[" + (i + 1).ToString(), Value = urun.Resimler[i] });
                        }
                        else
                        {
                            productAttribute.Add(new DordadorProductRequest.Attribute() { Code = "IMAGES[" + (i + 1).ToString(), Value = urun.Resimler[i] });
                        }
                    }
                }
                else
                {
                    var urunAktarimLogModel = new UrunAktarimLogModel
                    {
                        UrunID = Varyasyon.ID,
                        UrunKartiID = urun.ID,
                        StokKod = Varyasyon.StokKodu,
                        Barkod = Varyasyon.Barkod,
                        Basarili = false,
                        HataMesaj = "Dordador ürünlerin resim alanı boş geçilemez. Lütfen ürün ve varyasyon üzerinden resim yüklediğinizden emin olun",
                        AktarimTip = AktarimTip.Resim,
                        Platform = EntegrasyonlarStr.MarketPlaceVarsayilan,
                        PlatformTip = EntegrasyonTipi.DordadorMarketPlace,
                        IslemTarih = DateTime.Now,
                        EslestirmeAdi = eslestirme.Tanim,
                        EslestirmeID = eslestirme.ID
                    };
                    db.Ekle(urunAktarimLogModel);
                    UrunAktarimLogList.Add(urunAktarimLogModel);
                    continue;
                }

                // Each mapping option yields at most one attribute; its value depends on whether
                // it maps a variant property, a technical detail, a custom field or a fixed
                // default.
                foreach (var OmniKategori in SeceneklerDordador)
                {
                    DordadorProductRequest.Attribute attribute = new DordadorProductRequest.Attribute();
                    // OmniID holds "code|definition"; for "size|" the code is "size" and the
                    // definition is empty. An OmniID without a '|' makes the index 1 lookup throw.
                    attribute.Code = OmniKategori.OmniID.Split('|')[0];
                    // An empty definition enables the name-match fallback further down, where the
                    // property name is compared with the attribute code.
                    string variantDefinition = OmniKategori.OmniID.Split('|')[1];


                    // Variant properties are scanned in order and a later match overwrites an
                    // earlier one, so the last property that resolves decides the value.
                    if (OmniKategori.CalderelAlanTipi == CalderelAlanTipleri.Varyasyon)
                    {

                        if (Varyasyon.Ozellikler != null && Varyasyon.Ozellikler.Count > 0)
                        {
                            foreach (var item in Varyasyon.Ozellikler)
                            {
                                // A value mapped in the option's value list wins for this
                                // property; continue only moves on to the next property.
                                var dgr = OmniKategori.DegerlerList.Where(x => x.CalderelDegerAdi == item.Deger).FirstOrDefault();
                                if (dgr != null)
                                {
                                    attribute.Value = dgr.OmniID;
                                    continue;
                                }
                                // The default is taken when set and no attribute whose Code equals
                                // the full OmniID exists yet.
                                if (!string.IsNullOrEmpty(OmniKategori.DefaultDeger) && !productAttribute.Any(a => a.Code == OmniKategori.OmniID))
                                {
                                    attribute.Value = OmniKategori.DefaultDeger;
                                    continue;
                                }

                                // Fallback with no definition: if the property name contains the
                                // code, case-insensitive, its raw value is sent, e.g. name "Size
                                // EU" and code "size" give the raw value.
                                if (variantDefinition == "")
                                {
                                    if (item.Tanim.ToLower().Contains(attribute.Code.ToLower()))
                                    {
                                        attribute.Value = item.Deger;
                                    }
                                }
                            }
                        }
                        else if (!string.IsNullOrEmpty(OmniKategori.DefaultDeger) && !productAttribute.Any(a => a.Code == OmniKategori.OmniID))
                        {
                            attribute.Value = OmniKategori.DefaultDeger;
                        }
                    }


                    else if (OmniKategori.CalderelAlanTipi == CalderelAlanTipleri.TeknikDetay)
                    {
                        // Technical details are stored as property and value IDs and resolved
                        // through the two lists loaded at the start of the method.
                        if (urun.TeknikDetaylar != null && urun.TeknikDetaylar.Count > 0)
                        {
                            foreach (var item in urun.TeknikDetaylar)
                            {

                                var ozellik = _teknikDetayOzellik.Where(x => x.ID == item.OzellikID).FirstOrDefault();
                                var deger = _teknikDetayDeger.Where(x => x.ID == item.DegerID).FirstOrDefault();

                                // A detail whose property or value ID is missing from the loaded
                                // lists is ignored.
                                if (ozellik == null || deger == null)
                                    continue;

                                // A value mapped in the option's list wins, unless an attribute
                                // with Code equal to the full OmniID already exists.
                                var dgrrr = OmniKategori.DegerlerList.Where(x => x.CalderelDegerAdi == deger.Tanim).FirstOrDefault();
                                if (dgrrr != null && !productAttribute.Any(a => a.Code == OmniKategori.OmniID))
                                {
                                    attribute.Value = dgrrr.OmniID;
                                    continue;
                                }
                                if (!string.IsNullOrEmpty(OmniKategori.DefaultDeger) && !productAttribute.Any(a => a.Code == OmniKategori.OmniID))
                                {
                                    attribute.Value = OmniKategori.DefaultDeger;
                                    continue;
                                }

                                // Fallback with no definition works the other way round from
                                // variants: the code must contain the detail's property name,
                                // case-insensitive.
                                if (variantDefinition == "")
                                {
                                    if (attribute.Code.ToLower().Contains(ozellik.Tanim.ToLower()))
                                    {
                                        attribute.Value = deger.Tanim;
                                    }
                                }
                            }
                        }
                        else if (!string.IsNullOrEmpty(OmniKategori.DefaultDeger))
                        {
                            if (!productAttribute.Any(a => a.Code == OmniKategori.OmniID))
                            {
                                attribute.Value = OmniKategori.DefaultDeger;
                            }
                        }
                    }
                    else if (OmniKategori.DefaultDeger.ToLower().Contains("seçenek"))
                    {
                        string barkod = "";
                        // A default of the form "seçenekN" (compared in lower case) selects custom
                        // field N of the card; any other form leaves the value empty and no
                        // attribute is added.
                        switch (OmniKategori.DefaultDeger.ToLower())
                        {
                            case "seçenek1":
                                barkod = urun.OzelAlan1;
                                break;
                            case "seçenek2":
                                barkod = urun.OzelAlan2;
                                break;
                            case "seçenek3":
                                barkod = urun.OzelAlan3;
                                break;
                            case "seçenek4":
                                barkod = urun.OzelAlan4;
                                break;
                            case "seçenek5":
                                barkod = urun.OzelAlan5;
                                break;
                            default:
                                break;
                        }
                        if (!string.IsNullOrEmpty(barkod))
                        {
                            // The custom field's content may match either the marketplace ID or
                            // its label in the value list; the marketplace ID is sent in both
                            // cases.
                            var opsyn = OmniKategori.DegerlerList.Where(x => x.OmniID == barkod || x.OmniTanim == barkod).FirstOrDefault();
                            if (opsyn != null)
                            {
                                if (!productAttribute.Any(a => a.Value == OmniKategori.OmniID))
                                {
                                    attribute.Value = opsyn.OmniID;
                                }
                            }
                        }
                    }
                    else if (!string.IsNullOrEmpty(OmniKategori.DefaultDeger))
                    {
                        attribute.Value = OmniKategori.DefaultDeger;
                    }

                    // Options that produced no value add nothing, so optional attributes are
                    // simply left out.
                    if (attribute.Value != null)
                    {
                        productAttribute.Add(attribute);
                    }
                }


                // Product and offer are appended at the same position, keeping the two lists
                // aligned for batching.
                Product.Attribute.AddRange(productAttribute);
                _url.Products.Product.Add(Product);
                _url.Offers.Offer.Add(offer);

                // A variant counts as known when ID, stock code or barcode matches a local row;
                // only unknown variants get a new row, so repeated runs do not duplicate them.
                var platformUrunLocal = L_PlatformUrunLocal.Where(a => a.UrunID == Varyasyon.ID || a.PlatformStokKod == Varyasyon.StokKodu || a.PlatformBarkod == Varyasyon.Barkod).FirstOrDefault();
                if (platformUrunLocal == null)
                {
                    DBIslemleri.PlatformUrun.Ekle(new PlatformUrunModel()
                    {
                        PlatformTipi = EntegrasyonTipi.DordadorMarketPlace,
                        UrunKartiID = Varyasyon.UrunKartiID,
                        UrunID = Varyasyon.ID,
                        PlatformBarkod = Varyasyon.Barkod,
                        PlatformStokKod = Varyasyon.StokKodu
                    });
                }
                // Pending row: Basarili starts false and prices and stock are copied from the
                // offer; the upload result later sets its status and message.
                var UrunAktarimLogModel = new UrunAktarimLogModel
                {
                    UrunID = Varyasyon.ID,
                    UrunKartiID = urun.ID,
                    StokKod = Varyasyon.StokKodu,
                    Barkod = Varyasyon.Barkod,
                    Basarili = false,
                    AktarimTip = AktarimTip.Eslestirme,
                    Platform = EntegrasyonlarStr.MarketPlaceVarsayilan,
                    PlatformTip = Entegrasyon,
                    IslemTarih = DateTime.Now,
                    EslestirmeAdi = eslestirme.Tanim,
                    EslestirmeID = eslestirme.ID,
                    ListeFiyat = offer.Price,
                    IndirimliFiyat = offer.Discountprice,
                    StokAdet = offer.Quantity,
                    EksiStokAdet = Convert.ToDouble(apiAyarlar.DordadorAyar.EksiStokAdedi)
                };
                UrunAktarimLogList.Add(UrunAktarimLogModel);
            }


            // Uploading happens only when at least one variant passed every check.
            if (_url.Products.Product.Count > 0)
            {
                L_PlatformUrunLocal = DBIslemleri.PlatformUrun.Sec(new DBIslemleri.PlatformUrunFiltreModel()
                {
                    PlatformTipi = EntegrasyonTipi.DordadorMarketPlace
                });

                List<UrunAktarimLogModel> urlNew = new List<UrunAktarimLogModel>();
                // Batches are split by hand: with 250 products and a limit of 100, kacasama is 2
                // plus 1 for the remainder, giving batches of 100, 100 and 50.
                int urlCount = _url.Products.Product.Count;
                double yuzde = 0;
                double per = (100f / urlCount);


                // limit stays fixed for the index calculation, while skipValue shrinks for the
                // last batch.
                int limit = 100;
                int skipValue = limit;
                int kacasama = (urlCount / skipValue);
                if (urlCount % skipValue != 0)
                {
                    kacasama = kacasama + 1;
                }

                int mevcutAdet = 0;
                int count = 0;
                for (int i = 0; i < kacasama; i++)
                {
                    // Before the last batch skipValue is cut to what remains, e.g. 250 - 200 = 50,
                    // so the index never passes the end.
                    if (urlCount - (mevcutAdet) < skipValue)
                    {
                        skipValue = urlCount - (mevcutAdet);
                    }
                    var _urlNew = new List<UrunAktarimLogModel>();
                    DordadorProductRequest.Import _urlParcali = new DordadorProductRequest.Import();
                    _urlParcali.Products = new DordadorProductRequest.Products();
                    _urlParcali.Products.Product = new List<DordadorProductRequest.Product>();
                    _urlParcali.Offers = new DordadorProductRequest.Offers();
                    _urlParcali.Offers.Offer = new List<DordadorProductRequest.Offer>();

                    for (int j = 0; j < skipValue; j++)
                    {
                        // Global index into the full lists, e.g. batch i = 2 and j = 49 give 249.
                        count = i * limit + j;
                        mevcutAdet++;
                        yuzde = yuzde + per;
                        _urlParcali.Products.Product.Add(_url.Products.Product[count]);
                        _urlParcali.Offers.Offer.Add(_url.Offers.Offer[count]);

                        // The SKU attribute identifies which pending log row belongs to this
                        // product.
                        var stokKod = _url.Products.Product[count].Attribute.Where(a => a.Code == "SKU").FirstOrDefault()?.Value;

                        // The lookup mirrors the SKU source: stock code and barcode are cleaned
                        // the same way as the SKU before comparing, and the default case compares
                        // the variant ID text. LastOrDefault picks the newest row when several
                        // share the value.
                        switch (apiAyarlar.DordadorAyar.UrunKodunuBuradanAktar)
                        {
                            case (int)Eslestirmeler_UrunEslestirme.SH_UrunKodu:
                                _urlNew.Add(UrunAktarimLogList.LastOrDefault(a => a.StokKod != null && Statik.HtmlElementTemizle(a.StokKod) == stokKod));
                                break;
                            case (int)Eslestirmeler_UrunEslestirme.SH_Barkod:
                                _urlNew.Add(UrunAktarimLogList.LastOrDefault(a => a.Barkod != null && Statik.HtmlElementTemizle(a.Barkod) == stokKod));
                                break;
                            default:
                                _urlNew.Add(UrunAktarimLogList.LastOrDefault(a => a.UrunID.ToString() == stokKod));
                                break;
                        }
                    }



                    // Each batch is serialized and posted on its own, so one rejected batch does
                    // not affect the others.
                    var _xml = ConvertToXml(_urlParcali);
                    IRestResponse response = CreateProducts(_xml);
                    // Success needs status 200 or 201 and an "import_id" in the body; the ID is
                    // stored as IzlemeID so the import result can be fetched later with
                    // GetProductBatch.
                    if (response.StatusCode == HttpStatusCode.OK || response.StatusCode == HttpStatusCode.Created)
                    {
                        JObject json = JObject.Parse(response.Content);

                        if (json != null && json["import_id"] != null)
                        {
                            _urlNew.ForEach(des =>
                            {
                                des.Basarili = true;
                                des.IslemTarih = DateTime.Now;
                                des.IzlemeID = json["import_id"].ToString();
                                des.Mesaj = "Gönderim Başarılı ImportID üzerinden aktarımın sonucunu Izleme Alanı Üzerinden takip edebilirsiniz.";
                            });
                        }
                        else
                        {
                            // Accepted status without an import ID is treated as a failure, with
                            // the raw body kept as the error text.
                            _urlNew.ForEach(des =>
                            {
                                des.Basarili = false;
                                des.IslemTarih = DateTime.Now;
                                des.HataMesaj = response.Content;
                            });
                        }
                    }
                    else
                    {
                        // Any other status marks every row of the batch as failed with the raw
                        // response body.
                        _urlNew.ForEach(des =>
                        {
                            des.Basarili = false;
                            des.IslemTarih = DateTime.Now;
                            des.HataMesaj = response.Content;
                        });
                    }


                    // Rows of every batch are gathered and stored in one TopluEkle call after the
                    // last batch.
                    urlNew.AddRange(_urlNew);
                }
                db.TopluEkle(urlNew);
                // From here on the returned list holds only the rows of products that were sent;
                // the earlier failure rows were already stored one by one.
                UrunAktarimLogList = urlNew;



            }
            // An empty list leaves the mapping status untouched.
            if (UrunAktarimLogList.Count > 0)
            {
                int ba = UrunAktarimLogList.Count(a => a.Basarili == true);
                int be = UrunAktarimLogList.Count(a => a.Basarili == false);
                // Status 1 only when nothing failed and at least one row succeeded, e.g. 5
                // successes and 0 failures give 1, while 5 and 1 give 0.
                int Durm = be == 0 && ba > 0 ? 1 : 0;

                DBIslemleri.SetEslestirmeAktarimDurum(Durm, eslestirme.ID);
            }
            return UrunAktarimLogList;
        }

        /// <summary>
        /// Builds a single offer from a variant: price and discounted price after commission and
        /// currency conversion, stock from settings, SKU, and lead time. Both UrunAktar and
        /// StokFiyatGuncelle use it, so their offers have the same shape.
        /// </summary>
        private DordadorProductRequest.Offer updateOfferAttr(MarketPlace.Calderel.Urun.Varyasyon varyasyon, List<ParaBirimi> paraBirimleri)
        {

            // A variant whose currency is not in the list is priced as TL with rate 1, so its
            // prices pass through the conversion unchanged.
            ParaBirimi paraBirimi = paraBirimleri.Where(p => p.ID == varyasyon.ParaBirimiID).FirstOrDefault();
            if (paraBirimi == null)
                paraBirimi = new MarketPlace.Calderel.Urun.ParaBirimi() { Tanim = "TL", Kur = 1 };

            double KomisyonDeger = 0;
            KomisyonTip KomisyonTip = KomisyonTip.Sabit;
            // Commission type and value come back by ref; unless the helper sets them they stay
            // Sabit and 0.
            Helper.KomisyonTipDegerBul(varyasyon, apiAyarlar.DordadorAyar.KomisyonMarketPlaceGrupdanAktar, apiAyarlar.DordadorAyar.MarketPlaceAktif,
                apiAyarlar.DordadorAyar.KomisyonTipi, apiAyarlar.DordadorAyar.KomisyonDegeri.ToDouble(), ref KomisyonTip, ref KomisyonDeger);
            double indirimliFiyat = 0, fiyat = 0;
            // The setting picks which helper applies commission, the TL-based variant receiving
            // the rate as well; the price type for each field comes from FiyatTuruHesapla.
            if (apiAyarlar.KomisyonHesaplaTLSonrasi)
            {
                indirimliFiyat = Extends.KomisyonHesaplaTLSonrasi(paraBirimi.Kur, FiyatTuruHesapla(varyasyon, apiAyarlar.DordadorAyar.IndirimliFiyatTur), KomisyonTip, KomisyonDeger);
                fiyat = Extends.KomisyonHesaplaTLSonrasi(paraBirimi.Kur, FiyatTuruHesapla(varyasyon, apiAyarlar.DordadorAyar.SatisFiyatTuru), KomisyonTip, KomisyonDeger);
            }
            else
            {
                indirimliFiyat = Extends.KomisyonHesapla(FiyatTuruHesapla(varyasyon, apiAyarlar.DordadorAyar.IndirimliFiyatTur), KomisyonTip, KomisyonDeger);
                fiyat = Extends.KomisyonHesapla(FiyatTuruHesapla(varyasyon, apiAyarlar.DordadorAyar.SatisFiyatTuru), KomisyonTip, KomisyonDeger);
            }
            // Both prices are multiplied by the rate and rounded to two decimals, e.g. 10.00 at
            // rate 32.456 gives 324.56.
            indirimliFiyat = Math.Round(indirimliFiyat * paraBirimi.Kur, 2);
            fiyat = Math.Round(fiyat * paraBirimi.Kur, 2);

            // Stock comes from Helper.StokAdediBul using the negative-stock settings and the
            // active marketplace slot, and is truncated to int.
            int stokAdedi = Convert.ToInt32(Helper.StokAdediBul(varyasyon, apiAyarlar.DordadorAyar.EksiStokAdediMarketPlaceGrupdanAktar, apiAyarlar.DordadorAyar.MarketPlaceAktif, apiAyarlar.DordadorAyar.EksiStokAdedi));


            var offer = new DordadorProductRequest.Offer();
            offer.Price = fiyat;
            // A discount is sent only when it is non-zero and differs from the list price;
            // otherwise the discount fields are flagged as not specified, which keeps them out of
            // the XML.
            if (fiyat == indirimliFiyat || indirimliFiyat == 0)
            {
                offer.DiscountpriceSpecified = false;
                offer.DiscountstartdateSpecified = false;
            }
            else
            {
                offer.Discountprice = indirimliFiyat;
                // Start dates are set to one day earlier so the discount and availability are
                // already in effect when the import is processed.
                offer.Discountstartdate = DateTime.Now.AddDays(-1);
                offer.DiscountpriceSpecified = true;
                offer.DiscountstartdateSpecified = true;
            }

            offer.Quantity = stokAdedi;
            offer.Availablestartdate = DateTime.Now.AddDays(-1);


            string urunModel = string.Empty;
            // The same SKU rule as in UrunAktar, so the offer points to the product built there.
            switch (apiAyarlar.DordadorAyar.UrunKodunuBuradanAktar)
            {
                case (int)Eslestirmeler_UrunEslestirme.SH_UrunKodu:
                    urunModel = Statik.HtmlElementTemizle(varyasyon.StokKodu);
                    break;
                case (int)Eslestirmeler_UrunEslestirme.SH_Barkod:
                    urunModel = Statik.HtmlElementTemizle(varyasyon.Barkod);
                    break;
                default:
                    urunModel = varyasyon.ID.ToString();
                    break;
            }

            // Product ID, its type and SKU all carry the same code; every offer is an update, with
            // the order cap and state set to fixed values.
            offer.Productid = urunModel;
            offer.Productidtype = "SKU";
            offer.Sku = urunModel;
            offer.Updatedelete = "update";
            offer.Maxorderquantity = 10;
            offer.State = 11;
            // Same-day delivery gives 0; a lead time of -1 or 0 becomes 10; any other value is
            // sent as is, e.g. 3 stays 3.
            offer.leadTimeToShip = varyasyon.TahminiTeslimSuresiAyniGun ? 0 : varyasyon.TahminiTeslimSuresi == -1 || varyasyon.TahminiTeslimSuresi == 0 ? 10 : varyasyon.TahminiTeslimSuresi;

            return offer;
        }

        /// <summary>
        /// Sends stock and price for variants already listed on the marketplace, all in one offer
        /// import with no batching. Variants without a matching local record are skipped entirely
        /// and get no log row.
        /// </summary>
        public void StokFiyatGuncelle(List<MarketPlace.Calderel.Urun.Varyasyon> urunler, List<PlatformUrunModel> LocalDbUrunler, List<ParaBirimi> doviz = null)
        {
            List<UrunAktarimLogModel> UrunAktarimLogList = new List<UrunAktarimLogModel>();
            // Progress is reported through Statik for the status screen at start, after each
            // variant, and at the end.
            Statik.SetDurumOtoUrunDurum(Entegrasyon, "Stok/Fiyat aktarımı başladı");
            // Callers can pass a currency list they already hold; otherwise it is loaded here.
            if (doviz == null)
            {
                doviz = Statik.GetParaBirimleri(false);
            }
            var db = new AmazonExceptionManager.UrunAktarimLogDb();
            int sayac = 0;
            DordadorProductRequest.Import _url = new DordadorProductRequest.Import();
            _url.Offers = new DordadorProductRequest.Offers();
            _url.Offers.Offer = new List<DordadorProductRequest.Offer>();

            foreach (var varyasyon in urunler)
            {
                sayac++;
                Statik.SetProductTransferStatus(new ProductStatusReport()
                {
                    Platform = Entegrasyon,
                    DoProccess = "Stok/Fiyat Aktarımı: " + urunler.Count.ToString() + " / " + sayac.ToString(),
                    DoTotalCount = urunler.Count.ToString() + " / " + sayac.ToString(),
                    DoPercent = Convert.ToInt32(100 * (sayac + 1) / urunler.Count)
                });

                // Match by ID, stock code or barcode, the same rule UrunAktar uses when inserting
                // rows.
                var platformUrunLocal = LocalDbUrunler.FirstOrDefault(a => a.UrunID == varyasyon.ID || a.PlatformStokKod == varyasyon.StokKodu || a.PlatformBarkod == varyasyon.Barkod);
                if (platformUrunLocal != null)
                {
                    // The local record is updated with the new stock, list price and discount
                    // price before the upload result is known.
                    DordadorProductRequest.Offer offer = updateOfferAttr(varyasyon, doviz);
                    if (offer != null)
                    {
                        _url.Offers.Offer.Add(offer);
                        platformUrunLocal.PlatformStokAdet = offer.Quantity;
                        platformUrunLocal.PlatformListeFiyat = offer.Price;
                        platformUrunLocal.PlatformSatisFiyat = offer.Discountprice;
                        DBIslemleri.PlatformUrun.Update(platformUrunLocal);
                        // Log rows start without a result; the response below sets success or
                        // failure on all of them together.
                        UrunAktarimLogList.Add(new UrunAktarimLogModel
                        {
                            UrunID = varyasyon.ID,
                            UrunKartiID = varyasyon.UrunKartiID,
                            StokKod = varyasyon.StokKodu,
                            Barkod = varyasyon.Barkod,
                            ListeFiyat = offer.Price,
                            IndirimliFiyat = offer.Discountprice,
                            StokAdet = offer.Quantity,
                            AktarimTip = AktarimTip.StokFiyat,
                            Platform = EntegrasyonlarStr.MarketPlaceVarsayilan,
                            PlatformTip = Entegrasyon,
                            IslemTarih = DateTime.Now,
                            EksiStokAdet = Convert.ToDouble(apiAyarlar.DordadorAyar.EksiStokAdedi)
                        });
                    }
                }
            }

            // With no offers nothing is sent and no rows are stored.
            if (_url.Offers.Offer.Count > 0)
            {
                var _xml = ConvertToXml(_url);
                IRestResponse response = CreateOffer(_xml);
                // Success needs status 201 and an "import_id" in the body; the ID is saved as
                // IzlemeID for GetUpdateBatch.
                if (response.StatusCode == HttpStatusCode.Created)
                {
                    JObject json = JObject.Parse(response.Content);
                    if (json != null && json["import_id"] != null)
                    {
                        UrunAktarimLogList.ForEach(des =>
                        {
                            des.Basarili = true;
                            des.IslemTarih = DateTime.Now;
                            des.IzlemeID = json["import_id"].ToString();
                            des.Mesaj = "Stok/Fiyat gönderimi başarılı. ImportID üzerinden aktarımın sonucunu Izleme Alanı Üzerinden takip edebilirsiniz.";
                        });
                    }
                }
                else
                {
                    // Any status other than 201 marks every row as failed with the raw response
                    // body.
                    UrunAktarimLogList.ForEach(des =>
                    {
                        des.Basarili = false;
                        des.HataMesaj = response.Content;
                    });
                }
                db.TopluEkle(UrunAktarimLogList);
            }

            // The final report forces 100 percent and adds the finish time.
            ProductStatusReport bitisRaporu = new ProductStatusReport() { Platform = EntegrasyonTipi.DordadorMarketPlace };
            bitisRaporu.DoProccess = "Stok/Fiyat aktarımı tamamlandı. " + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss");
            bitisRaporu.DoPercent = 100;
            Statik.SetProductTransferStatus(bitisRaporu);
        }

        #endregion

        /// <summary>
        /// Reads orders page by page and converts each into a Package for the order screens. A
        /// failure to convert one order is logged and only that order is skipped; a failed request
        /// ends the reading and keeps what was read so far.
        /// </summary>
        public List<Package> SiparisGetir(SiparisListeRequestModel siparisListeRequest)
        {
            List<Package> OmniPaketler = new List<Package>();

            // Pages are 100 orders long and the offset moves forward by 100 each round.
            int offset = 0; // Başlangıç offset'i
            Stopwatch stopwatch = new Stopwatch();
            stopwatch.Start();

            while (true)
            {
                // The query is rebuilt every round so only the offset changes between pages; the
                // dates are appended unencoded in "yyyy-MM-dd HH:mm:ss" form.
                var _RequestAdress = RequestAdress + $"/v1/orders?order_by=order_id&limit=100&offset={offset}";
                // A positive Saat gives a rolling window ending now, e.g. Saat 6 means orders
                // created in the last six hours; explicit dates are then ignored.
                if (siparisListeRequest.Saat > 0)
                {
                    string orderSonuc = DateTime.Now.AddHours((-1 * ((double)siparisListeRequest.Saat))).ToString("yyyy-MM-dd HH:mm:ss");
                    _RequestAdress = _RequestAdress + "&order_creation_start_date=" + orderSonuc;

                    _RequestAdress = _RequestAdress + "&order_creation_end_date=" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                }
                else
                {
                    // Without Saat each given bound is applied on its own, so one bound alone
                    // still filters.
                    if (siparisListeRequest.dtBaslangicTarih != null)
                    {
                        string orderSonuc = ((DateTime)siparisListeRequest.dtBaslangicTarih).ToString("yyyy-MM-dd HH:mm:ss");
                        _RequestAdress = _RequestAdress + "&order_creation_start_date=" + orderSonuc;
                    }
                    if (siparisListeRequest.dtBitisTarih != null)
                    {
                        string AmazonBit = ((DateTime)siparisListeRequest.dtBitisTarih).ToString("yyyy-MM-dd HH:mm:ss");
                        _RequestAdress = _RequestAdress + "&order_creation_end_date=" + AmazonBit;
                    }
                }
                // Order number and state codes are extra filters added on top of the date range.
                if (!string.IsNullOrEmpty(siparisListeRequest.SiparisNo))
                {
                    _RequestAdress = _RequestAdress + "&order_id=" + siparisListeRequest.SiparisNo;
                }
                if (!string.IsNullOrEmpty(siparisListeRequest.Status))
                {
                    _RequestAdress = _RequestAdress + "&order_state_codes=" + siparisListeRequest.Status;
                }

                var clientStatus = new RestClient(_RequestAdress);
                clientStatus.Timeout = -1;
                var requestStatus = new RestRequest(Method.GET);
                requestStatus.AddHeader("Authorization", ApiKey);

                var responseStatus = clientStatus.Execute(requestStatus);
                // Only 200 is read; any other status is logged with its body and ends paging.
                if (responseStatus.StatusCode == HttpStatusCode.OK)
                {
                    DordadorOrderRespons dordadorOrderRespons = new DordadorOrderRespons();
                    try
                    {
                        // On a parse error the exception is logged and the fresh empty response
                        // object from above stays in place.
                        dordadorOrderRespons = JsonConvert.DeserializeObject<DordadorOrderRespons>(responseStatus.Content);
                    }
                    catch (Exception exx)
                    {
                        AmazonExceptionManager.setException(new AmazonExceptionManager.AmazonException()
                        {
                            IsError = true,
                            Code = "Deserleze Hatası",
                            Message = exx.Message,
                            Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.DordadorMarketPlace)
                        });
                    }
                    if (dordadorOrderRespons.orders.Count > 0)
                    {
                        foreach (var item in dordadorOrderRespons.orders)
                        {
                            // Each order is converted inside its own try, so a missing customer or
                            // address field skips only that order.
                            try
                            {
                                Package omni = new Package();
                                omni.customerFirstLastName = item.customer.firstname + " " + item.customer.lastname;

                                // Billing data comes from the billing address when present,
                                // otherwise from the shipping address with the customer's full
                                // name as company name.
                                if (item.customer.billing_address != null)
                                {
                                    string name = string.IsNullOrEmpty(item.customer.billing_address.company) ?
                                        omni.customerFirstLastName : item.customer.billing_address.company;
                                    omni.billingAddress = item.customer.billing_address.street_1;
                                    omni.billingCity = item.customer.billing_address.city;
                                    omni.billingDistrict = item.customer.billing_address.state;
                                    // Billing company name order: company, then billing first and
                                    // last name when both are set, then the customer's full name.
                                    omni.billingCompanyName = string.IsNullOrEmpty(item.customer.billing_address.company) == false ?
                                        item.customer.billing_address.company : string.IsNullOrEmpty(item.customer.billing_address.firstname) == false
                                        && string.IsNullOrEmpty(item.customer.billing_address.lastname) == false ? item.customer.billing_address.firstname +
                                        " " + item.customer.billing_address.lastname : name;
                                    omni.companyName = omni.billingCompanyName;
                                    omni.billingPostalCode = item.customer.billing_address.zip_code;
                                }
                                else
                                {
                                    omni.billingAddress = item.customer.shipping_address.street_1;
                                    omni.billingCity = item.customer.shipping_address.city;
                                    omni.billingDistrict = item.customer.shipping_address.state;
                                    omni.billingCompanyName = omni.customerFirstLastName;
                                    omni.companyName = omni.billingCompanyName;
                                    omni.billingPostalCode = item.customer.shipping_address.zip_code;
                                }

                                omni.shippingPostalCode = item.customer.shipping_address.zip_code;

                                // Extra order fields are looked up by code; each can be missing
                                // and only present ones are applied.
                                var entergyData = item.order_additional_fields.Where(x => x.code == "FUEL_COMPANY_INVOICE_ENABLED").FirstOrDefault();
                                var tax_number = item.order_additional_fields.Where(x => x.code == "TAX_IDENTIFICATION_NUMBER").FirstOrDefault();
                                var taxOffice = item.order_additional_fields.Where(x => x.code == "TAX_OFFICE").FirstOrDefault();
                                var companyName = item.order_additional_fields.Where(x => x.code == "FUEL_COMPANY_NAME").FirstOrDefault();

                                // Convert.ToBoolean accepts only "true" or "false" text; any other
                                // value throws and sends the order to the catch block.
                                if (entergyData != null)
                                {
                                    omni.isCorporate = Convert.ToBoolean(entergyData.value);
                                }
                                if (tax_number != null)
                                {
                                    omni.taxNumber = tax_number.value;
                                }
                                else
                                {
                                    omni.taxNumber = "";
                                }

                                if (taxOffice != null)
                                {
                                    omni.taxOffice = taxOffice.value;
                                }
                                else
                                {
                                    omni.taxOffice = "";
                                }

                                // A company name from the extra fields overrides the billing
                                // company name chosen above, but companyName keeps the earlier
                                // value.
                                if (companyName != null)
                                {
                                    omni.billingCompanyName = companyName.value;
                                }

                                omni.status = item.order_state;

                                omni.email = item.customer_notification_email;
                                omni.emailEski = item.customer_notification_email;

                                // When mail sending is off, the customer address is rewritten so
                                // mail goes to a relay domain: the '@' becomes '-' and a fixed
                                // domain is appended. The original address stays in emailEski.
                                if (!apiAyarlar.MailGonderilsin)
                                {
                                    string epostaDuzenlenmisHali = omni.email.Replace("@", "-") + "@mailrelay.example";
                                    omni.email = epostaDuzenlenmisHali;
                                }
                                omni.packageNumber = item.order_id;
                                omni.orderNumber = item.order_id;
                                // The organization identification number, when present, goes into
                                // phoneNumber in preference to the shipping phone; with neither an
                                // empty string is used.
                                omni.phoneNumber = item.customer.organization != null &&
                                    string.IsNullOrEmpty(item.customer.organization.identification_number) == false ?
                                    item.customer.organization.identification_number :
                                    item.customer.shipping_address?.phone ?? "";
                                omni.omniMame = Statik.GetStringValue2(EntegrasyonTipi.Dordador);
                                omni.omniPlatform = EntegrasyonTipi.Dordador;
                                omni.cargoCompany = item.shipping_company;
                                // The API date is converted to local time before it is stored.
                                omni.orderDate = item.created_date.ToLocalTime();
                                omni.shippingAddressDetail = item.customer.shipping_address.street_1;
                                omni.shippingCity = item.customer.shipping_address.city;
                                omni.shippingDistrict = item.customer.shipping_address.state;
                                omni.recipientName = item.customer.firstname + " " + item.customer.lastname;
                                omni.shippingPrice = item.shipping_price;
                                omni.bankCommissionPrice = 0;
                                omni.notes = "";
                                omni.barcode = item.shipping_tracking;
                                // One item per order line, keyed by offer SKU and line ID;
                                // merchantSku is the part after the first '_' when there is one,
                                // so "12_ABC" gives "ABC" and "ABC" stays "ABC".
                                omni.items = item.order_lines.Select(varts => new SSItem
                                {
                                    price = new SSPrice
                                    {
                                        amount = varts.price_unit
                                    },
                                    lineItemId = varts.offer_sku,
                                    quantity = varts.quantity,
                                    merchantSku = varts.offer_sku.Split('_').Length > 1 ? varts.offer_sku.Split('_')[1] : varts.offer_sku,
                                    productName = varts.product_title,
                                    barkodaGore = false,
                                    omnLineId = varts.order_line_id
                                }).ToList();

                                OmniPaketler.Add(omni);
                            }
                            catch (Exception ex)
                            {
                                // The order ID is added to the message so the failing order can be
                                // found; the loop then goes on with the next order.
                                AmazonExceptionManager.setException(new AmazonExceptionManager.AmazonException()
                                {
                                    IsError = true,
                                    Code = "Sipariş Okuma Hatası",
                                    Message = item?.order_id + " " + ex.Message,
                                    Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.DordadorMarketPlace)
                                });
                            }
                        }
                        // Paging stops once the orders read so far reach the reported total.
                        // Orders that fail to convert are logged above and still count as read.
                        if (offset + dordadorOrderRespons.orders.Count >= dordadorOrderRespons.total_count)
                            break;

                        offset += 100;
                    }
                    else
                    {
                        // An empty page also ends paging, which covers a total count that never
                        // matches.
                        break;
                    }
                }
                else
                {
                    // The body of the failed response is logged so the reason is visible before
                    // the loop ends.
                    AmazonExceptionManager.setException(new AmazonExceptionManager.AmazonException()
                    {
                        IsError = true,
                        Code = "Deserleze Hatası",
                        Message = responseStatus.Content,
                        Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.DordadorMarketPlace)
                    });
                    break; // Bağlantı başarısız
                }
            }
            stopwatch.Stop();
            // One summary log with the number of orders read and the elapsed whole seconds.
            AmazonExceptionManager.setLog(new AmazonExceptionManager.AmazonLog()
            {
                Code = "Pro",
                Message = $"{OmniPaketler.Count} Adet Veri Çekildi",
                SureSaniye = (long)stopwatch.Elapsed.TotalSeconds
            });
            return OmniPaketler;
        }

        #region Hepsiburada Stok&Fiyat aktarım metotları
        #region Urun Stok/Fiyat Aktarımı

        /// <summary>
        /// Serializes an import, products and offers, to XML text for the import endpoints.
        /// </summary>
        public string ConvertToXml(DordadorProductRequest.Import dordadorProductRequest)
        {
            string sonuc = "";
            try
            {

                Encoding encodingMethod = Encoding.GetEncoding("ISO-8859-1");
                XmlSerializer xsSubmit = new XmlSerializer(typeof(DordadorProductRequest.Import));
                using (StringWriter sww = new Utf8StringWriter())
                {
                    xsSubmit.Serialize(sww, dordadorProductRequest);
                    sonuc = sww.ToString();
                }
            }
            catch (Exception)
            {
                // Any serialization error yields an empty string, which is then posted as an empty
                // file.
                sonuc = "";
            }

            // Only the exact text encoding="Utf-8" is rewritten so the declaration names
            // ISO-8859-1.
            return sonuc.Replace("encoding=\"Utf-8\"", "encoding=\"ISO-8859-1\"");
        }
        #endregion
        #endregion

        #region Ürün Cek
        /// <summary>
        /// Marketplace entegrasyonu üzerinden ürünlerini çeker
        /// </summary>
        public void LocalDbUrunGuncelle()
        {
            GetOffersRespons getOffersRespons = GetOffers();
            if (getOffersRespons.offers.Count > 0)
                foreach (var item in getOffersRespons.offers)
                {
                    PlatformUrunModel platformUrun = new PlatformUrunModel();
                    platformUrun.PlatformTipi = EntegrasyonTipi.DordadorMarketPlace;
                    // The shop SKU is stored as stock code or barcode depending on
                    // UrunKodunuBuradanAktar; by default it is parsed as a variant ID.
                    switch (apiAyarlar.DordadorAyar.UrunKodunuBuradanAktar)
                    {
                        case (int)Eslestirmeler_UrunEslestirme.SH_UrunKodu:
                            platformUrun.PlatformStokKod = item.shop_sku;
                            break;
                        case (int)Eslestirmeler_UrunEslestirme.SH_Barkod:
                            platformUrun.PlatformBarkod = item.shop_sku;
                            break;
                        default:
                            int urunID = 0;
                            // The ID is the part after the first '_' when present, e.g. "5_123"
                            // gives 123 and "123" gives 123.
                            int.TryParse(item.shop_sku.Split('_').Length > 1 ? item.shop_sku.Split('_')[1] : item.shop_sku, out urunID);
                            // SKUs that do not parse to a non-zero number are skipped and not
                            // inserted.
                            if (urunID == 0)
                                continue;
                            platformUrun.UrunID = urunID;
                            break;
                    }
                    DBIslemleri.PlatformUrun.Ekle(platformUrun);
                }
            // Marks the PlatformUrun table as synced for this platform.
            DBLocal.SyncTable_SetUpdateDate("PlatformUrun", EntegrasyonTipi.DordadorMarketPlace.ToString(), false, 1);
        }

        /// <summary>
        /// Reads all offers 100 at a time and returns them merged; on a request failure other than
        /// 429 it returns what was collected so far.
        /// </summary>
        public GetOffersRespons GetOffers()
        {

            GetOffersRespons respons = new GetOffersRespons();
            respons.offers = new List<GetOffersRespons.Offer>();
            int offset = 0;
            while (true)
            {
                var client = new RestClient(RequestAdress + $"/v1/offers?limit=100&offset={offset}");
                client.Timeout = -1;
                var request = new RestRequest(Method.GET);
                request.AddHeader("Authorization", ApiKey);
                request.AddHeader("x-Accept-Type", "json");
                var responses = client.Execute(request);
                if (responses.IsSuccessful)
                {
                    GetOffersRespons getOffersRespons = JsonConvert.DeserializeObject<GetOffersRespons>(responses.Content);


                    // An empty page stops the loop even if total_count was never reached.
                    if (getOffersRespons.offers.Count() <= 0)
                        break;

                    respons.offers.AddRange(getOffersRespons.offers);

                    // Stops once the collected count equals the reported total, e.g. 250 offers
                    // end after the third page.
                    if (getOffersRespons.total_count == respons.offers.Count())
                        break;
                    offset += 100;
                    // A three-second pause between pages keeps the request rate down.
                    Thread.Sleep(3000);
                }
                else if (responses.StatusCode == (HttpStatusCode)429) // Too Many Requests,URL istek limiti aşıldığıyla ilgili dönüt engel kalktığında tekrardan istek atılıyor
                {
                    // On 429 the same offset is retried after three seconds, as long as that
                    // status keeps coming back.
                    Thread.Sleep(3000);
                }
                else
                {
                    break;
                }
            }

            return respons;
        }

        /// <summary>
        /// Returns the value list for one attribute code; the body is deserialized whatever the
        /// status code.
        /// </summary>
        public DordadorAttributesValueRespons GetDordadorAttributValues(string attributCode)
        {
            var client = new RestClient(RequestAdress + "/v1/attributes/" + attributCode);
            client.Timeout = -1;
            var request = new RestRequest(Method.GET);
            request.AddHeader("Authorization", ApiKey);
            request.AddHeader("x-Accept-Type", "json");
            return JsonConvert.DeserializeObject<DordadorAttributesValueRespons>(client.Execute(request).Content);
        }

        /// <summary>
        /// Returns one category's attributes, with the same status handling as
        /// GetDordadorAttributValues.
        /// </summary>
        public DordadorCategoryAttributesRespons GetCategoryAttributes(string CategoryId)
        {
            var client = new RestClient(RequestAdress + "/v1/categories/" + CategoryId);
            client.Timeout = -1;
            var request = new RestRequest(Method.GET);
            request.AddHeader("Authorization", ApiKey);
            request.AddHeader("x-Accept-Type", "json");
            return JsonConvert.DeserializeObject<DordadorCategoryAttributesRespons>(client.Execute(request).Content);
        }

        /// <summary>
        /// Returns the whole category tree in a single request.
        /// </summary>
        public DordadorCategoryRespons GetCategories()
        {
            var client = new RestClient(RequestAdress + "/v1/categories");
            client.Timeout = -1;
            var request = new RestRequest(Method.GET);
            request.AddHeader("Authorization", ApiKey);
            request.AddHeader("x-Accept-Type", "json");

            return JsonConvert.DeserializeObject<DordadorCategoryRespons>(client.Execute(request).Content);
        }

        /// <summary>
        /// Fetches the status of a product import by the import ID that UrunAktar stored as
        /// IzlemeID; any status but 200 returns an empty object.
        /// </summary>
        public DordadorProductBatch GetProductBatch(string import)
        {
            DordadorProductBatch respons = new DordadorProductBatch();
            var client = new RestClient(RequestAdress + "/v1/imports/products/" + import);
            client.Timeout = -1;
            var request = new RestRequest(Method.GET);
            request.AddHeader("Authorization", ApiKey);
            request.AddHeader("x-Accept-Type", "json");
            var response = client.Execute(request);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                respons = JsonConvert.DeserializeObject<DordadorProductBatch>(response.Content);
            }
            return respons;
        }

        /// <summary>
        /// Same lookup for an offer import, using the ID saved by StokFiyatGuncelle.
        /// </summary>
        public DordadorUpdateBatch GetUpdateBatch(string import)
        {
            DordadorUpdateBatch respons = new DordadorUpdateBatch();
            var client = new RestClient(RequestAdress + "/v1/imports/offers/" + import);
            client.Timeout = -1;
            var request = new RestRequest(Method.GET);
            request.AddHeader("Authorization", ApiKey);
            request.AddHeader("x-Accept-Type", "json");
            var response = client.Execute(request);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                respons = JsonConvert.DeserializeObject<DordadorUpdateBatch>(response.Content);
            }
            return respons;
        }

        /// <summary>
        /// Sends a GET to the products endpoint and deserializes the body as CargoCompany.
        /// </summary>
        public CargoCompany GetCargoCompany()
        {
            var client = new RestClient(RequestAdress + "/v1/products");
            client.Timeout = -1;
            var request = new RestRequest(Method.GET);
            request.AddHeader("Authorization", ApiKey);
            request.AddHeader("x-Accept-Type", "json");

            return JsonConvert.DeserializeObject<CargoCompany>(client.Execute(request).Content);
        }

        /// <summary>
        /// Lists customer messages from a given time, or a single message when an ID is given; both
        /// shapes come back as a list in data.
        /// </summary>
        public MessageRespons GetMessage(DateTime date, string id = "")
        {
            MessageRespons respons = new MessageRespons();
            string requestAdress = RequestAdress + "/v2/customer/messages";
            if (!string.IsNullOrEmpty(id))
            {
                requestAdress = requestAdress + "/" + id;
            }
            var client = new RestClient(requestAdress);
            client.Timeout = -1;
            var request = new RestRequest(Method.GET);
            request.AddHeader("Authorization", ApiKey);
            request.AddHeader("x-Accept-Type", "json");
            // The date goes as a query parameter in "yyyy-MM-dd HH:mm:ss" form, together with a
            // fixed survey flag.
            request.AddParameter("date_time", date.ToString("yyyy-MM-dd HH:mm:ss"));
            request.AddParameter("subject_to_survey", "false");
            var response = client.Execute(request);

            // A single message comes back as one Datum and is wrapped in a one-element list so
            // callers handle both shapes the same way.
            if (!string.IsNullOrEmpty(id))
            {
                MessageRespons.Datum datum = JsonConvert.DeserializeObject<MessageRespons.Datum>(response.Content);
                respons.data = new List<MessageRespons.Datum>();
                respons.data.Add(datum);
            }
            else
            {

                respons = JsonConvert.DeserializeObject<MessageRespons>(response.Content);
            }
            // Entity types are normalised: any type containing "message" becomes
            // "customer_message" and all others "order_line". Errors here, e.g. a null list, are
            // swallowed and the response is returned as it is.
            try
            {
                foreach (var kol in respons.data)
                {
                    kol.entities.ForEach(item =>
                    {
                        item.type = item.type.ToLower().Contains("message") ? "customer_message" : "order_line";
                    });
                }
            }
            catch
            { }
            return respons;
        }

        /// <summary>
        /// Returns the attachment bytes of a message, or null for any status but 200.
        /// </summary>
        public byte[] GetMessageAttach(string id)
        {
            var client = new RestClient(RequestAdress + "/v2/customer/messages/" + id + "/attachments");
            client.Timeout = -1;
            var request = new RestRequest(Method.GET);
            request.AddHeader("Authorization", ApiKey);

            var response = client.Execute(request);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                return response.RawBytes;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Posts a reply to a customer message; Hatali is false only for 200 or 201, and the body
        /// goes to Model or Mesaj accordingly.
        /// </summary>
        public WebResponse SetMessage(string id, MessageAnswerRequest message)
        {
            WebResponse webResponse = new WebResponse();
            var client = new RestClient(RequestAdress + "/v2/customer/messages/" + id + "/replies");
            client.Timeout = -1;
            var request = new RestRequest(Method.POST);
            request.AddHeader("Authorization", ApiKey);
            request.AddHeader("x-Accept-Type", "json");
            request.AddHeader("Content-Type", "application/json");
            // The reply JSON is sent as a multipart form field named "data" rather than as the raw
            // body.
            request.AlwaysMultipartFormData = true;
            string serializeObject = JsonConvert.SerializeObject(message);
            request.AddParameter("data", serializeObject);
            var response = client.Execute(request);
            if (response.StatusCode == HttpStatusCode.OK || response.StatusCode == HttpStatusCode.Created)
            {
                webResponse.Hatali = false;
                webResponse.Model = response.Content;
            }
            else
            {
                webResponse.Hatali = true;
                webResponse.Mesaj = response.Content;
            }
            return webResponse;
        }

        /// <summary>
        /// Returns one page of orders waiting for acceptance, or an empty object when the status is
        /// not 200.
        /// </summary>
        public DordadorOrderResponsAccep GetOrderList()
        {
            DordadorOrderResponsAccep dordadorOrderResponsAccep = new DordadorOrderResponsAccep();
            var client = new RestClient(RequestAdress + "/v1/orders" + "?order_state_codes=WAITING_ACCEPTANCE");
            client.Timeout = -1;
            var request = new RestRequest(Method.GET);
            request.AddHeader("Authorization", ApiKey);

            var response = client.Execute(request);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                dordadorOrderResponsAccep = JsonConvert.DeserializeObject<DordadorOrderResponsAccep>(response.Content);
            }

            return dordadorOrderResponsAccep;
        }

        /// <summary>
        /// Sends the accept payload for one order as a JSON body; true only for 200 or 204.
        /// </summary>
        public bool PutOrderAccept(string orderId, DordadorOrderAcceptRequest dordadorOrderAccept)
        {
            var client = new RestClient(RequestAdress + "/v1/orders/" + orderId + "/accept");
            client.Timeout = -1;
            var request = new RestRequest(Method.PUT);
            request.AddHeader("Authorization", ApiKey);
            string param = JsonConvert.SerializeObject(dordadorOrderAccept);
            request.AddParameter("application/json", param, ParameterType.RequestBody);
            var response = client.Execute(request);
            if (response.StatusCode == HttpStatusCode.OK || response.StatusCode == HttpStatusCode.NoContent)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Two steps: the tracking data is set first and the ship call is made only if that
        /// succeeded, so a rejected tracking number never marks the order as shipped.
        /// </summary>
        public WebResponse SetTrackingNumber(string OrderId, string CarrierCode, string CarrierName, string CarrierUrl, string TrackingNumber)
        {
            WebResponse webResponse = new WebResponse();
            // The JSON body uses the API's snake_case keys.
            JObject carrierJson = new JObject();
            carrierJson["carrier_code"] = CarrierCode;
            carrierJson["carrier_name"] = CarrierName;
            carrierJson["carrier_url"] = CarrierUrl;
            carrierJson["tracking_number"] = TrackingNumber;
            var client = new RestClient(RequestAdress + "/v1/orders/" + OrderId + "/tracking");
            client.Timeout = -1;
            var request = new RestRequest(Method.PUT);
            request.AddHeader("Authorization", ApiKey);
            request.AddParameter("application/json", carrierJson.ToString(), ParameterType.RequestBody);
            var response = client.Execute(request);
            // Tracking accepted with 200 or 204; the ship request carries no body.
            if (response.StatusCode == HttpStatusCode.OK || response.StatusCode == HttpStatusCode.NoContent)
            {
                var shipClient = new RestClient(RequestAdress + "/v1/orders/" + OrderId + "/ship");
                shipClient.Timeout = -1;
                var shipRequest = new RestRequest(Method.PUT);
                shipRequest.AddHeader("Authorization", ApiKey);

                var shipResponse = shipClient.Execute(shipRequest);

                if (shipResponse.StatusCode == HttpStatusCode.OK || shipResponse.StatusCode == HttpStatusCode.NoContent)
                {
                    webResponse.Hatali = false;
                    webResponse.Model = "Gönderme Başarılı";
                }
                else
                {
                    webResponse.Hatali = true;
                    webResponse.Mesaj = "Gönderme Başarısız " + shipResponse.Content;
                }
            }
            else
            {
                // When the tracking step fails, the response body is put in Model with Hatali set.
                webResponse.Hatali = true;
                webResponse.Model = response.Content;
            }
            return webResponse;
        }

        /// <summary>
        /// Reads all orders that match the filter as raw response objects, with the same paging as
        /// SiparisGetir but without the Saat window and without conversion.
        /// </summary>
        public DordadorOrderResponsAccep OrderStatus(SiparisListeRequestModel siparisListeRequest)
        {
            int offset = 0; // Başlangıç offset'i
            DordadorOrderResponsAccep respons = new DordadorOrderResponsAccep();
            respons.orders = new List<DordadorOrderResponsAccep.Order>();
            while (true)
            {
                var _RequestAdress = RequestAdress + $"/v1/orders?order_by=order_id&limit=100&offset={offset}";
                if (siparisListeRequest.dtBaslangicTarih != null)
                {
                    string orderSonuc = ((DateTime)siparisListeRequest.dtBaslangicTarih).ToString("yyyy-MM-dd HH:mm:ss");
                    _RequestAdress = _RequestAdress + "&order_creation_start_date=" + orderSonuc;
                }
                if (siparisListeRequest.dtBitisTarih != null)
                {
                    string AmazonBit = ((DateTime)siparisListeRequest.dtBitisTarih).ToString("yyyy-MM-dd HH:mm:ss");
                    _RequestAdress = _RequestAdress + "&order_creation_end_date=" + AmazonBit;
                }
                if (!string.IsNullOrEmpty(siparisListeRequest.SiparisNo))
                {
                    _RequestAdress = _RequestAdress + "&order_id=" + siparisListeRequest.SiparisNo;
                }
                if (!string.IsNullOrEmpty(siparisListeRequest.Status))
                {
                    _RequestAdress = _RequestAdress + "&order_state_codes=" + siparisListeRequest.Status;
                }

                var clientStatus = new RestClient(_RequestAdress);
                clientStatus.Timeout = -1;
                var requestStatus = new RestRequest(Method.GET);
                requestStatus.AddHeader("Authorization", ApiKey);

                var responseStatus = clientStatus.Execute(requestStatus);
                if (responseStatus.StatusCode == HttpStatusCode.OK)
                {
                    DordadorOrderResponsAccep dordadorOrderRespons = JsonConvert.DeserializeObject<DordadorOrderResponsAccep>(responseStatus.Content);
                    if (dordadorOrderRespons.orders.Count > 0)
                    {
                        respons.orders.AddRange(dordadorOrderRespons.orders);
                        // Stops once the collected count reaches the reported total.
                        if (respons.orders.Count >= dordadorOrderRespons.total_count)
                            break;

                        offset += 100;
                    }

                    else
                    {
                        // An empty page or a status other than 200 ends the loop and returns what
                        // was collected.
                        break;
                    }
                }
                else
                {
                    break;
                }
            }
            return respons;
        }
        #endregion

        #region Docs

        /// <summary>
        /// Downloads the invoice from the given link and uploads it as an order document; a missing
        /// link or a failed download returns NotFound without calling the API.
        /// </summary>
        public WebResponse SetOrderDocuments(string OrderId, string faturaLink)
        {
            WebResponse webResponse = new WebResponse();
            byte[] pdfFile = null;
            if (!string.IsNullOrEmpty(faturaLink))
            {
                try
                {
                    // Any download error is swallowed and leaves pdfFile null, which leads to the
                    // NotFound result below.
                    using (WebClient webClient = new WebClient())
                    {
                        pdfFile = webClient.DownloadData(faturaLink);
                    }
                }
                catch (Exception)
                {
                }
            }
            if (pdfFile == null)
            {
                webResponse.Status = HttpStatusCode.NotFound;
                webResponse.Mesaj = "Fatura Linki Bulunamadı";
                webResponse.Hatali = true;
                return webResponse;
            }
            var client = new RestClient(RequestAdress + "/v1/orders/" + OrderId + "/docs");
            var request = new RestRequest(Method.POST);
            request.AddHeader("Authorization", ApiKey);
            request.AddHeader("x-Accept-Type", "json");
            request.AddHeader("Content-Type", "application/json");
            // The invoice bytes travel as a multipart file part named "global_invoice_file".
            request.AlwaysMultipartFormData = true;

            request.AddFile("global_invoice_file", pdfFile, "global_invoice_file", "application/json");
            var response = client.Execute(request);
            webResponse.Status = response.StatusCode;
            webResponse.Mesaj = response.Content;
            // Status and body are always copied; Hatali is false only for 200 or 204.
            webResponse.Hatali = response.StatusCode == HttpStatusCode.OK || response.StatusCode == HttpStatusCode.NoContent ? false : true;

            return webResponse;
        }
        #endregion

        /// <summary>
        /// Sets tracking data only, with no ship step, retrying as long as the API answers 429.
        /// </summary>
        public WebResponse SetTrackingNumberV2(string OrderId, string CarrierCode, string CarrierName, string CarrierUrl, string TrackingNumber)
        {
            // A new request is built on each pass; the loop exits only through one of the two
            // returns.
            while (true)
            {
                WebResponse webResponse = new WebResponse();
                JObject carrierJson = new JObject();
                carrierJson["carrier_code"] = CarrierCode;
                carrierJson["carrier_name"] = CarrierName;
                carrierJson["carrier_url"] = CarrierUrl;
                carrierJson["tracking_number"] = TrackingNumber;
                var client = new RestClient(RequestAdress + "/v1/orders/" + OrderId + "/tracking");
                client.Timeout = -1;
                var request = new RestRequest(Method.PUT);
                request.AddHeader("Authorization", ApiKey);
                request.AddParameter("application/json", carrierJson.ToString(), ParameterType.RequestBody);
                var response = client.Execute(request);
                if (response.StatusCode == HttpStatusCode.OK || response.StatusCode == HttpStatusCode.NoContent)
                {
                    webResponse.Hatali = false;
                    webResponse.Model = "Gönderme Başarılı";
                    return webResponse;
                }
                // Any status other than success or 429 ends the call with the body in Model.
                if (response.StatusCode != (HttpStatusCode)429) // Too Many Requests durumunda bekleyip tekrar deneniyor
                {
                    webResponse.Hatali = true;
                    webResponse.Model = response.Content;
                    return webResponse;
                }
                // Waits three seconds before the next try after a 429.
                Thread.Sleep(3000);
            }
        }
        #endregion
    }
}
