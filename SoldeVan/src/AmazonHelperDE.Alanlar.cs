using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Linq;
using MarketPlace.Model;
using SoldeVan.BL;

namespace SoldeVan
{
    public partial class AmazonHelperDE
    {
        /// <summary>The variant list fields whose mapping the product type data reads.</summary>
        internal enum Propertys
        {
            Variant_List_Author, Variant_List_BeautyWarning, Variant_List_Binding, Variant_List_BraBandSize, Variant_List_Color, Variant_List_Department38, Variant_List_FoodFlavour, Variant_List_FoodForm, Variant_List_FoodSize, Variant_List_FoodWeight, Variant_List_FrameMaterialType, Variant_List_InnerMaterial, Variant_List_IsAdultProduct, Variant_List_ItemLengthDescription, Variant_List_LeatherType, Variant_List_LensMaterialType, Variant_List_MaterialComposition, Variant_List_MaterialType, Variant_List_OccasionAndLifestyle, Variant_List_OuterMaterial, Variant_List_PolarizationType256, Variant_List_Season, Variant_List_ShoeClosureType, Variant_List_ShoeCollectionName, Variant_List_Size, Variant_List_SpecialFeature, Variant_List_StyleName, Variant_List_TargetGender, Variant_List_Unit
        }

        /// <summary>
        /// The mapping key of each field of Propertys, by its value: the field's name after the
        /// list prefix (GetEslestirmeDegeri also tries a key without its digits).
        /// </summary>
        internal static class VaryantAlanlari
        {
            internal static readonly string[] alanlar = Enum.GetNames(typeof(Propertys)).Select(n => n.Substring("Variant_List_".Length)).ToArray();
        }

        /// <summary>The Pakette mark of a product chosen for the package (the transfer window writes it so).</summary>
        internal static class tools
        {
            internal const string TUMUNUE = "Evet";
        }

        /// <summary>
        /// Sends price and stock of the variants to Amazon Germany through AmazonHelper's feeds,
        /// with this marketplace's settings, client, euro and SKU form.
        /// </summary>
        public List<UrunAktarimLogModel> FiyatStokGuncelleOtomatikAktarim(List<MarketPlace.Calderel.Urun.Varyasyon> urun, List<MarketPlace.Calderel.Urun.ParaBirimi> doviz, bool isCampaign = false)
        {
            // A copy, so the shared settings keep their own Amazon values.
            BLAyar ayarDE = JsonConvert.DeserializeObject<BLAyar>(JsonConvert.SerializeObject(ayar));
            AmazonDEAyar de = ayar.AmazonDEAyar;
            ayarDE.AZKomisyonTipi = de.KomisyonTipi;
            ayarDE.AZKomisyonDegeri = de.KomisyonDegeri;
            ayarDE.AZKomisyonMarketPlaceGrupdanAktar = de.KomisyonMarketPlaceGrupdanAktar;
            ayarDE.AZMarketPlaceAktif = de.MarketPlaceAktif;
            ayarDE.AZEksiStokAdedi = de.EksiStokAdedi;
            ayarDE.AZEksiStokAdediMarketPlaceGrupdanAktar = de.EksiStokAdediMarketPlaceGrupdanAktar;
            ayarDE.AZBarkodaGoreAktar = de.BarkodaGoreAktar;
            ayarDE.AZFiyatTuru = de.SatisFiyatTuru;
            ayarDE.AZIndirimliFiyat = de.IndirimliFiyatTur;
            ayarDE.AZTeslimatSuresi = de.TeslimatSuresi;
            return new SoldeVan.BL.AmazonHelper(ayarDE, amazonApi, EntegrasyonTipi.AmazonAlmanya, MarketPlace.Amazon.BaseCurrencyCodeWithDefault.EUR, GetSKU).FiyatStokGuncelleOtomatikAktarim(urun, doviz, isCampaign);
        }

        /// <summary>The brand to send, under the name the product list calls it.</summary>
        string formatele(MarketPlace.Calderel.Urun.UrunKarti urun, BLAyar ayarlar) => MarkaGoreAyarla(urun, ayarlar);

        /// <summary>This class's selling-partner client, under the name the category lookups call it.</summary>
        SoldeVan.BL.AmazonApi.AmazonApi AmazonHelper => amazonApi;

        /// <summary>A transfer log entry, handed on to the program's log.</summary>
        void AktarimLogKaydet(UrunAktarimLogModel log) => new BLRaporlama().UrunStokFiyatAktarimLog(log);

        /// <summary>The mapped value of one field, under the name the product type data calls it.</summary>
        string GetCalderelSecenek(EslestirmeAraclari eslestirmeAraclari, string eslestirmeDegeri, CalderelAlanTipleri calderelTipi, AmazonClasses.VaryantGruplari varyantGrubu) => GetEslestirmeDegeri(eslestirmeAraclari, eslestirmeDegeri, calderelTipi, varyantGrubu);
    }
}
