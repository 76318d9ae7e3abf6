/*
 * Synchronises a local product catalogue with a marketplace REST API, and reads orders, invoices,
 * claims and reference data back from it. UrunAktar selects local products and builds one
 * CreateProductRequest per variant, with prices, stock, attributes and images. It then sends new
 * and existing products in batches of at most 100 through CreateProducts and UpdateProducts, while
 * StokFiyatGuncelle pushes only stock and price, one variant per request. Both methods depend on a
 * local cache of the platform's products, which LocalDbUrunGuncelle rebuilds from GetProducts
 * whenever it is found empty. The HTTP calls use RestSharp against BeymenApiUrl, and all except
 * Test are authorised by SetAuthorize from the settings loaded in the constructor. Outcomes of
 * transfers and open/close calls are recorded as UrunAktarimLogModel entries through BLRaporlama.
 */
using MarketPlace.Model;
using MarketPlace.Model.BeymenModels;
using MarketPlace.Model.CampaignModels;
using MarketPlace.Tools;
using MarketPlace.Calderel;
using MarketPlace.Calderel.Urun;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using WebResponse = MarketPlace.Model.WebResponse;

namespace SoldeVan.BL
{
    /// <summary>
    /// Marketplace-specific subclass of BLUrunAktarim. Its public methods are independent entry
    /// points: product transfer, stock-and-price update, order, invoice, claim and reference-data
    /// reads, and order actions such as cancelling, picking, invoice upload and cargo tracking.
    /// Besides three read-only fields set at construction it holds no state between calls; the
    /// shared state is the platform-product cache in the database.
    /// </summary>
    public class Beymen : BLUrunAktarim
    {
        /// <summary>
        /// Settings snapshot taken once by the constructor. Price types, commission, negative
        /// stock, model-code source, stock-code mode, credentials and mail behaviour are all read
        /// from this object, so a long-lived instance keeps using whatever values this object
        /// holds.
        /// </summary>
        readonly BLAyar ayarlar;
        /// <summary>
        /// Base address that every endpoint path below is appended to, or formatted into through
        /// string.Format.
        /// </summary>
        readonly string BeymenApiUrl = A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(287934);
        /// <summary>
        /// Platform tag written into logs, cache filters and cache rebuilds. The field shares its
        /// name with the enum type, and C# still resolves EntegrasyonTipi.Beymen elsewhere in the
        /// class to the enum member.
        /// </summary>
        readonly EntegrasyonTipi EntegrasyonTipi = EntegrasyonTipi.Beymen;
        /// <summary>
        /// Only the settings are loaded here; each HTTP method creates its own RestClient and
        /// request later.
        /// </summary>
        public Beymen()
        {
            ayarlar = Statik.GetAyarlar();
        }

