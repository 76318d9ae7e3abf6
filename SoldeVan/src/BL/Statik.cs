/*
 * Holds the program's shared settings, service addresses and marketplace switches in static state,
 * and offers lookups for reference data such as categories, currencies, technical detail
 * properties and values, extra options, brands and suppliers. Each lookup other than currencies
 * first reads the local store through DBLocal. When that read returns no rows, it calls the
 * matching CaldereltanAl_ method and reads again; currencies instead ask CaldereltanAl_ParaBirimi
 * first and fall back to the local table. Settings and the N11 product list are cached in static
 * fields after their first load, while the Flo and Trendyol lists are fetched fresh on every call.
 * The four service addresses stay null until SetServisAdres runs, so it has to be called before
 * anything uses them.
 */
using Entegrasyon.Trendyol;
using MarketPlace.Amazon;
using MarketPlace.Calderel;
using MarketPlace.Tools;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Windows;
using SoldeVan.BL;
using SoldeVan;
using MarketPlace.Calderel.Urun;
using Urun = MarketPlace.Calderel.Urun;
using MarketPlace.Calderel.CalderelSiparisServis;
using MarketPlace.Calderel.Custom;
using MarketPlace.Model;
using SoldeVan.N11WebUrunServis;

namespace SoldeVan.BL
{
    public static partial class Statik
    {
        /// <summary>
        /// Domain, authorization code and service addresses; all are null until assigned, the
        /// domain and addresses normally through SetServisAdres.
        /// </summary>
        private static string _AlanAdi;
        private static string _YetkiKodu;
        private static string _UyeServisAdresi;
        private static string _UrunServisAdresi;
        private static string _SiparisServisAdresi;
        private static string _CustomServisAdresi;

        /// <summary>
        /// One switch per marketplace integration, read and written through the matching property
        /// with no checks; each starts false until some caller sets it.
        /// </summary>
        private static bool _N11ApiAktif;
        private static bool _HBApiAktif;
        private static bool _HBEXApiAktif;
        private static bool _BvByApiAktif;
        private static bool _TYApiAktif;
        private static bool _TYGOApiAktif;
        private static bool _AZApiAktif;
        private static bool _AKApiAktif;
        private static bool _MrApiAktif;
        private static bool _RAApiAktif;
        private static bool _IsBankApiAktif;
        private static bool _CSApiAktif;
        private static bool _FLApiAktif;
        private static bool _SFApiAktif;
        private static bool _ALApiAktif;
        private static bool _HBGApiAktif;
        private static bool _MDNSApiAktif;
        private static bool _HopiApiAktif;
        private static bool _GetirAktif;
        private static bool _VodafoneApiAktif;

        private static string _SiteDili;
        private static string _UrunSetID;

        /// <summary>
        /// Cache behind Ayarlar, filled on first use by GetAyarlar.
        /// </summary>
        private static BLAyar _Ayarlar;

        /// <summary>
        /// Cache behind N11Urunleri, filled by GetN11Urunleri when null or empty.
        /// </summary>
        private static List<N11WebUrunServis.ProductBasic> _N11Urunleri;
        /// <summary>
        /// Backing field for the public _TeknikDetayOzellik property; GetTeknikDetayOzellik neither
        /// reads nor fills it.
        /// </summary>
        private static List<Urun.TeknikDetayOzellik> _TeknikDetayOzellik1;
        private static string _Webkodu;
        private static bool _Debug;
        private static bool _TestAlanlari;


