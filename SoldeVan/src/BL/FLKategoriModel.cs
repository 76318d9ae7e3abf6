using System.Collections.Generic;
using MarketPlace.Model;

namespace SoldeVan.BL
{
    /// <summary>
    /// Category, attribute and brand answers of the Flo marketplace, which Flo reads from the same
    /// service as Trendyol; they have the TY*Model shapes (TYModels.cs) with Flo's names.
    /// </summary>
    public class FLCategoryModel
    {
        public List<OmniCategoryModel> categories { get; set; }
    }

    public class FLCategoryAttributeModel
    {
        public int id { get; set; }
        public string name { get; set; }
        public string displayName { get; set; }
        public List<FLCategoryAttribute> categoryAttributes { get; set; }
    }

    public class FLCategoryAttribute
    {
        public int id { get; set; }
        public int categoryId { get; set; }
        public FLAttribute attribute { get; set; }
        public bool required { get; set; }
        public bool allowCustom { get; set; }
        public bool varianter { get; set; }
        public List<FLAttribute> attributeValues { get; set; }
    }

    /// <summary>An attribute or attribute value, with its English name.</summary>
    public class FLAttribute
    {
        public int id { get; set; }
        public string name { get; set; }
        public string nameEN { get; set; }
    }

    public class FLBrandModel
    {
        public List<FLBrand> brands { get; set; }
    }

    public class FLBrand
    {
        public int id { get; set; }
        public string name { get; set; }
    }
}
