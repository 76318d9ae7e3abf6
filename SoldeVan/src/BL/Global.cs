/*
 * Holds plain data shapes, with auto-properties and no logic, for two exchanges: a paged search
 * for attribute values and a product creation payload. The search request sends start and length
 * plus a filter of two marketplace ids. The reply is read as a list nested two levels deep, first
 * under data and then under data again. The product payload nests a category, a brand,
 * translations and a list of variants, each variant with its own prices, sizes, supplier,
 * translations and attributes.
 */
using System.Collections.Generic;

namespace SoldeVan.BL
{
	
	//Attribute Search
	public class HepsiGlobalAttributeValuesSearch
	{
		/// <summary>
		/// start, length and the filter are not checked here, so zero or negative values pass
		/// through unchanged.
		/// </summary>
		public int start { get; set; }
		public int length { get; set; }
		public HepsiGlobalAttributeValuesFiltre search { get; set; }
	}
	public class HepsiGlobalAttributeValuesFiltre
	{
		public int marketplace_id { get; set; }
		public int marketplace_attribute_id { get; set; }
	}


	/// <summary>
	/// A reply reaches its list through data.data, so a missing inner data leaves the list null
	/// rather than empty.
	/// </summary>
	public class HepsiGlobalAttributeValuesFirsData
	{
		public HepsiGlobalAttributeValuesData data { get; set; }
	}
	public class HepsiGlobalAttributeValuesData
	{
		public List<HepsiGlobalAttributeValues> data { get; set; }
	
	}
	public class HepsiGlobalAttributeValues
	{
		public int id { get; set; }
		public int marketplace_id { get; set; }
		public string value { get; set; }
		public string value_en { get; set; }
		public int marketplace_attribute_id { get; set; }
		public string remote_id { get; set; }
		public bool is_active { get; set; }
		public string created_at { get; set; }
		public string updated_at { get; set; }


	}



	//Product Add
	// Global Product Create
	public class HepsiGlobalCreateProduct
	{
		public string name { get; set; }
		public string spu { get; set; }
		/// <summary>
		/// Category and brand are nested objects, not plain ids; each has a name, a remote_id and a
		/// list of cross entries that pair a hepsiburada string with a hepsiglobal string.
		/// </summary>
		public HepsiGlobalProductCategory category { get; set; }
		public HepsiGlobalProductBrand brand { get; set; }
		public string default_image_url { get; set; }
		public bool is_active { get; set; }
		public int fulfillment_day { get; set; }
		public int tax { get; set; }
		/// <summary>
		/// No collection here has an initializer, so a new instance holds null for translations and
		/// variants until they are set.
		/// </summary>
		public List<HepsiGlobalProductTranslations> translations { get; set; }
		public List<HepsiGlobalProductVariants> variants { get; set; }

		
	}

	public class HepsiGlobalProductCategory
	{
		public string remote_id { get; set; }
		public string name { get; set; }
		public List<HepsiGlobalProductCategoryCross> cross { get; set; }
	}
	public class HepsiGlobalProductCategoryCross
	{
		public string hepsiburada { get; set; }
		public string hepsiglobal { get; set; }
	}
	public class HepsiGlobalProductBrand
	{
		public string name { get; set; }
		public string remote_id { get; set; }
		public List<HepsiGlobalProductBrandCross> cross { get; set; }
	}
	public class HepsiGlobalProductBrandCross
	{
		public string hepsiburada { get; set; }
		public string hepsiglobal { get; set; }
	}
	public class HepsiGlobalProductTranslations
	{
		public string language { get; set; }
		public string name { get; set; }
	}
	public class HepsiGlobalProductVariants
	{
		/// <summary>
		/// Prices and freight are double, while weight and the three sizes are int, so fractional
		/// sizes cannot be stored.
		/// </summary>
		public double retail_price { get; set; }
		public double price { get; set; }
		public string currency { get; set; }
		public int stock { get; set; }
		public string name { get; set; }
		public string sku { get; set; }
		public string barcode { get; set; }
		public string hs_code { get; set; }
		public string gtin { get; set; }
		public string spu { get; set; }
		public string default_image_url { get; set; }
		public List<string> extra_images { get; set; }
		public string description { get; set; }
		public int weight { get; set; }
		public double freight { get; set; }
		public int height { get; set; }
		public int width { get; set; }
		public int length { get; set; }
		public bool is_active { get; set; }
		public HepsiGlobalProductVariantSupplier supplier { get; set; }
		public List<HepsiGlobalProductVariantTranslations> translations { get; set; }
		public List<HepsiGlobalProductVariantsAttributes> attributes { get; set; }
	}
	public partial class HepsiGlobalProductVariantsAttributes
	{
	}
	public class HepsiGlobalProductVariantSupplier
	{
		public string name { get; set; }
		public string remote_id { get; set; }
	}
	public class HepsiGlobalProductVariantTranslations
	{
		public string language { get; set; }
		public string name { get; set; }
		public string description { get; set; }
	}

	///product add end
}