        #region Aciklama Guncelleme
        private static bool _EntegrasyonTarihiniKullan = false;
        /// <summary>
        /// Evaluated once when the class's static fields are initialized, so it holds one hour
        /// before that moment, not one hour before each read.
        /// </summary>
        private static DateTime? _EntegrasyonTarihi =DateTime.Now.AddHours(-1);
        #endregion
        /// <summary>
        /// A public field rather than a property, so callers read and write it directly; it starts
        /// false.
        /// </summary>
        public static bool SiparisAktariliyor = false;
        /// <summary>
        /// Both lists start empty rather than null, so code that enumerates them before anything is
        /// added sees no items instead of a null reference.
        /// </summary>
        private static List<MarketPlace.Calderel.Custom.Entegrasyon> _Entegrasyonlar = new List<MarketPlace.Calderel.Custom.Entegrasyon>();
        private static List<string> _Liste = new List<string>();
        public static string AlanAdi
        {
            get { return _AlanAdi; }
            set { _AlanAdi = value; }
        }

        public static string YetkiKodu
        {
            get { return _YetkiKodu; }
            set { _YetkiKodu = value; }
        }

        public static string UyeServisAdresi
        {
            get { return _UyeServisAdresi; }
            set { _UyeServisAdresi = value; }
        }

        public static string UrunServisAdresi
        {
            get { return _UrunServisAdresi; }
            set { _UrunServisAdresi = value; }
        }

        public static string SiparisServisAdresi
        {
            get { return _SiparisServisAdresi; }
            set { _SiparisServisAdresi = value; }
        }

        public static string CustomServisAdresi
        {
            get { return _CustomServisAdresi; }
            set { _CustomServisAdresi = value; }
        }

        public static bool N11ApiAktif
        {
            get
            {
                return _N11ApiAktif;
            }

            set
            {
                _N11ApiAktif = value;
            }
        }

        public static bool HBApiAktif
        {
            get
            {
                return _HBApiAktif;
            }

            set
            {
                _HBApiAktif = value;
            }
        }

        public static bool HBEXApiAktif
        {
            get
            {
                return _HBEXApiAktif;
            }

            set
            {
                _HBEXApiAktif = value;
            }
        }

        public static bool BvByApiAktif
        {
            get
            {
                return _BvByApiAktif;
            }

            set
            {
                _BvByApiAktif = value;
            }
        }

        public static bool TYApiAktif
        {
            get
            {
                return _TYApiAktif;
            }

            set
            {
                _TYApiAktif = value;
            }
        }

        public static bool TYGOApiAktif
        {
            get
            {
                return _TYGOApiAktif;
            }

            set
            {
                _TYGOApiAktif = value;
            }
        }

        public static bool AZApiAktif
        {
            get
            {
                return _AZApiAktif;
            }

            set
            {
                _AZApiAktif = value;
            }
        }

        public static bool AKApiAktif
        {
            get
            {
                return _AKApiAktif;
            }

            set
            {
                _AKApiAktif = value;
            }
        }

        public static bool MrApiAktif
        {
            get
            {
                return _MrApiAktif;
            }

            set
            {
                _MrApiAktif = value;
            }
        }

        public static bool RAApiAktif
        {
            get
            {
                return _RAApiAktif;
            }

            set
            {
                _RAApiAktif = value;
            }
        }

        public static bool IsBankApiAktif
        {
            get
            {
                return _IsBankApiAktif;
            }

            set
            {
                _IsBankApiAktif = value;
            }
        }

        public static bool CSApiAktif
        {
            get
            {
                return _CSApiAktif;
            }

            set
            {
                _CSApiAktif = value;
            }
        }

        public static bool FLApiAktif
        {
            get
            {
                return _FLApiAktif;
            }

            set
            {
                _FLApiAktif = value;
            }
        }

        public static bool SFApiAktif
        {
            get
            {
                return _SFApiAktif;
            }

            set
            {
                _SFApiAktif = value;
            }
        }

        public static bool ALApiAktif
        {
            get
            {
                return _ALApiAktif;
            }

            set
            {
                _ALApiAktif = value;
            }
        }

