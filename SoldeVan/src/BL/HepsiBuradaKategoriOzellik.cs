using System.Collections.Generic;

namespace SoldeVan.BL
{
    /// <summary>
    /// One attribute of a Hepsiburada leaf category; it has the VariantAttribute shape (id, name,
    /// mandatory, type, multiValue).
    /// </summary>
    public class Attributes : VariantAttribute { }

    public partial class HepsiBuradaV2
    {
        /// <summary>
        /// The attribute lists of a leaf category, as GetAttributeListOfLeaf answers them.
        /// </summary>
        public class Data
        {
            public List<Attributes> attributes { get; set; }
            public List<VariantAttribute> variantAttributes { get; set; }
        }

        public class VariantAttribute : SoldeVan.BL.VariantAttribute { }
    }
}
