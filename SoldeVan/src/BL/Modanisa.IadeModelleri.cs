/*
 * Plain property-only data classes nested inside Modanisa, with no logic of their own.
 * IadeTalepResponseModel wraps a Data object, which holds a date range and a Returns block;
 * Returns lists ClaimDetail entries, and each entry lists its ClaimProduct lines. The other
 * classes hold an outgoing request with an integer claimId and string order-product ids, a
 * success/message/status reply, a flat grid row of order fields and a variant-to-value pairing.
 */
using System.Collections.Generic;
namespace SoldeVan.BL
{
	public partial class Modanisa : BLUrunAktarim
	{
		public partial class IadeTalepResponseModel
		{
			public Data data { get; set; }
			public bool success { get; set; }
			public string message { get; set; }
		}

		public class Data
		{
			public Datetimerange dateTimeRange { get; set; }
			public Returns returns { get; set; }
		}

		public class Returns
		{
			public int totalCount { get; set; }
			public List<ClaimDetail> details { get; set; }
		}

		public class ClaimDetail
		{
			public string claimId { get; set; }
			public string orderId { get; set; }
			public string date { get; set; }
			public List<ClaimProduct> products { get; set; }
		}

		public class ClaimProduct
		{
			public string productName { get; set; }
			public string productId { get; set; }
			public string variantId { get; set; }
			public string modanisaProductId { get; set; }
			public string modanisaVariantId { get; set; }
			public string modanisaOrderProductId { get; set; }
			/// <summary>
			/// Quantity and price are kept as text, so callers must parse them before doing
			/// arithmetic or comparing amounts.
			/// </summary>
			public string quantity { get; set; }
			public string price { get; set; }
			public string currency { get; set; }
		}

		public class IadeTalepOnayRequest
		{
			/// <summary>
			/// This claimId is an int, whereas ClaimDetail.claimId is a string, so a claim id read
			/// from a detail must be parsed before it goes into this request.
			/// </summary>
			public int claimId { get; set; }
			public List<string> orderProductIds { get; set; }
		}

		public class ModanisaApiReponse
		{
			public bool success { get; set; }
			public string message { get; set; }
			public int status_code { get; set; }
		}

		public class GridSiparis
		{
			public string SiparisId { get; set; }
			public string SiparisTarih { get; set; }
			public string UrunAdi { get; set; }
			public string Adet { get; set; }
			public string Fiyat { get; set; }
			public string CalderelVaryantId { get; set; }
			public string ModanisaUrunId { get; set; }
			/// <summary>
			/// CalderelSiparisId is an int, whereas SiparisId is a string.
			/// </summary>
			public int CalderelSiparisId { get; set; }
			public string UrunDurum { get; set; }
			public string OdemeDurum { get; set; }
			public string SiparisTipi { get; set; }
			public bool SiteSiparisleriGetir { get; set; }
			public bool SiteIptalEdilsinMi { get; set; }
		}

		public class ModanisaCreateProductColor
		{
			public int VariantId { get; set; }
			public string DegerId { get; set; }
			public string DegerValueId { get; set; }
		}
	}
}