        public static bool HBGApiAktif
        {
            get
            {
                return _HBGApiAktif;
            }

            set
            {
                _HBGApiAktif = value;
            }
        }
        public static bool MDNSApiAktif
        {
            get
            {
                return _MDNSApiAktif;
            }

            set
            {
                _MDNSApiAktif = value;
            }
        }
        public static bool HopiApiAktif
        {
            get
            {
                return _HopiApiAktif;
            }

            set
            {
                _HopiApiAktif = value;
            }
        }
        public static bool GetirAktif
        {
            get
            {
                return _GetirAktif;
            }

            set
            {
                _GetirAktif = value;
            }
        }
        public static bool VodafoneApiAktif
        {
            get
            {
                return _VodafoneApiAktif;
            }

            set
            {
                _VodafoneApiAktif = value;
            }
        }

        public static string SiteDili
        {
            get
            {
                return _SiteDili;
            }

            set
            {
                _SiteDili = value;
            }
        }

        public static string UrunSetID
        {
            get
            {
                return _UrunSetID;
            }

            set
            {
                _UrunSetID = value;
            }
        }

        /// <summary>
        /// Read-only: each read returns Defines.KLASORYOLU, and there is no setter to change it at
        /// run time.
        /// </summary>
        public static string KlasorYolu
        {
            get { return Defines.KLASORYOLU; }
        }

        public static string MarketPlaceKlasorYolu
        {
            get { return Defines.MarketPlaceKLASORYOLU; }
        }

        public static BLAyar Ayarlar
        {
            get
            {
                return _Ayarlar;
            }

            set
            {
                _Ayarlar = value;
            }
        }

        public static List<N11WebUrunServis.ProductBasic> N11Urunleri
        {
            get
            {
                return _N11Urunleri;
            }

            set
            {
                _N11Urunleri = value;
            }
        }

        public static List<Urun.TeknikDetayOzellik> _TeknikDetayOzellik
        {
            get
            {
                return _TeknikDetayOzellik1;
            }

            set
            {
                _TeknikDetayOzellik1 = value;
            }
        }

        public static List<Urun.Kategori> GetKategoriler()
        {
            // If the local category table has no rows, CaldereltanAl_Kategoriler is called with
            // true, where the other lookups pass false, and the same query runs again. A
            // still-empty result is returned as is, so every later call retries the download.
            List<Urun.Kategori> liste = DBLocal.SelectCalderelKategori(0, -1, 0);
            if (liste.Count == 0)
            {
                DBLocal.CaldereltanAl_Kategoriler(true);
                liste = DBLocal.SelectCalderelKategori(0, -1, 0); ;
            }
            return liste;

        }


        public static List<Urun.ParaBirimi> GetParaBirimleri(bool guncellemeyeZorla = false)
        {
            // The download runs first, with guncellemeyeZorla passed through. Only a null or empty
            // result falls back to SelectCalderelParaBirimi(0), so a failed or empty download
            // still yields whatever currencies are stored locally.
            List<Urun.ParaBirimi> liste = DBLocal.CaldereltanAl_ParaBirimi(guncellemeyeZorla);
            if (liste != null)
            {
                if (liste.Count > 0)
                {
                    return liste;
                }
            }
            return DBLocal.SelectCalderelParaBirimi(0);

        }

        public static List<Urun.TeknikDetayOzellik> GetTeknikDetayOzellik()
        {
            // The first read passes false, and the read after CaldereltanAl_TeknikDetayOzellik
            // passes true, so the two reads are not the same query. An empty first result is what
            // triggers the download.
            List<Urun.TeknikDetayOzellik> liste = DBLocal.SelectCalderelTeknikDetayOzellik(0, false);
            if (liste.Count == 0)
            {
                DBLocal.CaldereltanAl_TeknikDetayOzellik(false);
                liste = DBLocal.SelectCalderelTeknikDetayOzellik(0, true);
            }
            return liste;

        }

        public static List<Urun.TeknikDetayDeger> GetTeknikDetayDeger()
        {
            // Both reads use the same arguments, so the second one sees exactly what
            // CaldereltanAl_TeknikDetayDeger stored.
            List<Urun.TeknikDetayDeger> liste = DBLocal.SelectCalderelTeknikDetayDeger(0, 0, false);
            if (liste.Count == 0)
            {
                DBLocal.CaldereltanAl_TeknikDetayDeger(false);
                liste = DBLocal.SelectCalderelTeknikDetayDeger(0, 0, false);
            }
            return liste;

        }

