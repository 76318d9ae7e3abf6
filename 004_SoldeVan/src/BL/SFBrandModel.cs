using System.Collections.Generic;

namespace SoldeVan.BL
{
    /// <summary>
    /// Brand list of the Shopify (SF) marketplace, as read by A.c158835e6c412c1986d6c2670e59342b4.GetBrands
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
    /// Callers name the Shopify (SF) client A.c158835e6c412c1986d6c2670e59342b4 Ozon, ShopifyMarka
    /// and OMSokmanMarka; these names point at it.
    /// </summary>
    internal class Ozon : A.c158835e6c412c1986d6c2670e59342b4
    {
        public void LocalDbUrunGuncelle() => SyncPlatformProducts();
    }

    internal class ShopifyMarka : A.c158835e6c412c1986d6c2670e59342b4 { }

    internal class OMSokmanMarka : A.c158835e6c412c1986d6c2670e59342b4 { }
}
