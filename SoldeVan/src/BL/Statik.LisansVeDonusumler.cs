/*
 * Checks and registers per-platform license entries against a remote license list, converts
 * product cards, variations and marketplace rows into the shared platform and log models, and
 * lists the IDs of active items, optionally limited to recently updated ones. The license check
 * reads settings through BLAyar, fetches all license entries once, and on the first application
 * code whose entry is missing hands that platform to PasiflestirilecekHedef, which sets a pair of
 * static flags on Urun and SiparisAktarimi. LisansEkle reads the same kind of list and posts each
 * missing entry one at a time. The product conversions pull currencies, stock, images, attributes
 * and variations from service wrappers obtained through CalderelServis and read through Result,
 * and copy card-level marketplace settings down onto variations. Static state shared across these
 * methods includes Uye, _Varyasyon, dsUpdate and Define.Kapat.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Deployment.Application;
using System.Globalization;
using System.Linq;
using MarketPlace.Calderel;
using MarketPlace.Model;
using MarketPlace.Calderel.Urun;
using MarketPlace.Calderel.CalderelSiparisServis;

namespace SoldeVan.BL
{
    public static partial class Statik
    {
        #region Eksik

        #region Eksik Lisans Key
        /// <summary>
        /// Returns true at the first platform whose application code has no entry carrying the
        /// matching license code, checking in the fixed order Hepsiburada, PttAVM, Dordador, Etsy,
        /// EplIntegrator, Flo, TrendyolIhracatMerkezi. It returns false only when all seven checks
        /// pass. Because of the early return, one call logs and flags at most one platform, so a
        /// second missing platform is reported only on a later call, once the first is present.
        /// Each check needs both the application code and the license code to match: an entry with
        /// the right code but another license code counts as missing.
        /// </summary>
        public static bool EksikFRLisans()
        {
            // AyarAl returns the settings object used from here on; the instance created here
            // serves only to make that call.
            BLAyar blAyar = new BLAyar();
            blAyar = blAyar.AyarAl();

            // The address is the worker domain followed by the newLisansAddress app setting; the
            // AppSettings indexer returns null for a missing key, so ToString then throws
            // NullReferenceException.
            string newLisansAddress = Service.SettingsService.GetWorkerDomainURl() + ConfigurationManager.AppSettings["newLisansAddress"].ToString();
            // A single request fetches every license entry, and all seven checks below filter this
            // same in-memory response.Data, so the service is called once per invocation.
            RestSharp.IRestResponse<List<MarketplaceApi.LicenceAdditionViewModel>> response = MarketPlace.Api.Connection.Client().GetLicenceInfo<List<MarketplaceApi.LicenceAdditionViewModel>>(newLisansAddress);

            // The Hepsiburada entry is matched against DalrolorAyar.LisansKodu. Every branch logs
            // under the top-level blAyar.LisansKodu rather than the code it compared.
            if (response.Data.Where(c => c.ApplicationCode == "CalderelHepsiburadaGuncelleme" && c.LicenceCode == blAyar.DalrolorAyar.LisansKodu).Count() == 0)
            {
                LogKaydet(blAyar.LisansKodu, LogTipi.Hata, "Calderel Hepsiburada için Lisans Key bilginiz eksik..");
                // Passing "Eksik" makes PasiflestirilecekHedef set this platform's product and
                // order flags to true before the method returns.
                PasiflestirilecekHedef("Eksik", EntegrasyonTipi.Hepsiburada);
                return true;
            }

            if (response.Data.Where(c => c.ApplicationCode == "CalderelPttAVMGuncelleme" && c.LicenceCode == blAyar.PttAVMAyar.LisansKodu).Count() == 0)
            {
                LogKaydet(blAyar.LisansKodu, LogTipi.Hata, "Calderel PttAVM için Lisans Key bilginiz eksik..");
                PasiflestirilecekHedef("Eksik", EntegrasyonTipi.PttAvm);
                return true;
            }

            if (response.Data.Where(c => c.ApplicationCode == "CalderelDordadorGuncelleme" && c.LicenceCode == blAyar.DordadorAyar.LisansKodu).Count() == 0)
            {
                LogKaydet(blAyar.LisansKodu, LogTipi.Hata, "Calderel Dordador için Lisans Key bilginiz eksik..");
                PasiflestirilecekHedef("Eksik", EntegrasyonTipi.Dordador);
                return true;
            }

            if (response.Data.Where(c => c.ApplicationCode == "CalderelEtsyÜrünGüncelle" && c.LicenceCode == blAyar.EtsyAyar.LisansKodu).Count() == 0)
            {
                LogKaydet(blAyar.LisansKodu, LogTipi.Hata, "Calderel Etsy için Lisans Key bilginiz eksik..");
                PasiflestirilecekHedef("Eksik", EntegrasyonTipi.Etsy);
                return true;
            }

            // The EplIntegrator entry is matched against BoynerAyar.LisansKodu, the same setting
            // LisansEkle uses when it registers this code.
            if (response.Data.Where(c => c.ApplicationCode == "CalderelEplIntegratorGüncelleme" && c.LicenceCode == blAyar.BoynerAyar.LisansKodu).Count() == 0)
            {
                LogKaydet(blAyar.LisansKodu, LogTipi.Hata, "Calderel EplIntegrator için Lisans Key bilginiz eksik..");
                PasiflestirilecekHedef("Eksik", EntegrasyonTipi.EplIntegrator);
                return true;
            }

            // Flo is the only check that uses blAyar.FRLisansKey instead of a platform settings
            // object's LisansKodu; LisansEkle registers both Flo codes with that same key.
            if (response.Data.Where(c => c.ApplicationCode == "CalderelFlo" && c.LicenceCode == blAyar.FRLisansKey).Count() == 0)
            {
                LogKaydet(blAyar.LisansKodu, LogTipi.Hata, "Calderel Flo için Lisans Key bilginiz eksik..");
                PasiflestirilecekHedef("Eksik", EntegrasyonTipi.Flo);
                return true;
            }

            if (response.Data.Where(c => c.ApplicationCode == "CalderelTrendyolIhracatMerkeziGüncelleme" && c.LicenceCode == blAyar.TrendyolIhracatMerkeziAyar.LisansKodu).Count() == 0)
            {
                LogKaydet(blAyar.LisansKodu, LogTipi.Hata, "Calderel Trendyol İhracat Merkezi için Lisans Key bilginiz eksik..");
                PasiflestirilecekHedef("Eksik", EntegrasyonTipi.TrendyolIhracatMerkezi);
                return true;
            }

            // Reached only when every one of the seven entries was found.
            return false;
        }
        #endregion

        #region Pasif Yapilacak Platformlar
        /// <summary>
        /// Maps one integration type to a pair of static flags, one on Urun and one on
        /// SiparisAktarimi. It sets both to true when lisans is exactly "Eksik" and to false for
        /// any other string, including null or a different casing such as "eksik". A type with no
        /// branch here, such as Bion, changes nothing. The eight if blocks are independent rather
        /// than else-if, but since entegrasyonTipi holds one value, at most one block runs per
        /// call.
        /// </summary>
        public static void PasiflestirilecekHedef(string lisans, EntegrasyonTipi entegrasyonTipi)
        {
            if (lisans == "Eksik")
            {
                if (entegrasyonTipi == EntegrasyonTipi.Hepsiburada)
                {
                    // Each branch sets the product flag and the order flag of one platform to the
                    // same value.
                    Urun.HepsiburadaUrunGuncelleme = true; SiparisAktarimi.HepsiburadaSiparisAktarimi = true;
                }
                if (entegrasyonTipi == EntegrasyonTipi.PttAvm)
                {
                    Urun.PttAvmUrunGuncelleme = true; SiparisAktarimi.PttAvmSiparisAktarimi = true;
                }
                if (entegrasyonTipi == EntegrasyonTipi.Dordador)
                {
                    Urun.DordadorUrunGuncelleme = true; SiparisAktarimi.DordadorSiparisAktarimi = true;
                }
                if (entegrasyonTipi == EntegrasyonTipi.Etsy)
                {
                    Urun.EtsyUrunGuncelleme = true; SiparisAktarimi.EtsySiparisAktarimi = true;
                }
                if (entegrasyonTipi == EntegrasyonTipi.Def)
                {
                    Urun.DefUrunGonder = true; SiparisAktarimi.DefSiparisAktarimi = true;
                }
                if (entegrasyonTipi == EntegrasyonTipi.EplIntegrator)
                {
                    Urun.EplIntegratorGuncelleme = true; SiparisAktarimi.EplIntegratorSiparisAktarimi = true;
                }
                if (entegrasyonTipi == EntegrasyonTipi.Flo)
                {
                    Urun.FloUrunGonder = true; SiparisAktarimi.FloSiparisAktarimi = true;
                }
                if (entegrasyonTipi == EntegrasyonTipi.TrendyolIhracatMerkezi)
                {
                    Urun.TrendyolIhracatMerkeziGuncelleme = true; SiparisAktarimi.TrendyolIhracatMerkeziSiparisAktarimi = true;
                }
            }
            else
            {
                // Every value other than "Eksik" lands here and clears the same flag pair the
                // matching branch above sets. Calling with "Eksik" and then with any other string
                // for one platform therefore leaves both of its flags false.
                if (entegrasyonTipi == EntegrasyonTipi.Hepsiburada)
                {
                    Urun.HepsiburadaUrunGuncelleme = false; SiparisAktarimi.HepsiburadaSiparisAktarimi = false;
                }
                if (entegrasyonTipi == EntegrasyonTipi.PttAvm)
                {
                    Urun.PttAvmUrunGuncelleme = false; SiparisAktarimi.PttAvmSiparisAktarimi = false;
                }
                if (entegrasyonTipi == EntegrasyonTipi.Dordador)
                {
                    Urun.DordadorUrunGuncelleme = false; SiparisAktarimi.DordadorSiparisAktarimi = false;
                }
                if (entegrasyonTipi == EntegrasyonTipi.Etsy)
                {
                    Urun.EtsyUrunGuncelleme = false; SiparisAktarimi.EtsySiparisAktarimi = false;
                }
                if (entegrasyonTipi == EntegrasyonTipi.Def)
                {
                    Urun.DefUrunGonder = false; SiparisAktarimi.DefSiparisAktarimi = false;
                }
                if (entegrasyonTipi == EntegrasyonTipi.EplIntegrator)
                {
                    Urun.EplIntegratorGuncelleme = false; SiparisAktarimi.EplIntegratorSiparisAktarimi = false;
                }
                if (entegrasyonTipi == EntegrasyonTipi.Flo)
                {
                    Urun.FloUrunGonder = false; SiparisAktarimi.FloSiparisAktarimi = false;
                }
                if (entegrasyonTipi == EntegrasyonTipi.TrendyolIhracatMerkezi)
                {
                    Urun.TrendyolIhracatMerkeziGuncelleme = false; SiparisAktarimi.TrendyolIhracatMerkeziSiparisAktarimi = false;
                }
            }
        }
        #endregion

        #endregion

        #region Convert To BarcodeURun

        #region PlatformUrunModel To BarcodeUrun

        #endregion

        #region PlatformUrunModel To BarcodeUrunDTO
        #endregion

        #endregion

        #region Convert To UrunKarti

        #region UrunKartıModel To UrunKarti

        #endregion

        #region Attribute To UrunAttribute

        #endregion

        #region AttributeValues To UrunAttribute

        #endregion

        #region MultiCategorySetting To UrunKarti

        /// <summary>
        /// Copies the card's three MarketPlaceAktif values, its Aktif flag as UrunKartiAktif and
        /// its five MarketPlaceGrup settings onto every variation in urun.Varyasyonlar; data flows
        /// from the card to the variations despite the method name. ToList is used to reach
        /// List.ForEach. A null Varyasyonlar makes it throw ArgumentNullException, and an empty
        /// collection leaves nothing to change. The same nine assignments appear in
        /// VaryasyonToUrunKarti and in the per-variation loop of Varyasyon, so a card-level setting
        /// added in one of these places is not carried by the others.
        /// </summary>
        public static void MultiCategorySettingToUrunKarti(MarketPlace.Calderel.Urun.UrunKarti urun)
        {
            urun.Varyasyonlar.ToList().ForEach(varyasyon =>
            {
                varyasyon.MarketPlaceAktif = urun.MarketPlaceAktif;
                varyasyon.MarketPlaceAktif2 = urun.MarketPlaceAktif2;
                varyasyon.MarketPlaceAktif3 = urun.MarketPlaceAktif3;
                varyasyon.UrunKartiAktif = urun.Aktif;
                varyasyon.MarketPlaceGrup1Ayar = urun.MarketPlaceGrup1Ayar;
                varyasyon.MarketPlaceGrup2Ayar = urun.MarketPlaceGrup2Ayar;
                varyasyon.MarketPlaceGrup3Ayar = urun.MarketPlaceGrup3Ayar;
                varyasyon.MarketPlaceGrup4Ayar = urun.MarketPlaceGrup4Ayar;
                varyasyon.MarketPlaceGrup5Ayar = urun.MarketPlaceGrup5Ayar;
            });
        }
        #endregion

        #region Varyasyon To UrunKarti

        /// <summary>
        /// Single-variation form of MultiCategorySettingToUrunKarti: it overwrites the nine
        /// marketplace and activity fields of varyasyon with the values of urunKarti and only reads
        /// the card. Varyasyon is a class (its properties are assigned on foreach variables
        /// elsewhere in this document), so the caller sees the change through its own reference.
        /// </summary>
        public static void VaryasyonToUrunKarti(UrunKarti urunKarti, Varyasyon varyasyon)
        {
            varyasyon.MarketPlaceAktif = urunKarti.MarketPlaceAktif;
            varyasyon.MarketPlaceAktif2 = urunKarti.MarketPlaceAktif2;
            varyasyon.MarketPlaceAktif3 = urunKarti.MarketPlaceAktif3;
            varyasyon.UrunKartiAktif = urunKarti.Aktif;
            varyasyon.MarketPlaceGrup1Ayar = urunKarti.MarketPlaceGrup1Ayar;
            varyasyon.MarketPlaceGrup2Ayar = urunKarti.MarketPlaceGrup2Ayar;
            varyasyon.MarketPlaceGrup3Ayar = urunKarti.MarketPlaceGrup3Ayar;
            varyasyon.MarketPlaceGrup4Ayar = urunKarti.MarketPlaceGrup4Ayar;
            varyasyon.MarketPlaceGrup5Ayar = urunKarti.MarketPlaceGrup5Ayar;
        }
        #endregion

        #endregion

        #region Convert To PlatformUrunModel

        #region WebMagazaStok To PlatformUrunModel

        #endregion

        #region UrunKartiOzellikUzunKisa To PlatformUrunModel

        #endregion

        #region Varyasyon To PlatformUrunModel

        /// <summary>
        /// Builds the fully populated variation list of one card. It loads the card from the full
        /// card list, then for each variation fetches its full record, its web stock row and its
        /// currency, and copies card-level fields and fallbacks into it. It then resolves prices
        /// from the variation, the card or a matching multi-price row. The returned sequence is the
        /// one SelectVaryasyon produced, with its elements changed in place. Service calls grow
        /// with the variation count: one SelectVaryasyonById per variation, plus a stock query for
        /// each variation without a preloaded stock row.
        /// </summary>
        public static IEnumerable<Varyasyon> Varyasyon(int UrunKartiID)
        {
            // Uye is shared static state: it is fetched from the membership service only when
            // missing or when its ID is 0, and later calls reuse it. The service object is
            // disposed right after the call.
            if (Uye == null || Uye.ID == 0)
            {
                Uyelik.UyelikService uyelikService = new Uyelik.UyelikService() { Url = ServisKullaniciBilgi().Url };
                Uye = uyelikService.SelectUyelik(ServisKullaniciBilgi());
                uyelikService.Dispose();
            }

            MarketPlace.Calderel.Urun.UrunKarti urun = new MarketPlace.Calderel.Urun.UrunKarti();

            List<WebMagazaStok> magazaStoklar = new List<WebMagazaStok>();
            List<MarketPlace.Calderel.Urun.ParaBirimi> paraBirimi = new List<MarketPlace.Calderel.Urun.ParaBirimi>();
            List<UrunResim> UrunResim = new List<UrunResim>();
            IEnumerable<Varyasyon> varyasyon = null;


            // The card service stays open while the stock, image and variation services are opened
            // and closed inside its block.
            using (var urunService = CalderelServis.UrunKartiReturnServiceAsync(ServisKullaniciBilgi()))
            {
                // Result waits for the value produced by the ReturnServiceAsync call, so every
                // service access in this method blocks. The whole currency list is loaded once and
                // then searched in memory for each variation.
                paraBirimi = urunService.Result.SelectParaBirimi(ServisKullaniciBilgi());

                var urun2 = urunService.Result.SelectUrunKarti(ServisKullaniciBilgi());
                // All cards are fetched and filtered here by ID. If none has the requested ID,
                // urun becomes null and the read of urun.UrunKartiID in the stock filter throws
                // NullReferenceException.
                urun = urun2.Where(c => c.ID == UrunKartiID).FirstOrDefault();

                using (var stokService = CalderelServis.WebStokReturnServiceAsync(ServisKullaniciBilgi()))
                {
                    // Stock and images are filtered by the card's UrunKartiID, while the
                    // variations below are filtered by the card's ID, so both identifiers of the
                    // loaded card are needed. The extra Where repeats the service filter in
                    // memory.
                    var magazaSotkDTO = stokService.Result.SelectWebMagazaStok(ServisKullaniciBilgi(), new WebMagazaStokFilter { UrunID = new IntegerFilter { Tipi = NumericFilterType.Equals, Value = urun.UrunKartiID } });
                    magazaStoklar = magazaSotkDTO.Where(c => c.UrunID == urun.UrunKartiID).ToList();
                }

                using (var resimService = CalderelServis.ResimReturnServiceAsync(ServisKullaniciBilgi()))
                {
                    var resimlerDTO = resimService.Result.SelectUrunResim(ServisKullaniciBilgi(), new UrunResimFilter { UrunKartiID = new IntegerFilter { Tipi = NumericFilterType.Equals, Value = urun.UrunKartiID } });
                    UrunResim = resimlerDTO.ToList();
                }

                using (var varyasyonService = CalderelServis.VaryasyonReturnServiceAsync(ServisKullaniciBilgi()))
                {
                    // Variations are selected by urun.ID. The foreach below mutates these objects,
                    // and the method returns this same sequence.
                    varyasyon = varyasyonService.Result.SelectVaryasyon(ServisKullaniciBilgi(), new VaryasyonFilter { UrunKartiID = new IntegerFilter { Tipi = NumericFilterType.Equals, Value = urun.ID } });

                    foreach (var item in varyasyon)
                    {
                        // The list entry from SelectVaryasyon is what gets returned. varyasyon1 is
                        // a separately fetched record, used only as the source of StokKodu,
                        // ListeFiyati and the multi-price rows.
                        MarketPlace.Calderel.Urun.Varyasyon varyasyon1 = varyasyonService.Result.SelectVaryasyonById(ServisKullaniciBilgi(), item.ID);
                        // Stock is first looked up among the rows preloaded for the card, matched
                        // on the variation's ID. When that finds nothing, a second query by the
                        // variation ID is made, and that query may still yield null.
                        MarketPlace.Calderel.Urun.WebMagazaStok stok = magazaStoklar.Where(c => c.UrunID == item.ID).FirstOrDefault();
                        if (stok == null)
                        {
                            // This fallback opens a new stock service for each variation that
                            // lacked a preloaded row.
                            using (var stokService = CalderelServis.WebStokReturnServiceAsync(ServisKullaniciBilgi()))
                            {
                                stok = stokService.Result.SelectWebMagazaStok(ServisKullaniciBilgi(), new WebMagazaStokFilter { UrunID = new IntegerFilter { Tipi = NumericFilterType.Equals, Value = item.ID } }).Where(c => c.UrunID == item.ID).FirstOrDefault();
                            }
                        }
                        // The lookup runs before any field is copied, so the branch chosen below
                        // depends on the variation's own ParaBirimiID as it came from the service.
                        MarketPlace.Calderel.Urun.ParaBirimi parabirimi = paraBirimi.Where(c => c.ID == item.ParaBirimiID).FirstOrDefault();

                        // These nine card-level values overwrite whatever the variation carried,
                        // whichever price branch follows.
                        item.MarketPlaceAktif = urun.MarketPlaceAktif;
                        item.MarketPlaceAktif2 = urun.MarketPlaceAktif2;
                        item.MarketPlaceAktif3 = urun.MarketPlaceAktif3;
                        item.UrunKartiAktif = urun.Aktif;
                        item.MarketPlaceGrup1Ayar = urun.MarketPlaceGrup1Ayar;
                        item.MarketPlaceGrup2Ayar = urun.MarketPlaceGrup2Ayar;
                        item.MarketPlaceGrup3Ayar = urun.MarketPlaceGrup3Ayar;
                        item.MarketPlaceGrup4Ayar = urun.MarketPlaceGrup4Ayar;
                        item.MarketPlaceGrup5Ayar = urun.MarketPlaceGrup5Ayar;

                        // The image list does not depend on the variation, so every variation
                        // receives the same images ordered by Sira, and images with Sira 0 or
                        // below are left out. Example: Sira values 3, 0 and 1 give the two images
                        // with 1 and 3, in that order.
                        List<UrunResim> UrunResimList = UrunResim.Where(c => c.Sira > 0).OrderBy(c => c.Sira).ToList();

                        // stok comes from FirstOrDefault. A variation with no web stock row keeps
                        // its own StokAdedi.
                        if (stok != null)
                            item.StokAdedi = stok.StokAdedi;
                        // Tedarikci is dereferenced directly, so the variation must carry a
                        // Tedarikci object.
                        item.Tedarikci.TedarikciKodu = urun.TedarikciKodu;
                        // An empty StokKodu on the full record falls back to the card's code, but
                        // null is not equal to "" and is kept as is. UrunAdi follows the same rule
                        // two lines below, and Desi falls back only when it is exactly 0.
                        item.StokKodu = varyasyon1.StokKodu == "" ? urun.StokKodu : varyasyon1.StokKodu;
                        item.EntegrasyonKodu = urun.EntegrasyonKodu;
                        item.UrunAdi = item.UrunAdi == "" ? urun.UrunAdi : item.UrunAdi;
                        // KDVOrani, Marka, UreticiKodu, HTMLDetay and, above, EntegrasyonKodu
                        // always come from the card, with no fallback.
                        item.KDVOrani = urun.KDVOrani;
                        item.Desi = item.Desi == 0 ? urun.Desi : item.Desi;
                        item.Marka = urun.Marka;
                        item.UreticiKodu = urun.UreticiKodu;
                        item.HTMLDetay = urun.HTMLDetay;
                        // AddRange appends, so images already on item.Resimler stay in front of
                        // the card's images.
                        if (UrunResimList != null && UrunResimList.Count > 0)
                            item.Resimler.AddRange(UrunResimList);
                        // A variation whose currency is unset or matches no currency record takes
                        // the card's currency and prices. Every other variation goes through the
                        // else branch below.
                        if (parabirimi == null)
                        {
                            // The card's currency record must exist here: if urun.ParaBirimiID
                            // also matches nothing, parabirimi stays null and reading DovizKodu
                            // throws.
                            parabirimi = paraBirimi.Where(c => c.ID == urun.ParaBirimiID).FirstOrDefault();
                            item.ParaBirimiID = urun.ParaBirimiID;
                            // In this branch the card's sale and discounted prices replace the
                            // variation's, even when the variation has non-zero prices.
                            item.SatisFiyati = urun.SatisFiyati;
                            item.IndirimliFiyat = urun.IndirimliFiyat;
                            // The list price keeps the full record's value when it is positive.
                            // Example: a variation list price of 150 with a card list price of 140
                            // gives 150; a variation list price of 0 gives 140.
                            item.ListeFiyati = varyasyon1.ListeFiyati > 0 ? varyasyon1.ListeFiyati : urun.ListeFiyati;
                            item.ParaBirimiKodu = parabirimi.DovizKodu;
                            item.para_birimi = parabirimi.Tanim;
                            item.Odeme = urun.Odeme;
                        }
                        else
                        {
                            var parabirimiUcuncu = paraBirimi.Where(c => c.ID == item.ParaBirimiID).FirstOrDefault();
                            List<UrunVaryasyonFiyat> lstUrunVaryasyonFiyat = new List<UrunVaryasyonFiyat>();

                            // The guard tests parabirimi.Aktif, not parabirimiUcuncu.Aktif. Both
                            // were looked up with the same ParaBirimiID, so they refer to the same
                            // record. That lookup has found a record when this branch is reached.
                            if (parabirimiUcuncu.ID == item.ParaBirimiID && parabirimi.Aktif)
                            {
                                // Zero prices are filled from the card and non-zero ones are kept.
                                // Example: variation SatisFiyati 0 and IndirimliFiyat 80, with
                                // card prices 100 and 90, give 100 and 80.
                                item.SatisFiyati = item.SatisFiyati == 0 ? urun.SatisFiyati : item.SatisFiyati;
                                item.IndirimliFiyat = item.IndirimliFiyat == 0 ? urun.IndirimliFiyat : item.IndirimliFiyat;
                                item.ListeFiyati = item.ListeFiyati == 0 ? urun.ListeFiyati : item.ListeFiyati;
                                item.ParaBirimiKodu = parabirimiUcuncu.DovizKodu;
                                item.para_birimi = parabirimiUcuncu.Tanim;
                                item.Odeme = urun.Odeme;

                                // The settings are reloaded through AyarAl for every variation
                                // that reaches this branch.
                                BLAyar ayar = new BLAyar();
                                ayar = ayar.AyarAl();
                                // The loop body runs twice, for i = 0 and i = 1. i itself is not
                                // read inside, and lstUrunVaryasyonFiyat is recomputed at the top
                                // of each pass when the multi-price data is present.
                                for (int i = 0; i <= 1; i++)
                                {
                                    if (varyasyon1.UrunKartiCoklu_Fiyat_Ve_Ozellik != null && varyasyon1.UrunKartiCoklu_Fiyat_Ve_Ozellik.UrunVaryasyonFiyats != null)
                                    {
                                        // Only rows for this card (the method's UrunKartiID
                                        // argument) in the variation's current currency are kept.
                                        // When the multi-price container or its row list is null,
                                        // the list keeps its earlier value, which on the first
                                        // pass is the empty list created above.
                                        lstUrunVaryasyonFiyat = varyasyon1.UrunKartiCoklu_Fiyat_Ve_Ozellik.UrunVaryasyonFiyats.Where(c => c.UrunKartiID == UrunKartiID && (c.ParaBirimiID == item.ParaBirimiID)).ToList();
                                    }

                                    if (lstUrunVaryasyonFiyat.Count > 0)
                                    {
                                        // Rows are applied in list order and only when they belong
                                        // to this variation's ID, so if several rows match, the
                                        // last one decides the prices.
                                        foreach (MarketPlace.Calderel.Urun.UrunVaryasyonFiyat ucuncuFiyat in lstUrunVaryasyonFiyat)
                                        {
                                            if (varyasyon1.ID == ucuncuFiyat.UrunKartiVaryasyonID)
                                            {
                                                parabirimiUcuncu = paraBirimi.Where(c => c.ID == ucuncuFiyat.ParaBirimiID).FirstOrDefault();
                                                // Besides the currency record matching the row, its
                                                // ID must be positive and the Aktif flag of the
                                                // variation's original currency record must be set.
                                                // A null lookup result would throw on .ID.
                                                if (parabirimiUcuncu.ID == ucuncuFiyat.ParaBirimiID && parabirimi.Aktif && Convert.ToInt32(parabirimiUcuncu.ID) > 0)
                                                {
                                                    // A matching row sets both the list and the sale
                                                    // price to SatisFiyat, and the discounted price to
                                                    // IskontoluFiyat. Example: SatisFiyat 120 and
                                                    // IskontoluFiyat 99 give list 120, sale 120 and
                                                    // discounted 99, replacing the card-based fallbacks
                                                    // assigned before the loop.
                                                    item.IndirimliFiyat = ucuncuFiyat.IskontoluFiyat;
                                                    item.ListeFiyati = ucuncuFiyat.SatisFiyat;
                                                    item.SatisFiyati = ucuncuFiyat.SatisFiyat;
                                                    item.ParaBirimiID = ucuncuFiyat.ParaBirimiID;
                                                    item.ParaBirimiKodu = parabirimiUcuncu.DovizKodu;
                                                    item.para_birimi = parabirimiUcuncu.Tanim;
                                                    item.Odeme = urun.Odeme;

                                                    // The card-level settings are assigned again here,
                                                    // with the same values copied before the price
                                                    // logic.
                                                    item.MarketPlaceAktif = urun.MarketPlaceAktif;
                                                    item.MarketPlaceAktif2 = urun.MarketPlaceAktif2;
                                                    item.MarketPlaceAktif3 = urun.MarketPlaceAktif3;
                                                    item.UrunKartiAktif = urun.Aktif;
                                                    item.MarketPlaceGrup1Ayar = urun.MarketPlaceGrup1Ayar;
                                                    item.MarketPlaceGrup2Ayar = urun.MarketPlaceGrup2Ayar;
                                                    item.MarketPlaceGrup3Ayar = urun.MarketPlaceGrup3Ayar;
                                                    item.MarketPlaceGrup4Ayar = urun.MarketPlaceGrup4Ayar;
                                                    item.MarketPlaceGrup5Ayar = urun.MarketPlaceGrup5Ayar;
                                                }
                                            }
                                        }
                                    }
                                    else if (item.ParaBirimiID != parabirimi.ID)
                                    {
                                        if (item.ParaBirimiID > 0)
                                        {
                                            if (item.SatisFiyati == 0)
                                                item.ParaBirimiKodu = parabirimiUcuncu.DovizKodu;
                                            else
                                            {
                                                item.ParaBirimiID = parabirimiUcuncu.ID;
                                                item.ParaBirimiKodu = parabirimiUcuncu.DovizKodu;
                                                item.para_birimi = parabirimiUcuncu.Tanim;
                                            }
                                        }
                                        else
                                        {
                                            item.ListeFiyati = item.ListeFiyati - (item.ListeFiyati * Convert.ToDouble(parabirimiUcuncu.Kur));
                                            item.SatisFiyati = item.SatisFiyati - (item.SatisFiyati * Convert.ToDouble(parabirimiUcuncu.Kur));
                                            item.IndirimliFiyat = item.IndirimliFiyat - (item.IndirimliFiyat * Convert.ToDouble(parabirimiUcuncu.Kur));
                                            item.para_birimi = parabirimiUcuncu.Tanim;
                                            item.ParaBirimiKodu = parabirimiUcuncu.DovizKodu;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Returns the SelectVaryasyon result with the changes made above. Apart from Uye,
            // nothing is kept between calls.
            return varyasyon;
        }


        #endregion

        #region Urun To PlatformUrunModel

        /// <summary>
        /// Turns a batch of product cards into platform models for PlatformTipi. Shared lookups are
        /// loaded once up front: images, attributes, the pairs of web and platform attribute keys,
        /// currencies and web stock. Cards are then processed in pages, and each page opens one
        /// variation service. A card with stock rows yields one model per stock row. A card without
        /// them yields one model per variation, with that variation's stock row if one was
        /// preloaded. The result is fully built, and may be partial if Define.Kapat becomes true
        /// between pages.
        /// </summary>
        public static IEnumerable<PlatformUrunModel> UrunToPlatformUrunModel(IEnumerable<MarketPlace.Calderel.Urun.UrunKarti> urunKarti, string PlatformTipi)
        {
            List<PlatformUrunModel> PlatformUrunler = new List<PlatformUrunModel>();
            List<WebMagazaStok> magazaStoklar = new List<WebMagazaStok>();
            List<UrunOzellik> OzellikList = new List<UrunOzellik>();
            List<MarketPlace.Calderel.Urun.ParaBirimi> paraBirimi = new List<MarketPlace.Calderel.Urun.ParaBirimi>();
            List<UrunResim> UrunResim = new List<UrunResim>();
            List<PlatformOzellikModel> ozellikler = new List<PlatformOzellikModel>();

            using (var resimService = CalderelServis.ResimReturnServiceAsync(ServisKullaniciBilgi()))
            {
                // The image, attribute and stock queries cover the inclusive ID range from the
                // first to the last card of the input, so they cover every card only when
                // urunKarti is ordered by ID. Example: cards with IDs 5, 9 and 7 load IDs 5 to 7
                // and miss card 9. An empty input makes FirstOrDefault return null, and the .ID
                // access throws NullReferenceException.
                UrunResim = resimService.Result.SelectUrunResim(ServisKullaniciBilgi(), new UrunResimFilter { UrunKartiID = new IntegerFilter { Tipi = NumericFilterType.BetweenIncluding, Value = urunKarti.FirstOrDefault().ID, Value2 = urunKarti.LastOrDefault().ID } });
            }

            using (var urunKartiOzellikService = CalderelServis.UrunKartiOzellikReturnServiceAsync(ServisKullaniciBilgi()))
            {
                OzellikList = urunKartiOzellikService.Result.SelectUrunOzellik(ServisKullaniciBilgi(), new UrunOzellikFilter { UrunKartiID = new IntegerFilter { Tipi = NumericFilterType.BetweenIncluding, Value = urunKarti.FirstOrDefault().ID, Value2 = urunKarti.LastOrDefault().ID } }).ToList();
            }

            using (var varyasyonService = CalderelServis.VaryasyonReturnServiceAsync(ServisKullaniciBilgi()))
            {
                // Relations from the "WebSitesi" platform type to PlatformTipi become pairs of web
                // attribute key and platform attribute key, and every model built below receives
                // the same pairs.
                var pr = varyasyonService.Result.SelectPlatformRelation(ServisKullaniciBilgi(), new PlatformRelationFilter { PlatformType = new StringFilter { Tipi = StringFilterType.Equals, Value = "WebSitesi" }, AcceptedPlatformType = new StringFilter { Tipi = StringFilterType.Equals, Value = PlatformTipi } });
                ozellikler.AddRange(pr.Select(c => new PlatformOzellikModel() { WebOzellikTipi = c.PlatformKeyValue, PlatformOzellikTipi = c.AcceptedPlatformKeyValue }));
            }

            using (var paraBirimiService = CalderelServis.ParaBirimiReturnServiceAsync(ServisKullaniciBilgi()))
            {
                paraBirimi = paraBirimiService.Result.SelectParaBirimi(ServisKullaniciBilgi());
            }

            using (var stokService = CalderelServis.WebStokReturnServiceAsync(ServisKullaniciBilgi()))
            {
                // Stock rows are filtered by UrunID within the card ID range, then matched against
                // item.UrunKartiID and variation IDs further down, so a row is found only when its
                // UrunID lies inside that range.
                var magazaSotkDTO = stokService.Result.SelectWebMagazaStok(ServisKullaniciBilgi(), new WebMagazaStokFilter { UrunID = new IntegerFilter { Tipi = NumericFilterType.BetweenIncluding, Value = urunKarti.FirstOrDefault().ID, Value2 = urunKarti.LastOrDefault().ID } });
                magazaStoklar = magazaSotkDTO.ToList();
            }

            int page = 0;
            while (true)
            {
                // Define.Kapat is checked once per page, so a page that has started is finished
                // before the loop stops, and the models built so far are still returned.
                if (Define.Kapat == true)
                    break;

                // Pages are cut from the in-memory input with Skip and Take. Example: 250 cards
                // and a page size of 100 give pages of 100, 100 and 50, and the fourth, empty page
                // ends the loop. A page size of 0 makes the first page empty, so nothing is
                // converted.
                List<MarketPlace.Calderel.Urun.UrunKarti> urunler = urunKarti.Skip(page * Define.UrunKartiSelectSayisiHepsiBurada).Take(Define.UrunKartiSelectSayisiHepsiBurada).ToList();

                if (urunler.Count == 0)
                    break;

                // The body of this using statement is the whole foreach, so one variation service
                // serves the page and is disposed when the page ends.
                using (var varyasyonService = CalderelServis.VaryasyonReturnServiceAsync(ServisKullaniciBilgi()))
                foreach (var item in urunler)
                {
                    // The variations are filtered by UrunKartiID equal to the card's ID.
                    List<MarketPlace.Calderel.Urun.Varyasyon> varyasyonList = varyasyonService.Result.SelectVaryasyon(ServisKullaniciBilgi(), new VaryasyonFilter { UrunKartiID = new IntegerFilter { Tipi = NumericFilterType.Equals, Value = item.ID } }).ToList();

                    // Stock rows are chosen here by the card's UrunKartiID, but in the fallback
                    // branch by the variation's ID.
                    List<MarketPlace.Calderel.Urun.WebMagazaStok> stoklar = magazaStoklar.Where(c => c.UrunID == item.UrunKartiID).ToList();
                    if (stoklar != null && stoklar.Count() > 0)
                    {
                        // Each stock row becomes its own model through StokToPlatformUrunModel;
                        // the variation list fetched above is not used on this path.
                        stoklar.ForEach(stok =>
                        {
                            // Images and attributes are filtered by item.ID again for every stock
                            // row, so a card with many rows repeats the same filtering.
                            PlatformUrunler.Add(StokToPlatformUrunModel(stok, item, UrunResim.Where(c => c.UrunKartiID == item.ID).ToList(), ozellikler, paraBirimi, OzellikList.Where(c => c.UrunKartiID == item.ID).ToList(), PlatformTipi));
                        });
                    }
                    else
                    {
                        // Without card-level stock, each variation becomes a model. wms is null
                        // when no preloaded row has the variation's ID, and that null is passed on
                        // to VaryasyonToPlatformUrunModel.
                        varyasyonList.ForEach(v =>
                        {
                            MarketPlace.Calderel.Urun.WebMagazaStok wms = magazaStoklar.Where(c => c.UrunID == v.ID).FirstOrDefault();
                            PlatformUrunler.Add(VaryasyonToPlatformUrunModel(v, item, wms, UrunResim.Where(c => c.UrunKartiID == item.ID).ToList(), ozellikler, paraBirimi, OzellikList.Where(c => c.UrunKartiID == item.ID).ToList(), PlatformTipi));
                        });
                    }
                }
                page++;
            }

            return PlatformUrunler;
        }
        #endregion

        #region HepsiburadaUrunToPlatformUrunModel

        #endregion

        #region Dordador To PlatformUrunModel
        #endregion

        #region Etsy To PlatformUrunModel
        #endregion

        #region Boyner To PlatformUrunModel
        #endregion

        #region Flo To PlatformUrunModel

        /// <summary>
        /// Maps Flo content rows to platform models, with Flo as the platform type, the barcode as
        /// the platform product ID, an empty cargo code and the category name. The Select is lazy:
        /// parsing runs when the caller enumerates the result, and each enumeration parses again
        /// and creates new objects. A bad price therefore throws at that point rather than inside
        /// this method.
        /// </summary>
        public static IEnumerable<PlatformUrunModel> FloToPlatformUrunModel(IEnumerable<Flo.Contents> urunKarti)
        {
            // Prices arrive as text: commas become dots, the text is parsed with the invariant
            // culture and the result is rounded to two decimals. Example: "12,5" becomes 12.5 and
            // "19.999" becomes 20. Text holding both a grouping and a decimal separator, such as
            // "1.234,56", turns into "1.234.56" and throws FormatException. A null price throws
            // NullReferenceException at Replace.
            CultureInfo provider = CultureInfo.InvariantCulture;

            IEnumerable<PlatformUrunModel> plt = urunKarti.Select(c => new PlatformUrunModel()
            {
                PlatformTipi = EntegrasyonTipi.Flo,
                PlatformListeFiyat = Math.Round(Convert.ToDouble(c.listPrice.Replace(",", "."), provider), 2),
                PlatformSatisFiyat = Math.Round(Convert.ToDouble(c.salePrice.Replace(",", "."), provider), 2),
                PlatformStokAdet = (double)c.quantity,
                PlatformUrunID = c.barcode,
                PlatformKargoKod = "",
                PlatformKategori = c.categoryName,
            });

            return plt;
        }
        #endregion

        #region TrendyolIhracatMerkezi To PlatformUrunModel
        #endregion

        #region PttAVM To PlatformUrunModel
        #endregion

        #endregion

        #region ViewModel To PlatformUrunModel

        #region Trendyol UrunKartiModel To PlatformUrunModel

        #endregion

        #region Trendyol IhracatMerkezi UrunKartModel To PlatformUrunModel

        #endregion

        #endregion

        #region Convert To DalrolorUrunKartiModel

        #region LogoEntegratorUrunKartiModelToDalrolorUrunKartiModel

        #endregion

        #endregion

        #region Convert To UrunKartiModel

        #region Calderel UrunKarti To UrunKartiModel

        #endregion

        #region Hepsiburada UrunKartiModel To UrunKartiModel

        #endregion

        #region PttAVM CalderelProductReponseModel to UrunKartiModel

        #endregion

        #region PttAVM PttAVMUrunModel to UrunKartiModel

        #endregion

        #region WebMagazaStok To UrunKartiModel

        #endregion

        #region Varyasyon To UrunKartiModel

        #endregion

        #region Boyner UrunKartiModel To UrunKartiModel

        #endregion

        #region Trendyol ProductModel To UrunKartiModel

        #endregion

        #region Trendyol IhracatMerkezi TIMProductModel UrunKartiModel

        #endregion

        #endregion

        #region Convert To OrderModel

        #region SimpleOrderDetail To OrderModel

        #endregion

        #region OrderSimpleViewModel To OrderModel

        #endregion

        #region WebSiparis To OrderModel

        #endregion

        #region HepsiBuradaList To OrderModel

        #endregion

        #region DordadorCargoAddressSuccessViewModel To OrderModel

        #endregion

        #region Etsy OrderReceiptResponse To OrderModel

        #endregion

        #region Boyner OrderResultModel To OrderModel

        #endregion

        #region Flo OrderReceivedResponse To OrderModel

        #endregion

        #region TrendyolIhracatMerkezi OrderResultModel To OrderModel

        #endregion

        #region PttAVM SimpleOrderDetail To OrderModel

        #endregion

        #region Bion Order To OrderModel

        #endregion

        #endregion

        #region Convert To SiparisLog

        #region OrderModelTo SiparisLog

        /// <summary>
        /// Creates a new log record from one order model, stamped with local DateTime.Now and the
        /// given company code, with IsSaved and WCFStatus starting at 0. CargoTransactionId
        /// receives the model's CargoTrackingNo, while CargoTrackingNo receives its
        /// CargoTrackingNumber. IP holds "::" followed by the deployment version;
        /// ApplicationDeployment.CurrentDeployment throws InvalidDeploymentException when the
        /// application is not network deployed, so this method then fails. OrderStatus is the text
        /// of SiparisDurum after its last dot, and a value without dots, such as "Unshipped", is
        /// kept whole. The whole order model is attached as SiparisDetay.
        /// </summary>
        public static SiparisLog OrderModelToSiparisLog(OrderModel siparis, string firmaKodu)
        {
            return new SiparisLog
            {
                SiparisStatus = siparis.PlatformStatus,
                CargoTransactionId = siparis.CargoTrackingNo,
                CargoTrackingNo = siparis.CargoTrackingNumber,
                CargoProviderName = siparis.CargoFirm,
                RecordDatetime = DateTime.Now,
                FirmaKodu = firmaKodu,
                IP = "::" + ApplicationDeployment.CurrentDeployment.CurrentVersion,
                IsSaved = 0,
                OrderStatus = siparis.SiparisDurum.ToString().Split('.').Last(),
                ReturnMessage = siparis.Message,
                SiparisDurum = siparis.SiparisDurum,
                SiparisID = siparis.PlatformOrderID,
                SiparisNo = siparis.OrderNumber,
                WCFStatus = 0,
                Platform = siparis.PlatformTipi,
                SiparisDetay = siparis
            };
        }
        #endregion

        #region HepsiburadaList<OrderResultModel> To SiparisLog

        /// <summary>
        /// Converts only the first element of the list: the return inside the foreach leaves on the
        /// first pass, so later orders are ignored. An empty list skips the loop and returns the
        /// SiparisLog created at the start, with every property at its default. The mapping follows
        /// OrderModelToSiparisLog, with CargoTrackingCode going to CargoTransactionId,
        /// SiparisKanalId to SiparisID and the single order stored as SiparisDetay. The same
        /// deployment-version requirement applies.
        /// </summary>
        public static SiparisLog HepsiburadaOrderResultModelToSiparisLog(List<HepsiburadaOrderResultModel> siparis, string firmaKodu)
        {
            SiparisLog sl = new SiparisLog();
            foreach (var item in siparis)
            {
                return sl = new SiparisLog
                {
                    SiparisStatus = item.Status,
                    CargoTransactionId = item.CargoTrackingCode,
                    CargoTrackingNo = item.CargoTrackingNumber,
                    CargoProviderName = item.CargoProviderName,
                    RecordDatetime = DateTime.Now,
                    FirmaKodu = firmaKodu,
                    IP = "::" + ApplicationDeployment.CurrentDeployment.CurrentVersion,
                    IsSaved = 0,
                    OrderStatus = item.OrderStatusEnum.ToString().Split('.').Last(),
                    ReturnMessage = item.Message,
                    SiparisDurum = item.OrderStatusEnum,
                    SiparisID = item.SiparisKanalId,
                    SiparisNo = item.OrderNumber,
                    WCFStatus = 0,
                    Platform = item.PlatformTipi,
                    SiparisDetay = item
                };
            }
            return sl;
        }
        #endregion

        #region Bion OrderResult(AnyViewModel) To SiparisLog

        /// <summary>
        /// Builds a log record for a Bion result, which carries no cargo data. OrderStatus is the
        /// fixed text "Unshipped", with the matching SiparisDurum value and Bion as the platform.
        /// ReturnMessage is hataAciklama when it is not null and otherwise sonuc, so an empty
        /// hataAciklama is still used. SiparisNo is always sonuc and SiparisID is the taskId. As
        /// with the other log builders, reading the deployment version requires a network-deployed
        /// application.
        /// </summary>
        public static SiparisLog BionSiparisResultModelToSiparisLog(AnyViewModel siparis, string firmaKodu)
        {
            return new SiparisLog
            {
                SiparisStatus = siparis.status,
                RecordDatetime = DateTime.Now,
                FirmaKodu = firmaKodu,
                IP = "::" + ApplicationDeployment.CurrentDeployment.CurrentVersion,
                IsSaved = 0,
                OrderStatus = "Unshipped",
                ReturnMessage = siparis.hataAciklama != null ? siparis.hataAciklama : siparis.sonuc,
                SiparisDurum = MarketPlace.Model.SiparisDurum.Unshipped,
                SiparisID = siparis.taskId,
                SiparisNo = siparis.sonuc,
                WCFStatus = 0,
                Platform = MarketPlace.Model.EntegrasyonTipi.Bion,
                SiparisDetay = siparis
            };
        }
        #endregion

        #endregion

        #region Convert to .ViewModel

        #region UrunKarti to Trendyol ProductBulkItem

        #endregion

        #region UrunKarti to Trendyol IhracatMerkezi TIMProductBulkItem

        #endregion

        #endregion

        #region Convert to .ServiceModel

        #endregion

        #region New ResultModel

        #region New List<OrderResultModel>

        #endregion

        #region New List<TimOrderResultModel>

        #endregion

        #region New List<OrderResultModel>

        #endregion

        #region New List<OrderResultModel>

        #endregion

        #endregion

        #region Convert To WebSiparisUrun Insert Class

        #region OrderModelToWebSiparisUrun

        #endregion

        #endregion

        #region Ürün Servis Kullanıcı
        /// <summary>
        /// Lists the IDs to process: variation IDs when the static flag _Varyasyon is set,
        /// otherwise each product card's UrunKartiID rather than its ID. Both filters ask for
        /// active, platform-active records and, when the configured day interval is zero or more,
        /// for an update date at or after now minus that many days. Example: an interval of "7"
        /// keeps records updated in the last seven days, "0" keeps only those with GuncellemeTarihi
        /// at or after the current moment, and "-1" drops the date condition. int.Parse throws on a
        /// null, empty or non-numeric interval.
        /// </summary>
        internal static List<int> CalderelUrunlerID()
        {
            List<int> lstUrun = new List<int>();
            if (_Varyasyon)
            {
                using (var varyasyonService = CalderelServis.VaryasyonReturnServiceAsync(ServisKullaniciBilgi()))
                {
                    VaryasyonFilter vFilter = new VaryasyonFilter();
                    // The variation filter sets Aktif as a plain boolean, while the card filter
                    // below expresses the same condition with a SelectableBooleanFilter.
                    vFilter.Aktif = true;
                    vFilter.PlatformAktifMi = new SelectableBooleanFilter { Tipi = SelectableBooleanFilterType.Equals, Value = true };
                    if (int.Parse(dsUpdate.StockUpdateDaysInterval) >= 0)
                        vFilter.GuncellemeTarihi = new DateFilter { Tipi = DateFilterType.GreaterThanOrEqual, Value = DateTime.Now.AddDays(-int.Parse(dsUpdate.StockUpdateDaysInterval)) };

                    var varyasyon = varyasyonService.Result.SelectVaryasyon(ServisKullaniciBilgi(), vFilter);
                    foreach (var item in varyasyon)
                        lstUrun.Add(item.ID);
                }
                return lstUrun;
            }
            else
            {
                using (var urunService = CalderelServis.UrunKartiReturnServiceAsync(ServisKullaniciBilgi()))
                {
                    UrunKartiFilter urunKartiFilter = new UrunKartiFilter();
                    urunKartiFilter.Aktif = new SelectableBooleanFilter { Tipi = SelectableBooleanFilterType.Equals, Value = true };
                    urunKartiFilter.PlatformAktifMi = new SelectableBooleanFilter { Tipi = SelectableBooleanFilterType.Equals, Value = true };
                    if (int.Parse(dsUpdate.StockUpdateDaysInterval) >= 0)
                        urunKartiFilter.GuncellemeTarihi = new DateFilter { Tipi = DateFilterType.GreaterThanOrEqual, Value = DateTime.Now.AddDays(-int.Parse(dsUpdate.StockUpdateDaysInterval)) };

                    var urunKarti = urunService.Result.SelectUrunKarti(ServisKullaniciBilgi(), urunKartiFilter);
                    foreach (var item in urunKarti)
                        lstUrun.Add(item.UrunKartiID);
                }
                return lstUrun;
            }
        }
        #endregion

        #region Lisans Kontrol
        /// <summary>
        /// Registers every missing license entry for seven platforms, two application codes each,
        /// fourteen in all. The existing entries are fetched once at the start and not refreshed,
        /// so every check compares against that snapshot, and each missing entry is posted in its
        /// own AddLicence request as a one-item list. Each new entry takes its license code from
        /// the same setting EksikFRLisans checks, its header from WorkerLisansKey, its language
        /// from SeciliDil and a fixed TTL. Unlike EksikFRLisans, a missing entry does not stop the
        /// method: all fourteen checks run in order.
        /// </summary>
        public static void LisansEkle(BLAyar blAyar)
        {
            try
            {
                // Both addresses are built from the same worker domain, one to read the existing
                // entries and one to add new ones.
                string newLisansAddress = Service.SettingsService.GetWorkerDomainURl() + ConfigurationManager.AppSettings["newLisansAddress"].ToString();
                string addLicence = Service.SettingsService.GetWorkerDomainURl() + ConfigurationManager.AppSettings["addLicence"].ToString();

                List<MarketplaceApi.LicenceAdditionViewModel> lisansKontrol = MarketPlace.Api.Connection.Client().GetLicenceInfo<List<MarketPlace.Model.MarketplaceApi.LicenceAdditionViewModel>>(newLisansAddress).Data;
                if (lisansKontrol.Where(c => c.ApplicationCode == "CalderelHepsiburadaGuncelleme" && c.LicenceCode == blAyar.DalrolorAyar.LisansKodu).Count() == 0)
                {
                    MarketPlace.Model.MarketplaceApi.LicenceAdditionViewModel lisans = new MarketPlace.Model.MarketplaceApi.LicenceAdditionViewModel();
                    lisans.ApplicationCode = "CalderelHepsiburadaGuncelleme";
                    lisans.LicenceCode = blAyar.DalrolorAyar.LisansKodu;
                    lisans.ConfigAuthenticationHeader = blAyar.WorkerLisansKey;
                    lisans.LisansLanguage = blAyar.SeciliDil;
                    // Every entry posted by this method uses this same TTL value.
                    lisans.TTL = 2;

                    // The result of AddLicence is not read; the method continues to the next check
                    // either way.
                    MarketPlace.Api.Connection.Client().AddLicence<List<MarketPlace.Model.MarketplaceApi.LicenceAdditionViewModel>>(addLicence, new List<MarketPlace.Model.MarketplaceApi.LicenceAdditionViewModel>() { lisans });
                }
                // The second code of each platform pair uses the same license setting as the
                // first. When that setting changes, both entries are therefore added again under
                // the new code.
                if (lisansKontrol.Where(c => c.ApplicationCode == "CalderelHepsiburadaAktifle" && c.LicenceCode == blAyar.DalrolorAyar.LisansKodu).Count() == 0)
                {
                    MarketPlace.Model.MarketplaceApi.LicenceAdditionViewModel lisans = new MarketPlace.Model.MarketplaceApi.LicenceAdditionViewModel();
                    lisans.ApplicationCode = "CalderelHepsiburadaAktifle";
                    lisans.LicenceCode = blAyar.DalrolorAyar.LisansKodu;
                    lisans.ConfigAuthenticationHeader = blAyar.WorkerLisansKey;
                    lisans.LisansLanguage = blAyar.SeciliDil;
                    lisans.TTL = 2;

                    MarketPlace.Api.Connection.Client().AddLicence<List<MarketPlace.Model.MarketplaceApi.LicenceAdditionViewModel>>(addLicence, new List<MarketPlace.Model.MarketplaceApi.LicenceAdditionViewModel>() { lisans });
                }

                if (lisansKontrol.Where(c => c.ApplicationCode == "CalderelPttAVMGuncelleme" && c.LicenceCode == blAyar.PttAVMAyar.LisansKodu).Count() == 0)
                {
                    MarketPlace.Model.MarketplaceApi.LicenceAdditionViewModel lisans = new MarketPlace.Model.MarketplaceApi.LicenceAdditionViewModel();
                    lisans.ApplicationCode = "CalderelPttAVMGuncelleme";
                    lisans.LicenceCode = blAyar.PttAVMAyar.LisansKodu;
                    lisans.ConfigAuthenticationHeader = blAyar.WorkerLisansKey;
                    lisans.LisansLanguage = blAyar.SeciliDil;
                    lisans.TTL = 2;

                    MarketPlace.Api.Connection.Client().AddLicence<List<MarketPlace.Model.MarketplaceApi.LicenceAdditionViewModel>>(addLicence, new List<MarketPlace.Model.MarketplaceApi.LicenceAdditionViewModel>() { lisans });
                }
                if (lisansKontrol.Where(c => c.ApplicationCode == "CalderelPttAVMAktifle" && c.LicenceCode == blAyar.PttAVMAyar.LisansKodu).Count() == 0)
                {
                    MarketPlace.Model.MarketplaceApi.LicenceAdditionViewModel lisans = new MarketPlace.Model.MarketplaceApi.LicenceAdditionViewModel();
                    lisans.ApplicationCode = "CalderelPttAVMAktifle";
                    lisans.LicenceCode = blAyar.PttAVMAyar.LisansKodu;
                    lisans.ConfigAuthenticationHeader = blAyar.WorkerLisansKey;
                    lisans.LisansLanguage = blAyar.SeciliDil;
                    lisans.TTL = 2;

                    MarketPlace.Api.Connection.Client().AddLicence<List<MarketPlace.Model.MarketplaceApi.LicenceAdditionViewModel>>(addLicence, new List<MarketPlace.Model.MarketplaceApi.LicenceAdditionViewModel>() { lisans });
                }

                if (lisansKontrol.Where(c => c.ApplicationCode == "CalderelDordadorGuncelleme" && c.LicenceCode == blAyar.DordadorAyar.LisansKodu).Count() == 0)
                {
                    MarketPlace.Model.MarketplaceApi.LicenceAdditionViewModel lisans = new MarketPlace.Model.MarketplaceApi.LicenceAdditionViewModel();
                    lisans.ApplicationCode = "CalderelDordadorGuncelleme";
                    lisans.LicenceCode = blAyar.DordadorAyar.LisansKodu;
                    lisans.ConfigAuthenticationHeader = blAyar.WorkerLisansKey;
                    lisans.LisansLanguage = blAyar.SeciliDil;
                    lisans.TTL = 2;

                    MarketPlace.Api.Connection.Client().AddLicence<List<MarketPlace.Model.MarketplaceApi.LicenceAdditionViewModel>>(addLicence, new List<MarketPlace.Model.MarketplaceApi.LicenceAdditionViewModel>() { lisans });
                }
                if (lisansKontrol.Where(c => c.ApplicationCode == "CalderelDordadorAktifle" && c.LicenceCode == blAyar.DordadorAyar.LisansKodu).Count() == 0)
                {
                    MarketPlace.Model.MarketplaceApi.LicenceAdditionViewModel lisans = new MarketPlace.Model.MarketplaceApi.LicenceAdditionViewModel();
                    lisans.ApplicationCode = "CalderelDordadorAktifle";
                    lisans.LicenceCode = blAyar.DordadorAyar.LisansKodu;
                    lisans.ConfigAuthenticationHeader = blAyar.WorkerLisansKey;
                    lisans.LisansLanguage = blAyar.SeciliDil;
                    lisans.TTL = 2;

                    MarketPlace.Api.Connection.Client().AddLicence<List<MarketPlace.Model.MarketplaceApi.LicenceAdditionViewModel>>(addLicence, new List<MarketPlace.Model.MarketplaceApi.LicenceAdditionViewModel>() { lisans });
                }

                if (lisansKontrol.Where(c => c.ApplicationCode == "CalderelEtsyÜrünGüncelle" && c.LicenceCode == blAyar.EtsyAyar.LisansKodu).Count() == 0)
                {
                    MarketPlace.Model.MarketplaceApi.LicenceAdditionViewModel lisans = new MarketPlace.Model.MarketplaceApi.LicenceAdditionViewModel();
                    lisans.ApplicationCode = "CalderelEtsyÜrünGüncelle";
                    lisans.LicenceCode = blAyar.EtsyAyar.LisansKodu;
                    lisans.ConfigAuthenticationHeader = blAyar.WorkerLisansKey;
                    lisans.LisansLanguage = blAyar.SeciliDil;
                    lisans.TTL = 2;

                    MarketPlace.Api.Connection.Client().AddLicence<List<MarketPlace.Model.MarketplaceApi.LicenceAdditionViewModel>>(addLicence, new List<MarketPlace.Model.MarketplaceApi.LicenceAdditionViewModel>() { lisans });
                }
                if (lisansKontrol.Where(c => c.ApplicationCode == "CalderelEtsySiparisAktarma" && c.LicenceCode == blAyar.EtsyAyar.LisansKodu).Count() == 0)
                {
                    MarketPlace.Model.MarketplaceApi.LicenceAdditionViewModel lisans = new MarketPlace.Model.MarketplaceApi.LicenceAdditionViewModel();
                    lisans.ApplicationCode = "CalderelEtsySiparisAktarma";
                    lisans.LicenceCode = blAyar.EtsyAyar.LisansKodu;
                    lisans.ConfigAuthenticationHeader = blAyar.WorkerLisansKey;
                    lisans.LisansLanguage = blAyar.SeciliDil;
                    lisans.TTL = 2;

                    MarketPlace.Api.Connection.Client().AddLicence<List<MarketPlace.Model.MarketplaceApi.LicenceAdditionViewModel>>(addLicence, new List<MarketPlace.Model.MarketplaceApi.LicenceAdditionViewModel>() { lisans });
                }

                if (lisansKontrol.Where(c => c.ApplicationCode == "CalderelEplIntegratorGüncelleme" && c.LicenceCode == blAyar.BoynerAyar.LisansKodu).Count() == 0)
                {
                    MarketPlace.Model.MarketplaceApi.LicenceAdditionViewModel lisans = new MarketPlace.Model.MarketplaceApi.LicenceAdditionViewModel();
                    lisans.ApplicationCode = "CalderelEplIntegratorGüncelleme";
                    lisans.LicenceCode = blAyar.BoynerAyar.LisansKodu;
                    lisans.ConfigAuthenticationHeader = blAyar.WorkerLisansKey;
                    lisans.LisansLanguage = blAyar.SeciliDil;
                    lisans.TTL = 2;

                    MarketPlace.Api.Connection.Client().AddLicence<List<MarketPlace.Model.MarketplaceApi.LicenceAdditionViewModel>>(addLicence, new List<MarketPlace.Model.MarketplaceApi.LicenceAdditionViewModel>() { lisans });
                }
                if (lisansKontrol.Where(c => c.ApplicationCode == "CalderelEplIntegratorSiparisAktarma" && c.LicenceCode == blAyar.BoynerAyar.LisansKodu).Count() == 0)
                {
                    MarketPlace.Model.MarketplaceApi.LicenceAdditionViewModel lisans = new MarketPlace.Model.MarketplaceApi.LicenceAdditionViewModel();
                    lisans.ApplicationCode = "CalderelEplIntegratorSiparisAktarma";
                    lisans.LicenceCode = blAyar.BoynerAyar.LisansKodu;
                    lisans.ConfigAuthenticationHeader = blAyar.WorkerLisansKey;
                    lisans.LisansLanguage = blAyar.SeciliDil;
                    lisans.TTL = 2;

                    MarketPlace.Api.Connection.Client().AddLicence<List<MarketPlace.Model.MarketplaceApi.LicenceAdditionViewModel>>(addLicence, new List<MarketPlace.Model.MarketplaceApi.LicenceAdditionViewModel>() { lisans });
                }

                // Both Flo codes use FRLisansKey as their license code, the same key EksikFRLisans
                // checks for Flo.
                if (lisansKontrol.Where(c => c.ApplicationCode == "CalderelFlo" && c.LicenceCode == blAyar.FRLisansKey).Count() == 0)
                {
                    MarketPlace.Model.MarketplaceApi.LicenceAdditionViewModel lisans = new MarketPlace.Model.MarketplaceApi.LicenceAdditionViewModel();
                    lisans.ApplicationCode = "CalderelFlo";
                    lisans.LicenceCode = blAyar.FRLisansKey;
                    lisans.ConfigAuthenticationHeader = blAyar.WorkerLisansKey;
                    lisans.LisansLanguage = blAyar.SeciliDil;
                    lisans.TTL = 2;

                    MarketPlace.Api.Connection.Client().AddLicence<List<MarketPlace.Model.MarketplaceApi.LicenceAdditionViewModel>>(addLicence, new List<MarketPlace.Model.MarketplaceApi.LicenceAdditionViewModel>() { lisans });
                }
                if (lisansKontrol.Where(c => c.ApplicationCode == "CalderelFloAktifle" && c.LicenceCode == blAyar.FRLisansKey).Count() == 0)
                {
                    MarketPlace.Model.MarketplaceApi.LicenceAdditionViewModel lisans = new MarketPlace.Model.MarketplaceApi.LicenceAdditionViewModel();
                    lisans.ApplicationCode = "CalderelFloAktifle";
                    lisans.LicenceCode = blAyar.FRLisansKey;
                    lisans.ConfigAuthenticationHeader = blAyar.WorkerLisansKey;
                    lisans.LisansLanguage = blAyar.SeciliDil;
                    lisans.TTL = 2;

                    MarketPlace.Api.Connection.Client().AddLicence<List<MarketPlace.Model.MarketplaceApi.LicenceAdditionViewModel>>(addLicence, new List<MarketPlace.Model.MarketplaceApi.LicenceAdditionViewModel>() { lisans });
                }

                if (lisansKontrol.Where(c => c.ApplicationCode == "CalderelTrendyolIhracatMerkeziGüncelleme" && c.LicenceCode == blAyar.TrendyolIhracatMerkeziAyar.LisansKodu).Count() == 0)
                {
                    MarketPlace.Model.MarketplaceApi.LicenceAdditionViewModel lisans = new MarketPlace.Model.MarketplaceApi.LicenceAdditionViewModel();
                    lisans.ApplicationCode = "CalderelTrendyolIhracatMerkeziGüncelleme";
                    lisans.LicenceCode = blAyar.TrendyolIhracatMerkeziAyar.LisansKodu;
                    lisans.ConfigAuthenticationHeader = blAyar.WorkerLisansKey;
                    lisans.LisansLanguage = blAyar.SeciliDil;
                    lisans.TTL = 2;

                    MarketPlace.Api.Connection.Client().AddLicence<List<MarketPlace.Model.MarketplaceApi.LicenceAdditionViewModel>>(addLicence, new List<MarketPlace.Model.MarketplaceApi.LicenceAdditionViewModel>() { lisans });
                }
                if (lisansKontrol.Where(c => c.ApplicationCode == "CalderelTrendyolIhracatMerkeziSiparisAktarma" && c.LicenceCode == blAyar.TrendyolIhracatMerkeziAyar.LisansKodu).Count() == 0)
                {
                    MarketPlace.Model.MarketplaceApi.LicenceAdditionViewModel lisans = new MarketPlace.Model.MarketplaceApi.LicenceAdditionViewModel();
                    lisans.ApplicationCode = "CalderelTrendyolIhracatMerkeziSiparisAktarma";
                    lisans.LicenceCode = blAyar.TrendyolIhracatMerkeziAyar.LisansKodu;
                    lisans.ConfigAuthenticationHeader = blAyar.WorkerLisansKey;
                    lisans.LisansLanguage = blAyar.SeciliDil;
                    lisans.TTL = 2;

                    MarketPlace.Api.Connection.Client().AddLicence<List<MarketPlace.Model.MarketplaceApi.LicenceAdditionViewModel>>(addLicence, new List<MarketPlace.Model.MarketplaceApi.LicenceAdditionViewModel>() { lisans });
                }
            }
            catch (Exception HataMesaji)
            {
                // When the exception wraps an inner exception, the inner one is rethrown instead
                // and the outer one is dropped. In both cases, throwing the exception object
                // records this catch block as the throw point in its stack trace, unlike a bare
                // throw.
                if (HataMesaji.InnerException != null)
                    throw (HataMesaji.InnerException);
                else
                    throw (HataMesaji);
            }
        }
        #endregion
    }
}
