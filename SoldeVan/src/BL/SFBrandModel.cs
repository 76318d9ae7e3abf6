using System.Collections.Generic;

namespace SoldeVan.BL
{
    /// <summary>
    /// Brand list of the Shopify (SF) marketplace, as read by A.SFUrunAktarim.GetBrands
    /// and stored in YB_BradeNexMarkalar (id, value).
    /// </summary>
    public class SFBrandModel
    {
        public List<SFBrand> brands { get; set; }
    }

    public class SFBrand
    {
        public int brand_id { get; set; }
        public string name { get; set; }
    }

    /// <summary>
    /// Callers name the Shopify (SF) client A.SFUrunAktarim Ozon, ShopifyMarka
    /// and OMSokmanMarka; these names point at it.
    /// </summary>
    internal class Ozon : A.SFUrunAktarim
    {
        public void LocalDbUrunGuncelle() => SyncPlatformProducts();
    }

    internal class ShopifyMarka : A.SFUrunAktarim { }

    internal class OMSokmanMarka : A.SFUrunAktarim { }
}
