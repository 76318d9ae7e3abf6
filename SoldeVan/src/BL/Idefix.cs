/*
 * Moves product, price and stock data from the local catalog to a marketplace REST API, and brings
 * the marketplace's orders back. UrunAktar builds one product per variant and logs and skips any
 * variant that fails a check. It sends the rest in batches of 20, then resolves each batch id to
 * per-barcode results. StokFiyatGuncelle does the same for price and stock in batches of 100,
 * using the local copy of marketplace products that LocalDbUrunGuncelle rebuilds. SiparisGetir
 * pages through orders with GetOrders and maps them to Package objects. Every call goes through
 * RequestModel, which reads the static credentials, so a constructor must run before any call.
 */
using MarketPlace.Model;
using MarketPlace.Model.IdefixModels;
using MarketPlace.Tools;
using MarketPlace.Calderel;
using MarketPlace.Calderel.Urun;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ProductTransfer;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using WebResponse = MarketPlace.Model.WebResponse;

namespace SoldeVan.BL
{
    /// <summary>
    /// CreateBarcodeV2 is called without a qualifier and is not declared here, so it comes from
    /// BLUrunAktarim. The static FiyatTuruHesapla, which picks the price a setting names, is also
    /// read from that base class.
    /// </summary>
    public class Idefix : BLUrunAktarim
    {
        /// <summary>
        /// Filled once in the constructor and read by nearly every method through its IdefixAyar
        /// section. Settings changed after construction are not seen until a new instance is
        /// created.
        /// </summary>
        BLAyar Ayarlar;
        /// <summary>
        /// Backing fields for the static properties below. Endpoint strings read IdefixSatıcıId
        /// directly and RequestModel reads the properties, so both always see the same value.
        /// </summary>
        static string IdefixApiKey;
        static string IdefixSecretKey;
        static string IdefixSatıcıId;
        static string _UserAgentValue;
        /// <summary>
        /// Endpoints are appended to these bases as they are, so every endpoint string starts
        /// without a leading '/'.
        /// </summary>
        readonly string IdefixTestBaseUrl = "https://sandbox-integration-mpop.dsmcdn.com/integration/";
        readonly string IdefixBaseUrl = "https://entegrasyon.idefix.com/integration/";
        /// <summary>
        /// Used to filter both the local copy of marketplace products and the mapped options, so
        /// rows stored for other platforms are never read here.
        /// </summary>
        private readonly EntegrasyonTipi PlatformTipi = EntegrasyonTipi.idefix;

        /// <summary>
        /// Copies the seller id and keys from settings into static properties shared by every
        /// instance. The last constructed instance decides the credentials for all later calls.
        /// </summary>
        public Idefix() 
        {
            // Statik.GetAyarlar supplies everything the marketplace needs: keys, seller id,
            // commission, stock, price type and address settings.
            Ayarlar = Statik.GetAyarlar();
            SatıcıID = Ayarlar.IdefixAyar.SatıcıID;
            ApiKey = Ayarlar.IdefixAyar.ApiKey;
            SecretKey = Ayarlar.IdefixAyar.SecretKey;
            // The User-Agent is the seller id followed by a fixed suffix. TestConnection builds
            // the same shape from its own arguments.
            UserAgentValue = $"{SatıcıID}-Eltevex";
        }
        /// <summary>
        /// Setting any of these changes the headers of every instance's later calls. TestConnection
        /// is the one method that ignores them and uses its own arguments.
        /// </summary>
        public static string ApiKey { get => IdefixApiKey; set => IdefixApiKey = value; }
        public static string SecretKey { get => IdefixSecretKey; set => IdefixSecretKey = value; }
        public static string SatıcıID { get => IdefixSatıcıId; set => IdefixSatıcıId = value; }
        public static string UserAgentValue { get => _UserAgentValue; set => _UserAgentValue = value; }

        #region Ürün Aktarım

        /// <summary>
        /// Returns every log entry of the run, both the variants rejected before sending and the
        /// results read back from the marketplace. Each entry is also written to the log store as
        /// it is created or updated. The pairing supplies the category, the cargo properties and
        /// the id whose transfer state is set at the end. pairingFilter narrows the catalog query
        /// by brand, dates, stock range and stock codes.
        /// </summary>
        public List<UrunAktarimLogModel> UrunAktar(BLEslestirme pairing, EslestirmeFiltreModel pairingFilter)
        {
            List<UrunAktarimLogModel> UrunAktarimLogModelList = new List<UrunAktarimLogModel>();
            // One id per run. Every entry of the run carries it, so the entries can be grouped
            // later.
            string SetId = Extends.GetNewGuid();
            UrunAktarimLogModelList = new List<UrunAktarimLogModel>();
            BLRaporlama productTransferLog = new BLRaporlama();
            List<PlatformUrunModel> LocalDbUrunler;
            Dictionary<string, int> BarkodDuplicateProductDictionary;
            // These lookups are loaded once and reused for every variant. The two technical-detail
            // lists resolve ids to texts during attribute mapping, and the currency list converts
            // prices.
            List<TeknikDetayOzellik> TeknikDetayOzellikList = Statik.GetTeknikDetayOzellik();
            List<TeknikDetayDeger> TeknikDetayDegerList = Statik.GetTeknikDetayDeger();
            List<ParaBirimi> doviz = Statik.GetParaBirimleri();
            // Aktif is fixed to 1 and the category comes from the pairing. The three -1 values and
            // the brand id go to SelectUrun as given.
            UrunFiltre filter = new UrunFiltre() { Aktif = 1, Firsat = -1, Indirimli = -1, Vitrin = -1, KategoriID = pairing.CalderelKategoriID, MarkaID = Convert.ToInt32(pairingFilter.MarkaID) };
            // Each optional bound is copied only when it is set, so an unset bound keeps the
            // filter's own default.
            if (pairingFilter.EklemeTarihBaslangic != null)
                filter.EklemeTarihiBaslangic = pairingFilter.EklemeTarihBaslangic.Value;
            if (pairingFilter.EklemeTarihBitis != null)
                filter.EklemeTarihiBitis = pairingFilter.EklemeTarihBitis;
            if (pairingFilter.GuncellemeTarihBaslangic != null)
                filter.DuzenlemeTarihiBaslangic = pairingFilter.GuncellemeTarihBaslangic;
            if (pairingFilter.GuncellemeTarihBitis != null)
                filter.DuzenlemeTarihiBitis = pairingFilter.GuncellemeTarihBitis;
            if (pairingFilter.ToplamStokAdediBaslangic != null)
                filter.ToplamStokAdediBas = pairingFilter.ToplamStokAdediBaslangic;
            if (pairingFilter.ToplamStokAdediBitis != null)
                filter.ToplamStokAdediSon = pairingFilter.ToplamStokAdediBitis;
            // Copied even when null, so SelectUrun decides what a null list means.
            filter.StokKoduList = pairingFilter.StokKoduList;

            // Only values 1 to 5 set a marketplace flag on the filter. Any other value sets none.
            switch (Ayarlar.IdefixAyar.MarketPlaceAktif)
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
            }

