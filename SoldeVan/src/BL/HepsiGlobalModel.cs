/*
 * Holds plain data shapes for searching marketplaces, brands, categories and attributes, with no
 * logic of their own. The Post types carry a search filter plus start and length, and the Root or
 * Data types mirror the replies. Each reply nests twice: an outer object whose data property holds
 * another object whose data property is the list. Property names are lowercase with underscores,
 * so they line up with snake_case keys when bound by property name.
 */
using System.Collections.Generic;

namespace SoldeVan.BL
{
    public class HepsiGlobalMarketPlaceRoot
    {
        /// <summary>
        /// Unlike the brand, category and attribute replies, this list sits directly under data
        /// with no inner wrapper or count.
        /// </summary>
        public List<HepsiGlobalMarketPlaceList> data { get; set; }
    }
    public class HepsiGlobalMarketPlaceList
    {
        public int id { get; set; }
        public string name { get; set; }
        public string adapter { get; set; }
        public bool is_active { get; set; }
    }

    public class HepsiGlobalBrandSearch
    {
        /// <summary>
        /// Brands come back as data.data, but the inner object has no count field, unlike the
        /// category and attribute replies.
        /// </summary>
        public HepsiGlobalBrandSearchData data { get; set; }
    }
    public class HepsiGlobalBrandSearchData
    {
        public List<HepsiGlobalBrandSearchList> data { get; set; }
    }
    public class HepsiGlobalBrandSearchList
    {
        public int id { get; set; }
        public int marketplace_id { get; set; }
        public string name { get; set; }
        public bool is_active { get; set; }
        public string remote_id { get; set; }
    }

    public class HepsiGLobalBrandSearchPostData
    {
        /// <summary>
        /// The search post types each pair start and length with a search object; none of them sets
        /// defaults, so an unset value goes out as 0.
        /// </summary>
        public int start { get; set; }
        public int length { get; set; }
        public HepsiGlobalBrandSearchPostSearch search { get; set; }
    }
    public class HepsiGlobalBrandSearchPostSearch
    {
        public int marketplace_id { get; set; }
        /// <summary>
        /// A bool left unset is false, so a filter built without setting is_active carries false
        /// rather than leaving the field out.
        /// </summary>
        public bool is_active { get; set; }
    }

    public class HepsiGlobalCategorySearchRoot
    {
        public HepsiGlobalCategorySearchData data { get; set; }
    }
    public class HepsiGlobalCategorySearchData
    {
        /// <summary>
        /// The count field sits beside the list, so it need not equal the number of items in data.
        /// </summary>
        public int count { get; set; }
        public List<HepsiGlobalCategorySearchDataList> data { get; set; }
    }
    public class HepsiGlobalCategorySearchDataList
    {
        public int id { get; set; }
        public string name { get; set; }
        public string name_en { get; set; }
        public bool is_active { get; set; }
        public bool is_leaf { get; set; }
        public string path_ids { get; set; }
        public string path { get; set; }
        public string remote_id { get; set; }
    }

    public class HepsiGLobalCategorySearchPostData
    {
        public int start { get; set; }
        public int length { get; set; }
        public HepsiGlobalCategorySearchPostSearch search { get; set; }
    }
    public class HepsiGlobalCategorySearchPostSearch
    {
        public int marketplace_id { get; set; }
        /// <summary>
        /// parent_id is the only nullable number in the search filters, so it can stay null when
        /// unset instead of defaulting to 0.
        /// </summary>
        public int? parent_id { get; set; }
        public string name { get; set; }
        public bool is_active { get; set; }
        public bool attribute_list { get; set; }
    }

    public class HepsiGlobalAttributeSearchPostData
    {
        public int start { get; set; }
        public int length { get; set; }
        public HepsiGlobalAttributeSearchPostFilter search { get; set; }
    }
    public class HepsiGlobalAttributeSearchPostFilter
    {
        public int marketplace_id { get; set; }
        public int marketplace_category_id { get; set; }
        public string name { get; set; }
        public bool is_active { get; set; }
    }

    public class HepsiGlobalAttributeData
    {
        public HepsiGlobalAttributeFirstData data { get; set; }
    }
    public class HepsiGlobalAttributeFirstData
    {
        public int count { get; set; }
        public List<HepsiGlobalAttributeDataList> data { get; set; }
    }
    public class HepsiGlobalAttributeDataList
    {
        public int id { get; set; }
        public int marketplace_id { get; set; }
        public string value { get; set; }
        public string value_en { get; set; }
        public string name { get; set; }
        public string name_en { get; set; }
        public string remote_id { get; set; }
        public bool is_active { get; set; }
        /// <summary>
        /// Each config names its own category id, so one attribute can carry several entries with
        /// different is_required, is_custom and is_variant flags.
        /// </summary>
        public List<HepsiGlobalAttributeConfigs> marketplace_attribute_configs { get; set; }
    }
    public class HepsiGlobalAttributeConfigs
    {
        public int id { get; set; }
        public int marketplace_id { get; set; }
        public int marketplace_category_id { get; set; }
        public int marketplace_attribute_id { get; set; }
        public bool is_required { get; set; }
        public bool is_custom { get; set; }
        public bool is_variant { get; set; }
    }
}
