using System;
using System.Collections.Generic;
using System.Globalization;
using MarketPlace.Model;

namespace SoldeVan.BL
{
    public static partial class Statik
    {
        #region DistinctBy
        /// <summary>
        /// Lazy and streaming. The first element for each key is kept, later duplicates are
        /// skipped, and the original order is preserved.
        /// </summary>
        public static IEnumerable<TSource> DistinctBy<TSource, TKey>(this IEnumerable<TSource> source, Func<TSource, TKey> keySelector)
        {
            HashSet<TKey> gorulenAnahtarlar = new HashSet<TKey>();
            foreach (TSource eleman in source)
            {
                if (gorulenAnahtarlar.Add(keySelector(eleman)))
                    yield return eleman;
            }
        }
        #endregion

        /// <summary>
        /// The marketplace names (Package.omniMame) that the order transfer compares a package to.
        /// </summary>
        public static class EntegrasyonKodlari
        {
            public static readonly string Amazon = GetStringValue2(EntegrasyonTipi.Amazon);
            public static readonly string Bol = GetStringValue2(EntegrasyonTipi.Bol);
            public static readonly string Hepsiburada = GetStringValue2(EntegrasyonTipi.Hepsiburada);
            public static readonly string N11 = GetStringValue2(EntegrasyonTipi.N11);
            public static readonly string PTTAVM = GetStringValue2(EntegrasyonTipi.PTTAVM);
        }

        /// <summary>
        /// Writes the entry to the program's log, as LogKaydet.
        /// </summary>
        public static void SaveLog(Log log)
        {
            LogKaydet(log);
        }

        /// <summary>
        /// Writes a caught exception's entry to the program's log.
        /// </summary>
        public static void TryCatchMakeLog(TryCatchResultModel model)
        {
            ErrorLogger.CreateErrorLog(new ErrorModel
            {
                Code = model.Code,
                Message = model.Message,
                IsError = model.IsError,
                Pazaryeri = model.Pazaryeri,
                ErrorException = model.ErrorException
            });
        }

        /// <summary>
        /// Adds the entry to the list, creating the list when it is null.
        /// </summary>
        private static void Ekle<T>(ref List<T> liste, T kayit)
        {
            if (liste == null)
                liste = new List<T>();
            liste.Add(kayit);
        }

        /// <summary>
        /// A marketplace's city name as the store's addresses hold it: trimmed, with a capital
        /// first letter and the rest in lower case by Turkish rules ("İSTANBUL" gives "İstanbul").
        /// </summary>
        public static string StrIlDuzelt(string il)
        {
            if (string.IsNullOrWhiteSpace(il))
                return "";
            CultureInfo tr = new CultureInfo("tr-TR");
            il = il.Trim();
            return il.Substring(0, 1).ToUpper(tr) + il.Substring(1).ToLower(tr);
        }

        /// <summary>
        /// A district name written as StrIlDuzelt writes the city; an order without a district
        /// gets the city's centre ("Merkez").
        /// </summary>
        public static string StrIlceDuzelt(string ilce, string il)
        {
            return string.IsNullOrWhiteSpace(ilce) ? "Merkez" : StrIlDuzelt(ilce);
        }

        /// <summary>
        /// Backs the VAT out of a VAT-inclusive price, as Extends.KDVHesapla, for a rate of any
        /// numeric type: at 18 percent, 118 gives a net of 100 and VAT of 18.
        /// </summary>
        public static void KDVHesapla(double kdvOrani, double kdvliFiyat, ref double kdvsizTutar, ref double kdvTutari)
        {
            kdvsizTutar = kdvliFiyat / (kdvOrani / 100.0 + 1.0);
            kdvTutari = kdvliFiyat - kdvsizTutar;
        }

        /// <summary>
        /// The products of the store's campaign programme on the given day (see CampaingService).
        /// </summary>
        public static List<MarketPlace.Model.CampaignModels.CampaignProductRequestModel> GetUrunKampanya(System.DateTime tarih)
        {
            return MarketPlace.Calderel.CampaingService.GetProducts(tarih);
        }

        /// <summary>
        /// The Amazon Seller Central address of the Germany store, where the seller grants the app access.
        /// </summary>
        public const string AuthorizationDomain = "https://sellercentral.amazon.de";

        /// <summary>
        /// The eMAG language whose products are read when the setting names none.
        /// </summary>
        public static string DefaultDil => Dil[tlKey.EmagDefaultDil];

        /// <summary>
        /// The mapping variable names (OzellikDeger.DegiskenAdi) that DegiskenBul looks up.
        /// </summary>
        public static class DegiskenTipi
        {
            public static string EmagVarsayilanGarantiSuresi => Dil[tlKey.EmagVarsayilanGarantiSuresi];
            public static string HopiYolveremeKodu => Dil[tlKey.HopiYolveremeKodu];
            public static string HopiKargoSuresi => Dil[tlKey.HopiKargoSuresi];
        }

        /// <summary>
        /// The stock part of a transfer log message.
        /// </summary>
        public static string StokMesajOlustur(double? stok) => Dil[tlKey.StokMesaj] + stok;

        /// <summary>
        /// The list and discounted price part of a transfer log message.
        /// </summary>
        public static string FiyatMesajOlustur(double? listeFiyat, double? indirimliFiyat) =>
            Dil[tlKey.ListeFiyatMesaj] + listeFiyat + Dil[tlKey.IndirimliFiyatMesaj] + indirimliFiyat;

        /// <summary>
        /// The SKU part of a transfer log message.
        /// </summary>
        public static string SKUEklentiMesajAl(this UrunAktarimLogModel log, string sku) => Dil[tlKey.SKUMesaj] + sku + ";";

        /// <summary>
        /// The display text of a Beymen order status value; an unknown value is shown as it is.
        /// </summary>
        public static string GetSiparisDurumFromValue(string value)
        {
            switch (value)
            {
                case "New": return Dil[tlKey.Beymen_SiparisDurum_New];
                case "ReadyForPickup": return Dil[tlKey.Beymen_SiparisDurum_ReadyForPickup];
                case "InCargo": return Dil[tlKey.Beymen_SiparisDurum_InCargo];
                case "ReturnRequest": return Dil[tlKey.Beymen_SiparisDurum_ReturnRequest];
                case "Delivered": return Dil[tlKey.Beymen_SiparisDurum_Delivered];
                default: return value;
            }
        }

        /// <summary>
        /// The store's name of a variation feature (CalderelEkSecenekTipi.Tanim), which the
        /// AliExpress transfer matches against the category attribute names; "" when not stored.
        /// </summary>
        public static string GetAilexpressOzellik(int id)
        {
            using (System.Data.SQLite.SQLiteConnection con = new System.Data.SQLite.SQLiteConnection(DBIslemleri.ConnectionString))
            using (System.Data.SQLite.SQLiteCommand cmd = new System.Data.SQLite.SQLiteCommand("SELECT Tanim FROM CalderelEkSecenekTipi WHERE ID = @ID", con))
            {
                cmd.Parameters.AddWithValue("@ID", id.ToString());
                con.Open();
                return cmd.ExecuteScalar()?.ToString() ?? "";
            }
        }
    }
}
