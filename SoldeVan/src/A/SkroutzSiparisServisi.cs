/*
 * Fetches Skroutz orders over REST and maps them onto the program's Package model; it also reads
 * single orders and fulfilment data, and posts order state changes. GetOrders calls
 * GetSkroutzOrders, which fetches the order list for a date window and can filter it by order
 * code. GetOrders then maps each order and its line items onto Package and SSItem. The list call
 * authorises with the token cached in the static SkroutzOturum, filling it from the settings
 * whenever it is empty, while the other calls send the settings token directly. Failed calls are
 * retried after five-second pauses, a fixed number of times per method.
 */
using MarketPlace.Model;
using MarketPlace.Model.SkroutzModels;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading;
using SoldeVan.BL;

namespace A
{
	internal class SkroutzSiparisServisi : BLUrunAktarim
	{
		/// <summary>
		/// Field initializers run before the constructor body, so the BLAyar field is already
		/// loaded when it is read here.
		/// </summary>
		public SkroutzSiparisServisi()
		{
			this.Token = this.BLAyar.SkroutzAyar.SkroutzToken;
		}

		public string ApiLink
		{
			get
			{
				return this.ApiCalderelLink;
			}
			set
			{
				this.ApiCalderelLink = value;
			}
		}

		public string Token
		{
			get
			{
				return this.ApiToken;
			}
			set
			{
				this.ApiToken = value;
			}
		}

		/// <summary>
		/// Returns an empty list when no orders come back. Otherwise it returns one Package per
		/// order, with one SSItem per line item, in the order the API returned them.
		/// </summary>
		public List<Package> GetOrders(SiparisListeRequestModel siparisListeRequestModel)
		{
			List<Package> result = new List<Package>();
			List<SkroutzApiOrderModel> orders = this.GetSkroutzOrders(siparisListeRequestModel);
			if (orders != null && orders.Count > 0)
			{
				foreach (SkroutzApiOrderModel current in orders)
				{
					Package pack = new Package();
					pack.customerFirstLastName = current.customer.first_name + " " + current.customer.last_name;
					// Without invoice details, the billing and shipping address fields stay null
					// here; only the ones normalised below become empty strings.
					if (current.invoice_details != null)
					{
						pack.billingAddress = current.invoice_details.address.collection_point_address;
						pack.billingCity = current.invoice_details.address.city;
						pack.billingDistrict = ((current.invoice_details.address.region == null) ? "" : current.invoice_details.address.region);
						if (!string.IsNullOrEmpty(current.invoice_details.company))
						{
							pack.billingCompanyName = current.invoice_details.company;
						}
						pack.shippingPostalCode = current.invoice_details.address.zip;
						pack.billingPostalCode = current.invoice_details.address.zip;
						pack.taxNumber = current.invoice_details.vat_number;
						pack.taxOffice = current.invoice_details.company;
						pack.shippingCity = current.invoice_details.address.city;
						pack.shippingDistrict = current.invoice_details.address.region;
						pack.billingPostalCode = current.invoice_details.address.zip;
						pack.billingTown = current.invoice_details.address.region;
					}
					// These four fields are turned from null into "" so that later readers get a
					// string. The district, town and postal fields are not normalised.
					pack.billingCompanyName = ((pack.billingCompanyName == null) ? "" : pack.billingCompanyName);
					pack.companyName = ((pack.companyName == null) ? "" : pack.companyName);
					pack.billingCity = ((pack.billingCity == null) ? "" : pack.billingCity);
					pack.shippingCity = ((pack.shippingCity == null) ? "" : pack.shippingCity);
					// companyName always ends up equal to the billing company name, so the
					// normalisation of companyName above has no lasting effect.
					pack.companyName = pack.billingCompanyName;
					pack.packageNumber = current.code.ToString();
					pack.orderNumber = current.code.ToString();
					pack.recipientName = pack.customerFirstLastName;
					pack.phoneNumber = current.customer.phone;
					pack.omniMame = "Skroutz";
					pack.omniPlatform = EntegrasyonTipi.Skroutz;
					pack.cargoCompany = current.courier;
					pack.orderDate = Convert.ToDateTime(current.created_at);
					pack.shippingAddressDetail = current.pickup_address;
					pack.items = new List<SSItem>();
					foreach (SkroutzItem lineItem in current.line_items)
					{
						// The line item id fills lineItemId, merchantSku and omnLineId. A missing
						// quantity becomes 0.
						SSItem item = new SSItem
						{
							price = new SSPrice
							{
								amount = lineItem.unit_price
							},
							quantity = ((!lineItem.quantity.HasValue) ? 0 : lineItem.quantity.Value),
							lineItemId = (string.IsNullOrEmpty(lineItem.id) ? "" : lineItem.id),
							merchantSku = (string.IsNullOrEmpty(lineItem.id) ? "" : lineItem.id),
							productName = (string.IsNullOrEmpty(lineItem.product_name) ? "" : lineItem.product_name),
							barkodaGore = this.BLAyar.FLBarkodaGoreAktar,
							omnLineId = lineItem.id.ToString()
						};
						pack.items.Add(item);
					}
					result.Add(pack);
				}
			}
			return result;
		}

