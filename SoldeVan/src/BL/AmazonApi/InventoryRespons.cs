using System.Collections.Generic;

namespace SoldeVan.BL.AmazonApi
{
	/// <summary>
	/// Amazon FBA Inventory API yanıt modeli.
	/// </summary>
	public class InventoryRespons
	{
		#region Properties

		/// <summary>
		/// JSON veri seti.
		/// </summary>
		public Payload payload { get; set; }

		#endregion Properties

		#region Classes

		/// <summary>
		/// Stok özetinin ayrıntı düzeyi.
		/// </summary>
		public class Granularity
		{
			#region Fields

			/// <summary>
			/// Granülerlik Türü.
			/// </summary>
			private string sw_granularityType;

			/// <summary>
			/// Granülerlik kimliği.
			/// </summary>
			private string sw_granularityId;

			#endregion Fields

			#region Properties

			/// <summary>
			/// Granülerlik Türü
			/// </summary>
			public string granularityType
			{
				// Granularity values are kept as plain strings, so any type or id the service
				// sends is stored unchanged and never checked here.
				get { return sw_granularityType; }
				set { sw_granularityType = value; }
			}

			/// <summary>
			/// Granülerlik kimliği
			/// </summary>
			public string granularityId
			{
				get { return sw_granularityId; }
				set { sw_granularityId = value; }
			}

			#endregion Properties
		}

		/// <summary>
		/// Stok bilgisi.
		/// </summary>
		public class InventoryDetails
		{
			#region Fields

			/// <summary>
			/// Yerine getirilebilir miktar (tedarik etmek için kullanılabilir miktar)
			/// </summary>
			private int? sw_fulfillableQuantity;

			/// <summary>
			/// Gelecekte Amazon depolarına ulaşacak olan ürün miktarı.
			/// </summary>
			private int? sw_inboundWorkingQuantity;

			/// <summary>
			/// Amazon ağına taşınan ürün miktarı.
			/// </summary>
			private int? sw_inboundShippedQuantity;

			/// <summary>
			/// Depoda teslim alınmakta olan ürün miktarı.
			/// </summary>
			private int? sw_inboundReceivingQuantity;

			#endregion Fields

			#region Properties

			/// <summary>
			/// Yerine getirilebilir miktar (tedarik etmek için kullanılabilir miktar)
			/// </summary>
			public int? fulfillableQuantity
			{
				// Nullable so that a quantity missing from the reply stays null instead of reading
				// as zero; callers must handle null before summing or displaying it.
				get { return sw_fulfillableQuantity; }
				set { sw_fulfillableQuantity = value; }
			}

			/// <summary>
			/// Gelecekte Amazon depolarına ulaşacak olan ürün miktarı.
			/// </summary>
			public int? inboundWorkingQuantity
			{
				// Nullable like the other detail counts: null means the reply carried no value,
				// which is different from a real zero.
				get { return sw_inboundWorkingQuantity; }
				set { sw_inboundWorkingQuantity = value; }
			}

			/// <summary>
			/// Amazon ağına taşınan ürün miktarı.
			/// </summary>
			public int? inboundShippedQuantity
			{
				// Nullable; a zero here is a reported count, while null means the field was absent
				// from the reply.
				get { return sw_inboundShippedQuantity; }
				set { sw_inboundShippedQuantity = value; }
			}

			/// <summary>
			/// Depoda teslim alınmakta olan ürün miktarı.
			/// </summary>
			public int? inboundReceivingQuantity
			{
				// Nullable; consumers that add the inbound counts together need to treat null
				// explicitly, since null plus a number in C# gives null.
				get { return sw_inboundReceivingQuantity; }
				set { sw_inboundReceivingQuantity = value; }
			}

			#endregion Properties
		}

		/// <summary>
		/// Stok özeti.
		/// </summary>
		public class InventorySummary
		{
			#region Fields

			/// <summary>
			/// Standart tanımlayıcı numarası.
			/// </summary>
			private string sw_asin;

			/// <summary>
			/// Fulfillment ağ ürün tanımlayıcı numarası.
			/// </summary>
			private string sw_fnSku;

			/// <summary>
			/// Satıcı SKU numarası.
			/// </summary>
			private string sw_sellerSku;

