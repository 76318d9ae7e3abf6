using System.Collections.Generic;

namespace SoldeVan.BL.AmazonApi
{
	/// <summary>
	/// Request body for creating a shipment from a plan: header, items and marketplace id are all
	/// needed together.
	/// </summary>
	public class CreateInboundRequest
	{
		#region Fields

		/// <summary>
		/// Stok girişi istek başlığı.
		/// </summary>
		private inboundShipmentHeader sw_InboundShipmentHeader;

		/// <summary>
		/// Ürünlerin listesi.
		/// </summary>
		private List<InboundShipmentItem> sw_InboundShipmentItems;

		/// <summary>
		/// Amazon marketplaceId
		/// </summary>
		private string sw_MarketplaceId;

		#endregion Fields

		#region Properties

		/// <summary>
		/// Stok girişi istek başlığı.
		/// </summary>
		public inboundShipmentHeader InboundShipmentHeader
		{
			// The header reuses the plan request's ship-from address type so the same address
			// object can be passed to both calls.
			get { return sw_InboundShipmentHeader; }
			set { sw_InboundShipmentHeader = value; }
		}

		/// <summary>
		/// Ürünlerin listesi.
		/// </summary>
		public List<InboundShipmentItem> InboundShipmentItems
		{
			get { return sw_InboundShipmentItems; }
			set { sw_InboundShipmentItems = value; }
		}

		/// <summary>
		/// Amazon marketplaceId
		/// </summary>
		public string MarketplaceId
		{
			get { return sw_MarketplaceId; }
			set { sw_MarketplaceId = value; }
		}

		#endregion Properties

		#region Classes

		/// <summary>
		/// Sevkiyat başlık bilgileri.
		/// </summary>
		public class inboundShipmentHeader
		{
			#region Fields

			/// <summary>
			/// Sevkiyat/sipariş adı, örneğin: FBA (03.10.2018 10.33.11)
			/// </summary>
			private string sw_ShipmentName;

			/// <summary>
			/// Başlangıç adresi bilgisi.
			/// </summary>
			private CreateInboundPlanRequest.shipFromAddress sw_ShipFromAddress;

			/// <summary>
			/// Stok alındı hedef depo kodu.
			/// </summary>
			private string sw_DestinationFulfillmentCenterId;

			/// <summary>
			/// Sevkiyat durumu.
			/// WORKING | SHIPPED | RECEIVING | CANCELLED | DELETED | CLOSED | ERROR | IN_TRANSIT | DELIVERED | CHECKED_IN
			/// </summary>
			private string sw_ShipmentStatus;

			/// <summary>
			/// Etiket hazırlama tercihi
			/// SELLER_LABEL | AMAZON_LABEL_ONLY | AMAZON_LABEL_PREFERRED
			/// SATICI ETİKETİ | SADECE AMAZON ETİKETİ | ÖNERİLEN AMAZON ETİKETİ
			/// </summary>
			private string sw_LabelPrepPreference;

			/// <summary>
			/// Koli içerik bilgisinin kaynağı
			/// WEBFORM | CUSTOM
			/// </summary>
			private string sw_IntendedBoxContentsSource;

			#endregion Fields

			#region Properties

			/// <summary>
			/// Sevkiyat/sipariş adı, örneğin: FBA (03.10.2018 10.33.11)
			/// </summary>
			public string ShipmentName
			{
				// Free text label; the example shows a name built from the current date and time.
				get { return sw_ShipmentName; }
				set { sw_ShipmentName = value; }
			}

			/// <summary>
			/// Başlangıç adresi bilgisi.
			/// </summary>
			public CreateInboundPlanRequest.shipFromAddress ShipFromAddress
			{
				get { return sw_ShipFromAddress; }
				set { sw_ShipFromAddress = value; }
			}

			/// <summary>
			/// Stok alındı hedef depo kodu.
			/// </summary>
			public string DestinationFulfillmentCenterId
			{
				// Should hold a DestinationFulfillmentCenterId taken from a plan in the plan
				// reply.
				get { return sw_DestinationFulfillmentCenterId; }
				set { sw_DestinationFulfillmentCenterId = value; }
			}

			/// <summary>
			/// Sevkiyat durumu.
			/// WORKING | SHIPPED | RECEIVING | CANCELLED | DELETED | CLOSED | ERROR | IN_TRANSIT | DELIVERED | CHECKED_IN
			/// </summary>
			public string ShipmentStatus
			{
				// Status is a free string; the listed values are the ones documented above and
				// none is checked here.
				get { return sw_ShipmentStatus; }
				set { sw_ShipmentStatus = value; }
			}

			/// <summary>
			/// Etiket hazırlama tercihi
			/// </summary>
			/// <remarks>Sabitler : SELLER_LABEL | AMAZON_LABEL_ONLY | AMAZON_LABEL_PREFERRED.</remarks>
			public string LabelPrepPreference
			{
				get { return sw_LabelPrepPreference; }
				set { sw_LabelPrepPreference = value; }
			}

			/// <summary>
			/// Koli içerik bilgisinin kaynağı
			/// </summary>
			/// <remarks>Sabitler : WEBFORM | CUSTOM.</remarks>
			public string IntendedBoxContentsSource
			{
				// Free string, limited by the service to WEBFORM or CUSTOM as noted above.
				get { return sw_IntendedBoxContentsSource; }
				set { sw_IntendedBoxContentsSource = value; }
			}

			#endregion Properties
		}

		/// <summary>
		/// Sevkiyat ürünleri.
		/// </summary>
		public class InboundShipmentItem
		{
			#region Fields

			/// <summary>
			/// Ürün SKU numarası.
			/// </summary>
			private string sw_SellerSKU;

			/// <summary>
			/// Ürün sevk adedi.
			/// </summary>
			private int sw_QuantityShipped;

			#endregion Fields

			#region Properties

			/// <summary>
			/// Ürün SKU numarası.
			/// </summary>
			public string SellerSKU
			{
				get { return sw_SellerSKU; }
				set { sw_SellerSKU = value; }
			}

			/// <summary>
			/// Ürün sevk adedi.
			/// </summary>
			public int QuantityShipped
			{
				get { return sw_QuantityShipped; }
				// A plain int with no range check, so zero or a negative value is sent unchanged.
				set { sw_QuantityShipped = value; }
			}

			#endregion Properties
		}

		#endregion Classes
	}
}