		/// <summary>
		/// The query window runs from the request's start date, or 30 days before now, to its end
		/// date, or now. The method returns an empty list on a non-OK result or when the body has
		/// no "orders" key.
		/// </summary>
		public List<SkroutzApiOrderModel> GetSkroutzOrders(SiparisListeRequestModel siparisListeRequestModel)
		{
			BLAyar ayarlar = Statik.GetAyarlar();
			int deneme = 0;
			RestRequest restRequest;
			List<SkroutzApiOrderModel> result;
			// The loop allows three attempts. A failure with deneme at 0 or 1 increments it and
			// waits five seconds, and a third failure leaves with the empty list created on that
			// pass.
			for (;;)
			{
				RestClient client = new RestClient(SkroutzSiparisServisi.SiparisApiLink + "/orders");
				restRequest = new RestRequest(Method.GET);
				result = new List<SkroutzApiOrderModel>();
				DateTime baslangicTarih;
				if (!siparisListeRequestModel.dtBaslangicTarih.HasValue)
				{
					baslangicTarih = DateTime.Now.AddDays(-30.0);
				}
				else
				{
					baslangicTarih = siparisListeRequestModel.dtBaslangicTarih.Value;
				}
				DateTime bitisTarih = (siparisListeRequestModel.dtBitisTarih != null) ? siparisListeRequestModel.dtBitisTarih.Value : DateTime.Now;
				restRequest.AddHeader("from_date", "1571563805");
				restRequest.AddHeader("to_date", "1571637805");
				restRequest.AddHeader("user-agent", ayarlar.AlanAdi.Replace("https://", ""));
				restRequest.AddParameter("from_date", BLUrunAktarim.DateTimeToUnixDate(baslangicTarih));
				restRequest.AddParameter("to_date", BLUrunAktarim.DateTimeToUnixDate(bitisTarih));
				// The token is fetched only when the shared cache is empty, so later calls reuse
				// the value cached by the first one.
				if (string.IsNullOrEmpty(SkroutzOturum.Token))
				{
					SkroutzOturum.TokenAl(ayarlar.AlanAdi.Replace("https://", ""), SkroutzOturum.UserName, SkroutzOturum.Password);
				}
				restRequest.AddHeader("Authorization", "Token token=" + SkroutzOturum.Token);
				IRestResponse restResponse = client.Execute(restRequest);
				if (restResponse.StatusCode == HttpStatusCode.OK)
				{
					// The replacements run in sequence, so a key "offer_ids" becomes "offerIds"
					// and then "orderIds" before parsing.
					restResponse.Content = restResponse.Content.Replace("offer_ids", "offerIds").Replace("offerIds", "orderIds").Replace("purchaser_name", "purchaserName").Replace("is_intl_purchaser", "isIntlPurchaser");
					JObject jobject = JObject.Parse(restResponse.Content);
					if (jobject == null)
					{
						break;
					}
					if (jobject["orders"] == null)
					{
						break;
					}
					result = JsonConvert.DeserializeObject<List<SkroutzApiOrderModel>>(jobject["orders"].ToString());
					if (string.IsNullOrEmpty(siparisListeRequestModel.SiparisNo))
					{
						break;
					}
					// The filter matches substrings: a SiparisNo of "123" keeps an order whose
					// code is "A1234".
					result = (from order in result
					where order.code.Contains(siparisListeRequestModel.SiparisNo)
					select order).ToList<SkroutzApiOrderModel>();
					break;
				}
				else
				{
					if (deneme >= 2)
					{
						break;
					}
					deneme++;
					Thread.Sleep(5000);
				}
			}
			return result;
		}

		/// <summary>
		/// The method tries up to three times with five-second waits. If every attempt fails, it
		/// returns a new, empty SkroutzOrderModel instead of null.
		/// </summary>
		public SkroutzOrderModel GetOrderDetail(string orderNo)
		{
			BLAyar ayarlar = Statik.GetAyarlar();
			int deneme = 0;
			SkroutzOrderModel skroutzDetailModel;
			for (;;)
			{
				skroutzDetailModel = new SkroutzOrderModel();
				RestClient client = new RestClient(SkroutzSiparisServisi.SkroutzApiLink + "orders/" + orderNo);
				RestRequest restRequest = new RestRequest(Method.GET);
				restRequest.AddHeader("user-agent", "calderel");
				restRequest.AddHeader("Authorization", "Token token=" + ayarlar.SkroutzAyar.SkroutzToken);
				IRestResponse restResponse = client.Execute(restRequest);
				if (restResponse.StatusCode == HttpStatusCode.OK)
				{
					skroutzDetailModel = JsonConvert.DeserializeObject<SkroutzOrderModel>(restResponse.Content);
					break;
				}
				if (deneme >= 2)
				{
					break;
				}
				deneme++;
				Thread.Sleep(5000);
			}
			return skroutzDetailModel;
		}