            // Each returned card carries its variants in Varyasyonlar. All later steps walk cards
            // and then variants.
            List<UrunKarti> CalderelUrunList = CalderelServis.SelectUrun(filter);
            // The local copy of marketplace products is filled from the marketplace once if it is
            // empty, then read again.
            LocalDbUrunler = DBIslemleri.PlatformUrun.Sec(new DBIslemleri.PlatformUrunFiltreModel { PlatformTipi = PlatformTipi });
            // An empty copy is rebuilt from the marketplace and read again. If the marketplace has
            // no products, this rebuild happens on every run. A non-empty copy is used as it is,
            // without a refresh.
            if (LocalDbUrunler.Count == 0)
            {
                LocalDbUrunGuncelle();
                LocalDbUrunler = DBIslemleri.PlatformUrun.Sec(new DBIslemleri.PlatformUrunFiltreModel { PlatformTipi = PlatformTipi });
            }
            // Keyed by barcode, and the value is how many variants share it. Only barcodes seen at
            // least twice are stored.
            BarkodDuplicateProductDictionary = new Dictionary<string, int>();
            // Counts how many variants across all fetched product cards share each barcode. Only
            // barcodes seen more than once are kept, with their count as the value. For example, a
            // barcode on three variants maps to 3.
            foreach (var d in CalderelUrunList.SelectMany(u => u.Varyasyonlar).GroupBy(v => v.Barkod).Where(g => g.Count() > 1).Select(g => new { barkod = g.Key, adet = g.Count() }).ToList())
            {
                // GroupBy already returns each barcode once, so this check only keeps Add from
                // meeting a key twice.
                if (!BarkodDuplicateProductDictionary.ContainsKey(d.barkod))
                    BarkodDuplicateProductDictionary.Add(d.barkod, d.adet);
            }
            // Holds at most one entry per barcode, for variants that reach the request. Batch
            // results later update these entries in place.
            List<UrunAktarimLogModel> UrunAktarimLogModelBarkodList = new List<UrunAktarimLogModel>();
            // With no cards fetched, nothing is sent, the pairing state is left unchanged, and the
            // returned list is empty.
            if (CalderelUrunList.Count > 0)
            {
                // The brand list holds each local brand's marketplace name and id (IdfxName,
                // IdfxValue). The lookup below uses it to find the brand id to send.
                List<CalderelMarka> MarkaList = DBLocal.SelectCalderelMarka();
                // Mapped options for this platform and the pairing's category. Each one turns into
                // at most one attribute per variant in the loop further down.
                List<Eslestirmeler_Secenek> EslestirmelerSecenekList = DBLocal.SelectEslestirmeSecenek(PlatformTipi, "", pairing.CalderelKategoriID, true, 0, "", 0, true, null);
                // This one request object is reused by every batch later on. Only its products
                // list is swapped.
                CreateProductRequest CreateProductRequest = new CreateProductRequest
                {
                    products = new List<CreateProductModel>()
                };
                // Every variant of a card becomes its own product. productMainId is built from
                // card-level data, so it is the same for all variants of a card.
                foreach (var urunKarti in CalderelUrunList)
                {
                    foreach (var varyasyon in urunKarti.Varyasyonlar)
                    {
                        CreateProductModel product = new CreateProductModel();
                        // Returns 0 when the pairing has no "Kargo Şirket ID" property or its
                        // value is not an integer. The 0 is sent as it is.
                        product.cargoCompanyId = GetProductCargoCompany(pairing, "Kargo Şirket ID");
                        // A "Kargo Tipi" pairing value of 1 means express delivery. A missing or
                        // non-numeric value reads as 0, which means regular.
                        if (GetProductCargoCompany(pairing, "Kargo Tipi") == 1)
                        {
                            product.deliveryType = "express";
                        }
                        else
                        {
                            product.deliveryType = "regular";
                        }

                        // A brand counts as paired only with a non-empty IdfxName and an IdfxValue
                        // other than "-1". IdfxValue must also parse as an integer at the next
                        // step, because Convert.ToInt32 throws on other text.
                        var MarkaObj = MarkaList.FirstOrDefault(i => i.ID.Equals(urunKarti.MarkaID) && !string.IsNullOrEmpty(i.IdfxName) && i.IdfxValue != "-1");

                        // With no valid brand mapping, each variant of the card gets its own
                        // failure entry, and nothing else is built for it.
                        if (MarkaObj == null)
                        {
                            UrunAktarimLogModel itemLog1 = new UrunAktarimLogModel() { UrunID = varyasyon.ID, UrunKartiID = urunKarti.ID, StokKod = varyasyon.StokKodu, Barkod = varyasyon.Barkod, Basarili = false, HataMesaj = "Marka eşleştirme hatalı veya gönderilmemiş.", AktarimTip = AktarimTip.UrunAktarim, Platform = "Idefix", PlatformTip = PlatformTipi, IslemTarih = DateTime.Now, EslestirmeAdi = pairing.Tanim, EslestirmeID = pairing.ID, SetID = SetId };
                            productTransferLog.UrunStokFiyatAktarimLog(itemLog1);
                            UrunAktarimLogModelList.Add(itemLog1);
                        }
                        else
                        {
                            // Convert.ToInt32 throws on a non-numeric IdfxValue or OmniKategori.
                            // Nothing in this method catches it, so one bad mapping ends the whole
                            // run.
                            product.brandId = Convert.ToInt32(MarkaObj.IdfxValue);
                            product.categoryId = Convert.ToInt32(pairing.OmniKategori);
                            string StokKodu = "";
                            // Chooses the source of productMainId. 0 is the first variant's stock
                            // code, 1 to 5 are the card's custom fields, and any other value is
                            // the card ID left-padded to three digits. For example, ID 7 gives
                            // "007" and ID 1234 stays "1234".
                            switch (Ayarlar.IdefixAyar.ProductMainIdBuradaAktar)
                            {
                                case 0:
                                    // The loop is running over Varyasyonlar, so index 0 always
                                    // exists here.
                                    StokKodu = urunKarti.Varyasyonlar[0].StokKodu.HtmlElementTemizle();
                                    break;
                                case 1:
                                    StokKodu = urunKarti.OzelAlan1.HtmlElementTemizle();
                                    break;
                                case 2:
                                    StokKodu = urunKarti.OzelAlan2.HtmlElementTemizle();
                                    break;
                                case 3:
                                    StokKodu = urunKarti.OzelAlan3.HtmlElementTemizle();
                                    break;
                                case 4:
                                    StokKodu = urunKarti.OzelAlan4.HtmlElementTemizle();
                                    break;
                                case 5:
                                    StokKodu = urunKarti.OzelAlan5.HtmlElementTemizle();
                                    break;
                                default:
                                    StokKodu = urunKarti.ID.ToString().PadLeft(3, '0');
                                    break;
                            }
                            // The same value for every variant of the card, whichever source the
                            // setting picks.
                            product.productMainId = StokKodu;
                            product.title = Statik.GetUrunAdi(urunKarti, Ayarlar, 250);

                            string description = Statik.GetUrunAciklamasi(urunKarti, Ayarlar);
                            // An empty or null description falls back to the card's name. The
                            // cleanup and the 500-character cap below then apply to that name as
                            // well.
                            if (!string.IsNullOrEmpty(description))
                            {
                                // Removes the bold site-name heading paragraph, both with and
                                // without the "Calderel -" prefix. The bare "</b></p>" it leaves is
                                // removed by the cleanup below.
                                description = description.Replace("<p><b>" + Statik.AlanAdi.Replace("Calderel -", "") + "</b></p>", "</b></p>");
                                description = description.Replace("<p><b>" + Statik.AlanAdi + "</b></p>", "</b></p>");
                                description = description.Replace("<p><b>" + Statik.AlanAdi.Replace("Calderel -", "") + "</b></p><br/>", "</b></p><br/>");
                                description = description.Replace("<p><b>" + Statik.AlanAdi + "</b></p><br/>", "</b></p><br/>");
                                // Every remaining "<p>" is replaced by the sentence naming the
                                // site followed by "</p>". This happens once per paragraph.
                                description = description.Replace("<p>", string.Format("{0} ürün bilgilerine aşağıdan ulaşabilirsiniz.</p>", Statik.AlanAdi));
                            }
                            else
                                description = urunKarti.UrunAdi;

                            // Entities are decoded after tag cleanup, so markup escaped in the
                            // text reaches the marketplace as literal angle brackets. Apostrophes,
                            // plain or double-escaped, become spaces.
                            description = description.HtmlElementTemizle().Trim().Replace("&lt;", "<").Replace("&lt;", "<")
                                .Replace("&gt;", ">").Replace("&gt;", ">").Replace("&lt;/", "</")
                                .Replace("&#39;", " ").Replace("&amp;#39;", " ");

                            // The cap of 500 characters is applied after tag cleanup and entity
                            // replacement, so it counts visible characters.
                            if (!string.IsNullOrEmpty(description) && description.Length > 500)
                            {
                                // The cut is made at exactly 500 characters, so it can fall in the
                                // middle of a word.
                                description = description.Substring(0, 500);
                            }

                            product.description = description;

                            // Stays empty until CreateBarcodeV2 succeeds. The value generated
                            // there, not the variant's raw Barkod, is what gets sent and matched
                            // to batch results.
                            string Barcode = string.Empty;
                            // erpId and authorId are always set to non-null values, so unlike the
                            // optional fields they are always in the JSON.
                            product.erpId = "";
                            product.authorId = 0;

                            // A delivery duration is only sent when it is positive. CreateProducts
                            // serializes with NullValueHandling.Ignore, so unset nullable fields
                            // are left out of the JSON.
                            if (varyasyon.TahminiTeslimSuresi > 0)
                                product.deliveryDuration = varyasyon.TahminiTeslimSuresi;

                            // Convert.ToInt32 rounds a fractional weight half to even, so 2.5
                            // becomes 2 and 3.5 becomes 4.
                            product.weight = Convert.ToInt32(varyasyon.UrunAgirligi);

                            // The result reports failure through Hatali and Mesaj. On success,
                            // Model holds the barcode to send.
                            var barkodResult = CreateBarcodeV2(EntegrasyonTipi.idefix, Ayarlar, varyasyon);
                            if (barkodResult.Hatali)
                            {
                                UrunAktarimLogModel itemLog1 = new UrunAktarimLogModel() { UrunID = varyasyon.ID, UrunKartiID = urunKarti.ID, StokKod = varyasyon.StokKodu, Barkod = varyasyon.Barkod, Basarili = false, HataMesaj = barkodResult.Mesaj, AktarimTip = AktarimTip.UrunAktarim, Platform = "Idefix", PlatformTip = EntegrasyonTipi.idefix, IslemTarih = DateTime.Now, EslestirmeAdi = pairing.Tanim, EslestirmeID = pairing.ID, SetID = SetId, EksiStokAdet = Ayarlar.IdefixAyar.EksiStokAdedi };
                                productTransferLog.UrunStokFiyatAktarimLog(itemLog1);
                                UrunAktarimLogModelList.Add(itemLog1);
                            }
                            else
                            {
                                // Every check and match from here on uses this generated barcode.
                                Barcode = barkodResult.Model.ToString();

                                // A barcode shared with another variant is logged and not sent.
                                // break leaves the variant loop, so the remaining variants of this
                                // product card are not sent either.
                                if (BarkodDuplicateProductDictionary.Any(i => i.Key == Barcode))
                                {
                                    // duplicateItem.Value is the number of variants sharing the
                                    // barcode, and that count is what the message shows after
                                    // "ListeFiyat".
                                    var duplicateItem = BarkodDuplicateProductDictionary.FirstOrDefault(i => i.Key == Barcode);

                                    UrunAktarimLogModel itemLog1 = new UrunAktarimLogModel
                                    {
                                        UrunID = varyasyon.ID,
                                        UrunKartiID = urunKarti.ID,
                                        StokKod = varyasyon.StokKodu,
                                        Barkod = varyasyon.Barkod,
                                        Basarili = false,
                                        HataMesaj = "Idefix stoği başarıyla güncellendi. Fakat başka ürün kartlarında aynı barkod mevcut, Barkod : " + Barcode + " ListeFiyat : " + duplicateItem.Value
                                        ,
                                        AktarimTip = AktarimTip.UrunAktarim,
                                        Platform = "Idefix",
                                        PlatformTip = EntegrasyonTipi.idefix,
                                        IslemTarih = DateTime.Now,
                                        EslestirmeAdi = pairing.Tanim,
                                        EslestirmeID = pairing.ID,
                                        SetID = SetId,
                                        EksiStokAdet = Ayarlar.IdefixAyar.EksiStokAdedi
                                    };
                                    productTransferLog.UrunStokFiyatAktarimLog(itemLog1);
                                    UrunAktarimLogModelList.Add(itemLog1);
                                    // Exits the foreach over urunKarti.Varyasyonlar, not just this
                                    // variant.
                                    break;
                                }

                                // Logging here does not end the variant. It still goes through the
                                // remaining steps and, if those pass, is queued with an empty
                                // barcode.
                                if (string.IsNullOrEmpty(Barcode))
                                {
                                    UrunAktarimLogModel itemLog1 =
                                        new UrunAktarimLogModel()
                                        {
                                            UrunID = varyasyon.ID,
                                            UrunKartiID = urunKarti.ID,
                                            StokKod = varyasyon.StokKodu,
                                            Barkod = varyasyon.Barkod,
                                            Basarili = false,
                                            HataMesaj = $"{varyasyon.ID} Id'li Barkodsuz ürünü Barkod Gönderimine ekleyiniz.",
                                            AktarimTip = AktarimTip.UrunAktarim,
                                            Platform = "Idefix",
                                            PlatformTip = EntegrasyonTipi.idefix,
                                            IslemTarih = DateTime.Now,
                                            EslestirmeAdi = pairing.Tanim,
                                            EslestirmeID = pairing.ID,
                                            SetID = SetId,
                                            EksiStokAdet = Ayarlar.IdefixAyar.EksiStokAdedi
                                        };
                                    productTransferLog.UrunStokFiyatAktarimLog(itemLog1);
                                    UrunAktarimLogModelList.Add(itemLog1);
                                }

                                var platformUrun = LocalDbUrunler.FirstOrDefault(i => i.PlatformBarkod.Trim() == varyasyon.Barkod.Trim());
                                // The generated barcode, the one results are matched on later.
                                product.barcode = Barcode;
                                // Stays 0 for inactive cards. It is copied into the later log
                                // entries as StokAdet.
                                int StokAdet = 0;

                                if (urunKarti.Aktif)
                                {
                                    // Stock is computed only for active product cards. An inactive
                                    // card is always sent with quantity 0.
                                    StokAdet = Convert.ToInt32(Helper.StokAdediBul(varyasyon, Ayarlar.IdefixAyar.EksiStokAdediMarketPlaceGrupdanAktar, Ayarlar.IdefixAyar.MarketPlaceAktif, Ayarlar.IdefixAyar.EksiStokAdedi));
                                    product.inventoryQuantity = StokAdet;
                                }
                                else
                                    product.inventoryQuantity = 0;

                                // 0 sends the stock code, 1 the barcode, and 2 "cardId-variantId",
                                // for example "15-203". Other values leave vendorStockCode unset.
                                if (Ayarlar.IdefixAyar.VendorStockCode == 0)
                                    product.vendorStockCode = varyasyon.StokKodu;
                                else if (Ayarlar.IdefixAyar.VendorStockCode == 1)
                                    product.vendorStockCode = varyasyon.Barkod;
                                else if (Ayarlar.IdefixAyar.VendorStockCode == 2)
                                    product.vendorStockCode = string.Format("{0}-{1}", urunKarti.ID, varyasyon.ID);

                                // The create path matches the currency by its name, while
                                // StokFiyatGuncelle matches it by ParaBirimiID.
                                ParaBirimi pb = null;
                                // Currency lookup ignores case. A blank or unknown currency falls
                                // back to TL with rate 1.
                                if (!string.IsNullOrEmpty(varyasyon.ParaBirimi))
                                    pb = doviz.FirstOrDefault(i => i.Tanim.ToUpper() == varyasyon.ParaBirimi.ToUpper());

                                if (pb == null)
                                    pb = new ParaBirimi { Tanim = "TL", Kur = 1 };

                                // KomisyonTipDegerBul fills the type and rate through ref. The
                                // no-commission default and a rate of 0 remain when it leaves them
                                // as they are.
                                double ListeFiyat = 0, KomisyonOrani = 0;
                                KomisyonTip KomisyonTipi = KomisyonTip.HesaplaKomisyonsuzFiyat;
                                Helper.KomisyonTipDegerBul(varyasyon, Ayarlar.IdefixAyar.KomisyonMarketPlaceGrupdanAktar, Ayarlar.IdefixAyar.MarketPlaceAktif, Ayarlar.IdefixAyar.KomisyonTipi, Ayarlar.IdefixAyar.KomisyonDegeri.ToDouble(), ref KomisyonTipi, ref KomisyonOrani);

                                double SatisFiyati = 0;
                                // A global setting, not a marketplace one. It picks the helper
                                // that also receives the currency rate. Both paths then multiply
                                // by pb.Kur just below.
                                if (Ayarlar.KomisyonHesaplaTLSonrasi)
                                {
                                    // The sale price comes from the price type named by
                                    // IndirimliFiyatTur, and the list price from the one named by
                                    // SatisFiyatTuru. Both go through the same commission type and
                                    // rate.
                                    SatisFiyati = Extends.KomisyonHesaplaTLSonrasi(pb.Kur, BLUrunAktarim.FiyatTuruHesapla(varyasyon, Ayarlar.IdefixAyar.IndirimliFiyatTur), KomisyonTipi, KomisyonOrani);
                                    ListeFiyat = Extends.KomisyonHesaplaTLSonrasi(pb.Kur, BLUrunAktarim.FiyatTuruHesapla(varyasyon, Ayarlar.IdefixAyar.SatisFiyatTuru), KomisyonTipi, KomisyonOrani);
                                }
                                else
                                {
                                    SatisFiyati = BLUrunAktarim.FiyatTuruHesapla(varyasyon, Ayarlar.IdefixAyar.IndirimliFiyatTur).KomisyonHesapla(KomisyonTipi, KomisyonOrani);
                                    ListeFiyat = BLUrunAktarim.FiyatTuruHesapla(varyasyon, Ayarlar.IdefixAyar.SatisFiyatTuru).KomisyonHesapla(KomisyonTipi, KomisyonOrani);
                                }

                                // Both prices are multiplied by the currency rate and rounded to
                                // two decimals. For example, 10.5 at rate 3.2 gives 33.6.
                                SatisFiyati = Math.Round(SatisFiyati * pb.Kur, 2);
                                // For example, a list price of 12.345 at rate 1 becomes 12.35,
                                // because Math.Round rounds half to even by default and 12.345 is
                                // stored just above the midpoint.
                                ListeFiyat = Math.Round(ListeFiyat * pb.Kur, 2);

                                // A zero discounted price means there is no discount, so the list
                                // price is sent as the sale price.
                                if (SatisFiyati == 0)
                                {
                                    SatisFiyati = ListeFiyat;
                                    ListeFiyat = SatisFiyati;
                                }

                                // A product is skipped only when both prices are above 0 and below
                                // 10. A price of 9.99 with a list price of 12 still passes, and so
                                // does a zero list price.
                                if (SatisFiyati > 0 && SatisFiyati < 10 && ListeFiyat > 0 && ListeFiyat < 10)
                                {
                                    UrunAktarimLogModel itemLog1 = new UrunAktarimLogModel { UrunID = varyasyon.ID, UrunKartiID = urunKarti.ID, StokKod = varyasyon.StokKodu, Barkod = varyasyon.Barkod, Basarili = false, HataMesaj = varyasyon.Barkod + " Barkodlu ürün fiyatı 10 TL'nin altına düşürülmediginden dolayı aktarım yapılmadı.", AktarimTip = AktarimTip.UrunAktarim, Platform = "Idefix", PlatformTip = EntegrasyonTipi.idefix, IslemTarih = DateTime.Now, SetID = SetId, EksiStokAdet = Ayarlar.IdefixAyar.EksiStokAdedi };
                                    productTransferLog.UrunStokFiyatAktarimLog(itemLog1);
                                    UrunAktarimLogModelList.Add(itemLog1);
                                    continue;
                                }

                                // comparePrice carries the list price and price the sale price.
                                // After the zero check above, price is never 0 unless the list
                                // price is 0 too.
                                product.comparePrice = ListeFiyat;
                                product.price = SatisFiyati;

                                // The cast drops the fraction of the VAT rate, so 18.9 is sent as
                                // 18.
                                product.vatRate = (int)varyasyon.KdvOrani;

                                // Built fresh for each variant. The duplicate-id checks below only
                                // look within this variant's list.
                                product.attributes = new List<AttributeModel>();
                                // Only filled by options that are neither variant nor
                                // technical-detail options and have no "#ozel" default. Required
                                // options of other kinds that find no value are left out without
                                // an entry.
                                List<string> ZorunluAlanList = new List<string>();

                                // Builds one attribute per mapped option. attributeId comes from
                                // OmniID. An attribute is only added when both its id and its
                                // value id end up non-zero.
                                foreach (var item in EslestirmelerSecenekList)
                                {
                                    // A new attribute per option. It is added at the end only if
                                    // both ids are non-zero, so an option that finds no value
                                    // leaves no trace in the request.
                                    AttributeModel am = new AttributeModel();
                                    am.customAttributeValue = string.Empty;
                                    // Convert.ToInt32 throws on non-numeric OmniID text and ends
                                    // the run. For options that are neither Varyasyon nor
                                    // TeknikDetay, DefaultDeger must not be null, because the
                                    // branch test calls ToLower on it.
                                    am.attributeId = Convert.ToInt32(item.OmniID);

                                    // Variant options are matched by the variant's property value
                                    // text. DefaultDeger is the fallback and must hold a numeric
                                    // value id, because Convert.ToInt32 throws on other text.
                                    if (item.CalderelAlanTipi == CalderelAlanTipleri.Varyasyon)
                                    {
                                        if (varyasyon.Ozellikler != null && varyasyon.Ozellikler.Count > 0)
                                        {
                                            // Each variant property value is compared by exact,
                                            // case-sensitive text with the option's
                                            // CalderelDegerAdi values.
                                            foreach (var vo in varyasyon.Ozellikler)
                                            {
                                                // DegerlerList pairs the local value names with the
                                                // marketplace value ids held in OmniID.
                                                var CalderelTeknikDetayDegeri = item.DegerlerList.FirstOrDefault(i => i.CalderelDegerAdi == vo.Deger);
                                                if (CalderelTeknikDetayDegeri != null)
                                                {
                                                    // A value is only set while no attribute with this
                                                    // id has been added for the variant. If two mapped
                                                    // options share an OmniID, the first one added keeps
                                                    // the slot.
                                                    if (!product.attributes.Any(i => i.attributeId == Convert.ToInt32(item.OmniID)))
                                                    {
                                                        am.attributeValueId = Convert.ToInt32(CalderelTeknikDetayDegeri.OmniID);
                                                        continue;
                                                    }
                                                }

                                                if (!string.IsNullOrEmpty(item.DefaultDeger))
                                                {
                                                    if (!product.attributes.Any(i => i.attributeId == Convert.ToInt32(item.OmniID)))
                                                        am.attributeValueId = Convert.ToInt32(item.DefaultDeger);
                                                }
                                            }
                                        }
                                        else
                                        {
                                            if (!string.IsNullOrEmpty(item.DefaultDeger))
                                            {
                                                if (!product.attributes.Any(i => i.attributeId == Convert.ToInt32(item.OmniID)))
                                                    am.attributeValueId = Convert.ToInt32(item.DefaultDeger);
                                            }
                                        }
                                    }
                                    else if (item.CalderelAlanTipi == CalderelAlanTipleri.TeknikDetay)
                                    {
                                        if (urunKarti.TeknikDetaylar != null && urunKarti.TeknikDetaylar.Count > 0)
                                        {
                                            foreach (var vo in urunKarti.TeknikDetaylar)
                                            {
                                                // The technical detail is resolved by its ids. The
                                                // property only has to exist, and only the value's
                                                // Tanim text is matched against the option values
                                                // below.
                                                var CalderelTeknikDetay = TeknikDetayOzellikList.FirstOrDefault(i => i.ID == vo.OzellikID);
                                                var CalderelTeknikDetayDeger = TeknikDetayDegerList.FirstOrDefault(i => i.ID == vo.DegerID);

                                                if (CalderelTeknikDetay != null && CalderelTeknikDetayDeger != null)
                                                {
                                                    // Matching is by exact text between the value's
                                                    // Tanim and CalderelDegerAdi.
                                                    var CalderelTeknikDetayDegeri = item.DegerlerList.FirstOrDefault(i => i.CalderelDegerAdi == CalderelTeknikDetayDeger.Tanim);
                                                    if (CalderelTeknikDetayDegeri != null)
                                                    {
                                                        if (!product.attributes.Any(i => i.attributeId == Convert.ToInt32(item.OmniID)))
                                                        {
                                                            am.attributeValueId = Convert.ToInt32(CalderelTeknikDetayDegeri.OmniID);
                                                            continue;
                                                        }
                                                    }

                                                    if (!string.IsNullOrEmpty(item.DefaultDeger))
                                                    {
                                                        if (!product.attributes.Any(i => i.attributeId == Convert.ToInt32(item.OmniID)))
                                                            am.attributeValueId = Convert.ToInt32(item.DefaultDeger);
                                                    }
                                                }
                                            }
                                        }
                                        else
                                        {
                                            if (!string.IsNullOrEmpty(item.DefaultDeger))
                                            {
                                                if (!product.attributes.Any(i => i.attributeId == Convert.ToInt32(item.OmniID)))
                                                    am.attributeValueId = Convert.ToInt32(item.DefaultDeger);
                                            }
                                        }
                                    }
                                    else if (item.DefaultDeger.ToLower().Contains("#ozel"))
                                    {
                                        // A "#ozel" default other than "#ozelalan1" to
                                        // "#ozelalan5" leaves this empty, so the option gets no
                                        // value and is not added.
                                        string CalderelAlan = "";

                                        // "#ozelalan1" to "#ozelalan5" pick the card's custom
                                        // field with the same number. The field's text is then
                                        // matched against the option values by OmniID or by
                                        // OmniTanim.
                                        switch (item.DefaultDeger.ToLower())
                                        {
                                            case "#ozelalan1":
                                                CalderelAlan = urunKarti.OzelAlan1;
                                                break;
                                            case "#ozelalan2":
                                                CalderelAlan = urunKarti.OzelAlan2;
                                                break;
                                            case "#ozelalan3":
                                                CalderelAlan = urunKarti.OzelAlan3;
                                                break;
                                            case "#ozelalan4":
                                                CalderelAlan = urunKarti.OzelAlan4;
                                                break;
                                            case "#ozelalan5":
                                                CalderelAlan = urunKarti.OzelAlan5;
                                                break;
                                        }

                                        if (!string.IsNullOrEmpty(CalderelAlan))
                                        {
                                            // The custom field can hold either the marketplace
                                            // value id or its label, because both OmniID and
                                            // OmniTanim are compared.
                                            var CalderelTeknikDetayDegeri = item.DegerlerList.FirstOrDefault(i => i.OmniID == CalderelAlan || i.OmniTanim == CalderelAlan);
                                            if (CalderelTeknikDetayDegeri != null)
                                            {
                                                if (!product.attributes.Any(i => i.attributeId == Convert.ToInt32(item.OmniID)))
                                                    am.attributeValueId = Convert.ToInt32(CalderelTeknikDetayDegeri.OmniID);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // In this branch DefaultDeger is the marketplace value id
                                        // itself. An empty default on a required option is
                                        // reported by its OmniTanim name instead of being sent.
                                        if (!string.IsNullOrEmpty(item.DefaultDeger))
                                            am.attributeValueId = Convert.ToInt32(item.DefaultDeger);
                                        else if (item.Zorunlu)
                                            ZorunluAlanList.Add(item.OmniTanim);
                                    }

                                    // An id of 0 on either side, from a "0" OmniID or from no
                                    // value found, keeps the option out of the request.
                                    if (am.attributeId != 0 && am.attributeValueId != 0)
                                        product.attributes.Add(am);
                                }

                                // The log lists each missing required attribute name once,
                                // separated by "<br/>".
                                if (ZorunluAlanList.Count > 0)
                                {
                                    UrunAktarimLogModel itemLog1 = new UrunAktarimLogModel { UrunID = varyasyon.ID, UrunKartiID = urunKarti.ID, StokKod = varyasyon.StokKodu, Barkod = Barcode, Basarili = false, HataMesaj = $"{string.Join("<br/>", ZorunluAlanList.Distinct())} Örnek: Kumaş: %100 Pamuk, Kategori ',' ',' ve ',' karakterlerini içermemelidir.", AktarimTip = AktarimTip.UrunAktarim, Platform = "Idefix", PlatformTip = PlatformTipi, IslemTarih = DateTime.Now, EslestirmeAdi = pairing.Tanim, EslestirmeID = pairing.ID, SetID = SetId, ListeFiyat = ListeFiyat, IndirimliFiyat = SatisFiyati, StokAdet = StokAdet };
                                    productTransferLog.UrunStokFiyatAktarimLog(itemLog1);
                                    UrunAktarimLogModelList.Add(itemLog1);
                                    continue;
                                }

                                // Both addresses come from settings and are the same for every
                                // product in the run.
                                product.shipmentAddressId = Ayarlar.IdefixAyar.ShipmentAddressId;
                                product.returnAddressId = Ayarlar.IdefixAyar.ReturningAddressId;

                                product.images = new List<ImageModel>();

                                // Variant images take priority over the card's images. At most 8
                                // are sent. With neither, the variant is logged and skipped.
                                if (varyasyon.Resimler != null && varyasyon.Resimler.Count > 0)
                                {
                                    // Take(8) keeps the first eight in list order. The card's
                                    // images are only used when the variant has none at all.
                                    foreach (var resimUrl in varyasyon.Resimler.Take(8))
                                    {
                                        ImageModel imgModel = new ImageModel();
                                        imgModel.url = resimUrl;
                                        product.images.Add(imgModel);
                                    }
                                }
                                else if (urunKarti.Resimler != null && urunKarti.Resimler.Count > 0)
                                {
                                    // Same cap of eight, applied to the card's images when the
                                    // variant has none.
                                    foreach (var resimUrl in urunKarti.Resimler.Take(8))
                                    {
                                        ImageModel imgModel = new ImageModel();
                                        imgModel.url = resimUrl;
                                        product.images.Add(imgModel);
                                    }
                                }
                                else
                                {
                                    UrunAktarimLogModel itemLog1 = new UrunAktarimLogModel { UrunID = varyasyon.ID, UrunKartiID = urunKarti.ID, StokKod = varyasyon.StokKodu, Barkod = varyasyon.Barkod, Basarili = false, HataMesaj = "Resim Tanımlanmamış", AktarimTip = AktarimTip.UrunAktarim, Platform = "Idefix", PlatformTip = EntegrasyonTipi.idefix, IslemTarih = DateTime.Now, EslestirmeAdi = pairing.Tanim, EslestirmeID = pairing.ID, SetID = SetId, ListeFiyat = ListeFiyat, IndirimliFiyat = SatisFiyati, StokAdet = StokAdet };
                                    productTransferLog.UrunStokFiyatAktarimLog(itemLog1);
                                    UrunAktarimLogModelList.Add(itemLog1);
                                    continue;
                                }

                                // The first variant with a given barcode owns the log entry that
                                // later batch results update.
                                if (UrunAktarimLogModelBarkodList.FirstOrDefault(i => i.Barkod == Barcode) == null)
                                    UrunAktarimLogModelBarkodList.Add(new UrunAktarimLogModel() { UrunKartiID = urunKarti.ID, UrunID = varyasyon.ID, StokKod = varyasyon.StokKodu, Barkod = Barcode, AktarimTip = AktarimTip.UrunAktarim, Platform = "Idefix", PlatformTip = EntegrasyonTipi.idefix, IslemTarih = DateTime.Now, ListeFiyat = ListeFiyat, StokAdet = StokAdet, IndirimliFiyat = SatisFiyati, SetID = SetId, EslestirmeID = pairing.ID, EksiStokAdet = Ayarlar.IdefixAyar.EksiStokAdedi });

                                // Variants that hit one of the skips above never reach this list.
                                // Their entries were already written and added to the result.
                                CreateProductRequest.products.Add(product);
                            }
                        }
                    }
                }

                // Nothing is sent when every variant was skipped. The state update below still
                // runs on the pre-send entries.
                if (CreateProductRequest.products.Count > 0)
                {
                    // Collects every entry a batch result touched, successful ones included. These
                    // are written in one call after the last batch.
                    List<UrunAktarimLogModel> UrunAktarimLogHataList = new List<UrunAktarimLogModel>();
                    // catalog keeps the full product list. CreateProductRequest.products is
                    // replaced with each batch below, so all indexing must go through catalog.
                    var catalog = CreateProductRequest.products;
                    // At least 1 here, because of the check above, so the divisions below never
                    // divide by zero.
                    var allcatalogCount = catalog.Count;
                    double DosyaIslemYuzde = 0;
                    // One product's share of the whole as a percentage. For example, 40 products
                    // give 2.5 each.
                    var YuzdeIleBolumSayısı = (100f / allcatalogCount);
                    var DosyaIslemSayisi = 20;
                    int cdosyaIslem = DosyaIslemSayisi;
                    // Ceiling division into batches of 20. For example, 45 products give 45 / 20 =
                    // 2 with remainder 5, so there are 3 batches of 20, 20 and 5.
                    int dosyaSayisi = allcatalogCount / cdosyaIslem;
                    if ((allcatalogCount % cdosyaIslem) != 0)
                    {
                        dosyaSayisi = dosyaSayisi + 1;
                    }
                    // t counts the products taken so far across batches. The shrink check above
                    // compares against it.
                    int t = 0;
                    int k = 0;
                    for (int i = 0; i < dosyaSayisi; i++)
                    {
                        // Only the last batch can have fewer items left than the batch size. Here
                        // cdosyaIslem shrinks to the remainder, for example 45 - 40 = 5.
                        if ((allcatalogCount - t) < cdosyaIslem)
                        {
                            cdosyaIslem = allcatalogCount - t;
                        }
                        List<CreateProductModel> olusturulacakProducts00 = new List<CreateProductModel>();
                        for (int i2 = 0; i2 < cdosyaIslem; i2++)
                        {
                            // k is the flat position in catalog. Batch 2, item 3 gives 2 * 20 + 3
                            // = 43. It uses DosyaIslemSayisi and not cdosyaIslem, so shrinking the
                            // last batch does not shift the indexes.
                            k = (i * DosyaIslemSayisi) + i2;
                            t++;
                            DosyaIslemYuzde = DosyaIslemYuzde + YuzdeIleBolumSayısı;

                            // catalog is the full list captured before batching started, so
                            // changing CreateProductRequest.products does not change what is read
                            // here.
                            olusturulacakProducts00.Add(catalog[k]);
                        }

                        // The same request object is reused, and each call sends only the current
                        // batch.
                        CreateProductRequest.products = olusturulacakProducts00;

                        // Sends only the current batch. The response body is parsed below and not
                        // checked by CreateProducts itself.
                        var r = CreateProducts(CreateProductRequest);

                        // A 200 reply is expected to hold a batchId. Any other status is read as
                        // an error body.
                        if (r.StatusCode == HttpStatusCode.OK)
                        {
                            // JObject.Parse throws on a body that is not a JSON object, and
                            // nothing here catches it.
                            var jObject = JObject.Parse(r.Content);
                            if (jObject != null)
                            {
                                // Without a batchId, the entries of this batch keep their initial
                                // state and are not added to UrunAktarimLogHataList.
                                if (jObject["batchId"] != null)
                                {
                                    // The create call only returns a batch id. The per-product
                                    // outcome is read back from the batch endpoint, one request
                                    // per batch.
                                    var getProductResponse = GetProductBatch(jObject["batchId"].ToString());
                                    var status = getProductResponse.status;
                                    foreach (var item in getProductResponse.products)
                                    {
                                        // A non-empty failure message makes the product a failure,
                                        // whatever its status says.
                                        if (!string.IsNullOrEmpty(item.failureReasons?.message))
                                        {
                                            // Results are matched to the log entries by barcode.
                                            // UrunAktarimLogModelBarkodList holds at most one
                                            // entry per barcode.
                                            var filterUrunAktarimLogs = UrunAktarimLogModelBarkodList.Where(x => x.Barkod == item.barcode)
                                                                                .ToList();
                                            filterUrunAktarimLogs.ForEach(x =>
                                            {
                                                x.Basarili = false;
                                                x.IslemTarih = DateTime.Now;
                                                x.IzlemeID = jObject["batchId"].ToString();
                                                x.Mesaj = item.failureReasons.message;
                                                x.HataMesaj = item.failureReasons.message;
                                            });

                                            if (filterUrunAktarimLogs.Count() > 0)
                                                UrunAktarimLogHataList.AddRange(filterUrunAktarimLogs);
                                        }
                                        else
                                        {
                                            // Only these three statuses count as success. Any
                                            // other status is a failure, and the status text
                                            // itself becomes the message.
                                            if (item.status == "APPROVED" || item.status == "ON_SALE" || item.status == "PENDING_APPROVAL")
                                            {
                                                var filterUrunAktarimLogs = UrunAktarimLogModelBarkodList.Where(x => x.Barkod == item.barcode)
                                                                                .ToList();
                                                filterUrunAktarimLogs.ForEach(x =>
                                                {
                                                    x.Basarili = true;
                                                    x.IslemTarih = DateTime.Now;
                                                    x.IzlemeID = jObject["batchId"].ToString();
                                                    x.Mesaj = "Ürün başarıyla oluşturuldu.";
                                                });

                                                if (filterUrunAktarimLogs.Count() > 0)
                                                    UrunAktarimLogHataList.AddRange(filterUrunAktarimLogs);
                                            }
                                            else
                                            {
                                                var filterUrunAktarimLogs = UrunAktarimLogModelBarkodList.Where(x => x.Barkod == item.barcode)
                                                                                .ToList();
                                                filterUrunAktarimLogs.ForEach(x =>
                                                {
                                                    x.Basarili = false;
                                                    x.IslemTarih = DateTime.Now;
                                                    x.IzlemeID = jObject["batchId"].ToString();
                                                    x.Mesaj = item.status;
                                                });

                                                if (filterUrunAktarimLogs.Count() > 0)
                                                    UrunAktarimLogHataList.AddRange(filterUrunAktarimLogs);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Every pending entry in UrunAktarimLogModelBarkodList is marked
                            // failed with the error's detail, not only the entries of the current
                            // batch.
                            ErrorProductResponseModel errorResponse = JsonConvert.DeserializeObject<ErrorProductResponseModel>(r.Content);
                            UrunAktarimLogModelBarkodList.ForEach(x =>
                            {
                                x.Basarili = false;
                                x.IslemTarih = DateTime.Now;
                                x.HataMesaj = errorResponse.detail;
                            });
                        }
                    }
                    // One write for all batch results, after every batch has been sent and read.
                    productTransferLog.UrunStokFiyatAktarimLog(UrunAktarimLogHataList);
                    // An entry for a barcode already in the result list is not added again, so a
                    // variant that was logged earlier keeps that earlier entry.
                    UrunAktarimLogHataList.ForEach(itemLog => { if (!UrunAktarimLogModelList.Any(i => i.Barkod == itemLog.Barkod)) UrunAktarimLogModelList.Add(itemLog); });
                }

                // Only runs when something was logged. A run where every variant was sent but no
                // batch result came back leaves the pairing state unchanged.
                if (UrunAktarimLogModelList.Count > 0)
                {
                    // Counts over every entry, including the ones logged before sending, such as
                    // brand, barcode, price, attribute and image failures.
                    var HataliUrunAktarimSayisi = UrunAktarimLogModelList.Count(i => i.Basarili == false);
                    var DogruUrunAktarimSayisi = UrunAktarimLogModelList.Count(i => i.Basarili == true);
                    // The pairing is marked 1 only when nothing failed and at least one item
                    // succeeded. An empty run or any failure gives 0.
                    var AktarimDurum = (HataliUrunAktarimSayisi == 0 && DogruUrunAktarimSayisi > 0) ? 1 : 0;

                    DBIslemleri.SetEslestirmeAktarimDurum(AktarimDurum, pairing.ID);
                }
            }

            // Pre-send failures come first, then batch results for barcodes that had no earlier
            // entry.
            return UrunAktarimLogModelList;
        }

        /// <summary>
        /// Sends price and stock for variants that already exist on the marketplace, in batches of
        /// 100, and logs each variant. doviz is loaded from settings when not supplied.
        /// </summary>
        public List<UrunAktarimLogModel> StokFiyatGuncelle(List<Varyasyon> urunler, List<PlatformUrunModel> LocalDbUrunler, List<ParaBirimi> doviz = null, bool isCampaign = false)
        {
            // Sets the status label before any work starts, so a caller watching it sees this step
            // even when the list is empty.
            Statik.SetDurumOtoUrunDurum(EntegrasyonTipi.idefix, "Stok ve Fiyat Aktarımı");
            // Callers that run many updates can pass the currency list to avoid loading it on
            // every call.
            if (doviz == null)
                doviz = Statik.GetParaBirimleri();

            BLRaporlama productTransferLog = new BLRaporlama();
            List<UrunAktarimLogModel> UrunAktarimLogList = new List<UrunAktarimLogModel>();
            // Counts variants during the first loop and is reused later as the flat index into the
            // item list.
            int count = 0;

            UpdateInventoryProductRequest updateInventoryProductRequest = new UpdateInventoryProductRequest
            {
                items = new List<UpdateInventoryProductModel>()
            };

            string SetId = Extends.GetNewGuid();
            // Declared outside the loop, so each variant overwrites the previous value before
            // reading it.
            var Barcode = "";
            foreach (var StokKodu in urunler)
            {
                count++;
                // The generated barcode, not the variant's raw Barkod, is what the local copy is
                // searched for and what gets sent.
                var barkodResult = CreateBarcodeV2(EntegrasyonTipi.idefix, Ayarlar, StokKodu);
                if (barkodResult.Hatali)
                {
                    // Entries for skipped variants are written to the log store at once but are
                    // not added to the returned list. That list holds only variants that were
                    // queued.
                    UrunAktarimLogModel itemLog1 = new UrunAktarimLogModel() { UrunID = StokKodu.ID, UrunKartiID = StokKodu.UrunKartiID, StokKod = StokKodu.StokKodu, Barkod = StokKodu.Barkod, Basarili = false, HataMesaj = barkodResult.Mesaj, AktarimTip = AktarimTip.FiyatGuncelle, Platform = "Idefix", PlatformTip = EntegrasyonTipi.idefix, IslemTarih = DateTime.Now, SetID = SetId, EksiStokAdet = Ayarlar.IdefixAyar.EksiStokAdedi };
                    productTransferLog.UrunStokFiyatAktarimLog(itemLog1);
                }
                else
                {
                    Barcode = barkodResult.Model.ToString();

                    // Exact barcode match with no trimming. A variant not in LocalDbUrunler is
                    // logged and not sent.
                    var platformUrun = LocalDbUrunler.FirstOrDefault(i => i.PlatformBarkod == Barcode);

                    // Only products already on the marketplace are updated. A variant never
                    // created there is logged here rather than sent.
                    if (platformUrun == null)
                    {
                        UrunAktarimLogModel itemLog1 = new UrunAktarimLogModel() { UrunID = StokKodu.ID, UrunKartiID = StokKodu.UrunKartiID, StokKod = StokKodu.StokKodu, Barkod = StokKodu.Barkod, Basarili = false, HataMesaj = StokKodu.Barkod + " barkoduna sahip ürün PazaryeriDB'de bulunamadı.", AktarimTip = AktarimTip.FiyatGuncelle, Platform = "Idefix", PlatformTip = EntegrasyonTipi.idefix, IslemTarih = DateTime.Now, SetID = SetId, EksiStokAdet = Ayarlar.IdefixAyar.EksiStokAdedi };
                        productTransferLog.UrunStokFiyatAktarimLog(itemLog1);
                    }
                    else
                    {
                        // A ParaBirimiID with no match falls back to TL at rate 1, the same as a
                        // missing currency.
                        ParaBirimi pb = doviz.FirstOrDefault(i => i.ID == StokKodu.ParaBirimiID);
                        if (pb == null)
                            pb = new ParaBirimi { Tanim = "TL", Kur = 1 };

                        // All three start at 0. KomisyonTipDegerBul may leave the type and rate at
                        // their defaults.
                        double SatisFiyati = 0, ListeFiyat = 0, KomisyonOrani = 0;
                        KomisyonTip KomisyonTipi = KomisyonTip.HesaplaKomisyonsuzFiyat;
                        Helper.KomisyonTipDegerBul(StokKodu, Ayarlar.IdefixAyar.KomisyonMarketPlaceGrupdanAktar, Ayarlar.IdefixAyar.MarketPlaceAktif, Ayarlar.IdefixAyar.KomisyonTipi, Ayarlar.IdefixAyar.KomisyonDegeri.ToDouble(), ref KomisyonTipi, ref KomisyonOrani);

                        if (Ayarlar.KomisyonHesaplaTLSonrasi)
                        {
                            SatisFiyati = Extends.KomisyonHesaplaTLSonrasi(pb.Kur, BLUrunAktarim.FiyatTuruHesapla(StokKodu, Ayarlar.IdefixAyar.IndirimliFiyatTur), KomisyonTipi, KomisyonOrani);
                            ListeFiyat = Extends.KomisyonHesaplaTLSonrasi(pb.Kur, BLUrunAktarim.FiyatTuruHesapla(StokKodu, Ayarlar.IdefixAyar.SatisFiyatTuru), KomisyonTipi, KomisyonOrani);
                        }
                        else
                        {
                            SatisFiyati = BLUrunAktarim.FiyatTuruHesapla(StokKodu, Ayarlar.IdefixAyar.IndirimliFiyatTur).KomisyonHesapla(KomisyonTipi, KomisyonOrani);
                            ListeFiyat = BLUrunAktarim.FiyatTuruHesapla(StokKodu, Ayarlar.IdefixAyar.SatisFiyatTuru).KomisyonHesapla(KomisyonTipi, KomisyonOrani);
                        }

                        // For example, 19.9 at rate 1 stays 19.9, and 5 at rate 30.25 gives
                        // 151.25.
                        SatisFiyati = Math.Round(SatisFiyati * pb.Kur, 2);
                        ListeFiyat = Math.Round(ListeFiyat * pb.Kur, 2);

                        // Same fallback as the create path: a zero discounted price sends the list
                        // price as the sale price.
                        if (SatisFiyati == 0)
                        {
                            // Only the sale price is replaced. If both prices are 0, both stay 0
                            // and pass the check below.
                            SatisFiyati = ListeFiyat;
                        }

                        // Same rule as on the create path: both prices must be above 0 and below
                        // 10 for the variant to be skipped.
                        if (SatisFiyati > 0 && SatisFiyati < 10 && ListeFiyat > 0 && ListeFiyat < 10)
                        {
                            // Like the other skips here, this entry is written but not returned.
                            productTransferLog.UrunStokFiyatAktarimLog(new UrunAktarimLogModel() { UrunID = StokKodu.ID, UrunKartiID = StokKodu.UrunKartiID, StokKod = StokKodu.StokKodu, Barkod = StokKodu.Barkod, Basarili = false, HataMesaj = StokKodu.Barkod + " Barkodlu ürün fiyatı 10 TL'nin altına düşürülmediginden dolayı aktarım yapılmadı.", AktarimTip = AktarimTip.FiyatGuncelle, Platform = "Idefix", PlatformTip = EntegrasyonTipi.idefix, IslemTarih = DateTime.Now, SetID = SetId, EksiStokAdet = Ayarlar.IdefixAyar.EksiStokAdedi });
                        }
                        else
                        {
                            // Stock is computed only when both the card and the variant are
                            // active. Otherwise it is 0.
                            int StokAdet = StokKodu.UrunKartiAktif && StokKodu.Aktif ? Convert.ToInt32(Helper.StokAdediBul(StokKodu, Ayarlar.IdefixAyar.EksiStokAdediMarketPlaceGrupdanAktar, Ayarlar.IdefixAyar.MarketPlaceAktif, Ayarlar.IdefixAyar.EksiStokAdedi)) : 0;

                            // Only price, list price, stock and barcode are sent. Every other
                            // product field on the marketplace is left as it is.
                            UpdateInventoryProductModel envanterKalemi = new UpdateInventoryProductModel
                            {
                                price = SatisFiyati,
                                comparePrice = ListeFiyat,
                                inventoryQuantity = StokAdet,
                                barcode = Barcode
                            };

                            // The local copy is updated before the batch is sent, so it holds the
                            // new values even if the marketplace later rejects them.
                            if (platformUrun != null)
                            {
                                platformUrun.PlatformStokAdet = StokAdet;
                                platformUrun.PlatformListeFiyat = ListeFiyat;
                                platformUrun.PlatformSatisFiyat = SatisFiyati;
                                DBIslemleri.PlatformUrun.Update(platformUrun);
                            }

                            // Entries start as successful. They keep that state unless a batch
                            // result or an error response below changes them.
                            UrunAktarimLogModel itemLog1 = new UrunAktarimLogModel() { UrunID = StokKodu.ID, UrunKartiID = StokKodu.UrunKartiID, AktarimTip = AktarimTip.FiyatGuncelle, Barkod = Barcode, StokAdet = StokAdet, IndirimliFiyat = SatisFiyati, ListeFiyat = ListeFiyat, Platform = "Idefix", PlatformTip = EntegrasyonTipi.idefix, IslemTarih = DateTime.Now, Basarili = true, StokKod = StokKodu.StokKodu, SetID = SetId, EksiStokAdet = Ayarlar.IdefixAyar.EksiStokAdedi };

                            // The entry and the request item share the same barcode. Batch results
                            // and error handling below find entries by that barcode.
                            UrunAktarimLogList.Add(itemLog1);
                            updateInventoryProductRequest.items.Add(envanterKalemi);
                        }
                    }
                }
            }

            // With no items, dosyaSayisi is 0 and the loop never runs. 100 / (float)0 gives
            // Infinity and does not throw.
            var allCatalogCount = updateInventoryProductRequest.items.Count;
            double DosyaIslemYuzde = 0;
            var YuzdeIleBolumSayısı = (100 / (float)allCatalogCount);
            // Batch size for price and stock updates, larger than the 20 used for product
            // creation.
            var DosyaIslemSayisi = 100;
            int cdosyaIslem = DosyaIslemSayisi;
            // Ceiling division into batches of 100. For example, 250 items give 100, 100 and 50.
            int dosyaSayisi = allCatalogCount / cdosyaIslem;
            if ((allCatalogCount % cdosyaIslem) != 0)
            {
                dosyaSayisi = dosyaSayisi + 1;
            }
            // Counts the items sent so far. It drives the last-batch shrink and the progress text.
            int t = 0;

            for (int i = 0; i < dosyaSayisi; i++)
            {
                if ((allCatalogCount - t) < cdosyaIslem)
                {
                    cdosyaIslem = allCatalogCount - t;
                }
                UpdateInventoryProductRequest olusturulacakProduct00 = new UpdateInventoryProductRequest();
                olusturulacakProduct00.items = new List<UpdateInventoryProductModel>();

                var LocalDbUrunlerNew = DBIslemleri.PlatformUrun.Sec(new DBIslemleri.PlatformUrunFiltreModel { PlatformTipi = PlatformTipi });

                for (int i2 = 0; i2 < cdosyaIslem; i2++)
                {
                    // count is reused here as the flat index into the full item list. Its earlier
                    // use as a loop counter no longer applies.
                    count = (i * DosyaIslemSayisi) + i2;
                    t++;
                    DosyaIslemYuzde = DosyaIslemYuzde + YuzdeIleBolumSayısı;

                    // Items are taken in the same order they were queued, so batch boundaries
                    // follow the input order.
                    olusturulacakProduct00.items.Add(updateInventoryProductRequest.items[count]);

                    // Total first, then the number done. For example, after 37 of 250 items it
                    // reads "250/37".
                    var processPercentageCount = updateInventoryProductRequest.items.Count.ToString() + "/" + t.ToString();
                    Statik.SetDurumOtoUrunDurum(EntegrasyonTipi.idefix, "Stok ve Fiyat Aktarımı işleniyor..(" + processPercentageCount);
                    // DoPercent uses integer division on count + 1, which equals t here. For
                    // example, 37 of 250 gives 3700 / 250 = 14, the 14.8 truncated.
                    Statik.SetProductTransferStatus(new ProductStatusReport()
                    {
                        Platform = EntegrasyonTipi.idefix,
                        DoProccess = "Gönderim sayısı: " + updateInventoryProductRequest.items.Count.ToString() + "/" + t.ToString(),
                        DoTotalCount = updateInventoryProductRequest.items.Count.ToString() + "/" + t.ToString(),
                        DoPercent = Convert.ToInt32((100 * (count + 1)) / updateInventoryProductRequest.items.Count),
                    });
                }

                if (olusturulacakProduct00.items.Count > 0)
                {
                    // Sends this batch only. The local copy was already updated in the first loop.
                    var r = UpdateProductInventory(olusturulacakProduct00);

                    // On 200 the batch id is resolved to per-item results. Any other status marks
                    // this batch's entries failed, with the raw response body as the message.
                    if (r.StatusCode == HttpStatusCode.OK)
                    {
                        var jObject = JObject.Parse(r.Content);

                        if (jObject != null)
                        {
                            if (jObject["batchId"] != null)
                            {
                                // Returns an empty model on failure. Its items list may then be
                                // null, and the loop below is guarded by the catch.
                                var getInventoryBatch = GetInventoryBatch(jObject["batchId"].ToString());
                                // The empty catch means a missing items list, or any error while
                                // reading, leaves this batch's entries in their initial successful
                                // state.
                                try
                                {
                                    foreach (var item in getInventoryBatch.items)
                                    {
                                        // Results are matched by barcode to the first price-update
                                        // entry with that barcode.
                                        var logItem = UrunAktarimLogList.FirstOrDefault(x => x.AktarimTip == AktarimTip.FiyatGuncelle && x.Barkod == item.barcode);
                                        if (logItem != null)
                                        {
                                            logItem.IslemTarih = DateTime.Now;
                                            // Uses batchRequestId from the batch result, while the
                                            // create path stores the batchId from its own
                                            // response.
                                            logItem.IzlemeID = getInventoryBatch.batchRequestId.ToString();
                                            logItem.Mesaj = "";

                                            // Only the exact text "SUCCESS" counts. Any other
                                            // status, including an empty one, marks the entry
                                            // failed.
                                            if (item.status == "SUCCESS")
                                                logItem.Basarili = true;
                                            else
                                                logItem.Basarili = false;
                                        }
                                    }
                                }
                                catch (Exception)
                                {

                                }
                            }
                        }
                    }
                    else
                        UrunAktarimLogList.Where(x => x.AktarimTip == AktarimTip.FiyatGuncelle && olusturulacakProduct00.items.Any(i => i.barcode == x.Barkod)).ToList().ForEach(u => { u.Basarili = false; u.HataMesaj = r.Content; });
                }

                // Writes only the entries whose barcodes were in this batch, so each batch's
                // entries are stored as soon as the batch is done.
                if (UrunAktarimLogList.Count > 0)
                {
                    // After every batch, the entries of that batch's barcodes are written.
                    productTransferLog.UrunStokFiyatAktarimLog(UrunAktarimLogList.Where(x => olusturulacakProduct00.items.Any(i => i.barcode == x.Barkod)).ToList());
                }

            }

            // Reports 100 at the end even when nothing was sent or a batch failed.
            Statik.SetProductTransferStatus(new ProductStatusReport()
            {
                Platform = EntegrasyonTipi.idefix,
                DoProccess = "Ürünlerin Aktarımı Tamatlandı..." + System.DateTime.Now.ToString("dd.MM.yyyy HH:mm"),
                DoPercent = 100,
            });

            // Entries reflect the batch results read back. An entry untouched by any result keeps
            // its initial success.
            return UrunAktarimLogList;
        }

        #endregion

        #region Sipariş Metodları

        /// <summary>
        /// Downloads orders and maps each one to a Package. An order that throws while mapping is
        /// logged and left out, and the other orders still go through.
        /// </summary>
        public List<Package> SiparisGetir(SiparisListeRequestModel orderListRequet)
        {
            // Shows progress in the status label before the request starts.
            Statik.SetDurumLabel("Sipariş Çekiliyor.");
            List<Package> Packages = new List<Package>();
            // Times the whole fetch and mapping. The total is logged at the end.
            System.Diagnostics.Stopwatch stopWatch = new System.Diagnostics.Stopwatch();
            stopWatch.Start();
            // GetOrders gathers the elements for every requested status, or for one order number.
            // Each element is mapped to one package below.
            var idfxOrderList = GetOrders(orderListRequet);

            if (idfxOrderList != null)
            {
                if (idfxOrderList.Count > 0)
                {
                    // Each element becomes at most one package. Its lines become the package
                    // items.
                    foreach (var order in idfxOrderList)
                    {
                        // Any exception while mapping this element, such as a missing address
                        // object, only skips this element.
                        try
                        {
                            Package pkg = new Package();
                            pkg.customerFirstLastName = order.customerContactName;
                            // A null invoiceAddress throws here, and the element is logged and
                            // skipped.
                            pkg.billingAddress = order.invoiceAddress.fullAddress;
                            pkg.billingCity = string.IsNullOrEmpty(order.invoiceAddress.city) ? String.Empty : order.invoiceAddress.city.Trim();
                            pkg.billingDistrict = !string.IsNullOrEmpty(order.invoiceAddress.neighboorhood) ? order.invoiceAddress.neighboorhood.Trim() : String.Empty;

                            if (!string.IsNullOrEmpty(order.invoiceAddress.company))
                            {
                                pkg.billingCompanyName = order.invoiceAddress.company;
                            }
                            else
                            {
                                // The billing company name is the company when present, otherwise
                                // first and last name when both exist. Otherwise it stays unset.
                                if (!string.IsNullOrEmpty(order.invoiceAddress.firstName))               
                                {                     
                                    if (!string.IsNullOrEmpty(order.invoiceAddress.lastName))        
                                    {                                    
                                        pkg.billingCompanyName = order.invoiceAddress.firstName.Trim() + " " + order.invoiceAddress.lastName.Trim();                
                                    }                            
                                }
                            }

                            // A null contact name throws here. That order goes to the catch and is
                            // logged and skipped.
                            if (string.IsNullOrEmpty(pkg.customerFirstLastName.Trim()))
                                pkg.customerFirstLastName = order.invoiceAddress.firstName.Trim() + " " + order.invoiceAddress.lastName.Trim();

                            pkg.companyName = pkg.billingCompanyName;
                            // Both postal codes come from the invoice address. The shipping one is
                            // never null, while the billing one can be.
                            pkg.shippingPostalCode = order.invoiceAddress.postalCode ?? string.Empty;
                            pkg.billingPostalCode = order.invoiceAddress.postalCode;
                            // Empty strings replace missing tax fields, so later code does not
                            // have to handle null.
                            pkg.taxNumber = !string.IsNullOrEmpty(order.invoiceAddress.taxNumber) ? order.invoiceAddress.taxNumber : string.Empty;
                            pkg.taxOffice = !string.IsNullOrEmpty(order.invoiceAddress.taxOffice) ? order.invoiceAddress.taxOffice : string.Empty;

                            pkg.email = !string.IsNullOrEmpty(order.customerContactMail) ? order.customerContactMail : string.Empty;

                            // Any tax office makes the package corporate, even without a company
                            // name.
                            pkg.isCorporate = !string.IsNullOrEmpty(order.invoiceAddress.taxOffice);
                            // The marketplace has no separate package number, so the order number
                            // is used for both. The marketplace's own order id is kept in
                            // OzelAlan2, and the cargo key in OzelAlan1.
                            pkg.orderNumber = order.orderNumber.Trim();
                            pkg.packageNumber = order.orderNumber.Trim();
                            pkg.OzelAlan2 = order.id.ToString();
                            // A null first or last name adds nothing, so a missing last name
                            // leaves a trailing space in the recipient name.
                            pkg.recipientName = order.shippingAddress.firstName + " " + order.shippingAddress.lastName;
                            pkg.phoneNumber = !string.IsNullOrEmpty(order.shippingAddress.phone) ? order.shippingAddress.phone : string.Empty;
                            pkg.omniMame = "Idefix";
                            pkg.omniPlatform = EntegrasyonTipi.idefix;
                            // Copied as it comes, with no null check, unlike most string fields
                            // here.
                            pkg.cargoCompany = order.cargoCompany;
                            pkg.cargoTrackingNumber = !string.IsNullOrEmpty(order.cargoTrackingNumber) ? order.cargoTrackingNumber : string.Empty;
                            pkg.OzelAlan1 = !string.IsNullOrEmpty(order.cargoKey) ? order.cargoKey : string.Empty;
                            // The marketplace's order date, copied without conversion.
                            pkg.orderDate = order.orderDate;
                            pkg.shippingAddressDetail = order.shippingAddress.fullAddress;
                            // City is trimmed without a null check. A missing shipping city sends
                            // the order to the catch.
                            pkg.shippingCity = order.shippingAddress.city.Trim();
                            pkg.shippingDistrict = !string.IsNullOrEmpty(order.shippingAddress.neighboorhood) ? order.shippingAddress.neighboorhood.Trim() : String.Empty;
                            // Shipping, bank commission and notes are always zero or empty. The
                            // order data supplies none of them.
                            pkg.shippingPrice = 0;
                            pkg.bankCommissionPrice = 0;
                            pkg.notes = "";

                            pkg.barcode = "";

                            List<SSItem> ssItemsList = new List<SSItem>();

                            // A null items list throws here and sends the element to the catch.
                            foreach (var product in order.items)
                            {
                                // The case-sensitive comparison drops cancelled lines. Each
                                // remaining line becomes its own item with quantity 1.
                                if (product.itemStatus != "Cancelled")
                                {
                                    // lineItemId holds the line's barcode and omnLineId the
                                    // marketplace line id. VAT is fixed at 0.
                                    var ssItem = new SSItem
                                    {
                                        price = new SSPrice { amount = product.price, currency = product.currency },
                                        lineItemId = !string.IsNullOrEmpty(product.barcode) ? product.barcode : string.Empty,
                                        quantity = 1,
                                        merchantSku = !string.IsNullOrEmpty(product.merchantSku) ? product.merchantSku.Trim() : string.Empty,
                                        productName = !string.IsNullOrEmpty(product.productName) ? product.productName.Trim() : string.Empty,
                                        vat = 0,
                                        barkodaGore = false,
                                        omnLineId = product.id.ToString()
                                    };

                                    // Quantity is always 1 here, so every line that is not
                                    // cancelled is kept.
                                    if (ssItem.quantity > 0)
                                        ssItemsList.Add(ssItem);
                                }
                            }

                            pkg.items = ssItemsList;

                            // Orders whose lines were all cancelled produce no package.
                            if (pkg.items.Count > 0)
                                Packages.Add(pkg);
                        }
                        catch (Exception e)
                        {
                            // The error entry carries the order number, so a skipped order can be
                            // found in the log.
                            ErrorLog.Log(new ErrorLog.ErrorLogEntry()
                            {
                                Code = "idefix",
                                IsError = true,
                                ErrorException = e,
                                Message = "Idefix Sipariş Hatası Sipariş No : " + order.orderNumber.ToString() + " Hata : " + e.Message,
                                Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.idefix),
                            });
                        }
                    }
                }
            }

            stopWatch.Stop();

            // The seconds are truncated by the cast, so 12.9 seconds is stored as 12.
            IslemKaydiModel logger = new IslemKaydiModel()
            {
                Code = "idefix",
                Message = "Sipariş Çekim Tamamlandı. Adet : " + Packages.Count.ToString(),
                SureSaniye = (long)stopWatch.Elapsed.TotalSeconds,
            };

            // Written once per call, even when no package was built.
            Statik.SqlKayitEkle(logger);

            // Only packages with at least one line that is not cancelled are returned.
            return Packages;
        }

        /// <summary>
        /// Rebuilds the local copy of marketplace products. Existing rows are deleted before
        /// fetching, so if the fetch fails the copy stays empty. The sync date is stamped either
        /// way.
        /// </summary>
        public void LocalDbUrunGuncelle()
        {
            DBIslemleri.PlatformUrun.DeletByPlatformID(EntegrasyonTipi.idefix, false);
            try
            {
                // GetProducts pages until an empty page or a failed call, so a failure part way
                // leaves only the rows read so far.
                var idefixProducts = GetProducts();

                // The empty catch also covers a null products list and a failing insert. Rows
                // inserted before the failure stay.
                foreach (var product in idefixProducts.products)
                {
                    // The barcode fills both PlatformUrunID and PlatformBarkod. The price and
                    // stock paths find rows by PlatformBarkod.
                    DBIslemleri.PlatformUrun.Ekle(new PlatformUrunModel
                    {
                        PlatformTipi = EntegrasyonTipi.idefix,
                        PlatformListeFiyat = product.comparePrice,
                        PlatformSatisFiyat = product.price,
                        PlatformStokAdet = product.inventoryQuantity,
                        PlatformUrunID = product.barcode,
                        PlatformStokKod = product.vendorStockCode,
                        PlatformBarkod = product.barcode,
                    });
                }
            }
            catch (Exception)
            {

            }
            // The sync date is stamped even when the fetch or the inserts failed.
            DBLocal.SyncTable_SetUpdateDate(Statik.Value.IdefixUrunleri, "LocalDbUrunGuncelle", false, 1);
        }

        #endregion

        #region Help

        /// <summary>
        /// Reads an integer pairing property by its name. It returns 0 when the property is missing
        /// or its value is not an integer.
        /// </summary>
        private int GetProductCargoCompany(BLEslestirme pair, string name)
        {
            // Matches the property name exactly. The pairing's Ozellikler must not be null.
            var Kargo = pair.Ozellikler.FirstOrDefault(i => i.DegiskenAdi == name);
            int gelen = 0;
            // TryParse leaves gelen at 0 when it fails. For example, "12" gives 12, and "abc", an
            // empty value or a missing property give 0.
            bool result = int.TryParse(Kargo != null ? Kargo.Deger : "", out gelen);

            return gelen;
        }

        /// <summary>
        /// Checks the given credentials rather than the stored ones. Returns true only on HTTP 200.
        /// </summary>
        public bool TestConnection(string vendorId, string apiKey, string secretKey)
        {
            // Always uses the production base address and the seller's product listing, whatever
            // base address RequestModel would pick.
            var client = new RestClient(IdefixBaseUrl + $"seller/{vendorId}/products");
            client.Timeout = -1;
            var request = new RestRequest(Method.GET);
            // The same header shape as RequestModel, built from the arguments instead of the
            // static properties.
            request.AddHeader("Authorization", Convert.ToBase64String(Encoding.UTF8.GetBytes(apiKey + ":" + secretKey)));
            request.AddHeader("User-Agent", vendorId + "-Eltevex");
            IRestResponse response = client.Execute(request);
            // Any status other than 200, including a transport failure, returns false. Nothing is
            // logged.
            if (response.StatusCode == HttpStatusCode.OK)
                return true;
            else
                return false;
        }

        #endregion

        #region Sipariş

        /// <summary>
        /// Collects order lines page by page for each status. Paging stops at an empty page or a
        /// failed call, and a failed call is logged.
        /// </summary>
        public List<GetOrderItemModel> GetOrders(SiparisListeRequestModel orderListRequest)
        {
            var OrderStatus = !string.IsNullOrEmpty(orderListRequest.Status) ? orderListRequest.Status : "ITEM_REJECTED";
            // Order endpoints use the seller id with no "seller/" prefix, unlike the product
            // endpoints.
            string endPoint = $"{IdefixSatıcıId}/orders/items";
            List<GetOrderItemModel> resultData = new List<GetOrderItemModel>();

            if (!string.IsNullOrEmpty(OrderStatus))
            {
                if (string.IsNullOrEmpty(orderListRequest.Status))
                {
                    // An empty Status means this fixed set of statuses. It is written back into
                    // the caller's request object, so reusing that object keeps the list.
                    orderListRequest.Status = "CASH_ON_DELIVERY_APPROVED,WAITING_PAYMENT,WAITING_PROVIDER_CONFIRMATION,OPERATION_PROCESSING,TO_BE_DELIVERED_TO_CARGO_RETURNED,RETURN_CARGO_ON_DELIVERED,TO_BE_DELIVERED_TO_CARGO";
                }

                // Split does not trim, so "A, B" sends " B" as the second status. For example,
                // "A,B" runs two full paging passes, one per status.
                var statuses = orderListRequest.Status.Split(',');

                for (int i = 0; i < statuses.Length; i++)
                {
                    // Page numbering starts at 1 again for each status.
                    int currentPage = 1;
                    while (true)
                    {
                        string url = string.Empty;
                        // Each page builds a fresh query string, with the same date window and
                        // filter for every page.
                        url = $"?page={currentPage}";
                        IRestResponse response;

                        if (orderListRequest.Saat > 0)
                        {
                            // The dots are quoted so they stay literal and are then turned into
                            // '/'. A bare '/' in a custom format would print the current culture's
                            // date separator. The window runs from Saat hours ago until one day
                            // ahead.
                            url += "&lastModifiedStartDate=" + DateTime.Now.AddHours(-orderListRequest.Saat).ToString("dd'.'MM'.'yyyy HH:mm:ss").Replace('.', '/');
                            url += "&lastModifiedEndDate=" + DateTime.Now.AddDays(1).ToString("dd'.'MM'.'yyyy HH:mm:ss").Replace('.', '/');
                        }
                        else
                        {
                            // Used when Saat is 0 or less. Both dates must then be set, because
                            // .Value throws on null. The window opens one hour before the start
                            // and closes one day after the end.
                            url += "&lastModifiedStartDate=" + orderListRequest.dtBaslangicTarih.Value.AddHours(-1).ToString("dd'.'MM'.'yyyy HH:mm:ss").Replace('.', '/');
                            url += "&lastModifiedEndDate=" + orderListRequest.dtBitisTarih.Value.AddDays(1).ToString("dd'.'MM'.'yyyy HH:mm:ss").Replace('.', '/');
                        }

                        // An order number replaces the status filter. Only the first page and the
                        // first status are fetched.
                        if (!string.IsNullOrEmpty(orderListRequest.SiparisNo))
                        {
                            url += "&orderNumber=" + orderListRequest.SiparisNo;
                        }
                        else if (!string.IsNullOrEmpty(statuses[i]))
                        {
                            // An empty status, as from "A,,B", sends no status filter on that
                            // pass.
                            url += "&shipmentPackageStatus=" + statuses[i];
                        }

                        // Passes type 1, so RequestModel uses the base address chosen for that
                        // type.
                        response = RequestModel(Method.GET, endPoint + url, string.Empty, 1);
                        if (response.StatusCode == HttpStatusCode.OK)
                        {
                            // A null body or an empty page ends paging for this status, and the
                            // next status starts.
                            GetOrderResponse getOrderResponse = JsonConvert.DeserializeObject<GetOrderResponse>(response.Content);
                            if (getOrderResponse == null)
                                break;

                            if (getOrderResponse.items == null || getOrderResponse.items.Count <= 0)
                                break;

                            // Elements from every status and page are appended to one list, with
                            // no removal of duplicates.
                            resultData.AddRange(getOrderResponse.items);

                            if (!string.IsNullOrEmpty(orderListRequest.SiparisNo))
                                break;
                        }
                        else
                        {
                            // A failed page is logged with the raw body. Paging stops for this
                            // status, and the next status still runs.
                            ErrorLog.Log(new ErrorLog.ErrorLogEntry() { Code = "idefix", IsError = true, Message = response.Content, LogDate = DateTime.Now, Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.idefix) });
                            break;
                        }

                        // Moves to the next page only after a non-empty 200 reply.
                        currentPage++;
                    }

                    if (!string.IsNullOrEmpty(orderListRequest.SiparisNo))
                        break;
                }
            }

            return resultData;
        }

        /// <summary>
        /// Only 204 counts as success. Any other response is read as an error body, and its message
        /// is returned.
        /// </summary>
        public WebResponse UploadInvoiceUrl(string invoiceUrl, string orderId)
        {
            // Hatali false means the link was accepted. Status always holds the HTTP status
            // received.
            WebResponse response = new WebResponse();
            var body = new UploadInvoiceUrlRequest { invoiceLink = invoiceUrl };
            String js = JsonConvert.SerializeObject(body);
            // orderId is put into the path as given.
            var endPoint = IdefixSatıcıId + $"/orders/{orderId}/invoice-links";
            // Passes type 1, like the order calls.
            var resp = RequestModel(Method.POST, endPoint, js, 1);

            // A 200 reply is not treated as success here. It goes to the error branch and its body
            // is read as an error.
            if (resp.StatusCode == HttpStatusCode.NoContent)
            {
                response.Status = resp.StatusCode;
                response.Hatali = false;
            }
            else
            {
                UploadInvoiceUrlResponse customResponse = JsonConvert.DeserializeObject<UploadInvoiceUrlResponse>(resp.Content);
                response.Status = resp.StatusCode;
                response.Hatali = true;
                response.Mesaj = customResponse.message;
            }

            return response;
        }

        /// <summary>
        /// Posts a tracking number and link for one order. It reports success or the error message
        /// through WebResponse in the same way as UploadInvoiceUrl.
        /// </summary>
        public WebResponse SetTrackingNumber(string trackingUrl, string trackingNumber, string orderId)
        {
            WebResponse response = new WebResponse();
            // Serialized with default settings, so a null trackingUrl is sent as JSON null.
            var body = new UploadCargoTrackingNumberRequest { trackingNumber = trackingNumber, trackingUrl = trackingUrl };
            var endPoint = $"{IdefixSatıcıId}/orders/{orderId}/tracking";
            var bodyToString = JsonConvert.SerializeObject(body);
            // Passes type 1, like the other order calls.
            var resp = RequestModel(Method.POST, endPoint, bodyToString, 1);

            // Both 200 and 204 count as success here.
            if (resp.StatusCode == HttpStatusCode.OK || resp.StatusCode == HttpStatusCode.NoContent)
            {
                response.Status = resp.StatusCode;
                response.Hatali = false;
            }
            else
            {
                // Any other status is read as an error body, and its message is returned.
                UploadCargoTrackingNumberResponse customResponse = JsonConvert.DeserializeObject<UploadCargoTrackingNumberResponse>(resp.Content);
                response.Status = resp.StatusCode;
                response.Hatali = true;
                response.Mesaj = customResponse.message;
            }

            return response;
        }

        #endregion

        #region Product

        /// <summary>
        /// Returns the raw response. UrunAktar reads the batchId from it and then asks
        /// GetProductBatch for the outcome.
        /// </summary>
        public IRestResponse CreateProducts(CreateProductRequest request)
        {
            string endPoint = $"seller/{IdefixSatıcıId}/products/integration";
            // Null members are left out of the JSON, so optional fields that were never set are
            // not sent.
            var requestAsJsonStr = JsonConvert.SerializeObject(request, new JsonSerializerSettings
            {
                NullValueHandling = NullValueHandling.Ignore,
            });
            // Passes type 0, the production address.
            IRestResponse response = RequestModel(Method.POST, endPoint, requestAsJsonStr, 0);
            return response;
        }

        /// <summary>
        /// Returns the raw response. StokFiyatGuncelle reads the batchId from it and then resolves
        /// it with GetInventoryBatch.
        /// </summary>
        public IRestResponse UpdateProductInventory(UpdateInventoryProductRequest request)
        {
            string endPoint = $"seller/{IdefixSatıcıId}/products/price-and-stock";
            // Default settings, so null members are sent as JSON null here, unlike in
            // CreateProducts.
            string reQuestAsJsonString = JsonConvert.SerializeObject(request);
            IRestResponse response = RequestModel(Method.POST, endPoint, reQuestAsJsonString, 0);
            return response;
        }

        /// <summary>
        /// Reads all products page by page from page 1 until an empty page. On a failed call the
        /// error is logged and the pages read so far are returned.
        /// </summary>
        public GetProductModel GetProducts()
        {
            int currentPage = 1;
            GetProductModel getProductResponse = new GetProductModel();
            getProductResponse.products = new List<ProductModel>();
            while (true)
            {
                // Uses the seller id from settings rather than the static property. Both hold the
                // same value unless the statics were set elsewhere after construction.
                string url = $"ext/integrator/products/seller/{Ayarlar.IdefixAyar.SatıcıID}/?page={currentPage}";
                var response = RequestModel(Method.GET, url, string.Empty, 0);
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    // Each page is a full product model. Only its products list is kept.
                    GetProductModel productResponse = JsonConvert.DeserializeObject<GetProductModel>(response.Content);
                    if (productResponse == null)
                        break;

                    // A body without a products list throws here. LocalDbUrunGuncelle catches
                    // that.
                    if (productResponse.products.Count <= 0)
                        break;

                    // Pages are appended in order, so the result keeps the marketplace's order.
                    getProductResponse.products.AddRange(productResponse.products);
                }
                else
                {
                    ErrorLog.Log(
                        new ErrorLog.ErrorLogEntry() { Code = "idefix", IsError = true, Message = response.Content, LogDate = DateTime.Now, Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.idefix) }
                        );
                    break;
                }
                // Only reached after a non-empty page.
                currentPage = currentPage + 1;
            }
            return getProductResponse;
        }

        /// <summary>
        /// Returns an empty model when the call fails or the body is empty, so callers must allow a
        /// null products list.
        /// </summary>
        public ProductSendResponseModel GetProductBatch(string batchId)
        {
            ProductSendResponseModel result = new ProductSendResponseModel();
            // The id is put into the path as given.
            string url = $"seller/{IdefixSatıcıId}/products-batch/{batchId}";

            // Passes type 0, the production address.
            var response = RequestModel(Method.GET, url, string.Empty, 0);

            if (response.StatusCode == HttpStatusCode.OK)
            {
                var taskResult = JsonConvert.DeserializeObject<ProductSendResponseModel>(response.Content);
                if (taskResult != null)
                    result = taskResult;
            }

            return result;
        }

        /// <summary>
        /// Returns an empty model when the call fails or the body is empty.
        /// </summary>
        public UpdateInventoryProductResponse GetInventoryBatch(string batchId)
        {
            UpdateInventoryProductResponse result = new UpdateInventoryProductResponse();
            // The price-and-stock batch path sits under the seller path, with no "products"
            // segment.
            string url = $"seller/{IdefixSatıcıId}/price-and-stock/{batchId}";

            var response = RequestModel(Method.GET, url, string.Empty, 0);

            if (response.StatusCode == HttpStatusCode.OK)
            {
                var taskResult = JsonConvert.DeserializeObject<UpdateInventoryProductResponse>(response.Content);
                if (taskResult != null)
                    result = taskResult;
            }

            return result;
        }

        #endregion

        #region Category & Brand & Shipment

        /// <summary>
        /// Pages through brands until an empty page or a failed call. A failed call is logged and
        /// returns what was collected so far.
        /// </summary>
        public List<BrandResponseModel> GetBrands()
        {
            int currentPage = 1;

            List<BrandResponseModel> Brands = new List<BrandResponseModel>();

            while (true)
            {
                // The brand listing needs no seller id and pages from 1.
                string url = $"ext/integrator/brands/?page={currentPage}";
                var response = RequestModel(Method.GET, url, string.Empty, 0);

                if (response.StatusCode == HttpStatusCode.OK)
                {
                    // The body is a plain JSON array. A null or empty array ends paging.
                    var brandResponse = JsonConvert.DeserializeObject<List<BrandResponseModel>>(response.Content);
                    if (brandResponse == null || brandResponse.Count <= 0)
                        break;

                    Brands.AddRange(brandResponse);
                }
                else
                {
                    ErrorLog.Log(
                        new ErrorLog.ErrorLogEntry() { Code = "idefix", IsError = true, Message = response.Content, LogDate = DateTime.Now, Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.idefix) }
                        );
                    break;
                }
                currentPage = currentPage + 1;
            }

            return Brands;
        }

        /// <summary>
        /// A single call with no paging. A failed call returns an empty list and is not logged.
        /// </summary>
        public List<CategoryResponseModel> GetCategories()
        {
            List<CategoryResponseModel> Categories = new List<CategoryResponseModel>();

            // Passes type 0, the production address.
            var response = RequestModel(Method.GET, "ext/integrator/categories", string.Empty, 0);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var categoryResponse = JsonConvert.DeserializeObject<List<CategoryResponseModel>>(response.Content);
                if (categoryResponse != null)
                {
                    Categories.AddRange(categoryResponse);
                }
            }

            return Categories;
        }

