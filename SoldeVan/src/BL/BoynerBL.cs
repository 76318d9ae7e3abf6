/*
 * Adds to the partial Boyner class, which derives from BLUrunAktarim, a nested partial
 * InvoiceLinkRequest type that carries an invoice's date-time and number as two string properties;
 * the named regions around it hold no members.
 */
namespace SoldeVan.BL
{
    public partial class Boyner : BLUrunAktarim
    {
        #region Urun Aktarimi
         
        #region Helpers

        #endregion Helpers
        #endregion Urun Aktarimi

        #region Varyasyon Aktarim
            
            #region Helper
            #endregion Helper
        #endregion Varyasyon Aktarim
        
        #region Tedarikci Kodu Aktarim
        #endregion
        #region Fiyat Stok Aktarim
        #endregion Fiyat Stok Aktarim
        #region Helper
        #endregion Helper

        #region Mapping Methods

        #region Sipariş Alma Islemleri Ve Siparis Kabul
        #endregion
        #region Sipariş Servis Cek
        #endregion
        #region Siparis Reddet
        #endregion Siparis Reddet
        #region Siparis Bilgilendirme
        #endregion Siparis Bilgilendirme
        #region Fatura İşlemleri
        #endregion Fatura Islemleri
        #region Siparis Listele
        #endregion Siparis Listele

        #endregion Mapping Methods

        #region Siparis Cek
        #endregion Siparis Cek
        #region WCF İslemleri
        #endregion WCF Islemleri

        #region Siparis Degerlendirme Servis Cek
        #endregion Siparis Degerlendirme Servis Cek
        #region Promotion
        #endregion 
         
        #region Siparis Helper            
            public partial class InvoiceLinkRequest
            {
                /// <summary>
                /// Kept as a plain string, so this type checks no date format and accepts any text,
                /// null included, as given.
                /// </summary>
                public string invoiceDateTime{ get; set; }
                /// <summary>
                /// Also a string, so a value such as "00123" keeps its leading zeros and any
                /// letters instead of being turned into a number.
                /// </summary>
                public string invoiceNumber { get; set; }
            }
        #endregion

        #region Kategori Eslestirme
        #endregion Kategori Esleştirme
    }
}
