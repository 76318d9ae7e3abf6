using System.Collections.Generic;
using Newtonsoft.Json;

namespace SoldeVan.BL
{
    public class HepsiExpressOzellikResponse
    {
        public bool success { get; set; }
        public int code { get; set; }
        public int version { get; set; }
        public string message { get; set; }
        public HepsiExpressOzellikData data { get; set; }
    }

    /// <summary>
    /// The attribute lists of a leaf category, shaped as Hepsiburada's (VariantAttribute fields).
    /// </summary>
    public class HepsiExpressOzellikData
    {
        public List<HepsiExpressOzellikAttributes> attributes { get; set; }
        public List<HepsiExpressOzellikVariantAttributes> variantAttributes { get; set; }
    }

    /// <summary>
    /// AttributeName and Attribute are what the product transfer reads to match a custom field to
    /// an attribute and its values.
    /// </summary>
    public class HepsiExpressOzellikAttributes : VariantAttribute
    {
        public string AttributeName { get; set; }
        public List<HepsiExpressOzellikAttributes> Attribute { get; set; }
    }

    public class HepsiExpressOzellikVariantAttributes : VariantAttribute { }
}