        /// <summary>
        /// Returns an empty model when the id is blank, the call fails, or the category has no
        /// attributes.
        /// </summary>
        public CategoryAttributeModel GetCategoryAttributes(string categoryId)
        {
            CategoryAttributeModel result = new CategoryAttributeModel();

            // A blank or whitespace id makes no call.
            if (!string.IsNullOrWhiteSpace(categoryId))
            {
                string endPoint = $"ext/integrator/categories/{categoryId}";
                var response = RequestModel(Method.GET, endPoint, string.Empty, 0);

                if (response.StatusCode == HttpStatusCode.OK)
                {
                    var serializeObj = JsonConvert.DeserializeObject<CategoryAttributeModel>(response.Content);
                    if (serializeObj != null)
                    {
                        // A null attribute list makes the comparison false, so a category without
                        // attributes also returns the empty model.
                        if (serializeObj.categoryAttributes?.Count > 0)
                        {
                            result = serializeObj;
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// A single call with no paging. A failed call returns an empty list and is not logged.
        /// </summary>
        public List<CargoCompanyResponseModel> GetShipments()
        {
            List<CargoCompanyResponseModel> Shipments = new List<CargoCompanyResponseModel>();

            // The cargo companies listed here are where the cargo company id read from the
            // pairing's "Kargo Şirket ID" property is expected to come from.
            var response = RequestModel(Method.GET, "ext/integrator/shipments", string.Empty, 0);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var shipments = JsonConvert.DeserializeObject<List<CargoCompanyResponseModel>>(response.Content);
                if (shipments != null)
                {
                    Shipments.AddRange(shipments);
                }
            }

            return Shipments;
        }

        /// <summary>
        /// A failed call returns an empty list and is not logged.
        /// </summary>
        public List<AddressResponseModel> GetAddress()
        {
            List<AddressResponseModel> address = new List<AddressResponseModel>();

            var response = RequestModel(Method.GET, $"seller/{IdefixSatıcıId}/products", string.Empty, 0);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var addressResult = JsonConvert.DeserializeObject<List<AddressResponseModel>>(response.Content);
                if (addressResult != null)
                {
                    address.AddRange(addressResult);
                }
            }

            return address;
        }

        #endregion

        #region Http Request

        /// <summary>
        /// Sends one call to the marketplace. type picks the base address: 0 the production
        /// address, 1 the sandbox address, and any other value leaves the URL empty. In this class
        /// the order, invoice-link and tracking calls pass 1 and all other calls pass 0.
        /// </summary>
        public IRestResponse RequestModel(Method method, string endpoint, string requestData, int type = 0)
        {
            // Stays empty for any type other than 0 or 1.
            string url = string.Empty;

            // Every caller in this class passes 0 or 1.
            if (type == 0)
            {
                url = IdefixBaseUrl + endpoint;
            }
            else if (type == 1)
            {
                url = IdefixTestBaseUrl + endpoint;
            }

            // A new client for each call, so no connection settings carry over between calls.
            var client = new RestClient(url);
            // -1 turns the client timeout off, so a stalled call blocks the calling thread until
            // the connection itself fails.
            client.Timeout = -1;
            var request = new RestRequest(method);
            // The header value is the bare Base64 of "key:secret", with no scheme word in front.
            // For example, key "a" and secret "b" give "YTpi". The static ApiKey and SecretKey are
            // read on every call, so they hold whatever the most recent constructor loaded.
            request.AddHeader("Authorization", Convert.ToBase64String(Encoding.UTF8.GetBytes(ApiKey + ":" + SecretKey)));
            request.AddHeader("User-Agent", UserAgentValue);

            // GET calls pass an empty string, so they carry no body.
            if (!string.IsNullOrWhiteSpace(requestData))
            {
                // With ParameterType.RequestBody, RestSharp uses the parameter name as the body's
                // content type, so the body is sent as application/json.
                request.AddParameter("application/json", requestData, ParameterType.RequestBody);
            }
            // RestSharp's Execute reports transport failures in the response instead of throwing,
            // with StatusCode 0. Every caller then takes its non-200 path.
            return client.Execute(request);
        }
        #endregion
    }
}
