/*
 * Declares plain data holders, nested inside the Modanisa class, for fabric, season, attribute and
 * variant-attribute lookups and for a product-creation payload. Each lookup type pairs a success
 * flag with a data object. That object holds either a list with pagination or a single category
 * with its attributes and their allowed values. Property names are lowercase snake_case with no
 * mapping attributes, so they are the exact names a name-based serializer binds to, and renaming
 * one changes that binding. The types hold no logic and share no state.
 */
using System.Collections.Generic;

namespace SoldeVan.BL
{
    public partial class Modanisa : BLUrunAktarim
    {
        #region DATACLASSES


        #region FABRICS CLASS -------------------------------------------------------------

        public partial class ModanisaFabrics
        {
            /// <summary>
            /// The flag is the only status field, and data stays null unless something assigns it,
            /// so check both before reading the contents.
            /// </summary>
            public bool success { set; get; }
            public ModanisaFabricsData data { set; get; }
        }

        /// <summary>
        /// The fabric items and the paging details sit side by side here. Either one can be null
        /// independently of the other.
        /// </summary>
        public class ModanisaFabricsData
        {
            public List<ModanisaFabricsList> fabrics { set; get; }
            public ModanisaFabricsPagination pagination { set; get; }
        }

        public class ModanisaFabricsList
        {
            public int id { set; get; }
            public string name { set; get; }
        }

        /// <summary>
        /// All four fields are non-nullable ints, so a value that is never set reads as 0, and a
        /// real 0 cannot be told apart from a missing one.
        /// </summary>
        public class ModanisaFabricsPagination
        {
            public int page { set; get; }
            public int total_page { set; get; }
            public int count { set; get; }
            public int limit { set; get; }
        }
        #endregion


        #region SEASONS CLASS -------------------------------------------------------------
        /// <summary>
        /// Seasons repeat the fabric shape with their own separate classes, so a change to one set
        /// of types does not carry over to the other.
        /// </summary>
        public class ModanisaSeasons
        {
            public bool success { set; get; }
            public ModanisaSeasonsData data { set; get; }
        }

        public class ModanisaSeasonsData
        {
            public List<ModanisaSeasonsList> seasons { set; get; }
            public ModanisaSeasonsPagination pagination { set; get; }

        }

        public class ModanisaSeasonsList
        {
            public int id { set; get; }
            public string name { set; get; }
        }

        public class ModanisaSeasonsPagination
        {
            public int page { set; get; }
            public int total_page { set; get; }
            public int count { set; get; }
            public int limit { set; get; }
        }
        #endregion


        #region ATTRIBUTES CLASS -------------------------------------------------------------
        public class ModanisaAttributes
        {
            public bool success { set; get; }
            public ModanisaAttributesData data { set; get; }
        }

        public class ModanisaAttributesData
        {
            public ModanisaAttributesCategories category { set; get; }
        }

        /// <summary>
        /// A single category carries its own id and name along with the attribute list, rather than
        /// a paged list of categories.
        /// </summary>
        public class ModanisaAttributesCategories
        {
            public int id { set; get; }
            public string name { set; get; }
            public List<ModanisaAttributesList> attributes { set; get; }
        }

        public class ModanisaAttributesList
        {
            public int id { set; get; }
            public string name { set; get; }

            /// <summary>
            /// Mandatory is kept as a string, not a bool, so any check on it has to compare text.
            /// </summary>
            public string mandatory { set; get; }
            public List<ModanisaAttributesValues> attribute_values { set; get; }
        }

        public class ModanisaAttributesValues
        {
            public int id { set; get; }
            public string name { set; get; }
        }
        #endregion


        #region VARIANT ATTRIBUTES CLASS -------------------------------------------------------------
        public class ModanisaVariantAttributes
        {
            public bool success { set; get; }
            public ModanisaVariantAttributesData data { set; get; }
        }

        public class ModanisaVariantAttributesData
        {
            public ModanisaVariantAttributesCategory category { set; get; }
        }

        public class ModanisaVariantAttributesCategory
        {
            public int id { set; get; }
            public string name { set; get; }
            public List<ModanisaVariantAttributesList> variant_attributes { set; get; }
        }

        /// <summary>
        /// This has the same shape as ModanisaAttributesList, but it is a distinct type, so values
        /// of one cannot be assigned to the other without copying.
        /// </summary>
        public class ModanisaVariantAttributesList
        {
            public int id { set; get; }
            public string name { set; get; }
            public string mandatory { set; get; }
            public List<ModanisaVariantAttributesValuesList> attribute_values { set; get; }
        }

        public class ModanisaVariantAttributesValuesList
        {
            public int id { set; get; }
            public string name { set; get;}
        }


        #endregion


        #region CREATE PRODUCT ClASS -------------------------------------------------------------
        /// <summary>
        /// Scalar fields are assigned directly, and the nested lists stay null until a caller
        /// creates them.
        /// </summary>
        public class ModanisaCreateProduct
        {
            public string product_id { set; get; }
            public string product_name { set; get; }
            public string description { set; get; }
            /// <summary>
            /// Only brand_id and category_id are nullable, so they can be left null. Every other
            /// numeric field here falls back to 0 when not set.
            /// </summary>
            public int? brand_id { set; get; }
            public int? category_id { set; get; }
            public int origin_country_id { set; get; }
            public string stock_code { set; get; }
            /// <summary>
            /// Prices are binary doubles, so a decimal amount such as 0.1 is held only
            /// approximately.
            /// </summary>
            public double price { set; get; }
            public double price_alt { set; get; }
            public int tax_rate { set; get; }
            public int season_id { set; get; }
            public double weight { set; get; }


            public List<ModanisaCreateProductFabrics> fabrics { set; get; }
            public List<ModanisaCreateProductModels> models { set; get; }
            public List<ModanisaCreateProductImages> images { set; get; }
            public List<ModanisaCreateProductAttributeList> attributes { set; get; }
            public List<ModanisaCreateProductVariants> variants { set; get; }

        }

        public partial class ModanisaCreateProductFabrics
        {
            /// <summary>
            /// Rate is an int, so only whole values fit. A share such as 60.5 would have to be
            /// rounded by the caller.
            /// </summary>
            public int fabric_id { set; get; }
            public int rate { set; get; }
        }



        #endregion

        #endregion
    }
}
