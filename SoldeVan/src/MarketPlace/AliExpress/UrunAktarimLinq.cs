using MarketPlace.Calderel.Urun;
using System;
using System.Collections.Generic;
using System.Linq;
using Top.Api;
using Top.Api.Util;
using Top.Api.Request;
using Top.Api.Response;
using Top.Api.Domain;
using SoldeVan.BL;
using MarketPlace.Model;
using MarketPlace.Tools;
using static SoldeVan.BL.DBIslemleri;
using MarketPlace.Model.CampaignModels;
using static SoldeVan.BL.Statik;
using MarketPlace.AliExpress;
using MarketPlace.Calderel.Custom;

namespace MarketPlace.AliExpress
{
    partial class UrunAktarimLinq : A.AliExpressUrunAktarim
    {
        /// <summary>
        /// Settings are read by Statik.GetAyarlar when the instance is created and kept in this
        /// field. Aktar reads every AL option from it, including the language list, the marketplace
        /// flag, the product-code source, the stock and price options and the access token passed
        /// on each AliExpress call.
        /// </summary>
        private MarketPlace.Model.BLAyar AppSettings = SoldeVan.BL.Statik.GetAyarlar();
        /// <summary>
        /// Eslestirme supplies the local category (CalderelKategoriID), the AliExpress category
        /// (OmniKategori) and the name and ID stamped on log entries; Filtre narrows the product
        /// query. The work runs in three phases: load lookup data and product cards, send one post
        /// or edit request per primary-language card, then batch-write the request outcomes. In the
        /// returned list, the per-variant check logs come first and the request outcome logs follow
        /// them.
        /// </summary>
        public List<UrunAktarimLogModel> Aktar(BLEslestirme Eslestirme, SoldeVan.BL.EslestirmeFiltreModel Filtre)
        {
            // Loaded once per run. When it has entries, each card is compared against it before
            // any image upload or request work, so a matching card costs no API call at all.
            List<CampaignProductRequestModel> CampaignProducts = Helper.GetCampaignProducts();
            // This client serves the photobank uploads and the post request. The edit branch
            // builds its own client, which does not get this timeout.
            DefaultTopClient client = new DefaultTopClient(A.AliExpressUrunAktarim.RequestAdress, A.AliExpressUrunAktarim.appkey, A.AliExpressUrunAktarim.secret);
            client.SetTimeout(200000000);
            // One GUID per Aktar call. Each log that sets SetID carries it, so the check logs and
            // request outcomes of a single run can be grouped together.
            string SetID = Tools.Extends.GetNewGuid();
            List<UrunAktarimLogModel> UrunAktarimLogListesi = new List<UrunAktarimLogModel>();

            // UrunStokFiyatAktarimLog is called with single entries inside the loop, so check
            // failures are stored as they happen. It is called again with a whole list at the end
            // for the request outcomes.
            BLRaporlama UrunAktarimOrtak = new BLRaporlama();

            // Mapping options for AliExpress in this category. The eşleştirme regions walk them
            // for every variant, and Degisken turns each one into a value for a product attribute
            // or a SKU attribute.
            List<Eslestirmeler_Secenek> Eslestirmeler = DBLocal.SelectEslestirmeSecenek(MarketPlace.Model.EntegrasyonTipi.Aliexpress, "", Eslestirme.CalderelKategoriID);
            List<TeknikDetayOzellik> TeknikDetayOzellikler;
            List<TeknikDetayDeger> TeknikDetayDegerler;
            // From website version 8.11.359 on, technical-detail names and values are fetched from
            // the service, filtered by category; below that, the general lists from Statik are
            // used. For example, 8.11.400 takes the service path and 8.10.999 takes the Statik
            // path. Both lists are read only through Arac, when technical details are matched to
            // AliExpress attributes.
            if (Extends.WebSiteVersiyon >= new Version(8, 11, 359))
            {
                TeknikDetayOzellikler = CalderelServis.SelectTeknikDetayOzellik(0, Eslestirme.CalderelKategoriID, 0);
                TeknikDetayDegerler = CalderelServis.SelectTeknikDetayDeger(0, Eslestirme.CalderelKategoriID);
            }
            else
            {
                TeknikDetayOzellikler = Statik.GetTeknikDetayOzellik();
                TeknikDetayDegerler = Statik.GetTeknikDetayDeger();
            }

            List<BLSonuc> sonuclar = new List<BLSonuc>();
            // The currency list is passed to every FiyatlariHesapla call, both for the main SKU
            // prices and for the per-country prices.
            List<ParaBirimi> parabirimleri = Statik.GetParaBirimleri(false);

            // ALDil is split on commas and empty pieces are dropped, so "de,,fr," gives two
            // languages. Order is kept, and it matters: the first language added becomes primary
            // when the default language code is not in the list.
            List<string> diller = AppSettings.ALDil.Split(',').Where(x => !string.IsNullOrEmpty(x)).ToList();
            // With no language configured, the default code from message 114111 is used alone.
            // This guarantees at least one language list, so the primary-language pick below
            // always finds an entry.
            if (diller == null || diller.Count == 0)
                diller.Add(Statik.MessageBox.SelectMessage(114111));

            // Maps each language code to the cards returned for it. Dictionary.Add throws
            // ArgumentException on a repeated key, so ALDil must not list the same code twice, as
            // in "de,de".
            Dictionary<string, List<UrunKarti>> UrunKartlariCoklu = new Dictionary<string, List<UrunKarti>>();
            #region ürünleri listeye yukle

            // Integration records are loaded once for the whole run. For each card, the record
            // whose AlanDeger equals the card ID holds the AliExpress product ID saved after an
            // earlier successful post.
            List<MarketPlace.Calderel.Custom.Entegrasyon> CalderelEntegrasyonList = CalderelServis.SelectEntegrasyon(Statik.MessageBox.SelectMessage(121385), "", Statik.MessageBox.SelectMessage(253436));

            // One SelectUrun query runs per language, with the same filter apart from Dil. The
            // per-language lists therefore hold the same cards in different languages, and cards
            // are later matched across lists by ID.
            foreach (string Dil in diller)
            {
                List<UrunKarti> UrunKartlariListe = new List<UrunKarti>();
                UrunFiltre UrunFiltre = new UrunFiltre();
                // Only active cards are requested (Aktif = 1). The category always comes from the
                // mapping, while brand, date, stock and stock-code limits come from Filtre.
                UrunFiltre.Aktif = 1;
                UrunFiltre.Firsat = -1;
                UrunFiltre.Indirimli = -1;
                UrunFiltre.Vitrin = -1;
                UrunFiltre.KategoriID = Eslestirme.CalderelKategoriID;
                // Filtre.MarkaID goes through Convert.ToInt32, so a null value becomes 0.
                UrunFiltre.MarkaID = Convert.ToInt32(Filtre.MarkaID);
                // Each date bound is copied only when Filtre sets it, so an unset bound leaves
                // that side of the range open. Start dates are cast to DateTime, while end dates
                // are assigned as they are.
                if (Filtre.YayinTarihBaslangic != null)
                    UrunFiltre.YayinTarihiBaslangic = (DateTime)Filtre.YayinTarihBaslangic;
                if (Filtre.YayinTarihBitis != null)
                    UrunFiltre.YayinTarihiBitis = Filtre.YayinTarihBitis;
                if (Filtre.EklemeTarihBaslangic != null)
                    UrunFiltre.EklemeTarihiBaslangic = (DateTime)Filtre.EklemeTarihBaslangic;
                if (Filtre.EklemeTarihBitis != null)
                    UrunFiltre.EklemeTarihiBitis = Filtre.EklemeTarihBitis;
                if (Filtre.GuncellemeTarihBaslangic != null)
                    UrunFiltre.DuzenlemeTarihiBaslangic = Filtre.GuncellemeTarihBaslangic;
                if (Filtre.GuncellemeTarihBitis != null)
                    UrunFiltre.DuzenlemeTarihiBitis = Filtre.GuncellemeTarihBitis;
                // The stock-count bounds follow the same rule: each one is copied only when it is
                // set.
                if (Filtre.ToplamStokAdediBaslangic != null)
                    UrunFiltre.ToplamStokAdediBas = Filtre.ToplamStokAdediBaslangic == null ? null : Filtre.ToplamStokAdediBaslangic;
                if (Filtre.ToplamStokAdediBitis != null)
                    UrunFiltre.ToplamStokAdediSon = Filtre.ToplamStokAdediBitis == null ? null : Filtre.ToplamStokAdediBitis;
                UrunFiltre.StokKoduList = Filtre.StokKoduList;
                // ALMarketPlaceAktif picks which one of five marketplace flags the query sets; for
                // example, 3 sets MarketPlaceAktif3. Any value outside 1 to 5 leaves all five
                // flags unset.
                switch (AppSettings.ALMarketPlaceAktif)
                {
                    case 1:
                        UrunFiltre.MarketPlaceAktif = true;
                        break;
                    case 2:
                        UrunFiltre.MarketPlaceAktif2 = true;
                        break;
                    case 3:
                        UrunFiltre.MarketPlaceAktif3 = true;
                        break;
                    case 4:
                        UrunFiltre.MarketPlaceAktif4 = true;
                        break;
                    case 5:
                        UrunFiltre.MarketPlaceAktif5 = true;
                        break;
                }
                UrunFiltre.Dil = Dil;
                UrunSayfalama Sayfalama = new UrunSayfalama();
                List<UrunKarti> urunkartlari = CalderelServis.SelectUrun(UrunFiltre, null);
                UrunKartlariListe.AddRange(urunkartlari);
                // The list is stored under its language even when it is empty. An empty list adds
                // nothing later, because no card ID can match in it.
                UrunKartlariCoklu.Add(Dil, urunkartlari);

            }
            #endregion

            PlatformUrunFiltreModel PlatformUrunFiltre = new PlatformUrunFiltreModel();
            PlatformUrunFiltre.PlatformTipi = MarketPlace.Model.EntegrasyonTipi.Aliexpress;
            // All stored AliExpress platform rows, loaded once. They are the second source of an
            // existing product ID for each card. Rows saved by a successful post during this run
            // are not added to this in-memory list.
            List<PlatformUrunModel> PlatformUrunler = DBIslemleri.PlatformUrun.Sec(PlatformUrunFiltre);
            // With no stored rows at all, PlatformUrunleriniGuncelle runs on a fresh instance and
            // the rows are read again. If that still yields none, every card without an
            // integration record takes the new-product path.
            if (PlatformUrunler.Count == 0)
            {
                UrunAktarimLinq UrunAktarim = new UrunAktarimLinq();
                UrunAktarim.PlatformUrunleriniGuncelle();
                PlatformUrunler = DBIslemleri.PlatformUrun.Sec(PlatformUrunFiltre);
            }

            // Arac bundles the lookup data that Degisken needs with the current card and variant.
            // Kart is reassigned per card and Varyant per variant before the mapping loops call
            // Degisken, so Arac always describes the item being built.
            EslestirmeAraclari Arac = new EslestirmeAraclari();
            Arac.Eslestirmeler = Eslestirmeler;
            Arac.CalderelTeknikDetayDeger = TeknikDetayDegerler;
            Arac.CalderelTeknikDetayOzellik = TeknikDetayOzellikler;
            // OmniKategori is converted to int through its string form, so a value that is not
            // numeric or does not fit in an int throws. This attribute list serves the one-word
            // and two-word name lookups in both branches. The aind list below serves only the
            // three-word fallback in the new-product branch.
            Arac.AliexpressKategoriOzellikler = VaryantListele(Convert.ToInt32(Eslestirme.OmniKategori.ToString()));

            List<AliexpressCategoryRedefiningGetchildattributesresultbypostcateidandpathResponse.AeopAttributeDtoDomain> aind = VaryantListele1818(Convert.ToInt32(Eslestirme.OmniKategori.ToString()));

            // barkodformat holds the current card's AliExpress product ID. Empty means the card is
            // posted as new; any other value means the card is edited, and the value must then
            // parse as a long.
            string barkodformat = "";
            // SiraNo is the stock code built for the current variant. It is rebuilt for each
            // variant and, in the new-product branch, sent as the SKU barcode.
            string SiraNo = "";
            // Request outcomes are collected here and written in one batch after the card loop.
            // This differs from the per-variant check logs, which are written immediately.
            List<UrunAktarimLogModel> UrunAktarimLogListesiCoklu = new List<UrunAktarimLogModel>();

            // The primary language is the default code when it was loaded; otherwise it is the
            // first entry the dictionary yields. Only cards in this list are sent, and the other
            // lists only add titles and descriptions for cards with the same ID. For example, with
            // ALDil set to "fr,de" and the default code in neither, the "fr" list drives the loop
            // and "de" texts are attached as extras.
            KeyValuePair<string, List<UrunKarti>> UrunKartlari = UrunKartlariCoklu.ContainsKey(Statik.MessageBox.SelectMessage(114111)) ? UrunKartlariCoklu.Where(x => x.Key == Statik.MessageBox.SelectMessage(114111)).FirstOrDefault() : UrunKartlariCoklu.FirstOrDefault();
            foreach (UrunKarti urun in UrunKartlari.Value)
            {
                if (CampaignProducts.Count > 0)
                {
                    // A card is skipped when any campaign product's suggested_price equals the
                    // first variant's gross price, SatisFiyati * KDVOrani / 100 + SatisFiyati. For
                    // example, a price of 100 with KDVOrani 18 gives 118, so a campaign entry with
                    // suggested_price 118 skips the card. The comparison is exact equality.
                    if (CampaignProducts.Where(WBCampaignProduct => WBCampaignProduct.suggested_price == urun.Varyasyonlar.FirstOrDefault()?.SatisFiyati * urun.Varyasyonlar.FirstOrDefault()?.KDVOrani / 100 + urun.Varyasyonlar.FirstOrDefault()?.SatisFiyati).Count() > 0)
                    {
                        // The campaign skip is logged only through UrunStokFiyatAktarimLog. It is
                        // not added to the returned list and carries no SetID.
                        UrunAktarimOrtak.UrunStokFiyatAktarimLog(new UrunAktarimLogModel()
                        {
                            UrunID = 0,
                            UrunKartiID = urun.ID,
                            StokKod = urun.Varyasyonlar.FirstOrDefault()?.StokKodu,
                            Barkod = urun.Varyasyonlar.FirstOrDefault()?.Barkod,
                            ListeFiyat = 0,
                            IndirimliFiyat = 0,
                            StokAdet = 0,
                            AktarimTip = AktarimTip.ToptanUrunAktarim,
                            Platform = Statik.MessageBox.SelectMessage(77695),
                            PlatformTip = EntegrasyonTipi.Aliexpress,
                            IslemTarih = DateTime.Now,
                            Mesaj = Statik.MessageBox.SelectMessage(1784),
                            Basarili = false
                        });
                        continue;
                    }
                }

                // When ALBarkodaGoreAktar is on, the card's variants are grouped by non-empty
                // barcode, with a count for each. For example, barcodes A, A, B and an empty one
                // give A:2 and B:1. In the variant loops, a variant whose SiraNo equals any
                // barcode listed here gets a failure log that includes the count.
                var BarkoddaGoreStokKodu = new List<BLUrunAktarimAliexpress.BarkodAdet>();
                if (AppSettings.ALBarkodaGoreAktar == true)
                {
                    foreach (var item in urun.Varyasyonlar.GroupBy(WBX => WBX.Barkod).Where(WBXX => !string.IsNullOrEmpty(WBXX.Key)).Select(WBY => new { barkod = WBY.Key, adet = WBY.Count() }).ToList())
                    {
                        BarkoddaGoreStokKodu.Add(new BLUrunAktarimAliexpress.BarkodAdet()
                        {
                            Adet = item.adet,
                            Barkod = item.barkod
                        });
                    }
                }

                // Reset for each card, so a product ID found for the previous card never carries
                // over.
                barkodformat = "";

                // First source of the existing product ID: the integration record for this card,
                // matched on the same code and table-field keys used when loading. A record with
                // an empty Deger is ignored.
                var barkodformatonek = CalderelEntegrasyonList.Where(x => x.EntegrasyonKodu == Statik.MessageBox.SelectMessage(121385) && x.AlanDeger == urun.ID.ToString() && x.TabloAlan == Statik.MessageBox.SelectMessage(253436)).FirstOrDefault();
                if (barkodformatonek != null)
                {
                    if (!string.IsNullOrEmpty(barkodformatonek.Deger))
                    {
                        barkodformat = barkodformatonek.Deger;
                    }
                }

                // Second source, used only when the first found nothing. The variants are checked
                // in card order, and the first one with a stored platform row supplies that row's
                // PlatformUrunID; the search stops at that hit.
                if (string.IsNullOrEmpty(barkodformat))
                {
                    foreach (var vr in urun.Varyasyonlar)
                    {
                        var Platformdancek = PlatformUrunler.Where(k => k.UrunKartiID == urun.ID && k.UrunID == vr.ID).FirstOrDefault();
                        if (Platformdancek != null)
                        {
                            barkodformat = Platformdancek.PlatformUrunID;
                            break;
                        }
                    }
                }

                // The freight template and group ID are read from the mapping by DegiskenBul for
                // each card. FreightTemplateid is later parsed with long.Parse, so an empty or
                // non-numeric value throws and ends the whole Aktar call, not just this card.
                string FreightTemplateid = DegiskenBul(Statik.MessageBox.SelectMessage(116404), Eslestirme);
                string GroupId = DegiskenBul(Statik.MessageBox.SelectMessage(116480), Eslestirme);
                string ServicePolicyId = DegiskenBul(Statik.MessageBox.SelectMessage(253467), Eslestirme);

                // Must be set before the variant loops, because Degisken reads the card through
                // Arac.
                Arac.Kart = urun;

                // productcode defaults to the card ID. ALUrunKodunuBuradanAktar values 1 to 5 take
                // OzelAlan1 to OzelAlan5 with HTML removed, and 6 takes ALPrefix followed by the
                // ID, so a prefix "AE" and ID 42 give "AE42"; any other value keeps the ID. An
                // empty result makes every variant log a failure. The value is sent for the mapped
                // attribute whose name equals message 254507.
                string productcode = urun.ID.ToString();
                if (AppSettings.ALUrunKodunuBuradanAktar == 1) productcode = Statik.HtmlElementTemizle(urun.OzelAlan1);
                if (AppSettings.ALUrunKodunuBuradanAktar == 2) productcode = Statik.HtmlElementTemizle(urun.OzelAlan2);
                if (AppSettings.ALUrunKodunuBuradanAktar == 3) productcode = Statik.HtmlElementTemizle(urun.OzelAlan3);
                if (AppSettings.ALUrunKodunuBuradanAktar == 4) productcode = Statik.HtmlElementTemizle(urun.OzelAlan4);
                if (AppSettings.ALUrunKodunuBuradanAktar == 5) productcode = Statik.HtmlElementTemizle(urun.OzelAlan5);
                if (AppSettings.ALUrunKodunuBuradanAktar == 6) productcode = AppSettings.ALPrefix + (urun.ID);

                // The AliExpress-specific title length applies unless it is -1, in which case the
                // general UrunAdiEslestir setting is used. For example, -1 and 60 give 60.
                int UrunAdiLength = AppSettings.ALUrunAdiEslestir != -1 ? AppSettings.ALUrunAdiEslestir : AppSettings.UrunAdiEslestir;
                int TanimLength = AppSettings.ALAciklamaEslestir != -1 ? AppSettings.ALAciklamaEslestir : AppSettings.ALAciklamaEslestir;

                // GetUrunAdi receives 250 and the chosen length. The primary-language title is
                // stripped of HTML, while the titles built for other languages below are not.
                string UrunAdi = Statik.HtmlElementTemizle(Statik.GetUrunAdi(urun, AppSettings, 250, UrunAdiLength));
                // When the description is non-empty, five Replace calls rewrite text built from
                // message strings and AlanAdi. They run in this order, so each later call sees the
                // output of the earlier ones. An empty description falls back to the card's raw
                // UrunAdi, not to the cleaned title.
                string Aciklama = Statik.GetUrunAciklamasi(urun, AppSettings, TanimLength);
                if (!string.IsNullOrEmpty(Aciklama))
                {
                    Aciklama = Aciklama.Replace(Statik.MessageBox.SelectMessage(253496) + AlanAdi.Replace(Statik.MessageBox.SelectMessage(253519), "") + Statik.MessageBox.SelectMessage(253526), Statik.MessageBox.SelectMessage(253526));
                    Aciklama = Aciklama.Replace(Statik.MessageBox.SelectMessage(2061) + AlanAdi + Statik.MessageBox.SelectMessage(253526), Statik.MessageBox.SelectMessage(253526));
                    Aciklama = Aciklama.Replace(Statik.MessageBox.SelectMessage(253543) + AlanAdi.Replace(Statik.MessageBox.SelectMessage(253519), "") + Statik.MessageBox.SelectMessage(253526), Statik.MessageBox.SelectMessage(253526));
                    Aciklama = Aciklama.Replace(Statik.MessageBox.SelectMessage(119728) + AlanAdi + Statik.MessageBox.SelectMessage(253526), Statik.MessageBox.SelectMessage(253526));
                    Aciklama = Aciklama.Replace(Statik.MessageBox.SelectMessage(253568), string.Format(Statik.MessageBox.SelectMessage(253589), AlanAdi));
                }
                else
                {
                    Aciklama = urun.UrunAdi;
                }
                // Up to six card images are fetched as bytes and uploaded to the photobank through
                // one reused request object. An image that can't be fetched, or whose upload
                // reports an error, is skipped silently. The resulting URLs keep the source order
                // and become the main images in both branches.
                List<string> urunresimleri = new List<string>();
                var oku = new AliexpressPhotobankRedefiningUploadimageforsdkRequest();
                foreach (var resim in urun.Resimler.Take(6))
                {
                    var imgbyte = new BLUrunAktarimAliexpress().GetImageAsByteArray(resim);
                    if (imgbyte != null)
                    {
                        // The file name is the last path segment, so a path ending in img/p/a.jpg
                        // uploads as a.jpg. A path that ends with a slash gives an empty name.
                        oku.FileName = resim.Split('/')[resim.Split('/').Length - 1];
                        oku.ImageBytes = new FileItem(oku.FileName, imgbyte);

                        var response = client.Execute(oku, AppSettings.ALToken.access_token);
                        if (response.IsError == false)
                        {
                            urunresimleri.Add(response.Result.PhotobankUrl);
                        }
                    }
                }
                // Only when no card image uploaded do the first variant's images, again at most
                // six, go through the same steps. First throws when the card has no variants.
                if (urunresimleri.Count == 0)
                {
                    foreach (var resim in urun.Varyasyonlar.First().Resimler.Take(6))
                    {
                        var imgbyte = new BLUrunAktarimAliexpress().GetImageAsByteArray(resim);
                        if (imgbyte != null)
                        {
                            oku.FileName = resim.Split('/')[resim.Split('/').Length - 1];
                            oku.ImageBytes = new FileItem(oku.FileName, imgbyte);

                            var response = client.Execute(oku, AppSettings.ALToken.access_token);
                            if (response.IsError == false)
                            {
                                urunresimleri.Add(response.Result.PhotobankUrl);
                            }
                        }
                    }

                }
                #region Yeni ürün Aktarım

                // No existing product ID was found, so a post request for a new product is built
                // and sent.
                if (string.IsNullOrEmpty(barkodformat))
                {
                    AliexpressSolutionProductPostRequest req = new AliexpressSolutionProductPostRequest();
                    AliexpressSolutionProductPostRequest.PostProductRequestDtoDomain postProductRequest = new AliexpressSolutionProductPostRequest.PostProductRequestDtoDomain();
                    // The request language is the primary language key. Extra languages appear
                    // only in the title and description lists.
                    postProductRequest.Language = UrunKartlari.Key;
                    // 100000015 is the fallback unit. Each line below that matches overwrites
                    // postProductRequest.ProductUnit, so if two names map to the same unit text, the later line
                    // wins. ToLower throws when SatisBirimi is null.
                    postProductRequest.ProductUnit = 100000015L;
                    if (urun.SatisBirimi.ToLower() == Statik.MessageBox.SelectMessage(253630)) { postProductRequest.ProductUnit = 100000015L; }
                    if (urun.SatisBirimi.ToLower() == Statik.MessageBox.SelectMessage(253639) || urun.SatisBirimi.ToLower() == Statik.MessageBox.SelectMessage(253650)) { postProductRequest.ProductUnit = 100000000L; }
                    if (urun.SatisBirimi.ToLower() == Statik.MessageBox.SelectMessage(253661)) { postProductRequest.ProductUnit = 100000002L; }
                    if (urun.SatisBirimi.ToLower() == Statik.MessageBox.SelectMessage(253672)) { postProductRequest.ProductUnit = 100078580L; }
                    if (urun.SatisBirimi.ToLower() == Statik.MessageBox.SelectMessage(2770) || urun.SatisBirimi.ToLower() == Statik.MessageBox.SelectMessage(253685)) { postProductRequest.ProductUnit = 100078581L; }
                    if (urun.SatisBirimi.ToLower() == Statik.MessageBox.SelectMessage(253706)) { postProductRequest.ProductUnit = 100000003L; }
                    if (urun.SatisBirimi.ToLower() == Statik.MessageBox.SelectMessage(253727)) { postProductRequest.ProductUnit = 100000004L; }
                    if (urun.SatisBirimi.ToLower() == Statik.MessageBox.SelectMessage(253740)) { postProductRequest.ProductUnit = 100078584L; }
                    if (urun.SatisBirimi.ToLower() == Statik.MessageBox.SelectMessage(253749)) { postProductRequest.ProductUnit = 100000005L; }
                    if (urun.SatisBirimi.ToLower() == Statik.MessageBox.SelectMessage(253760) || urun.SatisBirimi.ToLower() == Statik.MessageBox.SelectMessage(253769)) { postProductRequest.ProductUnit = 100000006L; }
                    if (urun.SatisBirimi.ToLower() == Statik.MessageBox.SelectMessage(253774)) { postProductRequest.ProductUnit = 100078587L; }
                    if (urun.SatisBirimi.ToLower() == Statik.MessageBox.SelectMessage(253783) || urun.SatisBirimi.ToLower() == Statik.MessageBox.SelectMessage(253788)) { postProductRequest.ProductUnit = 100000007L; }
                    if (urun.SatisBirimi.ToLower() == Statik.MessageBox.SelectMessage(253805) || urun.SatisBirimi.ToLower() == Statik.MessageBox.SelectMessage(253810)) { postProductRequest.ProductUnit = 100078589L; }
                    if (urun.SatisBirimi.ToLower() == Statik.MessageBox.SelectMessage(253829) || urun.SatisBirimi.ToLower() == Statik.MessageBox.SelectMessage(253834)) { postProductRequest.ProductUnit = 100000008L; }
                    if (urun.SatisBirimi.ToLower() == Statik.MessageBox.SelectMessage(253853) || urun.SatisBirimi.ToLower() == Statik.MessageBox.SelectMessage(253858)) { postProductRequest.ProductUnit = 100078559L; }
                    if (urun.SatisBirimi.ToLower() == Statik.MessageBox.SelectMessage(253869) || urun.SatisBirimi.ToLower() == Statik.MessageBox.SelectMessage(253874)) { postProductRequest.ProductUnit = 100000010L; }
                    if (urun.SatisBirimi.ToLower() == Statik.MessageBox.SelectMessage(253885)) { postProductRequest.ProductUnit = 100000014L; }
                    if (urun.SatisBirimi.ToLower() == Statik.MessageBox.SelectMessage(253896)) { postProductRequest.ProductUnit = 100000017L; }
                    if (urun.SatisBirimi.ToLower() == Statik.MessageBox.SelectMessage(253905)) { postProductRequest.ProductUnit = 100078603L; }
                    if (urun.SatisBirimi.ToLower() == Statik.MessageBox.SelectMessage(253918)) { postProductRequest.ProductUnit = 100000020L; }

                    // The primary-language title and description go in first. The description is
                    // cropped by CropLetter to a limit of 30000, and mobile and web detail receive
                    // the same text.
                    List<AliexpressSolutionProductPostRequest.SingleLanguageTitleDtoDomain> multiLanguageSubjectList = new List<AliexpressSolutionProductPostRequest.SingleLanguageTitleDtoDomain>();
                    multiLanguageSubjectList.Add(new AliexpressSolutionProductPostRequest.SingleLanguageTitleDtoDomain() { Language = UrunKartlari.Key, Subject = UrunAdi });
                    List<AliexpressSolutionProductPostRequest.SingleLanguageDescriptionDtoDomain> multiLanguageDescriptionList = new List<AliexpressSolutionProductPostRequest.SingleLanguageDescriptionDtoDomain>();
                    multiLanguageDescriptionList.Add(new AliexpressSolutionProductPostRequest.SingleLanguageDescriptionDtoDomain() { Language = UrunKartlari.Key, MobileDetail = Statik.CropLetter(Aciklama, 30000), WebDetail = Statik.CropLetter(Aciklama, 30000) });

                    #region UrunKartlari 

                    // For each other language whose list contains a card with this ID, a title and
                    // a description are built from that language's card, using the same length
                    // settings. These descriptions skip the replacements and the empty-description
                    // fallback applied to the primary one. A language whose list lacks the card
                    // adds nothing.
                    foreach (KeyValuePair<string, List<UrunKarti>> Urunleri in UrunKartlariCoklu)
                    {
                        if (Urunleri.Key != UrunKartlari.Key)
                            if (Urunleri.Value.Where(x => x.ID == urun.ID).FirstOrDefault() != null)
                            {
                                string deger = Statik.GetUrunAdi(Urunleri.Value.Where(x => x.ID == urun.ID).FirstOrDefault(), AppSettings, 250, UrunAdiLength);
                                AliexpressSolutionProductPostRequest.SingleLanguageTitleDtoDomain single = new AliexpressSolutionProductPostRequest.SingleLanguageTitleDtoDomain();
                                single.Subject = deger;
                                single.Language = Urunleri.Key;
                                multiLanguageSubjectList.Add(single);

                                AliexpressSolutionProductPostRequest.SingleLanguageDescriptionDtoDomain single1 = new AliexpressSolutionProductPostRequest.SingleLanguageDescriptionDtoDomain();
                                single1.Language = Urunleri.Key;
                                single1.WebDetail = Statik.CropLetter(Statik.GetUrunAciklamasi(Urunleri.Value.Where(x => x.ID == urun.ID).FirstOrDefault(), AppSettings, TanimLength), 30000);
                                single1.MobileDetail = single1.WebDetail;
                                multiLanguageDescriptionList.Add(single1);
                            }
                    }

                    #endregion


                    // GroupId is set only when the mapping gives a non-empty value that differs
                    // from message 39936. That value must parse as a long, or the call throws.
                    postProductRequest.MultiLanguageSubjectList = multiLanguageSubjectList;
                    postProductRequest.MultiLanguageDescriptionList = multiLanguageDescriptionList;
                    postProductRequest.AliexpressCategoryId = Convert.ToInt32(Eslestirme.OmniKategori.ToString());
                    if (string.IsNullOrEmpty(GroupId) == false) { if (GroupId != Statik.MessageBox.SelectMessage(39936)) { postProductRequest.GroupId = long.Parse(GroupId); } }

                    postProductRequest.BrandName = urun.Marka;
                    // The inventory deduction strategy is the fixed text from message 253925, and
                    // the edit branch uses the same value.
                    postProductRequest.InventoryDeductionStrategy = Statik.MessageBox.SelectMessage(253925);
                    var boyut = Math.Pow((urun.Varyasyonlar.First().Desi * 3000), 0);
                    // Weight uses the first variant's UrunAgirligi when it is above zero and boyut
                    // otherwise. Either way, the number is turned into text through ToPrice.
                    postProductRequest.Weight = urun.Varyasyonlar[0].UrunAgirligi <= 0.00 ? ((double)boyut).ToString().ToPrice() : ((double)urun.Varyasyonlar[0].UrunAgirligi).ToString().ToPrice();

                    postProductRequest.PackageLength = long.Parse(((double)boyut).ToString());
                    postProductRequest.PackageHeight = long.Parse(((double)boyut).ToString());
                    postProductRequest.PackageWidth = long.Parse(((double)boyut).ToString());
                    postProductRequest.AttributeList = new List<AliexpressSolutionProductPostRequest.AttributeDtoDomain>();
                    // A card with no images, either on itself or on its first variant, gets a
                    // failure log and is skipped with continue. The test looks at the source
                    // lists, not at the upload results, so a card whose uploads all failed still
                    // goes on with an empty image list. The edit branch has no such test.
                    if (urun.Resimler.Count == 0 && urun.Varyasyonlar.First().Resimler.Count == 0)
                    {
                        UrunAktarimLogModel ResimYokLog = new UrunAktarimLogModel()
                        {
                            UrunID = urun.Varyasyonlar.First().ID,
                            UrunKartiID = urun.ID,
                            StokKod = urun.Varyasyonlar.First().StokKodu,
                            Basarili = false,
                            HataMesaj = Statik.MessageBox.SelectMessage(253970),
                            AktarimTip = AktarimTip.ToptanUrunAktarim,
                            Platform = Statik.MessageBox.SelectMessage(77695),
                            PlatformTip = EntegrasyonTipi.Aliexpress,
                            IslemTarih = DateTime.Now,
                            EslestirmeAdi = Eslestirme.Tanim,
                            EslestirmeID = Eslestirme.ID,
                            SetID = SetID
                        };
                        UrunAktarimOrtak.UrunStokFiyatAktarimLog(ResimYokLog);
                        UrunAktarimLogListesi.Add(ResimYokLog);
                        continue;
                    }
                    postProductRequest.MainImageUrlsList = urunresimleri;

                    // The SKU list and the multi-country price object are shared by all variants
                    // of the card. Both are attached to the request after the variant loop.
                    List<AliexpressSolutionProductPostRequest.SkuInfoDtoDomain> SkuInfoList = new List<AliexpressSolutionProductPostRequest.SkuInfoDtoDomain>();
                    AliexpressSolutionProductPostRequest.MultiCountryPriceConfigurationDtoDomain MultiCountryPriceConfiguration = new AliexpressSolutionProductPostRequest.MultiCountryPriceConfigurationDtoDomain();



                    foreach (Varyasyon Varyant in urun.Varyasyonlar)
                    {
                        // Arac.Varyant must point at this variant before Degisken runs in the
                        // mapping loop below.
                        Arac.Varyant = Varyant;

                        // The stock code is trimmed, so a code made only of spaces counts as empty
                        // in the check below.
                        SiraNo = StokKoduOlustur(AppSettings, Arac.Varyant).Trim();

                        // At most one of these three checks logs, in this order: barcode clash,
                        // empty product code, empty stock code. They only log and add to the
                        // returned list. The variant is not skipped and still gets a SKU with its
                        // stock, prices and attributes below.
                        if (AppSettings.ALBarkodaGoreAktar && BarkoddaGoreStokKodu.Any(x => x.Barkod == SiraNo))
                        {
                            var stkk = BarkoddaGoreStokKodu.Where(x => x.Barkod == SiraNo).FirstOrDefault();
                            if (stkk != null)
                            {
                                UrunAktarimLogModel BarkodLog = new UrunAktarimLogModel()
                                {
                                    UrunID = Varyant.ID,
                                    UrunKartiID = urun.ID,
                                    StokKod = Varyant.StokKodu,
                                    Barkod = Varyant.Barkod,
                                    Basarili = false,
                                    HataMesaj = Statik.MessageBox.SelectMessage(120588) + SiraNo + Statik.MessageBox.SelectMessage(254019) + stkk.Adet + Statik.MessageBox.SelectMessage(254040),
                                    AktarimTip = AktarimTip.StokEksilt,
                                    Platform = Statik.MessageBox.SelectMessage(77695),
                                    PlatformTip = EntegrasyonTipi.Aliexpress,
                                    IslemTarih = DateTime.Now,
                                    EslestirmeAdi = Eslestirme.Tanim,
                                    EslestirmeID = Eslestirme.ID,
                                    SetID = SetID
                                };
                                UrunAktarimOrtak.UrunStokFiyatAktarimLog(BarkodLog);
                                UrunAktarimLogListesi.Add(BarkodLog);
                            }
                        }
                        else if (string.IsNullOrEmpty(productcode))
                        {
                            UrunAktarimLogModel UrunKoduLog = new UrunAktarimLogModel()
                            {
                                UrunID = Varyant.ID,
                                UrunKartiID = urun.ID,
                                StokKod = Varyant.StokKodu,
                                Barkod = Varyant.Barkod,
                                Basarili = false,
                                HataMesaj = SiraNo + Statik.MessageBox.SelectMessage(254123),
                                AktarimTip = AktarimTip.StokEksilt,
                                Platform = Statik.MessageBox.SelectMessage(77695),
                                PlatformTip = EntegrasyonTipi.Aliexpress,
                                IslemTarih = DateTime.Now,
                                EslestirmeAdi = Eslestirme.Tanim,
                                EslestirmeID = Eslestirme.ID,
                                SetID = SetID
                            };
                            UrunAktarimOrtak.UrunStokFiyatAktarimLog(UrunKoduLog);
                            UrunAktarimLogListesi.Add(UrunKoduLog);
                        }
                        else if (string.IsNullOrEmpty(SiraNo))
                        {
                            UrunAktarimLogModel SiraNoLog = new UrunAktarimLogModel()
                            {
                                UrunID = Varyant.ID,
                                UrunKartiID = urun.ID,
                                StokKod = Varyant.StokKodu,
                                Barkod = Varyant.Barkod,
                                Basarili = false,
                                HataMesaj = string.Format(Statik.MessageBox.SelectMessage(254325), Varyant.ID),
                                AktarimTip = AktarimTip.StokEksilt,
                                Platform = Statik.MessageBox.SelectMessage(77695),
                                PlatformTip = EntegrasyonTipi.Aliexpress,
                                IslemTarih = DateTime.Now,
                                EslestirmeAdi = Eslestirme.Tanim,
                                EslestirmeID = Eslestirme.ID,
                                SetID = SetID
                            };
                            UrunAktarimOrtak.UrunStokFiyatAktarimLog(SiraNoLog);
                            UrunAktarimLogListesi.Add(SiraNoLog);
                        }

                        // Stock comes from Helper.StokAdediBul, using the negative-stock settings
                        // and the marketplace number. An inactive variant is sent with zero stock
                        // rather than being left out.
                        int miktar = Convert.ToInt32(Helper.StokAdediBul(Varyant, AppSettings.ALEksiStokAdediMarketPlaceGrupdanAktar, AppSettings.ALMarketPlaceAktif, AppSettings.ALEksiStokAdedi));

                        if (Varyant.Aktif == false)
                        {
                            miktar = 0;
                        }

                        double FiyatSatis = 0;
                        double FiyatIndirimli = 0;

                        // Main SKU prices: FiyatlariHesapla fills the sale price and the
                        // discounted price by reference, using ALFiyatTuru and ALIndirimliFiyat.
                        FiyatlariHesapla(Varyant, parabirimleri, AppSettings.ALFiyatTuru, AppSettings.ALIndirimliFiyat, ref FiyatSatis, ref FiyatIndirimli);
                        MultiCountryPriceConfiguration.PriceType = Statik.MessageBox.SelectMessage(254485);
                        // The shared configuration's list is reused for each variant, and each
                        // variant's price is added under its country, as in the update branch.
                        var CountrySatis = MultiCountryPriceConfiguration.CountryPriceList ?? new List<AliexpressSolutionProductPostRequest.SingleCountryPriceDtoDomain>();

                        // FiyatEslestirmeSec runs with an empty filter once for every variant.
                        // Each row it returns names one country and two price types.
                        foreach (var ck in DBIslemleri.FiyatEslestirmeSec(new BLFiyatEslestirmeFiltre()))
                        {

                            double altFiyat1 = 0;
                            double altFiyatIndirimli1 = 0;
                            // The first by-reference result lands in altFiyatIndirimli1 and is
                            // sent as Price; the second lands in altFiyat1 and is sent as
                            // DiscountPrice. A row counts only when the second result is above
                            // zero. For example, results 120 and 100 give Price "120" and
                            // DiscountPrice "100", while a second result of 0 adds nothing for
                            // that country.
                            FiyatlariHesapla(Varyant, parabirimleri, ck.PriceType, ck.PriceType2, ref altFiyatIndirimli1, ref altFiyat1);
                            if (altFiyat1 > 0)
                            {
                                // Countries are merged by ShipToCountry. All variants priced for
                                // the same country end up in one country entry, each with its own
                                // SkuCode.
                                var singlecountrySatis = CountrySatis.Where(x => x.ShipToCountry == ck.Country).FirstOrDefault();
                                if (singlecountrySatis == null) { singlecountrySatis = new AliexpressSolutionProductPostRequest.SingleCountryPriceDtoDomain(); CountrySatis.Add(singlecountrySatis); }
                                singlecountrySatis.ShipToCountry = ck.Country;


                                // Each variant appends its own entry to the country's SKU price
                                // list, so a country priced for three variants holds three
                                // entries.
                                var satisbycountrylist = singlecountrySatis.SkuPriceByCountryList ?? new List<AliexpressSolutionProductPostRequest.SingleSkuPriceByCountryDtoDomain>();
                                var satisbycountry = new AliexpressSolutionProductPostRequest.SingleSkuPriceByCountryDtoDomain();
                                satisbycountrylist.Add(satisbycountry);
                                satisbycountry.SkuCode = Varyant.ID.ToString();
                                // Commas become dots, so a culture that writes 12,5 still sends
                                // 12.5.
                                satisbycountry.Price = altFiyatIndirimli1.ToString().Replace(',', '.');
                                if (altFiyat1 > 0)
                                {
                                    satisbycountry.DiscountPrice = (altFiyat1).ToString().Replace(',', '.');
                                }

                                singlecountrySatis.SkuPriceByCountryList = satisbycountrylist;
                            }
                        }

                        // Assigning the list back after each variant makes sure the configuration
                        // holds it even when it started out null.
                        MultiCountryPriceConfiguration.CountryPriceList = CountrySatis;


                        AliexpressSolutionProductPostRequest.SkuInfoDtoDomain SkuInfo = new AliexpressSolutionProductPostRequest.SkuInfoDtoDomain();
                        List<AliexpressSolutionProductPostRequest.SkuAttributeDtoDomain> SkuAttributesList = new List<AliexpressSolutionProductPostRequest.SkuAttributeDtoDomain>();
                        #region varyasyon özellikleri
                        // Variant properties become product attributes by name. The name
                        // GetAilexpressOzellik returns for the property ID is compared first with
                        // one-word category attribute names, then with either word of a two-word
                        // name, then with any word of a three-word name from aind. Only non-SKU
                        // attributes are used, and the property value must match one of the
                        // attribute's value names exactly.
                        foreach (VaryasyonOzellik Ozellik in Varyant.Ozellikler)
                        {

                            var cat_field = Arac.AliexpressKategoriOzellikler.Where(p => p.Names.Split(' ').Count() == 1 && p.Names.Split(' ')[0] == Statik.GetAilexpressOzellik(Ozellik.ID)).FirstOrDefault();
                            if (cat_field == null) { cat_field = Arac.AliexpressKategoriOzellikler.Where(p => p.Names.Split(' ').Count() == 2 && (p.Names.Split(' ')[0] == Statik.GetAilexpressOzellik(Ozellik.ID) || p.Names.Split(' ')[1] == Statik.GetAilexpressOzellik(Ozellik.ID))).FirstOrDefault(); }
                            if (cat_field == null) { cat_field = aind.Where(p => p.Names.Split(' ').Count() == 3 && (p.Names.Split(' ')[2] == Statik.GetAilexpressOzellik(Ozellik.ID) || p.Names.Split(' ')[1] == Statik.GetAilexpressOzellik(Ozellik.ID) || p.Names.Split(' ')[0] == Statik.GetAilexpressOzellik(Ozellik.ID))).FirstOrDefault(); }

                            if (cat_field != null)
                            {
                                if (cat_field.Sku == false)
                                {
                                    if (string.IsNullOrEmpty(Ozellik.Deger) == false)
                                    {
                                        // AttributeList belongs to the product, not to the
                                        // variant. The first variant that supplies an attribute
                                        // name wins, and later variants cannot change it.
                                        if (postProductRequest.AttributeList.Where(x => x.AttributeName == cat_field.Names).FirstOrDefault() == null)
                                        {
                                            var af = cat_field.Values.Where(k => k.Names == Ozellik.Deger).FirstOrDefault();
                                            if (af != null) { if (af != null) { postProductRequest.AttributeList.Add(new AliexpressSolutionProductPostRequest.AttributeDtoDomain() { AttributeName = cat_field.Names, AttributeValue = af.Names, AliexpressAttributeNameId = cat_field.Id, AliexpressAttributeValueId = af.Id }); } }
                                        }
                                    }
                                }
                            }
                        }
                        #endregion
                        #region Urun teknik detaylar
                        // Technical details use the same matching, without the three-word
                        // fallback. The detail's name and value records are looked up by ID, and a
                        // detail whose name or value record is not found is skipped.
                        foreach (UrunKartiTeknikDetay Teknik in urun.TeknikDetaylar)
                        {
                            TeknikDetayOzellik tdo = Arac.CalderelTeknikDetayOzellik.Where(x => x.ID == Teknik.OzellikID).FirstOrDefault();
                            TeknikDetayDeger tdd = Arac.CalderelTeknikDetayDeger.Where(x => x.ID == Teknik.DegerID).FirstOrDefault();

                            if (tdo != null && tdd != null)
                            {
                                var cat_field = Arac.AliexpressKategoriOzellikler.Where(p => p.Names.Split(' ').Count() == 1 && p.Names.Split(' ')[0] == Statik.GetAilexpressOzellik(tdo.ID)).FirstOrDefault();
                                if (cat_field == null) { cat_field = Arac.AliexpressKategoriOzellikler.Where(p => p.Names.Split(' ').Count() == 2 && (p.Names.Split(' ')[0] == Statik.GetAilexpressOzellik(tdo.ID) || p.Names.Split(' ')[1] == Statik.GetAilexpressOzellik(tdo.ID))).FirstOrDefault(); }

                                if (cat_field != null)
                                {
                                    if (cat_field.Sku == false)
                                    {
                                        if (string.IsNullOrEmpty(tdd.Tanim) == false)
                                        {
                                            if (postProductRequest.AttributeList.Where(x => x.AttributeName == cat_field.Names).FirstOrDefault() == null)
                                            {
                                                var af = cat_field.Values.Where(k => k.Names == tdd.Tanim).FirstOrDefault();
                                                // For technical details, the name ID is the
                                                // attribute's ID and the value ID is the value's
                                                // ID.
                                                if (af != null) { postProductRequest.AttributeList.Add(new AliexpressSolutionProductPostRequest.AttributeDtoDomain() { AttributeName = cat_field.Names, AttributeValue = af.Names.ToString(), AliexpressAttributeNameId = cat_field.Id, AliexpressAttributeValueId = af.Id }); }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        #endregion
                        #region eşleştirme
                        // Mapping entries whose OmniID equals message 254502 are left out. So are
                        // entries with no local field (CalderelID of 0 or less) and no default
                        // value. Degisken resolves the rest against the current card and variant,
                        // and a result flagged IsError is dropped.
                        foreach (Eslestirmeler_Secenek eslestirme in Eslestirmeler)
                        {
                            if (eslestirme.OmniID != (Statik.MessageBox.SelectMessage(254502)))
                            {
                                if (eslestirme.CalderelID <= 0 && (eslestirme.DefaultDegerAtanmis == false && string.IsNullOrEmpty(eslestirme.DefaultDeger) == true)) { continue; }

                                EslestirmeSonuc sonucfiyat = Degisken(Arac, eslestirme.CalderelAlanTipi, "", eslestirme);

                                if (sonucfiyat.IsError == false)
                                {
                                    // Variant mappings become SKU attributes, de-duplicated within
                                    // this variant by value. Two mappings that give the same value
                                    // add it once, and an empty value adds nothing.
                                    if (eslestirme.IsVariant == true)
                                    {
                                        var Ozellik = new
                                        {
                                            skuattribute = new AliexpressSolutionProductPostRequest.SkuAttributeDtoDomain()
                                            {
                                                SkuAttributeValue = sonucfiyat.Deger,
                                                SkuAttributeName = sonucfiyat.Tanim,
                                            }
                                        };

                                        if (!string.IsNullOrEmpty(Ozellik.skuattribute.SkuAttributeValue))
                                        {
                                            if (SkuAttributesList.Where(x => x.SkuAttributeValue == Ozellik.skuattribute.SkuAttributeValue).FirstOrDefault() == null)
                                            {
                                                SkuAttributesList.Add(Ozellik.skuattribute);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Other mappings become product attributes. The entry is
                                        // skipped when an attribute with the mapping's Tanim is
                                        // already in the list, for example one added earlier from
                                        // a variant property.
                                        if (postProductRequest.AttributeList.Where(x => x.AttributeName == eslestirme.Tanim).FirstOrDefault() == null)
                                        {
                                            AliexpressSolutionProductPostRequest.AttributeDtoDomain attributelist = new AliexpressSolutionProductPostRequest.AttributeDtoDomain();
                                            attributelist.AttributeName = sonucfiyat.Tanim;
                                            attributelist.AttributeValue = (sonucfiyat.Tanim == Statik.MessageBox.SelectMessage(254507) ? productcode : sonucfiyat.Deger);
                                            // OmniID is parsed with long.Parse and must be
                                            // numeric. The attribute value ID comes from Sonuc
                                            // through TryParse, so a non-numeric Sonuc gives 0,
                                            // and custom values get no value ID at all.
                                            attributelist.AliexpressAttributeNameId = long.Parse(eslestirme.OmniID);
                                            if (sonucfiyat.IsCustomValue == false)
                                            {
                                                long temp = 0;
                                                long.TryParse(sonucfiyat.Sonuc, out temp);
                                                attributelist.AliexpressAttributeValueId = sonucfiyat.IsCustomValue ? 0 : temp;
                                            }
                                            postProductRequest.AttributeList.Add(attributelist);
                                        }
                                    }
                                }
                            }
                        }
                        #endregion
                        // SiraNo is sent as the barcode and the variant ID as SkuCode. That
                        // SkuCode is the same one used in the per-country price entries, which
                        // ties the two together.
                        SkuInfo.SkuAttributesList = SkuAttributesList;
                        SkuInfo.BarCode = SiraNo;
                        SkuInfo.Price = FiyatSatis.ToString().Replace(',', '.');
                        // The discounted price is sent only when it is above zero, so a variant
                        // without a discount carries only Price.
                        if (FiyatIndirimli > 0)
                        {
                            SkuInfo.DiscountPrice = FiyatIndirimli.ToString().Replace(',', '.');
                        }
                        SkuInfo.SkuCode = Varyant.ID.ToString();
                        // Inventory is the stock computed above, already forced to 0 for an
                        // inactive variant.
                        SkuInfo.Inventory = miktar;
                        SkuInfoList.Add(SkuInfo);
                    }
                    postProductRequest.SkuInfoList = SkuInfoList;
                    // Multi-country prices are attached only when at least one country received a
                    // price.
                    if (MultiCountryPriceConfiguration.CountryPriceList.Count > 0)
                    { postProductRequest.MultiCountryPriceConfiguration = MultiCountryPriceConfiguration; }
                    // The freight template text read by DegiskenBul is parsed here; an empty or
                    // non-numeric value throws.
                    postProductRequest.FreightTemplateId = long.Parse(FreightTemplateid);
                    // Lead time comes from ALCargoTeminSuresi. ServicePolicyId and SizeChartId are
                    // sent as the fixed values 0 and 100, in both branches.
                    postProductRequest.ShippingLeadTime = AppSettings.ALCargoTeminSuresi;
                    postProductRequest.ServicePolicyId = 0;
                    postProductRequest.SizeChartId = 100;
                    req.PostProductRequest_ = postProductRequest;
                    // The post is sent on the shared client with the access token from settings.
                    var response = client.Execute(req, AppSettings.ALToken.access_token);
                    if (response.IsError == false)
                    {
                        // Success requires a result with a positive ProductId. Every variant is
                        // then stored as a platform row under that ID, with its own ID as the
                        // stock code. The ID is also saved as an integration record for the card,
                        // so the next run finds it through the first lookup and takes the edit
                        // branch.
                        if (response.Result != null && response.Result.ProductId > 0)
                        {
                            foreach (Varyasyon Varyant in urun.Varyasyonlar)
                            {
                                var platformurun = new MarketPlace.Model.PlatformUrunModel();
                                platformurun.PlatformTipi = EntegrasyonTipi.Aliexpress;
                                platformurun.UrunKartiID = urun.ID;
                                platformurun.UrunID = Varyant.ID;
                                platformurun.PlatformStokKod = Varyant.ID.ToString();
                                platformurun.PlatformUrunID = response.Result.ProductId.ToString();
                                DBIslemleri.PlatformUrun.Ekle(platformurun);
                            }
                            // One success entry per card, with the new product ID in Mesaj and the
                            // first variant's ID as UrunID.
                            UrunAktarimLogListesiCoklu.Add(new UrunAktarimLogModel()
                            {
                                UrunKartiID = urun.ID,
                                UrunID = urun.Varyasyonlar.FirstOrDefault().ID,
                                StokKod = "",
                                Barkod = "",
                                AktarimTip = AktarimTip.ToptanUrunAktarim,
                                Platform = Statik.MessageBox.SelectMessage(77695),
                                PlatformTip = EntegrasyonTipi.Aliexpress,
                                IslemTarih = DateTime.Now,
                                Basarili = true,
                                HataMesaj = "",
                                Mesaj = response.Result.ProductId.ToString(),
                                ListeFiyat = 0,
                                StokAdet = 0,
                                IndirimliFiyat = 0,
                                SetID = SetID,
                                IzlemeID = "",
                                EksiStokAdet = AppSettings.ALEksiStokAdedi,
                            });
                            MarketPlace.Calderel.Custom.Entegrasyon NesnelogEntegrasyon = new MarketPlace.Calderel.Custom.Entegrasyon()
                            {
                                EntegrasyonKodu = Statik.MessageBox.SelectMessage(121385),
                                AlanDeger = urun.ID.ToString(),
                                TabloAlan = Statik.MessageBox.SelectMessage(253436),
                                Tanim = Statik.MessageBox.SelectMessage(254532),
                                Deger = response.Result.ProductId.ToString(),
                            };

                            CalderelServis.SaveEntegrasyonId(NesnelogEntegrasyon);

                        }
                        else
                        {
                            UrunAktarimLogListesiCoklu.Add(new UrunAktarimLogModel()
                            {
                                UrunKartiID = urun.ID,
                                UrunID = urun.Varyasyonlar.FirstOrDefault().ID,
                                StokKod = "",
                                Barkod = "",
                                AktarimTip = AktarimTip.ToptanUrunAktarim,
                                Platform = Statik.MessageBox.SelectMessage(77695),
                                PlatformTip = EntegrasyonTipi.Aliexpress,
                                IslemTarih = DateTime.Now,
                                Basarili = false,
                                HataMesaj = response.Body,
                                HataKodu = response.ErrCode,
                                Mesaj = "",
                                ListeFiyat = 0,
                                StokAdet = 0,
                                IndirimliFiyat = 0,
                                SetID = SetID,
                                IzlemeID = "",
                                EksiStokAdet = AppSettings.ALEksiStokAdedi,
                            });
                        }
                    }
                    else
                    {
                        // An error response is logged the same way as a missing product ID.
                        UrunAktarimLogListesiCoklu.Add(new UrunAktarimLogModel()
                        {
                            UrunKartiID = urun.ID,
                            UrunID = urun.Varyasyonlar.FirstOrDefault().ID,
                            StokKod = "",
                            Barkod = "",
                            AktarimTip = AktarimTip.ToptanUrunAktarim,
                            Platform = Statik.MessageBox.SelectMessage(77695),
                            PlatformTip = EntegrasyonTipi.Aliexpress,
                            IslemTarih = DateTime.Now,
                            Basarili = false,
                            HataMesaj = response.Body,
                            HataKodu = response.ErrCode,
                            Mesaj = "",
                            ListeFiyat = 0,
                            StokAdet = 0,
                            IndirimliFiyat = 0,
                            SetID = SetID,
                            IzlemeID = "",
                            EksiStokAdet = AppSettings.ALEksiStokAdedi,
                        });
                    }
                }
                #endregion
                #region Guncelleme
                else
                {
                    // The edit branch uses its own client without SetTimeout, so the library's
                    // default timeout applies.
                    ITopClient clientEdit = new DefaultTopClient(A.AliExpressUrunAktarim.RequestAdress, A.AliExpressUrunAktarim.appkey, A.AliExpressUrunAktarim.secret);
                    var req = new AliexpressSolutionProductEditRequest();
                    var postrequest = new AliexpressSolutionProductEditRequest.PostProductRequestDtoDomain();
                    // barkodformat came from an integration record or a platform row and must
                    // parse as a long; otherwise the call throws.
                    postrequest.ProductId = long.Parse(barkodformat);
                    postrequest.AliexpressCategoryId = Convert.ToInt32(Eslestirme.OmniKategori.ToString());
                    if (string.IsNullOrEmpty(GroupId) == false) { if (GroupId != Statik.MessageBox.SelectMessage(39936)) { postrequest.GroupId = long.Parse(GroupId); } }

                    postrequest.BrandName = urun.Marka;
                    // Titles and descriptions are built exactly as in the new-product branch, but
                    // with the edit request's types.
                    List<AliexpressSolutionProductEditRequest.SingleLanguageTitleDtoDomain> multiLanguageSubjectList = new List<AliexpressSolutionProductEditRequest.SingleLanguageTitleDtoDomain>();
                    multiLanguageSubjectList.Add(new AliexpressSolutionProductEditRequest.SingleLanguageTitleDtoDomain() { Language = UrunKartlari.Key, Subject = UrunAdi });
                    List<AliexpressSolutionProductEditRequest.SingleLanguageDescriptionDtoDomain> multiLanguageDescriptionList = new List<AliexpressSolutionProductEditRequest.SingleLanguageDescriptionDtoDomain>();
                    multiLanguageDescriptionList.Add(new AliexpressSolutionProductEditRequest.SingleLanguageDescriptionDtoDomain() { Language = UrunKartlari.Key, MobileDetail = Statik.CropLetter(Aciklama, 30000), WebDetail = Statik.CropLetter(Aciklama, 30000) });

                    #region UrunKartlari 

                    foreach (KeyValuePair<string, List<UrunKarti>> Urunleri in UrunKartlariCoklu)
                    {
                        if (Urunleri.Key != UrunKartlari.Key)

                            if (Urunleri.Value.Where(x => x.ID == urun.ID).FirstOrDefault() != null)
                            {
                                string deger = Statik.GetUrunAdi(Urunleri.Value.Where(x => x.ID == urun.ID).FirstOrDefault(), AppSettings, 250, UrunAdiLength);
                                AliexpressSolutionProductEditRequest.SingleLanguageTitleDtoDomain single = new AliexpressSolutionProductEditRequest.SingleLanguageTitleDtoDomain();
                                single.Subject = deger;
                                single.Language = Urunleri.Key;
                                multiLanguageSubjectList.Add(single);

                                AliexpressSolutionProductEditRequest.SingleLanguageDescriptionDtoDomain single1 = new AliexpressSolutionProductEditRequest.SingleLanguageDescriptionDtoDomain();
                                single1.Language = Urunleri.Key;
                                single1.WebDetail = Statik.CropLetter(Statik.GetUrunAciklamasi(Urunleri.Value.Where(x => x.ID == urun.ID).FirstOrDefault(), AppSettings, TanimLength), 30000);
                                single1.MobileDetail = single1.WebDetail;
                                multiLanguageDescriptionList.Add(single1);
                            }
                    }

                    #endregion

                    postrequest.MultiLanguageSubjectList = multiLanguageSubjectList;
                    postrequest.MultiLanguageDescriptionList = multiLanguageDescriptionList;
                    postrequest.InventoryDeductionStrategy = Statik.MessageBox.SelectMessage(253925);
                    var boyut = Math.Pow((urun.Varyasyonlar.First().Desi * 3000), 0);
                    postrequest.Weight = urun.Varyasyonlar[0].UrunAgirligi <= 0.00 ? ((double)boyut).ToString().ToPrice() : ((double)urun.Varyasyonlar[0].UrunAgirligi).ToString().ToPrice();
                    postrequest.PackageLength = long.Parse(((double)boyut).ToString());
                    postrequest.PackageHeight = long.Parse(((double)boyut).ToString());
                    postrequest.PackageWidth = long.Parse(((double)boyut).ToString());
                    postrequest.AttributeList = new List<AliexpressSolutionProductEditRequest.AttributeDtoDomain>();
                    // The upload results are used even when the list is empty, since this branch
                    // has no image check.
                    postrequest.MainImageUrlsList = urunresimleri;

                    List<AliexpressSolutionProductEditRequest.SkuInfoDtoDomain> SkuInfoList = new List<AliexpressSolutionProductEditRequest.SkuInfoDtoDomain>();


                    AliexpressSolutionProductEditRequest.MultiCountryPriceConfigurationDtoDomain MultiCountryPriceConfiguration = new AliexpressSolutionProductEditRequest.MultiCountryPriceConfigurationDtoDomain();

                    // One country list is created before the variant loop, so the prices of all
                    // variants for the same country are merged into one entry.
                    List<AliexpressSolutionProductEditRequest.SingleCountryPriceDtoDomain> CountryPriceList = new List<AliexpressSolutionProductEditRequest.SingleCountryPriceDtoDomain>();
                    foreach (Varyasyon Varyant in urun.Varyasyonlar)
                    {
                        Arac.Varyant = Varyant;

                        SiraNo = StokKoduOlustur(AppSettings, Arac.Varyant).Trim();
                        // The same three checks as in the new-product branch: they log but never
                        // skip the variant. stkk is non-null here because Any just found a
                        // matching barcode.
                        if (AppSettings.ALBarkodaGoreAktar && BarkoddaGoreStokKodu.Any(x => x.Barkod == SiraNo))
                        {
                            var stkk = BarkoddaGoreStokKodu.Where(x => x.Barkod == SiraNo).FirstOrDefault();
                            UrunAktarimLogModel BarkodLog = new UrunAktarimLogModel()
                            {
                                UrunID = Varyant.ID,
                                UrunKartiID = urun.ID,
                                StokKod = Varyant.StokKodu,
                                Barkod = Varyant.Barkod,
                                Basarili = false,
                                HataMesaj = Statik.MessageBox.SelectMessage(120588) + SiraNo + Statik.MessageBox.SelectMessage(254019) + stkk.Adet + Statik.MessageBox.SelectMessage(254040),
                                AktarimTip = AktarimTip.StokEksilt,
                                Platform = Statik.MessageBox.SelectMessage(77695),
                                PlatformTip = EntegrasyonTipi.Aliexpress,
                                IslemTarih = DateTime.Now,
                                EslestirmeAdi = Eslestirme.Tanim,
                                EslestirmeID = Eslestirme.ID,
                                SetID = SetID
                            };
                            UrunAktarimOrtak.UrunStokFiyatAktarimLog(BarkodLog);
                            UrunAktarimLogListesi.Add(BarkodLog);
                        }
                        else if (string.IsNullOrEmpty(productcode))
                        {
                            UrunAktarimLogModel UrunKoduLog = new UrunAktarimLogModel()
                            {
                                UrunID = Varyant.ID,
                                UrunKartiID = urun.ID,
                                StokKod = Varyant.StokKodu,
                                Barkod = Varyant.Barkod,
                                Basarili = false,
                                HataMesaj = SiraNo + Statik.MessageBox.SelectMessage(254123),
                                AktarimTip = AktarimTip.StokEksilt,
                                Platform = Statik.MessageBox.SelectMessage(77695),
                                PlatformTip = EntegrasyonTipi.Aliexpress,
                                IslemTarih = DateTime.Now,
                                EslestirmeAdi = Eslestirme.Tanim,
                                EslestirmeID = Eslestirme.ID,
                                SetID = SetID
                            };
                            UrunAktarimOrtak.UrunStokFiyatAktarimLog(UrunKoduLog);
                            UrunAktarimLogListesi.Add(UrunKoduLog);
                        }
                        else if (string.IsNullOrEmpty(SiraNo))
                        {
                            UrunAktarimLogModel SiraNoLog = new UrunAktarimLogModel()
                            {
                                UrunID = Varyant.ID,
                                UrunKartiID = urun.ID,
                                StokKod = Varyant.StokKodu,
                                Barkod = Varyant.Barkod,
                                Basarili = false,
                                HataMesaj = string.Format(Statik.MessageBox.SelectMessage(254325), Varyant.ID),
                                AktarimTip = AktarimTip.StokEksilt,
                                Platform = Statik.MessageBox.SelectMessage(77695),
                                PlatformTip = EntegrasyonTipi.Aliexpress,
                                IslemTarih = DateTime.Now,
                                EslestirmeAdi = Eslestirme.Tanim,
                                EslestirmeID = Eslestirme.ID,
                                SetID = SetID
                            };
                            UrunAktarimOrtak.UrunStokFiyatAktarimLog(SiraNoLog);
                            UrunAktarimLogListesi.Add(SiraNoLog);
                        }

                        int miktar = Convert.ToInt32(Helper.StokAdediBul(Varyant, AppSettings.ALEksiStokAdediMarketPlaceGrupdanAktar, AppSettings.ALMarketPlaceAktif, AppSettings.ALEksiStokAdedi));

                        if (Varyant.Aktif == false)
                        {
                            miktar = 0;
                        }
                        double FiyatSatis = 0;
                        double FiyatIndirimli = 0;
                        FiyatlariHesapla(Varyant, parabirimleri, AppSettings.ALFiyatTuru, AppSettings.ALIndirimliFiyat, ref FiyatSatis, ref FiyatIndirimli);
                        MultiCountryPriceConfiguration.PriceType = Statik.MessageBox.SelectMessage(254485);
                        foreach (var ck in DBIslemleri.FiyatEslestirmeSec(new BLFiyatEslestirmeFiltre()))
                        {

                            double altFiyat1 = 0;
                            double altFiyatIndirimli1 = 0;
                            // Same argument order as in the new-product branch: the first result
                            // is sent as Price and the second as DiscountPrice. Only a second
                            // result above zero adds a country entry.
                            FiyatlariHesapla(Varyant, parabirimleri, ck.PriceType, ck.PriceType2, ref altFiyatIndirimli1, ref altFiyat1);
                            if (altFiyat1 > 0)
                            {
                                var satisbycountry = new AliexpressSolutionProductEditRequest.SingleSkuPriceByCountryDtoDomain();

                                satisbycountry.SkuCode = Varyant.ID.ToString();
                                satisbycountry.Price = altFiyatIndirimli1.ToString().Replace(',', '.');
                                if (altFiyat1 > 0)
                                {
                                    satisbycountry.DiscountPrice = (altFiyat1).ToString().Replace(',', '.');
                                }
                                // A country not seen yet gets a new entry holding this variant's
                                // price; a known country gets the price appended.
                                var singlecountrySatis = CountryPriceList.Where(x => x.ShipToCountry == ck.Country).FirstOrDefault();
                                if (singlecountrySatis == null)
                                {
                                    singlecountrySatis = new AliexpressSolutionProductEditRequest.SingleCountryPriceDtoDomain();
                                    singlecountrySatis.ShipToCountry = ck.Country;
                                    singlecountrySatis.SkuPriceByCountryList = new List<AliexpressSolutionProductEditRequest.SingleSkuPriceByCountryDtoDomain>();
                                    singlecountrySatis.SkuPriceByCountryList.Add(satisbycountry);
                                    CountryPriceList.Add(singlecountrySatis);
                                }
                                else
                                {
                                    singlecountrySatis.SkuPriceByCountryList.Add(satisbycountry);
                                }


                            }
                        }


                        AliexpressSolutionProductEditRequest.SkuInfoDtoDomain SkuInfo = new AliexpressSolutionProductEditRequest.SkuInfoDtoDomain();
                        List<AliexpressSolutionProductEditRequest.SkuAttributeDtoDomain> SkuAttributesList = new List<AliexpressSolutionProductEditRequest.SkuAttributeDtoDomain>();
                        #region varyasyon özellikleri
                        // Variant properties are matched as in the new-product branch, but only
                        // against one-word and two-word names, without the aind fallback.
                        foreach (VaryasyonOzellik Ozellik in Varyant.Ozellikler)
                        {

                            var cat_field = Arac.AliexpressKategoriOzellikler.Where(p => p.Names.Split(' ').Count() == 1 && p.Names.Split(' ')[0] == Statik.GetAilexpressOzellik(Ozellik.ID)).FirstOrDefault();
                            if (cat_field == null) { cat_field = Arac.AliexpressKategoriOzellikler.Where(p => p.Names.Split(' ').Count() == 2 && (p.Names.Split(' ')[0] == Statik.GetAilexpressOzellik(Ozellik.ID) || p.Names.Split(' ')[1] == Statik.GetAilexpressOzellik(Ozellik.ID))).FirstOrDefault(); }

                            if (cat_field != null)
                            {
                                if (cat_field.Sku == false)
                                {
                                    if (string.IsNullOrEmpty(Ozellik.Deger) == false)
                                    {
                                        if (postrequest.AttributeList.Where(x => x.AttributeName == cat_field.Names).FirstOrDefault() == null)
                                        {
                                            var af = cat_field.Values.Where(k => k.Names == Ozellik.Deger).FirstOrDefault();
                                            if (af != null) { if (af != null) { postrequest.AttributeList.Add(new AliexpressSolutionProductEditRequest.AttributeDtoDomain() { AttributeName = cat_field.Names, AttributeValue = af.Names, AliexpressAttributeNameId = cat_field.Id, AliexpressAttributeValueId = af.Id }); } }
                                        }
                                    }
                                }
                            }
                        }
                        #endregion
                        #region Urun teknik detaylar
                        foreach (UrunKartiTeknikDetay Teknik in urun.TeknikDetaylar)
                        {
                            TeknikDetayOzellik tdo = Arac.CalderelTeknikDetayOzellik.Where(x => x.ID == Teknik.OzellikID).FirstOrDefault();
                            TeknikDetayDeger tdd = Arac.CalderelTeknikDetayDeger.Where(x => x.ID == Teknik.DegerID).FirstOrDefault();

                            if (tdo != null && tdd != null)
                            {
                                var cat_field = Arac.AliexpressKategoriOzellikler.Where(p => p.Names.Split(' ').Count() == 1 && p.Names.Split(' ')[0] == Statik.GetAilexpressOzellik(tdo.ID)).FirstOrDefault();
                                if (cat_field == null) { cat_field = Arac.AliexpressKategoriOzellikler.Where(p => p.Names.Split(' ').Count() == 2 && (p.Names.Split(' ')[0] == Statik.GetAilexpressOzellik(tdo.ID) || p.Names.Split(' ')[1] == Statik.GetAilexpressOzellik(tdo.ID))).FirstOrDefault(); }

                                if (cat_field != null)
                                {
                                    if (cat_field.Sku == false)
                                    {
                                        if (string.IsNullOrEmpty(tdd.Tanim) == false)
                                        {
                                            if (postrequest.AttributeList.Where(x => x.AttributeName == cat_field.Names).FirstOrDefault() == null)
                                            {
                                                var af = cat_field.Values.Where(k => k.Names == tdd.Tanim).FirstOrDefault();
                                                if (af != null) { postrequest.AttributeList.Add(new AliexpressSolutionProductEditRequest.AttributeDtoDomain() { AttributeName = cat_field.Names, AttributeValue = af.Names.ToString(), AliexpressAttributeNameId = cat_field.Id, AliexpressAttributeValueId = af.Id }); }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        #endregion
                        #region eşleştirme
                        foreach (Eslestirmeler_Secenek eslestirme in Eslestirmeler)
                        {
                            if (eslestirme.OmniID != (Statik.MessageBox.SelectMessage(254502)))
                            {
                                if (eslestirme.CalderelID <= 0 && (eslestirme.DefaultDegerAtanmis == false && string.IsNullOrEmpty(eslestirme.DefaultDeger) == true)) { continue; }


                                EslestirmeSonuc sonucfiyat = Degisken(Arac, eslestirme.CalderelAlanTipi, "", eslestirme);

                                if (sonucfiyat.IsError == false)
                                {
                                    if (eslestirme.IsVariant == true)
                                    {
                                        // Unlike the post branch, edit SKU attributes carry
                                        // SkuImage. It is the variant's first image as stored on
                                        // the card, not a photobank URL, or an empty string when
                                        // the variant has none.
                                        var Ozellik = new
                                        {
                                            skuattribute = new AliexpressSolutionProductEditRequest.SkuAttributeDtoDomain()
                                            {
                                                SkuAttributeValue = sonucfiyat.Deger,
                                                SkuAttributeName = sonucfiyat.Tanim,
                                                SkuImage = Varyant.Resimler.Count() == 0 ? "" : Varyant.Resimler.FirstOrDefault()
                                            }
                                        };

                                        if (!string.IsNullOrEmpty(Ozellik.skuattribute.SkuAttributeValue))
                                        {
                                            if (SkuAttributesList.Where(x => x.SkuAttributeValue == Ozellik.skuattribute.SkuAttributeValue).FirstOrDefault() == null)
                                            {
                                                SkuAttributesList.Add(Ozellik.skuattribute);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        if (postrequest.AttributeList.Where(x => x.AttributeName == eslestirme.Tanim).FirstOrDefault() == null)
                                        {
                                            AliexpressSolutionProductEditRequest.AttributeDtoDomain attributelist = new AliexpressSolutionProductEditRequest.AttributeDtoDomain();
                                            attributelist.AttributeName = sonucfiyat.Tanim;
                                            attributelist.AttributeValue = (sonucfiyat.Tanim == Statik.MessageBox.SelectMessage(254507) ? productcode : sonucfiyat.Deger);
                                            attributelist.AliexpressAttributeNameId = long.Parse(eslestirme.OmniID);
                                            if (sonucfiyat.IsCustomValue == false)
                                            {
                                                long temp = 0;
                                                long.TryParse(sonucfiyat.Sonuc, out temp);
                                                attributelist.AliexpressAttributeValueId = sonucfiyat.IsCustomValue ? 0 : temp;
                                            }
                                            postrequest.AttributeList.Add(attributelist);
                                        }
                                    }
                                }
                            }
                        }
                        #endregion

                        SkuInfo.SkuAttributesList = SkuAttributesList;
                        // Reassigned for each variant, though it is the same list object every
                        // time.
                        MultiCountryPriceConfiguration.CountryPriceList = CountryPriceList;

                        // The edit SKU gets no BarCode; here SiraNo only feeds the checks above.
                        SkuInfo.Price = FiyatSatis.ToString().Replace(',', '.');
                        if (FiyatIndirimli > 0)
                        {
                            SkuInfo.DiscountPrice = FiyatIndirimli.ToString().Replace(',', '.');
                        }
                        SkuInfo.SkuCode = Varyant.ID.ToString();
                        SkuInfo.Inventory = miktar;
                        SkuInfoList.Add(SkuInfo);
                    }
                    postrequest.SkuInfoList = SkuInfoList;
                    // Multi-country prices are attached only when some country received a price.
                    // An empty CountryPriceList leaves the field unset.
                    if (MultiCountryPriceConfiguration.CountryPriceList.Count > 0)
                    { postrequest.MultiCountryPriceConfiguration = MultiCountryPriceConfiguration; }
                    postrequest.FreightTemplateId = long.Parse(FreightTemplateid);
                    postrequest.ServicePolicyId = 0;
                    postrequest.SizeChartId = 100;
                    postrequest.ShippingLeadTime = AppSettings.ALCargoTeminSuresi;
                    req.EditProductRequest_ = postrequest;
                    // The edit is sent with the same access token as the uploads and the post.
                    var response = clientEdit.Execute(req, AppSettings.ALToken.access_token);
                    if (response.IsError == false)
                    {
                        // A successful edit only logs: no platform rows or integration records are
                        // written, because the link already exists. Edit outcomes are logged with
                        // AktarimTip.StokEksilt, while post outcomes use ToptanUrunAktarim.
                        if (response.Result != null && response.Result.ProductId > 0)
                        {
                            UrunAktarimLogListesiCoklu.Add(new UrunAktarimLogModel()
                            {
                                UrunKartiID = urun.ID,
                                UrunID = urun.Varyasyonlar.FirstOrDefault().ID,
                                StokKod = "",
                                Barkod = "",
                                AktarimTip = AktarimTip.StokEksilt,
                                Platform = Statik.MessageBox.SelectMessage(77695),
                                PlatformTip = EntegrasyonTipi.Aliexpress,
                                IslemTarih = DateTime.Now,
                                Basarili = true,
                                HataMesaj = "",
                                Mesaj = response.Result.ProductId.ToString(),
                                ListeFiyat = 0,
                                StokAdet = 0,
                                IndirimliFiyat = 0,
                                SetID = SetID,
                                IzlemeID = "",
                                EksiStokAdet = AppSettings.ALEksiStokAdedi,
                            });
                        }
                        else
                        {
                            // A missing product ID and an error response are both logged as
                            // failures with the raw body and the error code.
                            UrunAktarimLogListesiCoklu.Add(new UrunAktarimLogModel()
                            {
                                UrunKartiID = urun.ID,
                                UrunID = urun.Varyasyonlar.FirstOrDefault().ID,
                                StokKod = "",
                                Barkod = "",
                                AktarimTip = AktarimTip.StokEksilt,
                                Platform = Statik.MessageBox.SelectMessage(77695),
                                PlatformTip = EntegrasyonTipi.Aliexpress,
                                IslemTarih = DateTime.Now,
                                Basarili = false,
                                HataMesaj = response.Body,
                                HataKodu = response.ErrCode,
                                Mesaj = "",
                                ListeFiyat = 0,
                                StokAdet = 0,
                                IndirimliFiyat = 0,
                                SetID = SetID,
                                IzlemeID = "",
                                EksiStokAdet = AppSettings.ALEksiStokAdedi,
                            });
                        }
                    }
                    else
                    {
                        UrunAktarimLogListesiCoklu.Add(new UrunAktarimLogModel()
                        {
                            UrunKartiID = urun.ID,
                            UrunID = urun.Varyasyonlar.FirstOrDefault().ID,
                            StokKod = "",
                            Barkod = "",
                            AktarimTip = AktarimTip.StokEksilt,
                            Platform = Statik.MessageBox.SelectMessage(77695),
                            PlatformTip = EntegrasyonTipi.Aliexpress,
                            IslemTarih = DateTime.Now,
                            Basarili = false,
                            HataMesaj = response.Body,
                            HataKodu = response.ErrCode,
                            Mesaj = "",
                            ListeFiyat = 0,
                            StokAdet = 0,
                            IndirimliFiyat = 0,
                            SetID = SetID,
                            IzlemeID = "",
                            EksiStokAdet = AppSettings.ALEksiStokAdedi,
                        });
                    }
                }
                #endregion
            }

            // Before the batch write, the five status flags are cleared on every collected request
            // outcome, successful or not.
            UrunAktarimLogListesiCoklu.ForEach(e => { e.StoklariDus = false; e.FiyatAktarildiMi = false; e.FiyatiDus = false; e.DepodaGoster = false; e.UrunAktarildiMi = false; });
            UrunAktarimOrtak.UrunStokFiyatAktarimLog(UrunAktarimLogListesiCoklu);
            // The outcomes follow the per-variant check logs in the returned list, in card order.
            UrunAktarimLogListesi.AddRange(UrunAktarimLogListesiCoklu);

            #region güncelleme Sonucu
            if (sonuclar.Count > 0)
            {
                int HataAdet = sonuclar.Where(x => !x.Basarili).Count();
                int BasariliAdet = sonuclar.Where(x => x.Basarili).Count();
                if (HataAdet == 0 && BasariliAdet > 0)
                {
                    DBIslemleri.SetEslestirmeAktarimDurum(1, Eslestirme.ID);
                }
                else
                {
                    DBIslemleri.SetEslestirmeAktarimDurum(0, Eslestirme.ID);
                }
            }
            #endregion
            // The caller receives both kinds of entries. Campaign skips are not included, since
            // they were only written through UrunStokFiyatAktarimLog.
            return UrunAktarimLogListesi;
        }
    }
}
