using System.Collections.Generic;

namespace SoldeVan.BL.AmazonApi
{
	/// <summary>
	/// Amazon FBA stok alındı planı başarılı cevap sınıfı.
	/// </summary>
	public class CreateInboundPlanRespons
	{
		#region Properties

		/// <summary>
		/// Yanıtın veri seti.
		/// </summary>
		public Payload payload { get; set; }

		#endregion Properties

		#region Classes

		/// <summary>
		/// Stok alındı planı.
		/// </summary>
		public class InboundShipmentPlan
		{
			#region Fields

			/// <summary>
			/// Sevkiyat kimlik numarası.
			/// </summary>
			private string sw_ShipmentId;

			/// <summary>
			/// Hedef stok alınan amazon depo kodu.
			/// </summary>
			private string sw_DestinationFulfillmentCenterId;

			/// <summary>
			/// Teslimat adresi bilgileri.
			/// </summary>
			private ShipToAddress sw_ShipToAddress;

			/// <summary>
			/// Etiket hazırlama türü.
			/// </summary>
			private string sw_LabelPrepType;

			/// <summary>
			/// Ürün dökümleri.
			/// </summary>
			private List<Item> sw_Items;

			#endregion Fields

			#region Properties

			/// <summary>
			/// Sevkiyat kimlik numarası.
			/// </summary>
			public string ShipmentId
			{
				// The shipment id from each plan is what a later create call would carry as its
				// identifier together with the destination center.
				get { return sw_ShipmentId; }
				set { sw_ShipmentId = value; }
			}

			/// <summary>
			/// Hedef stok alınan amazon depo kodu.
			/// </summary>
			public string DestinationFulfillmentCenterId
			{
				// This center id is the value the create request header takes as its destination
				// warehouse.
				get { return sw_DestinationFulfillmentCenterId; }
				set { sw_DestinationFulfillmentCenterId = value; }
			}

			/// <summary>
			/// Teslimat adresi bilgileri.
			/// </summary>
			public ShipToAddress ShipToAddress
			{
				get { return sw_ShipToAddress; }
				set { sw_ShipToAddress = value; }
			}

			/// <summary>
			/// Etiket hazırlama türü.
			/// </summary>
			public string LabelPrepType
			{
				// The type actually applied by the service, which can differ from the preference
				// sent in the plan request.
				get { return sw_LabelPrepType; }
				set { sw_LabelPrepType = value; }
			}

			/// <summary>
			/// Ürün dökümleri.
			/// </summary>
			public List<Item> Items
			{
				// Items may be null when the reply omits them, so check before iterating.
				get { return sw_Items; }
				set { sw_Items = value; }
			}

			#endregion Properties
		}

		/// <summary>
		/// Stok alındı ürünleri.
		/// </summary>
		public class Item
		{
			#region Fields

			/// <summary>
			/// Mağaza SKU bilgisi.
			/// </summary>
			private string sw_SellerSKU;

			/// <summary>
			/// Fulfilment Network SKU bilgisi.
			/// </summary>
			private string sw_FulfillmentNetworkSKU;

			/// <summary>
			/// Ürünlerin adedi.
			/// </summary>
			private int sw_Quantity;

			#endregion Fields

			#region Properties

			/// <summary>
			/// Mağaza SKU bilgisi.
			/// </summary>
			public string SellerSKU
			{
				get { return sw_SellerSKU; }
				set { sw_SellerSKU = value; }
			}

			/// <summary>
			/// Fulfilment Network SKU bilgisi.
			/// </summary>
			public string FulfillmentNetworkSKU
			{
				// The service-side SKU returned alongside the seller SKU, so items can be matched
				// back to the request by SellerSKU.
				get { return sw_FulfillmentNetworkSKU; }
				set { sw_FulfillmentNetworkSKU = value; }
			}

			/// <summary>
			/// Ürünlerin adedi.
			/// </summary>
			public int Quantity
			{
				// A plain int: a missing quantity deserializes as zero.
				get { return sw_Quantity; }
				set { sw_Quantity = value; }
			}

			#endregion Properties
		}

		/// <summary>
		/// Stok alındı planlarının json veri seti.
		/// </summary>
		public class Payload
		{
			#region Fields

			/// <summary>
			/// Stok alındı planları.
			/// </summary>
			private List<InboundShipmentPlan> sw_InboundShipmentPlans;

			#endregion Fields

			#region Properties

			/// <summary>
			/// Stok alındı planları.
			/// </summary>
			public List<InboundShipmentPlan> InboundShipmentPlans
			{
				// One plan request can yield several plans, each with its own destination center
				// and item list; null if the key is absent.
				get { return sw_InboundShipmentPlans; }
				set { sw_InboundShipmentPlans = value; }
			}

			#endregion Properties
		}

		/// <summary>
		/// Adres bilgileri.
		/// </summary>
		public class ShipToAddress
		{
			#region Fields

			/// <summary>
			/// Teslimat adresi kişi/firma adı.
			/// </summary>
			private string sw_Name;

			/// <summary>
			/// Teslimat adresi satır 1.
			/// </summary>
			private string sw_AddressLine1;

			/// <summary>
			/// Teslimat adresi satır 2.
			/// </summary>
			private string sw_AddressLine2;

			/// <summary>
			/// Teslimat adresi şehir.
			/// </summary>
			private string sw_City;

			/// <summary>
			/// Teslimat adresi il/eyalet kodu.
			/// </summary>
			private string sw_StateOrProvinceCode;

			/// <summary>
			/// Teslimat adresi ülke kodu.
			/// </summary>
			private string sw_CountryCode;

			/// <summary>
			/// Teslimat adresi posta kodu.
			/// </summary>
			private string sw_PostalCode;

			#endregion Fields

			#region Properties

			/// <summary>
			/// Teslimat adresi kişi/firma adı.
			/// </summary>
			public string Name
			{
				get { return sw_Name; }
				set { sw_Name = value; }
			}

			/// <summary>
			/// Teslimat adresi satır 1.
			/// </summary>
			public string AddressLine1
			{
				get { return sw_AddressLine1; }
				set { sw_AddressLine1 = value; }
			}

			/// <summary>
			/// Teslimat adresi satır 2.
			/// </summary>
			public string AddressLine2
			{
				// Line 2 exists only on the destination address; the ship-from address has just
				// one line.
				get { return sw_AddressLine2; }
				set { sw_AddressLine2 = value; }
			}

			/// <summary>
			/// Teslimat adresi şehir.
			/// </summary>
			public string City
			{
				get { return sw_City; }
				set { sw_City = value; }
			}

			/// <summary>
			/// Teslimat adresi il/eyalet kodu.
			/// </summary>
			public string StateOrProvinceCode
			{
				get { return sw_StateOrProvinceCode; }
				set { sw_StateOrProvinceCode = value; }
			}

			/// <summary>
			/// Teslimat adresi ülke kodu.
			/// </summary>
			public string CountryCode
			{
				get { return sw_CountryCode; }
				set { sw_CountryCode = value; }
			}

			/// <summary>
			/// Teslimat adresi posta kodu.
			/// </summary>
			public string PostalCode
			{
				get { return sw_PostalCode; }
				set { sw_PostalCode = value; }
			}

			#endregion Properties
		}

		#endregion Classes
	}
}