        public static List<Urun.EkSecenekTipi> GetEkSecenekTipi()
        {
            // Like GetTeknikDetayOzellik, the first read passes false and the read after the
            // download passes true.
            List<Urun.EkSecenekTipi> liste = DBLocal.SelectCalderelEksecenekTipi(0, false);
            if (liste.Count == 0)
            {
                DBLocal.CaldereltanAl_EkSecenekTipi(false);
                liste = DBLocal.SelectCalderelEksecenekTipi(0, true);
            }
            return liste;

        }

        public static List<Urun.EkSecenek> GetEkSecenekDeger(int TipID = 0)
        {
            // TipID filters both reads, but CaldereltanAl_EkSecenekDeger takes no type. A TipID
            // with no local rows therefore triggers the full download on every call, even when
            // other types are already stored.
            List<Urun.EkSecenek> liste = DBLocal.SelectCalderelEksecenekDeger(0, TipID, false);
            if (liste.Count == 0)
            {
                DBLocal.CaldereltanAl_EkSecenekDeger(false);
                liste = DBLocal.SelectCalderelEksecenekDeger(0, TipID, false);
            }
            return liste;

        }

        public static List<CalderelMarka> GetMarkalar()
        {
            // Reads with filter arguments 0, 0 and an empty name; an empty result starts
            // CaldereltanAl_Markalar(false) and then a second identical read.
            List<CalderelMarka> liste = DBLocal.SelectCalderelMarka(0, 0, "");
            if (liste.Count == 0)
            {
                DBLocal.CaldereltanAl_Markalar(false);
                liste = DBLocal.SelectCalderelMarka(0, 0, "");
            }
            return liste;
        }

        public static List<Urun.Tedarikci> GetTedarikciler()
        {
            // Same pattern for suppliers: an empty local result triggers
            // CaldereltanAl_Tedarikciler(false), then the same query runs again.
            List<Urun.Tedarikci> liste = DBLocal.SelectCalderelTedarikci(0, 0);
            if (liste.Count == 0)
            {
                DBLocal.CaldereltanAl_Tedarikciler(false);
                liste = DBLocal.SelectCalderelTedarikci(0, 0);
            }
            return liste;
        }

        public static BLAyar GetAyarlar()
        {
            // Settings are loaded at most once while Ayarlar stays non-null. Setting Ayarlar to
            // null makes the next call run DBIslemleri.AyarSec again, and a null from AyarSec
            // leaves the cache empty so that it is retried.
            if (Ayarlar != null)
            {
                return Ayarlar;
            }
            Ayarlar = DBIslemleri.AyarSec();
            return Ayarlar;
        }
        public static List<Flo.Contents> GetFloUrunleri()
        {
            // A new Flo instance is made on every call and nothing is cached, so each call goes
            // back to the source.
            Flo flo = new Flo();
            return flo.VarolanUrunBarkodlari();
        }
        public static List<N11WebUrunServis.ProductBasic> GetN11Urunleri()
        {
            // A null cache and an empty cache both lead to GetProductList(false). Once a non-empty
            // list is stored, it is reused and later changes are not seen until N11Urunleri is
            // cleared or set to null.
            if (N11Urunleri == null || N11Urunleri.Count == 0)
            {
                N11 n11 = new N11();
                N11Urunleri = n11.GetProductList(false);
            }
            return N11Urunleri;
        }

        public static List<Trendyol.Content> GetTrendyolUrunleri()
        {
            // As with Flo, a new Trendyol instance is made on every call and the result is not
            // kept.
            Entegrasyon.Trendyol.Trendyol trendyol = new Entegrasyon.Trendyol.Trendyol();
            return trendyol.VarolanUrunBarkodlari();
        }



