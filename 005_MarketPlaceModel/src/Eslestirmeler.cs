using System;
using System.Collections.Generic;

namespace MarketPlace.Model
{
    /// <summary>
    /// One marketplace attribute of a category matching and the store field it is matched to
    /// (Eslestirmeler_Secenek table).
    /// </summary>
    public class Eslestirmeler_Secenek
    {
        public bool Aktif { get; set; }
        public string Alan_Degeri { get; set; }
        public bool AllowCustom { get; set; }
        public string CalderelAlanAdi { get; set; }
        /// <summary>The picked field's value, which the option window's pick saves as the field's ID.</summary>
        public string CalderelAlanDeger => CalderelID.ToString();
        public int CalderelAlanId { get; set; }
        public CalderelAlanTipleri CalderelAlanTipi { get; set; }
        public int CalderelDegerID { get; set; }
        public string CalderelEslestirmeTanim { get; set; }
        public int CalderelID { get; set; }
        public int CalderelKategoriID { get; set; }
        public string DefaultDeger { get; set; }
        public bool DefaultDegerAtanmis { get; set; }
        public List<Eslestirmeler_Deger> DegerlerList { get; set; }
        public int EslesenID { get; set; }
        public string EslesmeDurumuAciklama { get; set; }
        public string EslesmeDurumuIkon { get; set; }
        public int EslestirmeID { get; set; }
        public CalderelAlanTipleri ExpressAlanTipi { get; set; }
        public int FilterOzellikId { get; set; }
        public int FilterOzellikTipiId { get; set; }
        public bool IsGroupAttribute { get; set; }
        public bool IsVariant { get; set; }
        public string Klasor { get; set; }
        public string OmniAlanTipi { get; set; }
        public int OmniAttributeID { get; set; }
        public OmniFieldAttributeType OmniFieldAttributeType { get; set; }
        public string OmniFieldAttributeTypeAdi { get; set; }
        public string OmniID { get; set; }
        public int OmniID1 { get; set; }
        public string OmniTanim { get; set; }
        public string OmniTanimTur { get; set; }
        public string OmnitEmsalID { get; set; }
        /// <summary>The marketplace field's id, as the option fetch stores it in OmniID (eMAG's characteristic id).</summary>
        public int PlatformAlanTipi => int.TryParse(OmniID, out int id) ? id : 0;
        public int PlatformTipi { get; set; }
        public int SecenekID { get; set; }
        public string Tanim { get; set; }
        public int TeknikDetayID { get; set; }
        public bool Zorunlu { get; set; }
        /// <summary>The picked field's name (a technical detail's or option's), as Flo and Trendyol read it.</summary>
        public string ZorunluAlanAdi { get => CalderelAlanAdi; set => CalderelAlanAdi = value; }
        public string ZorunluAlan_Tanim { get; set; }
        public bool ozelDurum { get; set; }
        public string type { get; set; }
    }

    /// <summary>
    /// One matched value of an attribute (Eslestirmeler_Deger table).
    /// </summary>
    public class Eslestirmeler_Deger
    {
        public CalderelAlanTipleri CalderelAlanTipi { get; set; }
        public string CalderelDegerAdi { get; set; }
        public int CalderelID { get; set; }
        public List<int> CalderelIDs { get; set; }
        public string CalderelValue { get; set; }
        public int DegerID { get; set; }
        public string Durum { get; set; }
        public string OmniID { get; set; }
        public string OmniTanim { get; set; }
        public int SecenekID { get; set; }
        public string CalderelBuyukKucuk { get; set; }
        public int CalderelDegerID { get; set; }
        public string CalderelName { get; set; }
        public string CalderelOmniID { get; set; }
        public int CalderelOzellikDegerID { get; set; }
        public string CalderelTanim { get; set; }
        public string Deger { get; set; }
        /// <summary>The store value paired with this value, by its ID, as Flo and Trendyol read it.</summary>
        public string FirmaDeger => CalderelID.ToString();
        public int TeknikDetayDegerID { get; set; }
        public List<int> ids { get; set; }
    }

    /// <summary>
    /// One row of the value matching table (Eslestirmeler_Deger) as DBLocal.SelectEslestirmeDegerList
    /// reads it: a marketplace value and the store value it is matched to.
    /// </summary>
    public class Eslestirmeler_Deger_List
    {
        public int DegerID { get; set; }
        public int CalderelID { get; set; }
        public int SecenekID { get; set; }
        public string OmniID { get; set; }
        public string OmniTanim { get; set; }
    }

    /// <summary>
    /// A store product sent under a category matching (Eslestirmeler_Urunler table).
    /// </summary>
    public class Eslestirmeler_Urunler
    {
        public int EslestirmeID { get; set; }
        public int UrunKartID { get; set; }
        public int UrunID { get; set; }
        public string UrunAdi { get; set; }
        public string Marka { get; set; }
        public int Stok { get; set; }
        public double Fiyat { get; set; }
        public double FiyatIndirimli { get; set; }
        public int OmniUrunID { get; set; }
        public DateTime TarihEklenme { get; set; }
        public DateTime TarihSonGuncelleme { get; set; }
    }
}
