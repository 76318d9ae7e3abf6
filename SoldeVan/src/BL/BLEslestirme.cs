/*
 * Plain data holders with public get/set auto-properties and no logic. BLEslestirme carries one
 * matching row: category and brand identifiers, attribute-value pairs, status display strings,
 * last transfer state and several marketplace-specific fields. BLEslestirmeDurumu pairs a status
 * icon code with its description.
 */
namespace SoldeVan.BL
{
    using MarketPlace.Model;
    using MarketPlace.Tools;
    using System;
    using System.Collections.Generic;

    public class BLEslestirme
    {
        public int ID { set; get; }
        public string Tanim { set; get; }
        public string OmniKategoriTanim { set; get; }
        public int CalderelKategoriID { set; get; }
        public int CalderelMarkaID { set; get; }
        /// <summary>
        /// Typed as object, so readers must cast it back to whatever type the writer stored.
        /// </summary>
        public object OmniKategori { set; get; }
        /// <summary>
        /// Has no initializer, so it stays null until assigned.
        /// </summary>
        public List<OzellikDeger> Ozellikler { set; get; }
        public EntegrasyonTipi Tip { set; get; }
        public string EslesmeDurumuIkon { set; get; }
        public string EslesmeDurumuAciklama { set; get; }
        public string  EslesmeDurumText { set; get; }
        public string EslesmeDurumBg { set; get; }
        public string AmazonProductType { set; get; }
        public string AmazonProductTypeTR { set; get; }
        public string AmazonStandardProductIDType { set; get; }
        public string AnaKategori { set; get; }
        public bool Eslestirmevar { set; get; }
        public string OzelAlan1 { set; get; }
        public object OmniOzellikID { set; get; }
        public int SonAktarimDurum { set; get; }
        /// <summary>
        /// When never set, it holds DateTime.MinValue rather than null.
        /// </summary>
        public DateTime SonAktarimTarih { set; get; }
        public bool IsChecked { set; get; }
        public int  HepsiGlobalMarketplaceID { set; get; }
        public string HepsiGlobalCategoryRemoteID { set; get; }
        public int HepsiExpressproductTypeId { set; get; }
        public string HepsiExpressProductTypeName { set; get; }
    }

    public class BLEslestirmeDurumu { 
        /// <summary>
        /// This is an int here, whereas BLEslestirme keeps its icon as a string.
        /// </summary>
        public int EslesmeDurumuIkon { set; get; }
        public string EslesmeDurumuAciklama { set; get; }
    }

}
