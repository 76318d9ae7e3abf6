/*
 * Exposes the saved settings as static read-only properties on the partial Statik class, so
 * marketplace code can read a single value without holding a settings object, and sends text
 * lookups by id to Helper.Lang. Each property is an expression body that calls GetAyarlar and
 * returns one field, and nothing is stored in this file. GetText and MessageBox.SelectMessage pass
 * their id straight to Helper.Lang, so both return the same text for the same id.
 */
using MarketPlace.Model;

namespace SoldeVan.BL
{
    public static partial class Statik
    {
        /// <summary>
        /// The saved settings (GetAyarlar), under the short name the marketplace classes use.
        /// </summary>
        public static BLAyar Ayar => GetAyarlar();

        // The settings that the marketplace transfers read one by one, each from the saved settings.
        public static int TYEksiStokAdedi => GetAyarlar().TYEksiStokAdedi;
        /// <summary>
        /// Each property read makes its own GetAyarlar call, so reading several in a row means
        /// several calls; whether they share one loaded settings object depends on GetAyarlar.
        /// </summary>
        public static int TYUrunKodunuBuradanAktar => GetAyarlar().TYUrunKodunuBuradanAktar;
        public static int UrunAdiEslestir => GetAyarlar().UrunAdiEslestir;
        public static int TYMarketPlaceAktif => GetAyarlar().TYMarketPlaceAktif;
        public static string TYFiyatTuru => GetAyarlar().TYFiyatTuru;
        public static string TYPrefix => GetAyarlar().TYPrefix;
        public static bool KomisyonHesaplaTLSonrasi => GetAyarlar().KomisyonHesaplaTLSonrasi;
        public static string TYIndirimliFiyat => GetAyarlar().TYIndirimliFiyat;
        public static bool UrunAktiflikSitedenAl => GetAyarlar().UrunAktiflikSitedenAl;
        public static bool TyBarkodaGoreAktar => GetAyarlar().TyBarkodaGoreAktar;
        public static bool TYStoguMagadanAktar => GetAyarlar().TYStoguMagadanAktar;
        public static int TYShipmentAddressId => GetAyarlar().TYShipmentAddressId;
        public static int TYReturningAddressId => GetAyarlar().TYReturningAddressId;
        public static int TYStokMagaza => GetAyarlar().TYStokMagaza;
        public static bool TYNewProductSend => GetAyarlar().TYNewProductSend;
        public static bool TYEksiStokAdediMarketPlaceGrupdanAktar => GetAyarlar().TYEksiStokAdediMarketPlaceGrupdanAktar;
        public static bool TYKomisyonMarketPlaceGrupdanAktar => GetAyarlar().TYKomisyonMarketPlaceGrupdanAktar;
        public static int TYKomisyonTipi => GetAyarlar().TYKomisyonTipi;
        public static string TYKomisyonDegeri => GetAyarlar().TYKomisyonDegeri;
        /// <summary>
        /// The Vodafone settings follow the same shape as the TY ones above: an active flag, price
        /// kind texts, commission taken either from the marketplace group or from a type and value,
        /// and a negative stock count.
        /// </summary>
        public static int VodafoneMarketplaceAktif => GetAyarlar().VodafoneMarketplaceAktif;
        public static string VodafoneIndirimliFiyatTuru => GetAyarlar().VodafoneIndirimliFiyatTuru;
        public static string VodafoneSatisFiyatiTuru => GetAyarlar().VodafoneSatisFiyatiTuru;
        public static bool VodafoneKomisyonMarketPlaceGrupdanAktar => GetAyarlar().VodafoneKomisyonMarketPlaceGrupdanAktar;
        public static int VodafoneKomisyonTipi => GetAyarlar().VodafoneKomisyonTipi;
        public static string VodafoneKomisyonDegeri => GetAyarlar().VodafoneKomisyonDegeri;
        public static bool VodafoneEksiStokAdediMarketPlaceGrupdanAktar => GetAyarlar().VodafoneEksiStokAdediMarketPlaceGrupdanAktar;
        public static int VodafoneEksiStokAdedi => GetAyarlar().VodafoneEksiStokAdedi;
        public static int VodafoneStokKoduAktarimTuru => GetAyarlar().VodafoneStokKoduAktarimTuru;
        public static int VodafoneVariantCode => GetAyarlar().VodafoneVariantCode;

        /// <summary>
        /// A text of the program's hidden string table, by its id (Helper.Lang).
        /// </summary>
        public static string GetText(int id)
        {
            // The text from Helper.Lang is returned as is; an unknown id gets no separate handling
            // here.
            return Helper.Lang(id);
        }

        /// <summary>
        /// The program's message texts, by id, from the same hidden string table.
        /// </summary>
        public static class MessageBox
        {
            /// <summary>
            /// Inside Statik, the simple name MessageBox resolves to this nested class, not to any
            /// other type of that name.
            /// </summary>
            public static string SelectMessage(int id)
            {
                return Helper.Lang(id);
            }
        }
    }
}