        public static List<BLPaketlemeDurum> GetSiparisPaketDurumlari()
        {
            // Passes 0 to CalderelServis.GetPaketlemeDurumlari and returns its list without
            // caching it.
            return CalderelServis.GetPaketlemeDurumlari(0);
        }



        #region Aciklama Guncelleme

        /// <summary>
        /// Starts false, so code reading EntegrasyonTarihi through this switch ignores the date
        /// until the switch is turned on.
        /// </summary>
        public static bool EntegrasyonTarihiniKullan
        {
            get { return _EntegrasyonTarihiniKullan; }
            set { _EntegrasyonTarihiniKullan = value; }
        }
        public static DateTime? EntegrasyonTarihi
        {
            get { return _EntegrasyonTarihi; }
            set { _EntegrasyonTarihi = value; }
        }
        #endregion
        /// <summary>
        /// Sets the domain and builds all four service addresses from it. The format string has to
        /// take {0} for the domain and {1} for the path. SetWebServisKodu runs last so that it sees
        /// the new domain and addresses. Call this before any service call that uses these
        /// addresses.
        /// </summary>
        /// <summary>
        /// The signed-in store user (App.UserName); empty before sign-in.
        /// </summary>
        public static string UserName
        {
            get { return App.UserName ?? string.Empty; }
        }

        public static string GetStringValue(Enum value)
        {
            return EnumHelper.GetStringValue(value);
        }

        public static string GetStringValue2(Enum value)
        {
            return EnumHelper.GetStringValue2(value);
        }

        /// <summary>
        /// The first uzunluk characters of metin, all of a shorter one; "" for null or empty.
        /// </summary>
        public static string CropLetter(this string metin, int uzunluk)
        {
            return metin.Left(uzunluk);
        }

        /// <summary>
        /// The VAT on a net amount, as Extends.KDVHesapla, for a rate of any numeric type: at 18
        /// percent, 100 gives 18.
        /// </summary>
        public static double KDVHesapla(double kdvOrani, double kdvsizTutar)
        {
            // Divides before multiplying: 250 at 8 percent gives 250 / 100 = 2.5, then 2.5 * 8 =
            // 20. A zero rate or amount yields 0.
            return kdvsizTutar / 100 * kdvOrani;
        }

        /// <summary>
        /// Writes the entry to the program's log (the local ErrorLog table).
        /// </summary>
        public static void LogKaydet(Log log)
        {
            // Each field of Log is copied one by one into a new ErrorLogEntry, so a field added to
            // Log reaches the log only if it is also copied here.
            ProductTransfer.ErrorLog.LogDB(new ProductTransfer.ErrorLog.ErrorLogEntry
            {
                Code = log.Code,
                Message = log.Message,
                IsError = log.IsError,
                LogDate = log.LogDate,
                Pazaryeri = log.Pazaryeri,
                ErrorException = log.ErrorException,
                SureSaniye = log.SureSaniye
            });
        }

        /// <summary>
        /// Writes a job's timing record to the program's log.
        /// </summary>
        public static void SqlKayitEkle(IslemKaydiModel kayit)
        {
            // The IslemKaydiModel goes to the LogDB overload unchanged, with no mapping step as in
            // LogKaydet.
            ProductTransfer.ErrorLog.LogDB(kayit);
        }

        public static void SetServisAdres(string alanAdi)
        {
            string link = Defines.TELRANOR_URL;
            AlanAdi = alanAdi;
            // Each of the four addresses uses the same format with a different .svc path. AlanAdi
            // is read back through its property just after it is set, so all four match the stored
            // domain.
            UyeServisAdresi = String.Format(link, AlanAdi, "/Servis/UyeServis.svc");
            UrunServisAdresi = String.Format(link, AlanAdi, "/Servis/UrunServis.svc");
            SiparisServisAdresi = String.Format(link, AlanAdi, "/Servis/SiparisServis.svc");
            CustomServisAdresi = String.Format(link, AlanAdi, "/Servis/CustomServis.svc");
            SetWebServisKodu();
        }
    }
}
