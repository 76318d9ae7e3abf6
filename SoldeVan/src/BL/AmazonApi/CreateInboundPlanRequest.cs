using System.Collections.Generic;

namespace SoldeVan.BL.AmazonApi
{
	/// <summary>
	/// Request body for creating an inbound shipment plan; Pascal case names must match the keys
	/// the service expects.
	/// </summary>
	public class CreateInboundPlanRequest
	{
		#region Fields

		/// <summary>
		/// Sevkiyat başlangıç adresi
		/// </summary>
		private shipFromAddress sw_ShipFromAddress;

		/// <summary>
		/// Etiket hazırlama tercihi
		/// SELLER_LABEL | AMAZON_LABEL_ONLY | AMAZON_LABEL_PREFERRED
		/// SATICI ETİKETİ | SADECE AMAZON ETİKETİ | ÖNERİLEN AMAZON ETİKETİ
		/// </summary>
		private string sw_LabelPrepPreference;

		/// <summary>
		/// Ürünlerin listesi.
		/// </summary>
		private List<InboundShipmentPlanRequestItem> sw_InboundShipmentPlanRequestItems;

		#endregion Fields

		#region Properties

		/// <summary>
		/// Sevkiyat başlangıç adresi
		/// </summary>
		public shipFromAddress ShipFromAddress
		{
			get { return sw_ShipFromAddress; }
			set { sw_ShipFromAddress = value; }
		}

		/// <summary>
		/// Etiket hazırlama tercihi
		/// </summary>
		/// <remarks>Sabitler : SELLER_LABEL | AMAZON_LABEL_ONLY | AMAZON_LABEL_PREFERRED.</remarks>
		public string LabelPrepPreference
		{
			// A free string, so a value outside the listed constants is only rejected by the
			// service, not by this class.
			get { return sw_LabelPrepPreference; }
			set { sw_LabelPrepPreference = value; }
		}

		/// <summary>
		/// Ürünlerin listesi.
		/// </summary>
		public List<InboundShipmentPlanRequestItem> InboundShipmentPlanRequestItems
		{
			// Each item pairs a seller SKU with a quantity and condition; the same address type is
			// reused by the shipment creation request header.
			get { return sw_InboundShipmentPlanRequestItems; }
			set { sw_InboundShipmentPlanRequestItems = value; }
		}

		#endregion Properties

		#region Classes

		/// <summary>
		/// Ürün sınıfı.
		/// </summary>
		public class InboundShipmentPlanRequestItem
		{
			#region Fields

			/// <summary>
			/// Ürün ASIN bilgisi.
			/// </summary>
			private string sw_ASIN;

			/// <summary>
			/// Mağaza SKU bilgisi.
			/// </summary>
			private string sw_SellerSKU;

			/// <summary>
			/// Ürünlerin adedi.
			/// </summary>
			private int sw_Quantity;

			/// <summary>
			/// Ürün durumu.
			/// </summary>
			private string sw_Condition;

			#endregion Fields

			#region Properties

			/// <summary>
			/// Ürün ASIN bilgisi.
			/// </summary>
			public string ASIN
			{
				get { return sw_ASIN; }
				set { sw_ASIN = value; }
			}

			/// <summary>
			/// Mağaza SKU bilgisi.
			/// </summary>
			public string SellerSKU
			{
				get { return sw_SellerSKU; }
				set { sw_SellerSKU = value; }
			}

			/// <summary>
			/// Ürünlerin adedi.
			/// </summary>
			public int Quantity
			{
				get { return sw_Quantity; }
				// Quantity is a plain int with no range check, so zero or a negative number is
				// sent as given.
				set { sw_Quantity = value; }
			}

			/// <summary>
			/// Ürün durumu.
			/// </summary>
			public string Condition
			{
				get { return sw_Condition; }
				// Condition is a free string sent as is; no value is checked locally.
				set { sw_Condition = value; }
			}

			#endregion Properties
		}

		/// <summary>
		/// Sevkiyat başlangıç adres sınıfı.
		/// </summary>
		public class shipFromAddress
		{
			#region Fields

			/// <summary>
			/// Başlangıç adresi kişi/firma adı.
			/// </summary>
			private string sw_Name;

			/// <summary>
			/// Başlangıç adresi satır 1.
			/// </summary>
			private string sw_AddressLine1;

			/// <summary>
			/// Başlangıç adresi şehir.
			/// </summary>
			private string sw_City;

			/// <summary>
			/// Başlangıç adresi il/eyalet kodu.
			/// </summary>
			private string sw_StateOrProvinceCode;

			/// <summary>
			/// Başlangıç adresi ülke kodu.
			/// </summary>
			private string sw_CountryCode;

			/// <summary>
			/// Başlangıç adresi posta kodu.
			/// </summary>
			private string sw_PostalCode;

			#endregion Fields

			#region Properties

			/// <summary>
			/// Başlangıç adresi kişi/firma adı.
			/// </summary>
			public string Name
			{
				get { return sw_Name; }
				set { sw_Name = value; }
			}

			/// <summary>
			/// Başlangıç adresi satır 1.
			/// </summary>
			public string AddressLine1
			{
				get { return sw_AddressLine1; }
				set { sw_AddressLine1 = value; }
			}

			/// <summary>
			/// Başlangıç adresi şehir.
			/// </summary>
			public string City
			{
				get { return sw_City; }
				set { sw_City = value; }
			}

			/// <summary>
			/// Başlangıç adresi il/eyalet kodu.
			/// </summary>
			public string StateOrProvinceCode
			{
				get { return sw_StateOrProvinceCode; }
				set { sw_StateOrProvinceCode = value; }
			}

			/// <summary>
			/// Başlangıç adresi ülke kodu.
			/// Örn TR
			/// </summary>
			public string CountryCode
			{
				// Expected as a two-letter country code, as in the TR example above.
				get { return sw_CountryCode; }
				set { sw_CountryCode = value; }
			}

			/// <summary>
			/// Başlangıç adresi posta kodu.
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
