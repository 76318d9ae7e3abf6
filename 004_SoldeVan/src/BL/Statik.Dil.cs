namespace SoldeVan.BL
{
    /// <summary>
    /// Keys of the program's hidden string table that the screens read through Statik.Dil.
    /// </summary>
    public enum tlKey
    {
        CSAL_TestMode, ottSet28_VarsayılanKargoID, ESL570_SECME_HATASI, N11_B2BFaturaAdi, N11_PackageType, ciceksepetistring, csalmod, csalq,
        dsnbirlesik047_Table, gloBAS056_HATASI_BASLIK, gloBAS067_HATASI_MESAJ, gloESL369_503_MESAJ,
        gloESL536_KAYIT_BASARILI, glo_VbCargoBulkTransaction034_return, glo_VbCargoBulkTransaction037_finalinvoice,
        glo_VbCargoBulkTransaction041_select, iituciEntegrayon, ot_siparislistesorgulakargofirma, ottDEG01_304_BASLIK,
        ottDEG02_409_ACIKLAMA, ottDEG03_301_ACIKLAMA, ottDEG04_301_ACIKLAMA, ottDEG05_302_ACIKLAMA,
        ottDEG06_303_ACIKLAMA, ottDEG07_304_ACIKLAMA, ottDEG08_301_ACIKLAMA, ottDEG09_302_ACIKLAMA,
        ottDEG10_303_ACIKLAMA, ottDEG11_304_ACIKLAMA,
        ottGeneric_giris_sinav_aktarim_invoice_school_belediye_kts_omniToOpenCartTitle, ottSet12_SEC,
        ottSet21_KAYDETButontitle, ottSet28_Evet, ottSet28_Hayir, ottSet28_Hepsi, ottSet28_Secim_Yapin,
        ottSet28_SeciniziniziniziYapin, ottSet28_Varsay, panelControlOrdersButonAcik, smartAcademyExamVideoSpecific,
        take029_Sample_Box, teSource010, teamAddtextSec, telefon, Delete, ErrorDeletingFromCampaignProgram,
        ErrorRemovingProductFromCampaignProgram, ProductRemove, ProductRemovedFromTheCampaignProgram,
        ProductsAreBeingSimulated, RemoveFromProgramText,
    }

    public static partial class Statik
    {
        /// <summary>
        /// The hidden string table by key. The texts are not part of the sources: each key reads
        /// Helper.Lang's stand-in, so a screen shows an opaque key in place of the text.
        /// </summary>
        public static readonly DilTablosu Dil = new DilTablosu();

        public class DilTablosu
        {
            public string this[tlKey key] => Helper.Lang((int)key);
        }
    }
}
