using System.Collections.Generic;
using System.IO;
using System.Text;
using MarketPlace.Model;

namespace SoldeVan.BL
{
    public partial class Dordador
    {
        /// <summary>
        /// The log calls under the names the transfers and order calls use: transfer logs, single
        /// error entries and a job's timing, each handed on to the program's log.
        /// </summary>
        static class AmazonExceptionManager
        {
            public class UrunAktarimLogDb : BLRaporlama
            {
                public void Ekle(UrunAktarimLogModel log) => UrunStokFiyatAktarimLog(log);
                public void TopluEkle(List<UrunAktarimLogModel> logs) => UrunStokFiyatAktarimLog(logs);
            }

            public class AmazonException : Log { }

            public static void setException(Log log) => Statik.LogKaydet(log);

            public class AmazonLog : IslemKaydiModel { }

            public static void setLog(IslemKaydiModel kayit) => Statik.SqlKayitEkle(kayit);
        }

        /// <summary>The settings' marketplace slot (1 to 5), as the product filter reads it.</summary>
        enum AktifMarketPlace { MarketPlace1 = 1, MarketPlace2, MarketPlace3, MarketPlace4, MarketPlace5 }

        /// <summary>Where the product code comes from, as the settings screen saves it (0 code, 4 barcode).</summary>
        enum Eslestirmeler_UrunEslestirme { SH_UrunKodu = 0, SH_Barkod = 4 }

        /// <summary>Where the variant group code comes from, as the settings screen saves it.</summary>
        enum VariantGroupCode { urunKartiID = 0, OzelAlan1 = 1, OzelAlan2 = 2, OzelAlan3 = 3, OzelAlan4 = 4, OzelAlan5 = 5, StokKodu = 6 }

        /// <summary>The platform name written on this marketplace's transfer logs.</summary>
        static class EntegrasyonlarStr
        {
            public static string MarketPlaceVarsayilan => Statik.GetStringValue2(EntegrasyonTipi.DordadorMarketPlace);
        }

        /// <summary>A string writer that declares UTF-8 in the XML it is given.</summary>
        class Utf8StringWriter : StringWriter
        {
            public override Encoding Encoding => Encoding.UTF8;
        }
    }
}