			/// <summary>
			/// Ürünün durumu.
			/// </summary>
			private string sw_condition;

			/// <summary>
			/// Son güncelleme tarih ve saati.
			/// </summary>
			private string sw_lastUpdatedTime;

			/// <summary>
			/// Ürün adı.
			/// </summary>
			private string sw_productName;

			/// <summary>
			/// Toplam stok adedi.
			/// </summary>
			private int sw_totalQuantity;

			/// <summary>
			/// Seçim ekranında seçili olup olmadığı.
			/// </summary>
			private bool sw_isChecked = false;

			/// <summary>
			/// Stok bilgisi.
			/// </summary>
			private InventoryDetails sw_inventoryDetails;

			#endregion Fields

			#region Properties

			/// <summary>
			/// Standart tanımlayıcı numarası.
			/// </summary>
			public string asin
			{
				// Property names keep the lower camel case of the JSON keys, so renaming one would
				// stop Newtonsoft.Json from filling it unless a name mapping is added.
				get { return sw_asin; }
				set { sw_asin = value; }
			}

			/// <summary>
			/// Fulfillment ağ ürün tanımlayıcı numarası.
			/// </summary>
			public string fnSku
			{
				get { return sw_fnSku; }
				set { sw_fnSku = value; }
			}

			/// <summary>
			/// Satıcı SKU numarası.
			/// </summary>
			public string sellerSku
			{
				get { return sw_sellerSku; }
				set { sw_sellerSku = value; }
			}

			/// <summary>
			/// Ürünün durumu.
			/// </summary>
			public string condition
			{
				get { return sw_condition; }
				set { sw_condition = value; }
			}

			/// <summary>
			/// Son güncelleme tarih ve saati.
			/// </summary>
			public string lastUpdatedTime
			{
				// Kept as the raw string from the reply, so no date parsing or time zone
				// conversion happens in this model.
				get { return sw_lastUpdatedTime; }
				set { sw_lastUpdatedTime = value; }
			}

			/// <summary>
			/// Ürün adı.
			/// </summary>
			public string productName
			{
				get { return sw_productName; }
				set { sw_productName = value; }
			}

			/// <summary>
			/// Toplam stok adedi.
			/// </summary>
			public int totalQuantity
			{
				// A plain int, unlike the nullable detail counts, so a missing total deserializes
				// as zero and can't be told apart from an empty stock.
				get { return sw_totalQuantity; }
				set { sw_totalQuantity = value; }
			}

			/// <summary>
			/// Seçim ekranında seçili olup olmadığı.
			/// </summary>
			public bool IsChecked
			{
				// Local state for the selection screen rather than reply data; it starts false on
				// every deserialized summary and is serialized too if the object is written back
				// out.
				get { return sw_isChecked; }
				set { sw_isChecked = value; }
			}

			/// <summary>
			/// Stok bilgisi.
			/// </summary>
			public InventoryDetails inventoryDetails
			{
				// Can be null when the reply has no detail block, so check it before reading the
				// inbound counts.
				get { return sw_inventoryDetails; }
				set { sw_inventoryDetails = value; }
			}

			#endregion Properties
		}

		/// <summary>
		/// JSON veri seti.
		/// </summary>
		public class Payload
		{
			#region Fields

			/// <summary>
			/// Stok özetinin ayrıntı düzeyi.
			/// </summary>
			private Granularity sw_granularity;

			/// <summary>
			/// Stok özetleri.
			/// </summary>
			private List<InventorySummary> sw_inventorySummaries;

			#endregion Fields

			#region Properties

			/// <summary>
			/// Stok özetinin ayrıntı düzeyi.
			/// </summary>
			public Granularity granularity
			{
				get { return sw_granularity; }
				set { sw_granularity = value; }
			}

			/// <summary>
			/// Stok özetleri.
			/// </summary>
			public List<InventorySummary> inventorySummaries
			{
				// Stays null, not an empty list, when the reply has no summaries key, so callers
				// should check for null before iterating.
				get { return sw_inventorySummaries; }
				set { sw_inventorySummaries = value; }
			}

			#endregion Properties
		}

		#endregion Classes
	}
}