        /// <summary>
        /// Builds create-or-update requests for every active variant in the matched category p and
        /// sends them to the platform. filtreModel narrows the local query by brand, date ranges,
        /// stock range and stock codes. Rejections found while checking cards and variants are
        /// logged immediately and added to the result. Accepted variants are queued, sent in
        /// batches, and their log entries are completed from the batch responses and stored
        /// together at the end.
        /// </summary>
        public List<UrunAktarimLogModel> UrunAktar(BLEslestirme p, EslestirmeFiltreModel filtreModel)
        {
            // Variants whose ID appears in this campaign list are logged as not transferred and
            // left out of the run.
            List<CampaignProductRequestModel> productCampaignList = Helper.GetCampaignProducts();
            // One set ID groups the log entries of this run so they can be read back as a unit.
            string setID = Extends.GetNewGuid();
            List<UrunAktarimLogModel> sonuc = new List<UrunAktarimLogModel>();
            // Receives log entries one at a time during the checks and as a whole list after
            // batching.
            BLRaporlama dbp = new BLRaporlama();

            List<TeknikDetayOzellik> ozellikler = new List<TeknikDetayOzellik>();
            List<TeknikDetayDeger> tekkDetayDegerler = new List<TeknikDetayDeger>();
            // Sites at version 8.11.359 or later fetch technical-detail properties and values for
            // the matched category only; older sites load the full stored lists. Either way, these
            // two lists later turn a card's TeknikDetaylar IDs into names for attribute matching.
            if (Extends.WebSiteVersiyon >= new Version(8, 11, 359))
            {
                ozellikler = CalderelServis.SelectTeknikDetayOzellik(0, p.CalderelKategoriID, 0);
                tekkDetayDegerler = CalderelServis.SelectTeknikDetayDeger(0, p.CalderelKategoriID);
            }
            else
            {
                ozellikler = Statik.GetTeknikDetayOzellik();
                tekkDetayDegerler = Statik.GetTeknikDetayDeger();
            }

            // Currency table loaded once per run and searched for each variant's currency name
            // when prices are converted.
            List<ParaBirimi> paraBirimleri = Statik.GetParaBirimleri(false);

            // Only active cards of the matched local category and the chosen brand are queried.
            // MarkaID goes through Convert.ToInt32, so a null MarkaID becomes 0.
            UrunFiltre fltr = new UrunFiltre
            {
                Aktif = 1,
                Firsat = -1,
                Indirimli = -1,
                Vitrin = -1,
                KategoriID = p.CalderelKategoriID,
                MarkaID = Convert.ToInt32(filtreModel.MarkaID),
            };
            // Each optional bound is copied only when supplied, so a missing bound keeps the
            // filter's own default value.
            if (filtreModel.EklemeTarihBaslangic != null)
                fltr.EklemeTarihiBaslangic = filtreModel.EklemeTarihBaslangic.Value;
            if (filtreModel.EklemeTarihBitis != null)
                fltr.EklemeTarihiBitis = filtreModel.EklemeTarihBitis;
            if (filtreModel.YayinTarihBaslangic != null)
                fltr.YayinTarihiBaslangic = filtreModel.YayinTarihBaslangic.Value;
            if (filtreModel.YayinTarihBitis != null)
                fltr.YayinTarihiBitis = filtreModel.YayinTarihBitis;
            if (filtreModel.GuncellemeTarihBaslangic != null)
                fltr.DuzenlemeTarihiBaslangic = filtreModel.GuncellemeTarihBaslangic;
            if (filtreModel.GuncellemeTarihBitis != null)
                fltr.DuzenlemeTarihiBitis = filtreModel.GuncellemeTarihBitis;
            // Stock bounds are converted to double because the filter fields take doubles.
            if (filtreModel.ToplamStokAdediBaslangic != null)
                fltr.ToplamStokAdediBas = Convert.ToDouble(filtreModel.ToplamStokAdediBaslangic);
            if (filtreModel.ToplamStokAdediBitis != null)
                fltr.ToplamStokAdediSon = Convert.ToDouble(filtreModel.ToplamStokAdediBitis);
            // StokKoduList is copied as is, null included.
            fltr.StokKoduList = filtreModel.StokKoduList;
            // MarketPlaceAktif picks which of five marketplace-active flags the product query
            // sets. A value outside 1 to 5 sets none of them.
            switch (ayarlar.BeymenAyar.MarketPlaceAktif)
            {
                case 1:
                    fltr.MarketPlaceAktif = true;
                    break;
                case 2:
                    fltr.MarketPlaceAktif2 = true;
                    break;
                case 3:
                    fltr.MarketPlaceAktif3 = true;
                    break;
                case 4:
                    fltr.MarketPlaceAktif4 = true;
                    break;
                case 5:
                    fltr.MarketPlaceAktif5 = true;
                    break;
            }
            // The cards come back with the variants, properties, technical details, custom fields
            // and images that the loop below reads.
            List<UrunKarti> urunler = CalderelServis.SelectUrun(fltr);

            // Filter for the local cache of products already on the platform; it is used to tell
            // updates from new products.
            DBIslemleri.PlatformUrunFiltreModel fltr2 = new DBIslemleri.PlatformUrunFiltreModel
            {
                PlatformTipi = EntegrasyonTipi
            };

            List<PlatformUrunModel> platformUrunler = DBIslemleri.PlatformUrun.Sec(fltr2);
            // An empty cache is treated as never loaded: it is rebuilt from the API once and read
            // again. If the platform really has no products, the cache stays empty and every
            // variant is sent as new.
            if (platformUrunler.Count == 0)
            {
                LocalDbUrunGuncelle();
                platformUrunler = DBIslemleri.PlatformUrun.Sec(fltr2);
            }

            // Holds the requests that passed every check. New and existing products are split from
            // it, by whether id is set, when sending.
            List<CreateProductRequest> updateList = new List<CreateProductRequest>();
            // Marks that a variant of the current card failed a check.
            bool hataTespit = false;
            if (urunler.Count > 0)
            {
                // Brands and the category's attribute mappings are loaded once and shared by all
                // cards.
                List<CalderelMarka> markalar = DBLocal.SelectCalderelMarka(0, 0, "");
                // Attribute mappings for this platform and the matched local category. Each entry
                // links a local property, technical detail or custom field to a platform
                // attribute, with its option list, default, required flag and custom-value flag.
                List<Eslestirmeler_Secenek> secenekler = DBLocal.SelectEslestirmeSecenek(EntegrasyonTipi, "", Convert.ToInt32(p.CalderelKategoriID), true, 0, "", 0, true);
                foreach (var item in urunler)
                {
                    // Reset per card, not per variant: once a variant sets the flag, the check
                    // further down stops the later variants of the same card from being built.
                    hataTespit = false;
                    // The card's brand must have a non-empty BeymenValue that also differs from
                    // one excluded value. Otherwise the whole card is rejected.
                    CalderelMarka marka = markalar.FirstOrDefault(c => c.ID.Equals(item.MarkaID) && !string.IsNullOrEmpty(c.BeymenValue) && c.BeymenValue != A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(2179));
                    if (marka == null)
                    {
                        // The rejection takes its product ID, stock code and barcode from the
                        // card's first variant, because brand is a property of the card, not of a
                        // variant.
                        UrunAktarimLogModel model = new UrunAktarimLogModel()
                        {
                            UrunID = item.Varyasyonlar[0].ID,
                            UrunKartiID = item.ID,
                            StokKod = item.Varyasyonlar[0].StokKodu,
                            Barkod = item.Varyasyonlar[0].Barkod,
                            Basarili = false,
                            HataMesaj = A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(285385),
                            AktarimTip = AktarimTip.Ekleme,
                            Platform = A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(119422),
                            PlatformTip = EntegrasyonTipi,
                            IslemTarih = DateTime.Now,
                            EslestirmeAdi = p.Tanim,
                            EslestirmeID = p.ID,
                            SetID = setID
                        };
                        // Card-level rejections are stored at once and also returned; they never
                        // reach the batching step.
                        dbp.UrunStokFiyatAktarimLog(model);
                        sonuc.Add(model);
                        continue;
                    }

                    // A single variant without a barcode rejects the whole card. Barcodes are used
                    // to match the platform cache and are sent as the product barcode.
                    if (item.Varyasyonlar.Any(c => string.IsNullOrEmpty(c.Barkod)))
                    {
                        // Stock code and barcode are left empty because the failing variant is not
                        // singled out.
                        UrunAktarimLogModel model = new UrunAktarimLogModel()
                        {
                            UrunID = item.Varyasyonlar[0].ID,
                            UrunKartiID = item.ID,
                            StokKod = "",
                            Barkod = "",
                            Basarili = false,
                            HataMesaj = A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(285440),
                            AktarimTip = AktarimTip.Ekleme,
                            Platform = A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(119422),
                            PlatformTip = EntegrasyonTipi,
                            IslemTarih = DateTime.Now,
                            EslestirmeAdi = p.Tanim,
                            EslestirmeID = p.ID,
                            SetID = setID
                        };
                        dbp.UrunStokFiyatAktarimLog(model);
                        sonuc.Add(model);
                        continue;
                    }

                    // Each variant becomes its own platform product, sharing the card's name,
                    // description, brand and category but with its own barcode, stock, price and
                    // images.
                    foreach (var variant in item.Varyasyonlar)
                    {
                        if (productCampaignList.Count() > 0)
                        {
                            // A campaign variant is logged with zero prices and stock, is not
                            // added to the returned list, and does not set hataTespit, so the
                            // card's later variants are still processed.
                            if (productCampaignList.Where(c => c.Id == variant.ID).Count() > 0)
                            {
                                dbp.UrunStokFiyatAktarimLog(new UrunAktarimLogModel
                                {
                                    UrunID = variant.ID,
                                    UrunKartiID = variant.UrunKartiID,
                                    StokKod = variant.StokKodu,
                                    Barkod = variant.Barkod,
                                    ListeFiyat = 0,
                                    IndirimliFiyat = 0,
                                    StokAdet = 0,
                                    AktarimTip = AktarimTip.Ekleme,
                                    Platform = A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(119422),
                                    PlatformTip = EntegrasyonTipi.Beymen,
                                    IslemTarih = DateTime.Now,
                                    Mesaj = A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(1784),
                                    Basarili = false,
                                });
                                continue;
                            }
                        }
                        // The model code defaults to the card ID. ModelKoduAlan 1 to 5 takes the
                        // card's custom field with that number, and 6 takes the variant's stock
                        // code, each with HTML removed. Any other positive value keeps the card
                        // ID.
                        string urunModelKodu = item.ID.ToString();
                        if (ayarlar.BeymenAyar.ModelKoduAlan > 0)
                        {
                            if (ayarlar.BeymenAyar.ModelKoduAlan == 1)
                                urunModelKodu = Statik.HtmlElementTemizle(item.OzelAlan1);
                            else if (ayarlar.BeymenAyar.ModelKoduAlan == 2)
                                urunModelKodu = Statik.HtmlElementTemizle(item.OzelAlan2);
                            else if (ayarlar.BeymenAyar.ModelKoduAlan == 3)
                                urunModelKodu = Statik.HtmlElementTemizle(item.OzelAlan3);
                            else if (ayarlar.BeymenAyar.ModelKoduAlan == 4)
                                urunModelKodu = Statik.HtmlElementTemizle(item.OzelAlan4);
                            else if (ayarlar.BeymenAyar.ModelKoduAlan == 5)
                                urunModelKodu = Statik.HtmlElementTemizle(item.OzelAlan5);
                            else if (ayarlar.BeymenAyar.ModelKoduAlan == 6)
                                urunModelKodu = Statik.HtmlElementTemizle(variant.StokKodu);

                        }
                        // An empty model code, for example from an unfilled custom field, logs an
                        // error for this variant.
                        if (string.IsNullOrEmpty(urunModelKodu))
                        {
                            UrunAktarimLogModel model = new UrunAktarimLogModel()
                            {
                                UrunID = variant.ID,
                                UrunKartiID = item.ID,
                                StokKod = variant.StokKodu,
                                Barkod = variant.Barkod,
                                Basarili = false,
                                HataMesaj = A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(285493),
                                AktarimTip = AktarimTip.Ekleme,
                                Platform = A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(119422),
                                PlatformTip = EntegrasyonTipi,
                                IslemTarih = DateTime.Now,
                                EslestirmeAdi = p.Tanim,
                                EslestirmeID = p.ID,
                                SetID = setID,
                                EksiStokAdet = Convert.ToDouble(ayarlar.PazaramaAyar.EksiStokAdedi)
                            };
                            dbp.UrunStokFiyatAktarimLog(model);
                            sonuc.Add(model);
                            // Setting the flag and leaving the variant loop means the card's
                            // remaining variants produce no entry at all.
                            hataTespit = true;
                            break;
                        }
                        if (!hataTespit)
                        {
                            // Looks up the platform's copy by stock code or by variant ID,
                            // following the same BeymenStokKodAktarimTuru choice used for
                            // stockCode further down, or by trimmed barcode. A match supplies the
                            // platform product ID, which routes the request to UpdateProducts
                            // instead of CreateProducts.
                            PlatformUrunModel urun = platformUrunler.FirstOrDefault(c => (ayarlar.BeymenAyar.BeymenStokKodAktarimTuru == 1 ? c.PlatformStokKod == variant.StokKodu : c.PlatformStokKod == variant.ID.ToString()) || c.PlatformBarkod.Trim() == variant.Barkod.Trim());

                            // id stays null for new products. CreateProducts leaves null fields
                            // out of the JSON, and the batching step splits on this field.
                            CreateProductRequest model = new CreateProductRequest();
                            if (urun != null)
                                model.id = urun.PlatformUrunID;

                            // Name and description come from shared helpers driven by the site
                            // settings.
                            string urunAdi = Statik.GetUrunAdi(item, ayarlar, 50000);
                            model.name = urunAdi;



                            string urunAciklamasi = Statik.GetUrunAciklamasi(item, ayarlar);
                            // A non-empty description goes through a chain of replacements. Their
                            // search texts are built around Statik.AlanAdi, some with one part of
                            // it removed, and the last replacement inserts AlanAdi into a
                            // formatted text.
                            if (!string.IsNullOrEmpty(urunAciklamasi))
                            {
                                urunAciklamasi = urunAciklamasi.Replace(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(253496) + Statik.AlanAdi.Replace(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(253519), "") + A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(253526), A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(253526));
                                urunAciklamasi = urunAciklamasi.Replace(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(2061) + Statik.AlanAdi + A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(253526), A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(253526));
                                urunAciklamasi = urunAciklamasi.Replace(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(253543) + Statik.AlanAdi.Replace(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(253519), "") + A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(253526), A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(253526));
                                urunAciklamasi = urunAciklamasi.Replace(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(119728) + Statik.AlanAdi + A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(253526), A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(253526));
                                urunAciklamasi = urunAciklamasi.Replace(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(253568), string.Format(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(253589), Statik.AlanAdi));
                            }
                            else
                            {
                                // With no description, the card's name is used instead, so the
                                // description is only as empty as the name.
                                urunAciklamasi = item.UrunAdi;
                            }

                            // HTML is stripped and the text trimmed before several fixed
                            // substitutions. Applying the same substitution twice also catches
                            // occurrences that the first pass created.
                            urunAciklamasi = Statik.HtmlElementTemizle(urunAciklamasi).Trim()
                                .Replace(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(2076), A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(2085))
                                .Replace(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(2076), A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(2085))
                                .Replace(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(2090), A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(2095))
                                .Replace(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(2090), A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(2095))
                                .Replace(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(2098), A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(2109))
                                .Replace(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(2112), A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(2125))
                                .Replace(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(2128), A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(2125));

                            // Barcode is trimmed here, as in the cache lookup, so the value sent
                            // and the value matched agree.
                            model.barcode = variant.Barkod.Trim();
                            // Model codes shorter than three characters are left-padded with
                            // zeros: "7" becomes "007" and "42" becomes "042", while "1234" is
                            // sent unchanged.
                            model.modelCode = urunModelKodu.PadLeft(3, '0');
                            model.description = urunAciklamasi;
                            // marka is non-null here because cards without a usable brand were
                            // skipped earlier.
                            model.brandId = marka.BeymenValue;
                            // Category is the platform category stored on the matching, not the
                            // local category ID.
                            model.categoryId = p.OmniKategori.ToString();
                            model.desi = variant.Desi;
                            // Stock comes from a shared helper given the negative-stock source
                            // flag, MarketPlaceAktif and the configured negative stock amount, and
                            // is then converted with Convert.ToInt32.
                            var stokAdet = Convert.ToInt32(Helper.StokAdediBul(variant, ayarlar.BeymenAyar.EksiStokAdediMarketPlaceGrupdanAktar, ayarlar.BeymenAyar.MarketPlaceAktif, ayarlar.BeymenAyar.EksiStokAdedi));
                            model.stockRequest = new Stockrequest
                            {
                                stock = new Stock
                                {
                                    count = stokAdet,
                                }
                            };
                            // VAT rate is sent as KdvOrani in its default string form.
                            model.vatRate = variant.KdvOrani.ToString();
                            // The stock code is either the real stock code or the variant ID as
                            // text. It must agree with the cache lookup above and with the log
                            // lookups during batching, which branch on the same setting.
                            model.stockCode = ayarlar.BeymenAyar.BeymenStokKodAktarimTuru == 1 ? variant.StokKodu : variant.ID.ToString();
                            // Commission is sent as zero because it has already been applied to
                            // the prices calculated below.
                            model.commission = 0;

                            ParaBirimi para = null;

                            // The variant's currency name is matched case-insensitively against
                            // the currency table. An empty or unknown name falls back to a rate of
                            // 1, which leaves the prices unconverted.
                            if (!string.IsNullOrEmpty(variant.ParaBirimi))
                            {
                                para = paraBirimleri.FirstOrDefault(c => c.Tanim.ToUpper() == variant.ParaBirimi.ToUpper());
                            }
                            if (para == null)
                            {
                                para = new ParaBirimi { Tanim = A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(31795), Kur = 1 };
                            }

                            double indirimliFiyat = 0;
                            double listeFiyat = 0;
                            double komisyonDegeri = 0d;
                            KomisyonTip komisyonTipi = KomisyonTip.NULL;
                            // Commission type and value come back through the ref parameters,
                            // either from settings or from the marketplace group, depending on
                            // KomisyonMarketPlaceGrupdanAktar.
                            Helper.KomisyonTipDegerBul(variant, ayarlar.BeymenAyar.KomisyonMarketPlaceGrupdanAktar, ayarlar.BeymenAyar.MarketPlaceAktif, ayarlar.BeymenAyar.KomisyonTipi, ayarlar.BeymenAyar.KomisyonDegeri.ToDouble(), ref komisyonTipi, ref komisyonDegeri);

                            // With KomisyonHesaplaTLSonrasi set, the exchange rate is also handed
                            // to the commission helper; otherwise commission is applied without
                            // it. Each price is first picked from the variant by its configured
                            // price type: discounted by IndirimliFiyatTur, list by SatisFiyatTuru.
                            if (ayarlar.KomisyonHesaplaTLSonrasi)
                            {
                                indirimliFiyat = Extends.KomisyonHesaplaTLSonrasi(para.Kur, BLUrunAktarim.FiyatTuruHesapla(variant, ayarlar.BeymenAyar.IndirimliFiyatTur), komisyonTipi, komisyonDegeri);
                                listeFiyat = Extends.KomisyonHesaplaTLSonrasi(para.Kur, BLUrunAktarim.FiyatTuruHesapla(variant, ayarlar.BeymenAyar.SatisFiyatTuru), komisyonTipi, komisyonDegeri);
                            }
                            else
                            {
                                indirimliFiyat = Extends.KomisyonHesapla(BLUrunAktarim.FiyatTuruHesapla(variant, ayarlar.BeymenAyar.IndirimliFiyatTur), komisyonTipi, komisyonDegeri);
                                listeFiyat = Extends.KomisyonHesapla(BLUrunAktarim.FiyatTuruHesapla(variant, ayarlar.BeymenAyar.SatisFiyatTuru), komisyonTipi, komisyonDegeri);
                            }

                            // Both prices are multiplied by the rate and rounded to two decimals
                            // with Math.Round's default to-even rule. For example, 12.5 at rate 30
                            // gives 375.
                            indirimliFiyat = Math.Round(indirimliFiyat * para.Kur, 2);
                            listeFiyat = Math.Round(listeFiyat * para.Kur, 2);

                            // A zero discounted price takes the list price, so the platform price
                            // is not sent as zero while a list price exists.
                            if (indirimliFiyat == 0)
                            {
                                indirimliFiyat = listeFiyat;
                                listeFiyat = indirimliFiyat;
                            }
                            // salesPrice carries the list price and platformPrice carries the
                            // discounted one. Both are tagged with the same fixed currency,
                            // because the amounts have already been converted by the rate.
                            model.priceRequest = new Pricerequest
                            {
                                salesPrice = new Salesprice
                                {
                                    value = listeFiyat,
                                    currency = A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(31795),
                                },
                                platformPrice = new Platformprice
                                {
                                    value = indirimliFiyat,
                                    currency = A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(31795),
                                },
                            };
                            model.categoryId = p.OmniKategori.ToString();
                            model.attributes = new List<MarketPlace.Model.BeymenModels.Attribute>();
                            // Names of required platform attributes that got no value. Any entry
                            // here rejects the variant.
                            List<string> bulunamayanZorunluList = new List<string>();
                            // Each mapping resolves to at most one option value. Depending on
                            // CalderelAlanTipi, the value comes from variant properties, card
                            // technical details, or a custom field or fixed default.
                            foreach (var s in secenekler)
                            {
                                // Free-text values are accepted only when the mapping allows
                                // custom values and its OmniID is one particular attribute. Every
                                // other attribute must get its value from the option list or the
                                // default.
                                bool allowCustom = s.AllowCustom && s.OmniID == A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(285655);
                                // A new attribute per mapping. It is added to the model only after
                                // its value is resolved, which is why the duplicate checks inside
                                // look at model.attributes rather than at attrib.
                                MarketPlace.Model.BeymenModels.Attribute attrib = new MarketPlace.Model.BeymenModels.Attribute()
                                {
                                    attributeId = s.OmniID
                                };


                                // For variant properties, a property whose value has a mapped
                                // option gives that option's OmniID. Failing that, the mapping's
                                // default is used. Failing that, and only with allowCustom, the
                                // raw value of the property whose name equals CalderelAlanAdi
                                // case-insensitively is used.
                                if (s.CalderelAlanTipi == CalderelAlanTipleri.Ozellik)
                                {
                                    if (variant.Ozellikler != null)
                                    {
                                        if (variant.Ozellikler.Count > 0)
                                        {
                                            foreach (var ozellik in variant.Ozellikler)
                                            {
                                                // Options are matched on the exact, case-sensitive
                                                // property value against CalderelDegerAdi.
                                                var deger = s.DegerlerList.FirstOrDefault(c => c.CalderelDegerAdi == ozellik.Deger);
                                                if (deger != null)
                                                {
                                                    // model.attributes does not yet contain this
                                                    // mapping's attrib, so this check only skips the
                                                    // value when an earlier mapping with the same
                                                    // attributeId has already been added.
                                                    if (!model.attributes.Any(a => a.attributeId == s.OmniID))
                                                    {
                                                        attrib.attributeOptionValue = deger.OmniID;
                                                        // continue moves on to the next property, not the
                                                        // next mapping, so later properties of the variant
                                                        // are still examined.
                                                        continue;
                                                    }
                                                }

                                                if (!string.IsNullOrEmpty(s.DefaultDeger))
                                                {
                                                    if (!model.attributes.Any(a => a.attributeId == s.OmniID))
                                                    {
                                                        attrib.attributeOptionValue = s.DefaultDeger;
                                                        continue;
                                                    }
                                                }

                                                // Reached when neither an option nor a default was
                                                // applied for this property.
                                                if (allowCustom)
                                                {
                                                    if (s.CalderelAlanAdi.ToLower() == ozellik.Tanim.ToLower())
                                                    {
                                                        attrib.attributeOptionValue = ozellik.Deger;
                                                    }
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // A variant with an empty property list can still
                                            // receive the mapping's default.
                                            if (!string.IsNullOrEmpty(s.DefaultDeger))
                                            {
                                                if (!model.attributes.Any(a => a.attributeId == s.OmniID))
                                                {
                                                    attrib.attributeOptionValue = s.DefaultDeger;
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // A variant with no property list at all is treated the
                                        // same way.
                                        if (!string.IsNullOrEmpty(s.DefaultDeger))
                                        {
                                            if (!model.attributes.Any(a => a.attributeId == s.OmniID))
                                            {
                                                attrib.attributeOptionValue = s.DefaultDeger;
                                            }
                                        }
                                    }
                                }
                                else if (s.CalderelAlanTipi == CalderelAlanTipleri.TeknikDetay)
                                {
                                    // For technical details, each detail's property ID and value
                                    // ID are resolved through the lists loaded at the start, and
                                    // details whose IDs are not found there are ignored. The value
                                    // name is then matched against the options, then the default
                                    // is tried, and finally, with allowCustom, the raw value name
                                    // is used if the property name matches CalderelAlanAdi.
                                    if (item.TeknikDetaylar != null)
                                    {
                                        if (item.TeknikDetaylar.Count > 0)
                                        {
                                            foreach (var td in item.TeknikDetaylar)
                                            {
                                                TeknikDetayOzellik ozellik = ozellikler.FirstOrDefault(c => c.ID == td.OzellikID);
                                                TeknikDetayDeger deger = tekkDetayDegerler.FirstOrDefault(c => c.ID == td.DegerID);
                                                if (ozellik != null && deger != null)
                                                {
                                                    // Technical-detail values are matched by their
                                                    // exact, case-sensitive name.
                                                    var degerSecenek = s.DegerlerList.FirstOrDefault(c => c.CalderelDegerAdi == deger.Tanim);
                                                    if (degerSecenek != null)
                                                    {
                                                        if (!model.attributes.Any(a => a.attributeId == s.OmniID))
                                                        {
                                                            attrib.attributeOptionValue = degerSecenek.OmniID;
                                                            continue;
                                                        }
                                                    }

                                                    if (!string.IsNullOrEmpty(s.DefaultDeger))
                                                    {
                                                        if (!model.attributes.Any(a => a.attributeId == s.OmniID))
                                                        {
                                                            attrib.attributeOptionValue = s.DefaultDeger;
                                                            continue;
                                                        }
                                                    }

                                                    if (allowCustom)
                                                    {
                                                        // The property name is compared case-insensitively;
                                                        // the value name is sent as it is.
                                                        if (s.CalderelAlanAdi.ToLower() == ozellik.Tanim.ToLower())
                                                        {
                                                            attrib.attributeOptionValue = deger.Tanim;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        else
                                        {
                                            if (!string.IsNullOrEmpty(s.DefaultDeger))
                                            {
                                                if (!model.attributes.Any(a => a.attributeId == s.OmniID))
                                                {
                                                    attrib.attributeOptionValue = s.DefaultDeger;
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        if (!string.IsNullOrEmpty(s.DefaultDeger))
                                        {
                                            if (!model.attributes.Any(a => a.attributeId == s.OmniID))
                                            {
                                                attrib.attributeOptionValue = s.DefaultDeger;
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // For other field types, a default that contains a certain
                                    // text names one of five custom fields of the card. That
                                    // field's value is matched to an option, or passed raw when
                                    // allowCustom is set. Any other non-empty default is sent as
                                    // it is.
                                    if (s.DefaultDeger.ToLower().Contains(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(7869)))
                                    {
                                        string ozelAlanDeger = "";
                                        string ozelAlanAdi = s.DefaultDeger.ToLower();
                                        // A default that contains that text but equals none of the
                                        // five names leaves ozelAlanDeger empty, so the attribute
                                        // gets no value.
                                        if (ozelAlanAdi == A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(7886))
                                            ozelAlanDeger = item.OzelAlan1;
                                        else if (ozelAlanAdi == A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(7905))
                                            ozelAlanDeger = item.OzelAlan2;
                                        else if (ozelAlanAdi == A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(7924))
                                            ozelAlanDeger = item.OzelAlan3;
                                        else if (ozelAlanAdi == A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(7943))
                                            ozelAlanDeger = item.OzelAlan4;
                                        else if (ozelAlanAdi == A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(7962))
                                            ozelAlanDeger = item.OzelAlan5;

                                        if (!string.IsNullOrEmpty(ozelAlanDeger))
                                        {
                                            // The custom field may hold either the option's ID or
                                            // its display name. Both are accepted, and the option
                                            // ID is what gets sent.
                                            var deger = s.DegerlerList.FirstOrDefault(c => c.OmniID == ozelAlanDeger || c.OmniTanim == ozelAlanDeger);
                                            if (deger != null && !model.attributes.Any(a => a.attributeId == s.OmniID))
                                            {
                                                attrib.attributeOptionValue = deger.OmniID;
                                            }
                                            else if (allowCustom)
                                            {
                                                attrib.attributeOptionValue = ozelAlanDeger;
                                            }
                                        }
                                    }
                                    else if (!string.IsNullOrEmpty(s.DefaultDeger))
                                    {
                                        // Fixed defaults are sent without being checked against
                                        // the option list.
                                        attrib.attributeOptionValue = s.DefaultDeger;
                                    }
                                }

                                // Three OmniTanim values and one OmniID go into dedicated request
                                // fields (size, platformColor, gender and merchantColorCode)
                                // rather than the attributes list. Every other resolved value is
                                // added as an attribute.
                                if (!string.IsNullOrEmpty(attrib.attributeOptionValue))
                                {
                                    if (s.OmniTanim == A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(285690))
                                        model.size = attrib.attributeOptionValue;
                                    else if (s.OmniTanim == A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(1937))
                                        model.platformColor = attrib.attributeOptionValue;
                                    else if (s.OmniTanim == A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(285701))
                                        model.gender = attrib.attributeOptionValue;
                                    else if (s.OmniID == A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(285655))
                                        model.merchantColorCode = attrib.attributeOptionValue;
                                    else
                                        model.attributes.Add(attrib);
                                }
                                else
                                {
                                    // An unresolved attribute only counts against the variant when
                                    // the mapping marks it required.
                                    if (s.Zorunlu)
                                    {
                                        bulunamayanZorunluList.Add(s.OmniTanim);
                                    }

                                }
                            }
                            // Missing required attributes are reported together, with duplicate
                            // names removed, and the variant is skipped. The prices and stock
                            // already calculated are kept in the log entry.
                            if (bulunamayanZorunluList.Count > 0)
                            {

                                hataTespit = true;
                                UrunAktarimLogModel urunAktarimLog = new UrunAktarimLogModel()
                                {
                                    UrunID = variant.ID,
                                    UrunKartiID = item.ID,
                                    StokKod = variant.StokKodu,
                                    Barkod = variant.Barkod,
                                    Basarili = false,
                                    HataMesaj = string.Join(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(30648), bulunamayanZorunluList.Distinct()) + A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(285718),
                                    AktarimTip = AktarimTip.Ozellik,
                                    Platform = A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(119422),
                                    PlatformTip = EntegrasyonTipi,
                                    IslemTarih = DateTime.Now,
                                    EslestirmeAdi = p.Tanim,
                                    EslestirmeID = p.ID,
                                    SetID = setID,
                                    ListeFiyat = listeFiyat,
                                    IndirimliFiyat = indirimliFiyat,
                                    StokAdet = stokAdet,
                                };
                                dbp.UrunStokFiyatAktarimLog(urunAktarimLog);
                                sonuc.Add(urunAktarimLog);
                                continue;
                            }



                            // Images come from the variant when it has any, otherwise from the
                            // card. When neither has images, the variant is logged and not sent.
                            model.images = new List<string>();

                            if (variant.Resimler != null)
                            {
                                if (variant.Resimler.Count > 0)
                                {
                                    // The variant's own list object is assigned to the request.
                                    model.images = variant.Resimler;
                                }
                                else if (item.Resimler != null && item.Resimler.Count > 0)
                                {
                                    model.images = item.Resimler;
                                }
                                else
                                {
                                    // The variant has an empty image list and the card has none
                                    // either.
                                    hataTespit = true;
                                    UrunAktarimLogModel urunAktarimLog = new UrunAktarimLogModel()
                                    {
                                        UrunID = variant.ID,
                                        UrunKartiID = item.ID,
                                        StokKod = variant.StokKodu,
                                        Barkod = variant.Barkod,
                                        Basarili = false,
                                        HataMesaj = A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(253970),
                                        AktarimTip = AktarimTip.Ekleme,
                                        Platform = A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(119422),
                                        PlatformTip = EntegrasyonTipi,
                                        IslemTarih = DateTime.Now,
                                        EslestirmeAdi = p.Tanim,
                                        EslestirmeID = p.ID,
                                        SetID = setID,
                                        ListeFiyat = listeFiyat,
                                        IndirimliFiyat = indirimliFiyat,
                                        StokAdet = stokAdet,
                                    };
                                    dbp.UrunStokFiyatAktarimLog(urunAktarimLog);
                                    sonuc.Add(urunAktarimLog);
                                    continue;
                                }
                            }
                            else if (item.Resimler != null)
                            {
                                // The variant has no image list at all, so the card's list is
                                // used.
                                if (item.Resimler.Count > 0)
                                {
                                    model.images = item.Resimler;
                                }
                                else
                                {
                                    // The card's list exists but is empty.
                                    hataTespit = true;
                                    UrunAktarimLogModel urunAktarimLog = new UrunAktarimLogModel()
                                    {
                                        UrunID = variant.ID,
                                        UrunKartiID = item.ID,
                                        StokKod = variant.StokKodu,
                                        Barkod = variant.Barkod,
                                        Basarili = false,
                                        HataMesaj = A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(253970),
                                        AktarimTip = AktarimTip.Ekleme,
                                        Platform = A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(119422),
                                        PlatformTip = EntegrasyonTipi,
                                        IslemTarih = DateTime.Now,
                                        EslestirmeAdi = p.Tanim,
                                        EslestirmeID = p.ID,
                                        SetID = setID,
                                        ListeFiyat = listeFiyat,
                                        IndirimliFiyat = indirimliFiyat,
                                        StokAdet = stokAdet,
                                    };
                                    dbp.UrunStokFiyatAktarimLog(urunAktarimLog);
                                    sonuc.Add(urunAktarimLog);
                                    continue;
                                }

                            }
                            else
                            {
                                // Neither the variant nor the card has an image list.
                                hataTespit = true;
                                UrunAktarimLogModel urunAktarimLog = new UrunAktarimLogModel()
                                {
                                    UrunID = variant.ID,
                                    UrunKartiID = item.ID,
                                    StokKod = variant.StokKodu,
                                    Barkod = variant.Barkod,
                                    Basarili = false,
                                    HataMesaj = A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(253970),
                                    AktarimTip = AktarimTip.Ekleme,
                                    Platform = A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(119422),
                                    PlatformTip = EntegrasyonTipi,
                                    IslemTarih = DateTime.Now,
                                    EslestirmeAdi = p.Tanim,
                                    EslestirmeID = p.ID,
                                    SetID = setID,
                                    ListeFiyat = listeFiyat,
                                    IndirimliFiyat = indirimliFiyat,
                                    StokAdet = stokAdet,
                                };
                                dbp.UrunStokFiyatAktarimLog(urunAktarimLog);
                                sonuc.Add(urunAktarimLog);
                                continue;
                            }

                            // An accepted variant is queued and gets a placeholder log entry with
                            // Basarili false. The batching step finds this entry by stock code or
                            // variant ID and fills in the outcome. AktarimTip records whether the
                            // variant will be created (no platform ID) or updated.
                            if (!hataTespit)
                            {
                                updateList.Add(model);
                                sonuc.Add(new UrunAktarimLogModel
                                {
                                    UrunID = variant.ID,
                                    UrunKartiID = item.ID,
                                    StokKod = variant.StokKodu,
                                    Barkod = variant.Barkod,
                                    Basarili = false,
                                    AktarimTip = string.IsNullOrEmpty(model.id) ? AktarimTip.Ekleme : AktarimTip.Ozellik,
                                    Platform = A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(119422),
                                    PlatformTip = EntegrasyonTipi,
                                    IslemTarih = DateTime.Now,
                                    EslestirmeAdi = p.Tanim,
                                    EslestirmeID = p.ID,
                                    SetID = setID,
                                    ListeFiyat = listeFiyat,
                                    IndirimliFiyat = indirimliFiyat,
                                    StokAdet = stokAdet,
                                });
                            }
                        }
                    }

                }

                // Sending happens only when something was queued; otherwise the rejection entries
                // already stored are returned as they are.
                if (updateList.Count > 0)
                {
                    List<UrunAktarimLogModel> loglist = new List<UrunAktarimLogModel>();
                    // New products are those without a platform ID, and they go to CreateProducts.
                    var yeniUrunler = updateList.Where(c => string.IsNullOrEmpty(c.id)).ToList();
                    // Batches hold at most 100 requests. sayi is the number of batches rounded up,
                    // and adet shrinks for the last batch. With 250 new products, sayi is 3 and
                    // the batches cover indices 0–99, 100–199 and 200–249. With 0 new products,
                    // sayi is 0 and nothing is sent.
                    int count = yeniUrunler.Count;
                    int maxStep = 100;
                    int adet = maxStep;
                    int sayi = count / adet;
                    if (count % adet != 0)
                    {
                        sayi++;
                    }
                    int counter = 0;
                    int j = 0;
                    for (int k = 0; k < sayi; k++)
                    {
                        // Before the last batch, count - counter is the remainder. After 200 of
                        // 250 it is 50, so adet becomes 50.
                        if (count - counter < adet)
                        {
                            adet = count - counter;
                        }

                        List<UrunAktarimLogModel> logs = new List<UrunAktarimLogModel>();

                        List<CreateProductRequest> newProducts = new List<CreateProductRequest>();
                        for (int z = 0; z < adet; z++)
                        {
                            // j is the absolute index into yeniUrunler, and counter counts how
                            // many requests have been taken so far.
                            j = (k * maxStep) + z;
                            counter++;

                            newProducts.Add(yeniUrunler[j]);
                            // The placeholder log entry is found by comparing the request's
                            // stockCode with the entry's UrunID as text, or with its StokKod,
                            // following the same setting that chose stockCode. LastOrDefault takes
                            // the most recent entry for that key.
                            if (ayarlar.BeymenAyar.BeymenStokKodAktarimTuru != 1)
                                logs.Add(sonuc.Where(c => c.UrunID.ToString() == yeniUrunler[j].stockCode).LastOrDefault());
                            else
                                logs.Add(sonuc.Where(c => c.StokKod == yeniUrunler[j].stockCode).LastOrDefault());
                        }

                        // One request per batch, so every product in a batch shares the same
                        // outcome.
                        var response = CreateProducts(newProducts);
                        if (response.StatusCode == HttpStatusCode.OK)
                        {
                            JObject data = JObject.Parse(response.Content);
                            if (data != null)
                            {
                                // A 200 whose JSON contains a certain key counts as accepted.
                                // Every entry in the batch is marked successful, stamped with the
                                // time, and given that key's value as IzlemeID.
                                if (data[A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(285793)] != null)
                                {
                                    logs.ForEach(c =>
                                    {
                                        c.Basarili = true;
                                        c.IslemTarih = DateTime.Now;
                                        c.IzlemeID = data[A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(285793)].ToString();
                                        c.Mesaj = A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(780349);
                                    });
                                }
                                else
                                {
                                    // A 200 without that key, or any other status, marks the whole
                                    // batch as failed, with the raw response body as the error
                                    // message.
                                    logs.ForEach(c =>
                                    {
                                        c.Basarili = false;
                                        c.IslemTarih = DateTime.Now;
                                        c.HataMesaj = response.Content;
                                    });
                                }

                            }
                        }
                        else
                        {
                            logs.ForEach(c =>
                            {
                                c.Basarili = false;
                                c.IslemTarih = DateTime.Now;
                                c.HataMesaj = response.Content;
                            });
                        }
                        // The changed entries are the same objects that sonuc holds, so both lists
                        // show the new state.
                        loglist.AddRange(logs);


                    }

                    // Existing products, those with a platform ID, are batched the same way and
                    // sent to UpdateProducts. The batch variables are reset first because the
                    // create loop may have left adet reduced.
                    var guncellenecekUrunler = updateList.Where(c => !string.IsNullOrEmpty(c.id)).ToList();
                    count = guncellenecekUrunler.Count;
                    maxStep = 100;
                    adet = maxStep;
                    sayi = count / adet;
                    if (count % adet != 0)
                    {
                        sayi++;
                    }
                    counter = 0;
                    j = 0;
                    for (int k = 0; k < sayi; k++)
                    {
                        if (count - counter < adet)
                        {
                            adet = count - counter;
                        }
                        List<UrunAktarimLogModel> loghUpdate = new List<UrunAktarimLogModel>();

                        List<CreateProductRequest> updateProducts = new List<CreateProductRequest>();
                        for (int z = 0; z < adet; z++)
                        {
                            j = (k * maxStep) + z;
                            counter++;

                            updateProducts.Add(guncellenecekUrunler[j]);
                            if (ayarlar.BeymenAyar.BeymenStokKodAktarimTuru != 1)
                                loghUpdate.Add(sonuc.Where(c => c.UrunID.ToString() == guncellenecekUrunler[j].stockCode).LastOrDefault());
                            else
                                loghUpdate.Add(sonuc.Where(c => c.StokKod == guncellenecekUrunler[j].stockCode).LastOrDefault());
                        }

                        var response = UpdateProducts(updateProducts);
                        if (response.StatusCode == HttpStatusCode.OK)
                        {
                            JObject data = JObject.Parse(response.Content);
                            if (data != null)
                            {
                                // Outcome handling mirrors the create batches, with a different
                                // success message.
                                if (data[A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(285793)] != null)
                                {
                                    loghUpdate.ForEach(c =>
                                    {
                                        c.Basarili = true;
                                        c.IslemTarih = DateTime.Now;
                                        c.IzlemeID = data[A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(285793)].ToString();
                                        c.Mesaj = A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(780565);
                                    });
                                }
                                else
                                {
                                    loghUpdate.ForEach(c =>
                                    {
                                        c.Basarili = false;
                                        c.IslemTarih = DateTime.Now;
                                        c.HataMesaj = response.Content;
                                    });
                                }

                            }
                        }
                        else
                        {
                            loghUpdate.ForEach(c =>
                            {
                                c.Basarili = false;
                                c.IslemTarih = DateTime.Now;
                                c.HataMesaj = response.Content;
                            });
                        }
                        loglist.AddRange(loghUpdate);


                    }
                    // All batch entries are stored in one call at this point, because their
                    // outcome was unknown when they were queued.
                    dbp.UrunStokFiyatAktarimLog(loglist);
                    // The result is replaced by the batch entries alone. Rejection entries were
                    // already stored one by one but are no longer in the returned list.
                    sonuc = loglist;
                }


                // The matching's transfer status becomes 1 only when there is at least one success
                // and no failure, otherwise 0. For example, 8 successes and 1 failure give 0.
                if (sonuc.Count > 0)
                {
                    int basarisiz = sonuc.Count(c => !c.Basarili);
                    int basarili = sonuc.Count(c => c.Basarili);
                    DBIslemleri.SetEslestirmeAktarimDurum((basarisiz == 0) && (basarili > 0) ? 1 : 0, p.ID);
                }

            }





            return sonuc;
        }

        /// <summary>
        /// Pushes stock and price for the given variants to products that already exist on the
        /// platform. Variants with no match in the platform cache are skipped without a log entry.
        /// doviz may supply the currency table; when it is null, the stored table is loaded. Each
        /// variant is sent in its own request and logged individually under one set ID.
        /// </summary>
        public List<UrunAktarimLogModel> StokFiyatGuncelle(List<Varyasyon> urunler, List<ParaBirimi> doviz = null, bool isCampaign = false)
        {
            // Loaded once per call. A variant in this list is skipped unless isCampaign is true.
            List<CampaignProductRequestModel> productCampaignList = Helper.GetCampaignProducts();
            List<UrunAktarimLogModel> sonuc = new List<UrunAktarimLogModel>();

            DBIslemleri.PlatformUrunFiltreModel fltr = new DBIslemleri.PlatformUrunFiltreModel
            {
                PlatformTipi = EntegrasyonTipi.Beymen
            };

            // Same cache handling as the product transfer: an empty cache is rebuilt once from the
            // API and read again.
            List<PlatformUrunModel> platformUrunler = DBIslemleri.PlatformUrun.Sec(fltr);
            if (platformUrunler.Count == 0)
            {
                LocalDbUrunGuncelle();
                platformUrunler = DBIslemleri.PlatformUrun.Sec(fltr);
            }
            string setID = Extends.GetNewGuid();

            BLRaporlama dbp = new BLRaporlama();
            // Sets the platform's automatic product status before any variant is processed.
            Statik.SetDurumOtoUrunDurum(EntegrasyonTipi.Beymen, A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(285812));

            if (doviz == null)
            {
                doviz = Statik.GetParaBirimleri(false);
            }
            // index is 1 for the first variant and is used only for progress reports.
            int index = 0;
            foreach (var item in urunler)
            {
                index++;
                // The progress report is refreshed before each variant with the total and the
                // current position.
                Statik.SetProductTransferStatus(new ProductStatusReport
                {
                    Platform = EntegrasyonTipi,
                    DoProccess = A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(31962) + urunler.Count.ToString() + A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(31896) + index.ToString(),
                    DoTotalCount = urunler.Count.ToString() + A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(31896) + index.ToString(),
                    DoPercent = Convert.ToInt32(100 * (index + 1) / urunler.Count)
                });

                // Same matching rule as the product transfer: stock code or variant ID depending
                // on BeymenStokKodAktarimTuru, or trimmed barcode.
                PlatformUrunModel y = platformUrunler.FirstOrDefault(c => (ayarlar.BeymenAyar.BeymenStokKodAktarimTuru == 1 ? c.PlatformStokKod == item.StokKodu : c.PlatformStokKod == item.ID.ToString()) || c.PlatformBarkod.Trim() == item.Barkod.Trim());
                // Variants unknown to the platform are not created here; they have to go through
                // UrunAktar first.
                if (y != null)
                {
                    if (productCampaignList.Count() > 0)
                    {
                        // Campaign-listed variants are logged as failed, with zero values, and
                        // skipped unless isCampaign is true.
                        if (productCampaignList.Where(c => c.Id == item.ID).Count() > 0 && !isCampaign)
                        {
                            dbp.UrunStokFiyatAktarimLog(new UrunAktarimLogModel
                            {
                                UrunID = item.ID,
                                UrunKartiID = item.UrunKartiID,
                                StokKod = item.StokKodu,
                                Barkod = item.Barkod,
                                ListeFiyat = 0,
                                IndirimliFiyat = 0,
                                StokAdet = 0,
                                AktarimTip = AktarimTip.StokFiyat,
                                Platform = A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(119422),
                                PlatformTip = EntegrasyonTipi.Beymen,
                                SetID = setID,
                                IslemTarih = DateTime.Now,
                                HataMesaj = A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(254634),
                                Basarili = false,
                            });
                            continue;
                        }
                    }
                    // The body carries only stock and prices; no product fields are sent.
                    var model = new StockAndPriceUpdateRequest();

                    // Currency is found here by ParaBirimiID, not by name as in the product
                    // transfer. An unknown ID falls back to rate 1.
                    var para = doviz.FirstOrDefault(c => c.ID == item.ParaBirimiID);
                    if (para == null)
                    {
                        para = new ParaBirimi { Tanim = A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(31795), Kur = 1 };
                    }

                    double komisyonDegeri = 0;
                    KomisyonTip komisyonTipi = KomisyonTip.NULL;
                    // Commission is resolved by the same helper and settings as in the product
                    // transfer.
                    Helper.KomisyonTipDegerBul(item, ayarlar.BeymenAyar.KomisyonMarketPlaceGrupdanAktar, ayarlar.BeymenAyar.MarketPlaceAktif, ayarlar.BeymenAyar.KomisyonTipi, ayarlar.BeymenAyar.KomisyonDegeri.ToDouble(), ref komisyonTipi, ref komisyonDegeri);

                    // The prices follow the same steps as in the product transfer, so unchanged
                    // data yields the same amounts in both paths.
                    double indirimliFiyat = 0;
                    double listeFiyat = 0;
                    if (ayarlar.KomisyonHesaplaTLSonrasi)
                    {
                        indirimliFiyat = Extends.KomisyonHesaplaTLSonrasi(para.Kur, BLUrunAktarim.FiyatTuruHesapla(item, ayarlar.BeymenAyar.IndirimliFiyatTur), komisyonTipi, komisyonDegeri);
                        listeFiyat = Extends.KomisyonHesaplaTLSonrasi(para.Kur, BLUrunAktarim.FiyatTuruHesapla(item, ayarlar.BeymenAyar.SatisFiyatTuru), komisyonTipi, komisyonDegeri);
                    }
                    else
                    {
                        indirimliFiyat = Extends.KomisyonHesapla(BLUrunAktarim.FiyatTuruHesapla(item, ayarlar.BeymenAyar.IndirimliFiyatTur), komisyonTipi, komisyonDegeri);
                        listeFiyat = Extends.KomisyonHesapla(BLUrunAktarim.FiyatTuruHesapla(item, ayarlar.BeymenAyar.SatisFiyatTuru), komisyonTipi, komisyonDegeri);
                    }

                    // Multiplied by the rate and rounded to two decimals. For example, 9.99 at
                    // rate 1 stays 9.99.
                    indirimliFiyat = Math.Round(indirimliFiyat * para.Kur, 2);
                    listeFiyat = Math.Round(listeFiyat * para.Kur, 2);

                    // A zero discounted price takes the list price, as in the product transfer.
                    if (indirimliFiyat == 0)
                    {
                        indirimliFiyat = listeFiyat;
                        listeFiyat = indirimliFiyat;
                    }

                    // Stock uses the same helper and settings as the product transfer.
                    var stokAdet = Convert.ToInt32(Helper.StokAdediBul(item, ayarlar.BeymenAyar.EksiStokAdediMarketPlaceGrupdanAktar, ayarlar.BeymenAyar.MarketPlaceAktif, ayarlar.BeymenAyar.EksiStokAdedi));

                    model.stockRequest = new Stockrequest
                    {
                        stock = new Stock
                        {
                            count = stokAdet,
                        }
                    };
                    model.priceRequest = new Pricerequest
                    {
                        salesPrice = new Salesprice
                        {
                            value = listeFiyat,
                            currency = A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(31795),
                        },
                        platformPrice = new Platformprice
                        {
                            value = indirimliFiyat,
                            currency = A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(31795),
                        }
                    };

                    // The log entry is built before the call, so prices and stock are recorded
                    // whatever the outcome.
                    var model2 = new UrunAktarimLogModel
                    {
                        UrunID = item.ID,
                        UrunKartiID = item.UrunKartiID,
                        StokKod = item.StokKodu,
                        Barkod = item.Barkod,
                        ListeFiyat = listeFiyat,
                        IndirimliFiyat = indirimliFiyat,
                        StokAdet = stokAdet,
                        AktarimTip = AktarimTip.StokFiyat,
                        Platform = A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(119422),
                        PlatformTip = EntegrasyonTipi.Beymen,
                        SetID = setID,
                        IslemTarih = DateTime.Now
                    };

                    // The update goes to the platform product ID from the cache. Only 202 Accepted
                    // counts as success; any other status, 200 included, is logged as failed with
                    // the response body.
                    var response = UpdateStockAndPrice(y.PlatformUrunID, model);
                    if (response.StatusCode == HttpStatusCode.Accepted)
                    {
                        model2.Basarili = true;
                    }
                    else
                    {
                        model2.Basarili = false;
                        model2.HataMesaj = response.Content;
                    }
                    // Each variant is stored as soon as its call returns, unlike the batched
                    // product transfer.
                    dbp.UrunStokFiyatAktarimLog(model2);
                    sonuc.Add(model2);


                }
            }

            // The final report sets 100 percent and carries the finish time in a fixed format.
            Statik.SetProductTransferStatus(new ProductStatusReport
            {
                Platform = EntegrasyonTipi.Beymen,
                DoProccess = A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(32044) + DateTime.Now.ToString(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(32095)),
                DoPercent = 100
            });

            return sonuc;
        }

        /// <summary>
        /// Rebuilds the local cache of platform products. It deletes every cached row for this
        /// platform, downloads all products with GetProducts, and stores one row per product. The
        /// delete runs before the download, so if the download returns nothing the cache stays
        /// empty and the callers rebuild it again the next time they find it empty.
        /// </summary>
        public void LocalDbUrunGuncelle()
        {
            DBIslemleri.PlatformUrun.DeletByPlatformID(EntegrasyonTipi, false, false);

            // GetProducts stops at the first failing page and returns what it has fetched so far,
            // and that partial list is stored here as the whole cache.
            var products = GetProducts();

            if (products != null)
            {
                if (products.Count > 0)
                {

                    // Each row stores the platform ID, barcode, model code, stock code and both
                    // prices; stock is stored as 0. Distinct removes entries that are equal under
                    // PlatformUrunModel's equality.
                    DBIslemleri.PlatformUrun.Ekle(products.Select(c => new PlatformUrunModel()
                    {
                        PlatformTipi = EntegrasyonTipi,
                        PlatformUrunID = c.id,
                        PlatformKargoKod = "",
                        PlatformKategori = "",
                        PlatformBarkod = c.barcode,
                        PlatformUniqId = c.modelCode,
                        PlatformStokKod = c.stockCode,
                        PlatformStokAdet = 0,
                        PlatformSatisFiyat = c.salesPrice.value,
                        PlatformListeFiyat = (double)c.platformSalesPrice.value,
                    }).Distinct().ToList());

                    // The sync date is updated only when products were actually stored.
                    DBLocal.SyncTable_SetUpdateDate(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(151788), A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(285881), false, 1);
                }

            }


        }

        /// <summary>
        /// Opens or closes products on the platform with one POST per product, to a URL built from
        /// its stockCode and Type. Each outcome is logged with the product's stock and sales price,
        /// and all entries are stored in one call at the end. Only 200 counts as success; otherwise
        /// the response body becomes the error message.
        /// </summary>
        public List<UrunAktarimLogModel> BeymenProductOpenClose(List<ProductItem> product, string Type)
        {
            BLRaporlama dbp = new BLRaporlama();
            List<UrunAktarimLogModel> sonuc = new List<UrunAktarimLogModel>();
            foreach (var p in product)
            {
                // A new client per product. Type is placed in the URL and is also compared against
                // fixed texts to choose between Acma and Kapama in the log.
                var client = new RestClient(BeymenApiUrl + A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(285910) + p.stockCode + A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(119745) + Type);
                client.Timeout = -1;
                var request = new RestRequest(Method.POST);
                request.AddHeader(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(195947), A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(80770));
                request.AddHeader(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(285931), A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(80770));
                // Authorisation is added after the other headers and before the request runs.
                SetAuthorize(ref request);
                var response = client.Execute(request);
                int sonucInt = 0;
                // A non-numeric stock code parses to 0, so such log entries carry UrunID 0.
                bool dataCheck = int.TryParse(p.stockCode, out sonucInt);
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    // The log identifies the product the same way stock codes are sent: by StokKod
                    // when they are real stock codes, otherwise by UrunID.
                    if (ayarlar.BeymenAyar.BeymenStokKodAktarimTuru == 1)
                    {
                        sonuc.Add(new UrunAktarimLogModel()
                        {
                            Basarili = true,
                            StokAdet = p.stock.count,
                            IndirimliFiyat = p.salesPrice.value,
                            StokKod = p.stockCode,
                            IslemTarih = DateTime.Now,
                            Platform = A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(119422),
                            AktarimTip = Type == A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(231389) ? AktarimTip.Acma : AktarimTip.Kapama,
                            PlatformTip = EntegrasyonTipi
                        });
                    }
                    else
                    {
                        sonuc.Add(new UrunAktarimLogModel()
                        {
                            Basarili = true,
                            StokAdet = p.stock.count,
                            IndirimliFiyat = p.salesPrice.value,
                            UrunID = sonucInt,
                            IslemTarih = DateTime.Now,
                            Platform = A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(119422),
                            AktarimTip = Type == A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(231389) ? AktarimTip.Acma : AktarimTip.Kapama,
                            PlatformTip = EntegrasyonTipi
                        });
                    }

                }
                else
                {
                    if (ayarlar.BeymenAyar.BeymenStokKodAktarimTuru == 1)
                    {
                        sonuc.Add(new UrunAktarimLogModel()
                        {
                            Basarili = false,
                            HataMesaj = response.Content,
                            StokAdet = p.stock.count,
                            IndirimliFiyat = p.salesPrice.value,
                            StokKod = p.stockCode,
                            IslemTarih = DateTime.Now,
                            Platform = A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(119422),
                            AktarimTip = Type == A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(231402) ? AktarimTip.Acma : AktarimTip.Kapama,
                            PlatformTip = EntegrasyonTipi

                        });
                    }
                    else
                    {
                        sonuc.Add(new UrunAktarimLogModel()
                        {
                            Basarili = false,
                            HataMesaj = response.Content,
                            StokAdet = p.stock.count,
                            IndirimliFiyat = p.salesPrice.value,
                            UrunID = sonucInt,
                            IslemTarih = DateTime.Now,
                            Platform = A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(119422),
                            AktarimTip =  Type == A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(231402) ? AktarimTip.Acma : AktarimTip.Kapama,
                            PlatformTip = EntegrasyonTipi
                        });
                    }

                }
            }
            // All outcomes, successes and failures, are stored together after the loop.
            dbp.UrunStokFiyatAktarimLog(sonuc);

            return sonuc;

        }

        /// <summary>
        /// Converts platform orders into Package objects for the order import: one package per
        /// order, and one item per shipment line with a positive quantity. Orders whose lines all
        /// have zero quantity are dropped. When done, the elapsed time and the number of packages
        /// are recorded.
        /// </summary>
        public List<Package> SiparisGetir(SiparisListeRequestModel siparisListeRequest)
        {

            List<Package> packages = new List<Package>();

            System.Diagnostics.Stopwatch stopwatch = new System.Diagnostics.Stopwatch();
            stopwatch.Start();

            // Orders from all the requested statuses. A null or empty result means nothing is
            // converted, but the timing is still recorded.
            List<OrderItem> orderItems = GetOrders(siparisListeRequest);
            if (orderItems != null && orderItems.Count > 0)
            {
                // Store mapping looked up once for every line. Without one, the items get store ID
                // 0.
                BLMagazaEslestirme magazaEslestirme = BLUrunAktarim.MagazaSec(EntegrasyonTipi.Beymen);
                foreach (var item in orderItems)
                {
                    // The billing company falls back to the invoice customer's name when the
                    // company is empty or equals one placeholder value, and that name also fills
                    // companyName. isCorporate is set for a tax number shorter than 11 characters:
                    // a 10-character number counts as corporate, an 11-character one does not.
                    // orderDate is the import time, barcode is the shipment number, and the
                    // platform order ID is kept in OzelAlan2.
                    var package = new Package();
                    package.customerFirstLastName = item.customerName;
                    package.billingAddress = item.invoiceAddress.address;
                    package.billingCity = item.invoiceAddress.city;
                    package.billingDistrict = item.invoiceAddress.district;
                    package.billingCompanyName = string.IsNullOrEmpty(item.invoiceAddress.company) || item.invoiceAddress.company == A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(285944) ? item.invoiceAddress.customerName : item.invoiceAddress.company;
                    package.companyName = package.billingCompanyName;
                    package.shippingPostalCode = item.shipmentAddress.postcode;
                    package.billingPostalCode = item.invoiceAddress.postcode;
                    package.taxNumber = item.invoiceAddress.taxNumber;
                    package.taxOffice = item.invoiceAddress.taxHouse;
                    package.email = item.shipmentAddress.email;
                    // An order without an e-mail gets a synthetic address built from the shipment
                    // address ID, passed through Statik.CropLetter with 230, plus a fixed suffix.
                    if (string.IsNullOrEmpty(package.email))
                    {
                        package.email = Statik.CropLetter(item.shipmentAddress.id, 230) + A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(285953);
                    }
                    package.identityNo = item.invoiceAddress.tcIdentityNumber;

                    // When MailGonderilsin is off, the address is altered by a replacement and the
                    // same suffix is appended, unless it already contains a certain text.
                    if (!ayarlar.MailGonderilsin && !package.email.Contains(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(255156)))
                    {
                        string kapatEmail = package.email.Replace(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(133638), A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(2176)) + A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(285953);
                        package.email = kapatEmail;
                    }
                    package.isCorporate = (!string.IsNullOrEmpty(package.taxNumber) && package.taxNumber.Length < 11);
                    package.packageNumber = item.orderNumber;
                    package.orderNumber = item.orderNumber;
                    package.phoneNumber = item.invoiceAddress.phone;
                    package.recipientPhoneNumber = item.shipmentAddress.phone;
                    package.omniMame = Statik.GetStringValue2(EntegrasyonTipi.Beymen);
                    package.omniPlatform = EntegrasyonTipi.Beymen;
                    package.orderDate = DateTime.Now;
                    package.shippingAddressDetail = item.shipmentAddress.address;
                    package.shippingCity = item.shipmentAddress.city;
                    package.shippingDistrict = item.shipmentAddress.district;
                    package.recipientName = item.shipmentAddress.customerName;
                    package.shippingPrice = 0;
                    package.bankCommissionPrice = 0;
                    package.notes = "";
                    package.barcode = item.shipmentNumber.ToString();
                    package.items = new List<SSItem>();
                    package.OzelAlan2 = item.id;
                    foreach (var l in item.shipmentLines)
                    {
                        SSItem ssItem = new SSItem();
                        // Line price is the net price plus its VAT amount, converted to double.
                        // For example, 100 plus 20 VAT is sent as 120.
                        ssItem.price = new SSPrice { amount = Convert.ToDouble(l.price + l.vatAmount) };
                        // The product barcode serves as the line item ID and the stock code as the
                        // merchant SKU. barkodaGore is false for every line.
                        ssItem.lineItemId = l.product.barcode;
                        ssItem.quantity = l.quantity;
                        ssItem.merchantSku = l.product.stockCode;
                        ssItem.productName = l.product.name;
                        ssItem.barkodaGore = false;
                        // The platform line ID is kept as text, or empty when it is null.
                        ssItem.omnLineId = l.id != null ? l.id.ToString() : string.Empty;
                        ssItem.storeId = magazaEslestirme != null ? magazaEslestirme.CalderelMagazaID : 0;

                        // Lines with zero or negative quantity are left out.
                        if (ssItem.quantity > 0)
                        {
                            package.items.Add(ssItem);
                        }
                    }

                    // A package with no remaining lines is not returned.
                    if (package.items.Count > 0)
                        packages.Add(package);

                }
            }

            // Elapsed time is stored in whole seconds; the cast drops the fraction.
            stopwatch.Stop();
            Statik.SqlKayitEkle(new IslemKaydiModel()
            {
                Code = A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(285996),
                Message = A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(286035) + packages.Count.ToString(),
                SureSaniye = (long)stopwatch.Elapsed.TotalSeconds
            });
            return packages;
        }

        /// <summary>
        /// Pages through the invoices between startDate and endDate, 1000 per page starting at page
        /// 0, and returns them in response.Model. An error status stops paging and sets Hatali and
        /// Mesaj, but the invoices gathered from earlier pages are still returned.
        /// </summary>
        public WebResponse GetInvoice(DateTime startDate, DateTime endDate)
        {
            WebResponse response = new WebResponse();
            GetInvoicesResponse invoices = new GetInvoicesResponse();
            invoices.items = new List<GetInvoicesResponse.Item>();
            int page = 0;
            int pageSize = 1000;
            while (true)
            {
                // The URL template receives the base address, both dates in one fixed format, the
                // page and the page size.
                var client = new RestClient(string.Format(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(286116), BeymenApiUrl, startDate.ToString(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(49907)), endDate.ToString(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(49907)), page, pageSize));
                client.Timeout = -1;
                var request = new RestRequest(Method.GET);
                SetAuthorize(ref request);
                var res = client.Execute(request);
                if (res.StatusCode == HttpStatusCode.OK)
                {
                    var data = JsonConvert.DeserializeObject<GetInvoicesResponse>(res.Content);
                    if (data != null && data.items != null)
                    {
                        invoices.items.AddRange(data.items);
                    }
                    // A 200 with no body or no items ends the loop.
                    if (data == null || data.items == null || data.pageCount == page || data.total == data.items.Count)
                        break;
                    // Reached only when pageCount differs from the page just read and this page
                    // did not hold the whole total. For example, a total of 600 arriving as one
                    // page of 600 ends after page 0.
                    page++;
                }
                else
                {
                    response.Hatali = true;
                    response.Mesaj = res.Content;
                    break;
                }
            }
            response.Model = invoices;
            return response;

        }

        /// <summary>
        /// Fetches the detail lines of one invoice and stamps each line with the invoiceNumber
        /// given by the caller. Any status other than 200 returns an empty list without logging.
        /// </summary>
        public List<GetInvoiceDetailResponse> GetInvoiceDetail(string invoiceId, string invoiceNumber)
        {
            List<GetInvoiceDetailResponse> data = new List<GetInvoiceDetailResponse>();

            var client = new RestClient(BeymenApiUrl + A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(286248) + invoiceId);
            client.Timeout = -1;
            var request = new RestRequest(Method.GET);
            SetAuthorize(ref request);
            var response = client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                return data;
            }

            var p = JsonConvert.DeserializeObject<List<GetInvoiceDetailResponse>>(response.Content);
            if (p != null)
            {
                if (p.Count > 0)
                {
                    // The caller's invoice number is written onto every line, overwriting any
                    // value that came back.
                    p.ForEach(c => c.invoiceNumber = invoiceNumber);
                    data.AddRange(p);
                }

            }

            return data;
        }

        /// <summary>
        /// Checks credentials supplied by the caller instead of the stored ones. The raw response
        /// is returned so the caller can read the status and body.
        /// </summary>
        public IRestResponse Test(string apiKey, string apiPassword)
        {
            var client = new RestClient(BeymenApiUrl + A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(286285));
            client.Timeout = -1;
            var request = new RestRequest(Method.GET);
            // The header is built like SetAuthorize's: apiKey and apiPassword joined by a
            // separator, UTF-8 encoded, Base64-encoded and prefixed.
            request.AddHeader(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(80720), A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(80747) + Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(apiKey + A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(80760) + apiPassword)));
            var response = client.Execute(request);
            return response;
        }
        /// <summary>
        /// The brand, size, colour and gender reads share one shape: one GET, an empty list when no
        /// data comes back, and a logged error with the response body on any status other than 200,
        /// in which case the empty list is also returned.
        /// </summary>
        public List<AttributeItem> GetBrands()
        {
            List<AttributeItem> markalar = new List<AttributeItem>();
            var client = new RestClient(BeymenApiUrl + A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(286342));
            client.Timeout = -1;
            var request = new RestRequest(Method.GET);
            SetAuthorize(ref request);
            var response = client.Execute(request);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var data = JsonConvert.DeserializeObject<List<AttributeItem>>(response.Content);
                if (data != null)
                {
                    if (data.Count > 0)
                    {
                        markalar.AddRange(data);
                    }
                }
            }
            else
            {
                SoldeVan.BL.Statik.LogKaydet(new MarketPlace.Model.Log {
                    Code = A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(286393),
                    IsError = true,
                    Message = response.Content,
                    LogDate = DateTime.Now,
                    Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Beymen)
                });
            }

            return markalar;
        }

        /// <summary>
        /// Same shape as GetBrands, for sizes.
        /// </summary>
        public List<AttributeItem> GetSizes()
        {
            List<AttributeItem> sizes = new List<AttributeItem>();
            var client = new RestClient(BeymenApiUrl + A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(286418));
            client.Timeout = -1;
            var request = new RestRequest(Method.GET);
            SetAuthorize(ref request);
            var response = client.Execute(request);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var data = JsonConvert.DeserializeObject<List<AttributeItem>>(response.Content);
                if (data != null)
                {
                    if (data.Count > 0)
                    {
                        sizes.AddRange(data);
                    }
                }
            }
            else
            {
                SoldeVan.BL.Statik.LogKaydet(new MarketPlace.Model.Log {
                    Code = A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(286467),
                    IsError = true,
                    Message = response.Content,
                    LogDate = DateTime.Now,
                    Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Beymen)
                });
            }

            return sizes;
        }

        /// <summary>
        /// Same shape as GetBrands, for colours.
        /// </summary>
        public List<AttributeItem> GetColors()
        {
            List<AttributeItem> colors = new List<AttributeItem>();
            var client = new RestClient(BeymenApiUrl + A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(286498));
            client.Timeout = -1;
            var request = new RestRequest(Method.GET);
            SetAuthorize(ref request);
            var response = client.Execute(request);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var data = JsonConvert.DeserializeObject<List<AttributeItem>>(response.Content);
                if (data != null && data.Count > 0)
                {
                    colors.AddRange(data);
                }
            }
            else
            {
                SoldeVan.BL.Statik.LogKaydet(new MarketPlace.Model.Log {
                    Code = A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(286549),
                    IsError = true,
                    Message = response.Content,
                    LogDate = DateTime.Now,
                    Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Beymen)
                });
            }

            return colors;
        }

        /// <summary>
        /// Same shape as GetBrands, for genders.
        /// </summary>
        public List<AttributeItem> GetGenders()
        {
            List<AttributeItem> genders = new List<AttributeItem>();
            var client = new RestClient(BeymenApiUrl + A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(286578));
            client.Timeout = -1;
            var request = new RestRequest(Method.GET);
            SetAuthorize(ref request);
            var response = client.Execute(request);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var data = JsonConvert.DeserializeObject<List<AttributeItem>>(response.Content);
                if (data != null && data.Count > 0)
                {
                    genders.AddRange(data);
                }
            }
            else
            {
                SoldeVan.BL.Statik.LogKaydet(new MarketPlace.Model.Log {
                    Code = A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(286631),
                    IsError = true,
                    Message = response.Content,
                    LogDate = DateTime.Now,
                    Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Beymen)
                });
            }

            return genders;
        }
        /// <summary>
        /// Pages from 0 and stops once the page just read equals the reported pageCount, so pages 0
        /// through pageCount are all requested; pageCount 2 means three requests. parentId, when
        /// given, is added as an extra query part. A failing page is logged and ends paging with
        /// the categories collected so far.
        /// </summary>
        public List<CategoryItem> GetCategories(string parentId = "")
        {
            List<CategoryItem> categories = new List<CategoryItem>();
            int pageNumber = 0;

            while (true)
            {
                var beymenUrl = string.Format(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(286668), BeymenApiUrl, pageNumber);
                if (!string.IsNullOrEmpty(parentId))
                {
                    beymenUrl += A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(286713) + parentId;
                }
                var client = new RestClient(beymenUrl);
                client.Timeout = -1;
                var request = new RestRequest(Method.GET);
                SetAuthorize(ref request);
                var response = client.Execute(request);
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    var data = JsonConvert.DeserializeObject<GetCategoriesResponse>(response.Content);
                    if (data.items != null)
                    {
                        if (data.items.Count > 0)
                        {
                            categories.AddRange(data.items);
                        }
                    }
                    if (pageNumber == data.pageCount)
                    {
                        break;
                    }
                }
                else
                {
                    SoldeVan.BL.Statik.LogKaydet(new MarketPlace.Model.Log {
                        Code = A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(286734),
                        IsError = true,
                        Message = response.Content,
                        LogDate = DateTime.Now,
                        Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Beymen)
                    });
                    break;
                }
                pageNumber++;
            }

            return categories;
        }
        /// <summary>
        /// PUTs the stock and price body to the product's URL and returns the raw response. Default
        /// serialisation is used here, so null fields are included, unlike in the product calls.
        /// </summary>
        public IRestResponse UpdateStockAndPrice(string urunId, StockAndPriceUpdateRequest requestData)
        {
            var client = new RestClient(BeymenApiUrl + A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(286771) + urunId + A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(286790));
            client.Timeout = -1;
            var request = new RestRequest(Method.PUT);
            SetAuthorize(ref request);
            request.AddParameter(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(80770), JsonConvert.SerializeObject(requestData), ParameterType.RequestBody);
            var response = client.Execute(request);
            return response;
        }
        /// <summary>
        /// POSTs a batch of new products. Null fields are left out of the JSON, so products without
        /// an id, and unset optional fields, do not appear in the body.
        /// </summary>
        public IRestResponse CreateProducts(List<CreateProductRequest> requestData)
        {
            var client = new RestClient(BeymenApiUrl + A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(286815));
            client.Timeout = -1;
            var request = new RestRequest(Method.POST);
            SetAuthorize(ref request);
            request.AddParameter(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(80770), JsonConvert.SerializeObject(requestData, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore, Formatting = Newtonsoft.Json.Formatting.Indented }), ParameterType.RequestBody);
            var response = client.Execute(request);
            return response;
        }
        /// <summary>
        /// Same serialisation as CreateProducts, posted to the update endpoint. The requests here
        /// carry the platform id, which the create requests leave out.
        /// </summary>
        public IRestResponse UpdateProducts(List<CreateProductRequest> requestData)
        {
            var client = new RestClient(BeymenApiUrl + A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(286844));
            client.Timeout = -1;
            var request = new RestRequest(Method.POST);
            SetAuthorize(ref request);
            request.AddParameter(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(80770), JsonConvert.SerializeObject(requestData, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore, Formatting = Newtonsoft.Json.Formatting.Indented }), ParameterType.RequestBody);
            var response = client.Execute(request);
            return response;
        }
        /// <summary>
        /// Returns null, not an empty list, on any status other than 200, so callers must check for
        /// null.
        /// </summary>
        public List<ProcessItem> GetBatchResult(string processId)
        {
            List<ProcessItem> processList = null;
            var client = new RestClient(BeymenApiUrl + A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(286887) + processId);
            client.Timeout = -1;
            var request = new RestRequest(Method.GET);
            SetAuthorize(ref request);
            var response = client.Execute(request);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                processList = JsonConvert.DeserializeObject<List<ProcessItem>>(response.Content);
            }
            return processList;
        }
        /// <summary>
        /// Downloads every page of products from page 0, with the same stop rule as GetCategories.
        /// A failing page is logged and ends the download with what was collected so far.
        /// </summary>
        public List<ProductItem> GetProducts() //urun ları getirir
        {
            var products = new List<ProductItem>() { };
            int pageNumber = 0;

            while (true)
            {
                var client = new RestClient(string.Format(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(286918), BeymenApiUrl, pageNumber));
                client.Timeout = -1;
                var request = new RestRequest(Method.GET);
                SetAuthorize(ref request);
                var response = client.Execute(request);
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    var data = JsonConvert.DeserializeObject<GetProductResponse>(response.Content);
                    if (data.items != null)
                    {
                        if (data.items.Count > 0)
                        {
                            products.AddRange(data.items);
                        }
                    }
                    if (pageNumber == data.pageCount)
                    {
                        break;
                    }
                }
                else
                {
                    SoldeVan.BL.Statik.LogKaydet(new MarketPlace.Model.Log {
                        Code = A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(286977),
                        IsError = true,
                        Message = response.Content,
                        LogDate = DateTime.Now,
                        Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Beymen)
                    });
                    break;
                }
                pageNumber++;
            }
            return products;
        }
        /// <summary>
        /// Status is a comma-separated list, and each status is paged separately from page 0.
        /// Orders from all statuses are appended into one list without removing duplicates. A
        /// failure on one status is logged and ends that status only; the next status is still
        /// queried.
        /// </summary>
        public List<OrderItem> GetOrders(SiparisListeRequestModel siparisListeRequest) //orderları getir
        {
            var orders = new List<OrderItem>() { };
            // Status must not be null. "a,b" gives two passes.
            string[] siparisDurumlari = siparisListeRequest.Status.Split(',');
            for (int s = 0; s < siparisDurumlari.Length; s++)
            {
                int pageNumber = 0;
                while (true)
                {
                    // The base query is rebuilt for every page, and the filters are appended after
                    // it.
                    string queryString = string.Format(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(287014), BeymenApiUrl, pageNumber);

                    if (!string.IsNullOrEmpty(siparisListeRequest.SiparisNo))
                    {
                        queryString += A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(287051) + siparisListeRequest.SiparisNo;
                    }

                    // Exactly one status per query, taken from the split list.
                    queryString += A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(287078) + siparisDurumlari[s];

                    // An explicit date range takes precedence, and either bound may be given
                    // alone. Only when neither bound is set does Saat greater than 0 request the
                    // last Saat hours, ending two minutes ahead of now: Saat 3 at 12:00 asks from
                    // 09:00 to 12:02. With neither, no date filter is sent.
                    if (siparisListeRequest.dtBaslangicTarih != null || siparisListeRequest.dtBitisTarih != null)
                    {
                        if (siparisListeRequest.dtBaslangicTarih != null)
                            queryString += A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(287111) + siparisListeRequest.dtBaslangicTarih.Value.ToString(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(49907));
                        if (siparisListeRequest.dtBitisTarih != null)
                            queryString += A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(287134) + siparisListeRequest.dtBitisTarih.Value.ToString(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(49907));
                    }
                    else if (siparisListeRequest.Saat > 0)
                    {
                        queryString += A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(287111) + DateTime.Now.AddHours(-siparisListeRequest.Saat).ToString(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(49907));
                        queryString += A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(287134) + DateTime.Now.AddMinutes(2).ToString(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(49907));
                    }

                    var client = new RestClient(queryString);
                    client.Timeout = -1;
                    var request = new RestRequest(Method.GET);
                    SetAuthorize(ref request);
                    var response = client.Execute(request);
                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        var data = JsonConvert.DeserializeObject<GetOrderResponse>(response.Content);
                        if (data.items != null)
                        {
                            if (data.items.Count > 0)
                            {

                                orders.AddRange(data.items);

                            }
                        }

                        // Same stop rule as the other paged reads: after the page equal to
                        // pageCount.
                        if (pageNumber == data.pageCount)
                        {
                            break;
                        }
                    }
                    else
                    {
                        SoldeVan.BL.Statik.LogKaydet(new MarketPlace.Model.Log {
                            Code = A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(287153),
                            IsError = true,
                            Message = response.Content,
                            LogDate = DateTime.Now,
                            Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Beymen)
                        });
                        break;
                    }
                    pageNumber++;
                }
            }

            return orders;
        }
        /// <summary>
        /// Pages through the claims between the given dates, with the dates in one fixed format,
        /// and stops like the other paged reads. A failing page is logged and ends paging with what
        /// was collected so far.
        /// </summary>
        public List<ClaimItem> GetClaims(DateTime startDate, DateTime endDate) //iadeleri getirir
        {
            var claims = new List<ClaimItem>() { };
            int pageNumber = 0;

            while (true)
            {
                var client = new RestClient(
                    string.Format(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(287188), BeymenApiUrl, pageNumber) +
                    A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(287111) + startDate.ToString(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(49907)) +
                    A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(287134) + endDate.ToString(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(49907))
                );
                client.Timeout = -1;
                var request = new RestRequest(Method.GET);
                SetAuthorize(ref request);
                var response = client.Execute(request);
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    var data = JsonConvert.DeserializeObject<GetClaimsResponse>(response.Content);
                    if (data.items != null)
                    {
                        if (data.items.Count > 0)
                        {
                            claims.AddRange(data.items);
                        }
                    }
                    if (pageNumber == data.pageCount)
                    {
                        break;
                    }
                }
                else
                {
                    SoldeVan.BL.Statik.LogKaydet(new MarketPlace.Model.Log {
                        Code = A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(287259),
                        IsError = true,
                        Message = response.Content,
                        LogDate = DateTime.Now,
                        Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Beymen)
                    });
                    break;
                }
                pageNumber++;
            }
            return claims;
        }
        /// <summary>
        /// Approves a claim line by PUTting a JSON array with one object holding the product ID and
        /// quantity to a URL built from orderId. The raw response is returned.
        /// </summary>
        public IRestResponse SetClaimApprove(string orderId, string productId, int quantity)
        {
            JArray orders = new JArray();
            JObject order = new JObject();
            order[A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(244086)] = productId;
            order[A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(133359)] = quantity;
            orders.Add(order);
            var client = new RestClient(BeymenApiUrl + A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(287292) + orderId + A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(287307));
            client.Timeout = -1;
            var request = new RestRequest(Method.PUT);
            SetAuthorize(ref request);
            request.AddParameter(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(80770), orders.ToString(), ParameterType.RequestBody);
            var response = client.Execute(request);
            return response;
        }
        /// <summary>
        /// Lists the attributes of one platform category. Failures are logged and yield an empty
        /// list.
        /// </summary>
        public List<CategoryAtrributeItem> GetCategoryAttributes(string categoryId)
        {
            List<CategoryAtrributeItem> attributes = new List<CategoryAtrributeItem>();
            var client = new RestClient(BeymenApiUrl + A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(287324) + categoryId);
            client.Timeout = -1;
            var request = new RestRequest(Method.GET);
            SetAuthorize(ref request);
            var response = client.Execute(request);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var data = JsonConvert.DeserializeObject<GetCategoryAttributeResponse>(response.Content);
                if (data.attributes != null)
                {
                    if (data.attributes.Count > 0)
                    {
                        attributes.AddRange(data.attributes);
                    }
                }
            }
            else
            {
                SoldeVan.BL.Statik.LogKaydet(new MarketPlace.Model.Log {
                    Code = A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(286549),
                    IsError = true,
                    Message = response.Content,
                    LogDate = DateTime.Now,
                    Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Beymen)
                });
            }

            return attributes;
        }
        /// <summary>
        /// Builds one operation per shipment line with its product ID, its quantity converted to
        /// int, the given cancelStatus and a fixed value of 32. The operations are wrapped in an
        /// object under a single key and PUT to the order's URL, and the raw response is returned.
        /// </summary>
        public IRestResponse OrderCancel(string orderId, List<Shipmentline> orderProduct, int cancelStatus)
        {
            JArray lineItemOps = new JArray();
            foreach (var item in orderProduct)
            {
                JObject lineItemOp = new JObject();
                lineItemOp[A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(244086)] = item.productId;
                lineItemOp[A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(133359)] = Convert.ToInt32(item.quantity);
                lineItemOp[A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(287347)] = cancelStatus;
                lineItemOp[A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(287384)] = 32;
                lineItemOps.Add(lineItemOp);
            }
            JObject list = new JObject();
            list[A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(248162)] = lineItemOps;

            var client = new RestClient(BeymenApiUrl + A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(287421) + orderId + A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(287436));
            client.Timeout = -1;
            var request = new RestRequest(Method.PUT);
            SetAuthorize(ref request);
            request.AddParameter(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(80770), list.ToString(), ParameterType.RequestBody);
            var response = client.Execute(request);
            return response;
        }
        /// <summary>
        /// PUT with no body to a sub-URL of the order; the raw response is returned.
        /// </summary>
        public IRestResponse OrderPicking(string orderId)
        {
            var client = new RestClient(BeymenApiUrl + A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(287421) + orderId + A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(287465));
            client.Timeout = -1;
            var request = new RestRequest(Method.PUT);
            SetAuthorize(ref request);
            var response = client.Execute(request);
            return response;
        }

        /// <summary>
        /// Adds the authorisation header from the stored ApiKey and ApiPassword, joined by a
        /// separator, UTF-8 encoded and Base64-encoded. Every HTTP call here except Test relies on
        /// it.
        /// </summary>
        private void SetAuthorize(ref RestRequest request)
        {
            request.AddHeader(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(80720), A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(80747) + Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(ayarlar.BeymenAyar.ApiKey + A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(80760) + ayarlar.BeymenAyar.ApiPassword)));
        }

        /// <summary>
        /// Posts an invoice number and invoice URL for an order and reports the status, the body
        /// and whether the call failed.
        /// </summary>
        public WebResponse UploadInvoiceFile(string orderId, string invoiceUrl, string invoiceNumber)
        {
            WebResponse response = new WebResponse();
            var client = new RestClient(BeymenApiUrl + A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(287421) + orderId + A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(287496));
            client.Timeout = -1;
            var request = new RestRequest(Method.POST);
            SetAuthorize(ref request);
            JObject data = new JObject();
            data[A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(287513)] = invoiceNumber;
            data[A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(287540)] = invoiceUrl;
            request.AddParameter(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(80770), data.ToString(), ParameterType.RequestBody);
            IRestResponse resp = client.Execute(request);
            response.Status = resp.StatusCode;
            // IsSuccessful is true only for a completed request with a 2xx status, so Hatali is
            // set for anything else, including 201-free redirects or timeouts.
            response.Hatali = !resp.IsSuccessful;
            response.Mesaj = resp.Content;
            return response;
        }

        /// <summary>
        /// Maps the free-text cargoDefinition to a carrier code through lower-cased substring
        /// checks taken in order, so the first matching text wins. A definition that matches none
        /// of them sends an empty carrier. For some carriers the matched text itself is sent as the
        /// code. The tracking number, URL, carrier and status are PUT to the fulfilment's URL, and
        /// the outcome is reported as in UploadInvoiceFile.
        /// </summary>
        public WebResponse UploadCargoTrackingStatus(string fulfillmentId, string trackingNumber, string trackingUrl, string cargoDefinition, int status)
        {
            string cargoCompany = string.Empty;
            WebResponse response = new WebResponse();
            var client = new RestClient(BeymenApiUrl + A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(287421) + fulfillmentId + A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(287561));
            client.Timeout = -1;
            var request = new RestRequest(Method.PUT);
            SetAuthorize(ref request);
            JObject data = new JObject();
            if (cargoDefinition.ToLower().Contains(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(287594)))
            {
                cargoCompany = A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(287601);
            }
            else if (cargoDefinition.ToLower().Contains(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(287608)))
            {
                cargoCompany = A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(287623);
            }
            else if (cargoDefinition.ToLower().Contains(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(287636)))
            {
                cargoCompany = A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(287653);
            }
            else if (cargoDefinition.ToLower().Contains(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(287670)))
            {
                cargoCompany = A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(287670);
            }
            else if (cargoDefinition.ToLower().Contains(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(287677)))
            {
                cargoCompany = A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(287686);
            }
            else if (cargoDefinition.ToLower().Contains(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(287695)))
            {
                cargoCompany = A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(287695);
            }
            else if (cargoDefinition.ToLower().Contains(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(287702)))
            {
                cargoCompany = A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(287709);
            }
            else if (cargoDefinition.ToLower().Contains(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(287716)))
            {
                cargoCompany = A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(287725);

            }
            else if (cargoDefinition.ToLower().Contains(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(287734)))
            {
                cargoCompany = A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(287767);
            }
            else if (cargoDefinition.ToLower().Contains(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(287772)))
            {
                cargoCompany = A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(287783);
            }
            else if (cargoDefinition.ToLower().Contains(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(287794)))
            {
                cargoCompany = A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(287819);
            }
            else if (cargoDefinition.ToLower().Contains(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(287842)))
            {
                cargoCompany = A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(287861);
            }
            // The body is assembled only after the carrier has been chosen, so every field, the
            // empty carrier included, is always present.
            data[A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(245099)] = trackingNumber;
            data[A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(287878)] = trackingUrl;
            data[A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(287901)] = cargoCompany;
            data[A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(81578)] = status;
            request.AddParameter(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(80770), data.ToString(), ParameterType.RequestBody);
            IRestResponse resp = client.Execute(request);
            response.Status = resp.StatusCode;
            response.Hatali = !resp.IsSuccessful;
            response.Mesaj = resp.Content;
            return response;

        }
    }
}
