/*
 * Defines Boyner's fixed values: the platform code that selects its orders, the "Boyner-" prefix
 * of store order numbers, and localized texts for logs, messages and integration-record names. It
 * also adds product fields to the order line of the claim response.
 */
namespace SoldeVan.BL
{
    public partial class Boyner : BLUrunAktarim
    {
        /// <summary>The store's order source for Boyner orders, as the shipped-status run selects them.</summary>
        public const string PlatformKodu = "boyner";

        /// <summary>The prefix of Boyner orders' store order numbers ("Boyner-" + marketplace number).</summary>
        public const string SiparisNoOnEki = "Boyner-";

        // Log codes, messages and integration-record names of the claim and automatic-transfer runs:
        // hidden texts, read by key.
        public static string SiparisListeHataKodu => Statik.Dil[tlKey.Boyner_SiparisListeHataKodu];
        /// <summary>
        /// Each of these properties has an expression body, so Statik.Dil is indexed on every read,
        /// not once; a changed text in the language table shows up on the next access.
        /// </summary>
        public static string IadeTabloAlan => Statik.Dil[tlKey.Boyner_IadeTabloAlan];
        public static string IadeTanim => Statik.Dil[tlKey.Boyner_IadeTanim];
        public static string IadeAktarHataKodu => Statik.Dil[tlKey.Boyner_IadeAktarHataKodu];
        public static string UrunBulunamadiMesaj => Statik.Dil[tlKey.Boyner_UrunBulunamadiMesaj];
        public static string IadeSiteAktarHataKodu => Statik.Dil[tlKey.Boyner_IadeSiteAktarHataKodu];
        public static string IadeSiteAktarHataMesaj => Statik.Dil[tlKey.Boyner_IadeSiteAktarHataMesaj];
        public static string IadeOnayHataKodu => Statik.Dil[tlKey.Boyner_IadeOnayHataKodu];
        public static string IadePazaryeriAktarHataKodu => Statik.Dil[tlKey.Boyner_IadePazaryeriAktarHataKodu];
        public static string IadePazaryeriAktarHataMesaj => Statik.Dil[tlKey.Boyner_IadePazaryeriAktarHataMesaj];
        public static string AktarimBasladiDurum => Statik.Dil[tlKey.Boyner_AktarimBasladiDurum];
        public static string AmazonDEAktarimKodu => Statik.Dil[tlKey.Boyner_AmazonDEAktarimKodu];
        public static string UrunAktarimHataMesaj => Statik.Dil[tlKey.Boyner_UrunAktarimHataMesaj];
        public static string AmazonDETamamlandiHataKodu => Statik.Dil[tlKey.Boyner_AmazonDETamamlandiHataKodu];
        public static string AmazonDETamamlandiHataMesaj => Statik.Dil[tlKey.Boyner_AmazonDETamamlandiHataMesaj];
        public static string PttAVMTamamlandiHataKodu => Statik.Dil[tlKey.Boyner_PttAVMTamamlandiHataKodu];
        public static string PttAVMHataMesaj => Statik.Dil[tlKey.Boyner_PttAVMHataMesaj];
        public static string PttAVMAktarimKodu => Statik.Dil[tlKey.Boyner_PttAVMAktarimKodu];
        public static string PttAVMAktarimDurduMesaj => Statik.Dil[tlKey.Boyner_PttAVMAktarimDurduMesaj];

        public partial class GetClaimRespons
        {
            public partial class OrderLine
            {
                /// <summary>The order line's item id, matched against a claim item's orderLineItemId.</summary>
                public string itemId { get; set; }
                /// <summary>
                /// Barcode and seller SKU identify the ordered product on this line, so a claim
                /// item matched by itemId can reach its product through them.
                /// </summary>
                public string productBarcode { get; set; }
                public string merchantSku { get; set; }
                /// <summary>
                /// price is a double, so amounts such as 0.1 are not stored exactly; round before
                /// comparing or adding them.
                /// </summary>
                public double price { get; set; }
            }
        }
    }
}