		/// <summary>
		/// The method makes a single attempt with no retry and hands the raw response to the
		/// caller, who supplies the token.
		/// </summary>
		public IRestResponse GetOrderFulFilment(string token)
		{
			BLAyar ayarlar = Statik.GetAyarlar();
			RestClient client = new RestClient(SkroutzSiparisServisi.SkroutzApiLink + "orders/fulfilment_information");
			RestRequest restRequest = new RestRequest(Method.GET);
			restRequest.AddHeader("user-agent", "calderel");
			restRequest.AddHeader("Authorization", "Token token=" + token);
			return client.Execute(restRequest);
		}

		/// <summary>
		/// The method posts to orders/{code}/{stateType} and returns the response body on 200 OK.
		/// After the final failed attempt it returns the last error message if one can be
		/// extracted, otherwise the raw body.
		/// </summary>
		public string SetOrderStatus(SkroutzWebhookModel request, string stateType)
		{
			BLAyar ayarlar = Statik.GetAyarlar();
			int deneme = 0;
			RestRequest restRequest;
			JObject jobject;
			IRestResponse restResponse;
			for (;;)
			{
				RestClient client = new RestClient(SkroutzSiparisServisi.SkroutzApiLink + "orders/" + request.order.order.code + "/" + stateType);
				restRequest = new RestRequest(Method.POST);
				jobject = new JObject();
				jobject["pickup_location_id"] = request.order.pickup_location_id;
				jobject["pickup_window_id"] = request.order.pickup_window_id;
				// Every state change reports a single package.
				jobject["pkg_count"] = 1;
				restRequest.AddHeader("from_date", "1571563805");
				restRequest.AddHeader("to_date", "1571637805");
				restRequest.AddHeader("Authorization", "Token token=" + ayarlar.SkroutzAyar.SkroutzToken);
				restRequest.AddParameter("application/json", jobject.ToString(), ParameterType.RequestBody);
				restResponse = client.Execute(restRequest);
				if (restResponse.StatusCode == HttpStatusCode.OK)
				{
					return restResponse.Content;
				}
				// Only two attempts are made here, with one five-second wait between them.
				if (deneme >= 1)
				{
					break;
				}
				deneme++;
				Thread.Sleep(5000);
			}
			string result;
			try
			{
				JObject jobject2 = JObject.Parse(restResponse.Content);
				// The method takes the last entry of the errors array and then the last item in
				// its messages. For errors [{"messages":["a","b"]}] the result is "b". An empty
				// array, written "[]", falls through to the raw body.
				if (jobject2 != null && jobject2["errors"] != null && !(jobject2["errors"].ToString() == "[]"))
				{
					result = JArray.Parse(jobject2["errors"].ToString()).LastOrDefault<JToken>()["messages"].ToList<JToken>().LastOrDefault<JToken>().ToString();
				}
				else
				{
					result = restResponse.Content;
				}
			}
			catch (Exception)
			{
				result = restResponse.Content;
			}
			return result;
		}

		private string ApiCalderelLink;

		private string ApiToken;

		private BLAyar BLAyar = Statik.GetAyarlar();

		private readonly EntegrasyonTipi entegrasyonTipi = EntegrasyonTipi.Skroutz;

		/// <summary>
		/// The order list goes to this host, and the detail, fulfilment and status calls use
		/// SkroutzApiLink.
		/// </summary>
		private static readonly string SiparisApiLink = "https://api.skroutz.gr/";

		private static readonly string SkroutzApiLink = "https://skroutz.gr/api/";
	}

	/// <summary>
	/// The session the order list call authorises with. Skroutz has no sign-in call: the token is
	/// the merchant token saved in the Skroutz settings, the one the other calls send.
	/// </summary>
	internal static class SkroutzOturum
	{
		/// <summary>
		/// The property is static, so one value is shared across every SkroutzSiparisServisi
		/// instance and every call in the process.
		/// </summary>
		public static string Token { get; set; }

		public static string UserName { get; set; }

		public static string Password { get; set; }

		public static void TokenAl(string alanAdi, string userName, string password)
		{
			SkroutzOturum.Token = Statik.GetAyarlar().SkroutzAyar.SkroutzToken;
		}
	}
}
