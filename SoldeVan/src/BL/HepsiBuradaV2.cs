/*
 * Holds the endpoint addresses and credentials for one marketplace account and sends HTTP requests
 * with them. The constructor reads the merchant ID and password from the settings returned by
 * Statik.GetAyarlar. It then picks one of two sets of user name, password and endpoint strings
 * from Helper.Lang, appending the merchant ID to many of the endpoints. CreateWebRequest uses
 * UserName and Password on each call and returns either the response body or an error text instead
 * of throwing. CreateBarcode derives a variant's barcode from settings, and deneme sends a fixed
 * sample payload through ImportProduct.
 */
using MarketPlace.Tools;
using MarketPlace.Model;
using Newtonsoft.Json.Linq;
using System;
using System.IO;
using System.Net;
using System.Text;
using SoldeVan;

namespace SoldeVan.BL
{
	public partial class HepsiBuradaV2
	{
		/// <summary>
		/// Each link field is set once by the constructor, and many of them end with the merchant
		/// ID. Changing Guid later through its property does not rebuild any link.
		/// </summary>
		private string listingLink;

		private string statusProductListingLink;

		private string waitingActionDeleteProductLink;

		private string authenticateLink;

		private string orderLink;

		private string packageLink;

		/// <summary>
		/// UserName and Password feed both the encoded header and the NetworkCredential of every
		/// request built by CreateWebRequest.
		/// </summary>
		private string userName;

		private string password;

		private string guid;

		private string uploadLink;

		private string categoryLink;

		private string productStatusLink;

		private string productUpdateStatusLink;

		private string orderReturnLink;

		private string preMatchedUrlLink;

		private string claimsLink;

		private string claimsResultLink;

		private string updateProductLink;

		private string transactionsLink;

		private string orderCancelLink;

		private string notification;

		private string productAllLink;

		private string campainLink;

		private string campainCategoryLink;

		/// <summary>
		/// The field initializer runs before the constructor body, so the constructor can already
		/// read HBMerchantID and HBPassword from these settings.
		/// </summary>
		private MarketPlace.Model.BLAyar ayarlar = Statik.GetAyarlar();

		public string ListingLink
		{
			get
			{
				return listingLink;
			}
			set
			{
				listingLink = value;
			}
		}

		public string StatusProductListingLink
		{
			get
			{
				return statusProductListingLink;
			}
			set
			{
				statusProductListingLink = value;
			}
		}

		public string WaitingActionDeleteProductLink
		{
			get
			{
				return waitingActionDeleteProductLink;
			}
			set
			{
				waitingActionDeleteProductLink = value;
			}
		}

		public string AuthenticateLink
		{
			get
			{
				return authenticateLink;
			}
			set
			{
				authenticateLink = value;
			}
		}

		public string OrderLink
		{
			get
			{
				return orderLink;
			}
			set
			{
				orderLink = value;
			}
		}

		public string PackageLink
		{
			get
			{
				return packageLink;
			}
			set
			{
				packageLink = value;
			}
		}

		public string UserName
		{
			get
			{
				return userName;
			}
			set
			{
				userName = value;
			}
		}

		public string Password
		{
			get
			{
				return password;
			}
			set
			{
				password = value;
			}
		}

		public string Guid
		{
			get
			{
				return guid;
			}
			set
			{
				guid = value;
			}
		}

		public string UploadLink
		{
			get
			{
				return uploadLink;
			}
			set
			{
				uploadLink = value;
			}
		}

		public string CategoryLink
		{
			get
			{
				return categoryLink;
			}
			set
			{
				categoryLink = value;
			}
		}

		public string ProductStatusLink
		{
			get
			{
				return productStatusLink;
			}
			set
			{
				productStatusLink = value;
			}
		}

		public string ProductUpdateStatusLink
		{
			get
			{
				return productUpdateStatusLink;
			}
			set
			{
				productUpdateStatusLink = value;
			}
		}

		public string OrderReturnLink
		{
			get
			{
				return orderReturnLink;
			}
			set
			{
				orderReturnLink = value;
			}
		}

		public string PreMatchedUrlLink
		{
			get
			{
				return preMatchedUrlLink;
			}
			set
			{
				preMatchedUrlLink = value;
			}
		}

		public string ClaimsLink
		{
			get
			{
				return claimsLink;
			}
			set
			{
				claimsLink = value;
			}
		}

		public string ClaimsResultLink
		{
			get
			{
				return claimsResultLink;
			}
			set
			{
				claimsResultLink = value;
			}
		}

		public string UpdateProductLink
		{
			get
			{
				return updateProductLink;
			}
			set
			{
				updateProductLink = value;
			}
		}

		public string TransactionsLink
		{
			get
			{
				return transactionsLink;
			}
			set
			{
				transactionsLink = value;
			}
		}

		public string OrderCancelLink
		{
			get
			{
				return orderCancelLink;
			}
			set
			{
				orderCancelLink = value;
			}
		}

		public string Notification
		{
			get
			{
				return notification;
			}
			set
			{
				notification = value;
			}
		}

		public string ProductAllLink
		{
			get
			{
				return productAllLink;
			}
			set
			{
				productAllLink = value;
			}
		}

		public string CampainLink
		{
			get
			{
				return campainLink;
			}
			set
			{
				campainLink = value;
			}
		}

		public string CampainCategoryLink
		{
			get
			{
				return campainCategoryLink;
			}
			set
			{
				campainCategoryLink = value;
			}
		}

		public HepsiBuradaV2()
		{
			Guid = ayarlar.HBMerchantID;
			Password = ayarlar.HBPassword;
			// The merchant ID is compared with two Helper.Lang values. Only when it matches
			// neither does the instance use its own ID as user name, the settings password and the
			// first set of endpoints.
			if (!(Guid == Helper.Lang(323992)) && !(Guid == Helper.Lang(324065)))
			{
				UserName = Guid;
				Password = ayarlar.HBPassword;
				ListingLink = Helper.Lang(326898) + Guid;
				StatusProductListingLink = Helper.Lang(327021);
				OrderLink = Helper.Lang(327205) + Guid;
				PackageLink = Helper.Lang(321428) + Guid;
				AuthenticateLink = Helper.Lang(327326);
				UploadLink = Helper.Lang(327417);
				CategoryLink = Helper.Lang(327530);
				ProductStatusLink = Helper.Lang(320706);
				ProductUpdateStatusLink = Helper.Lang(327637);
				OrderReturnLink = Helper.Lang(327762);
				// Built as prefix, merchant ID, suffix; the suffix from Helper.Lang(313396) is the
				// same in both branches.
				PreMatchedUrlLink = Helper.Lang(327873) + Guid + Helper.Lang(313396);
				ClaimsLink = Helper.Lang(328099) + Guid;
				ClaimsResultLink = Helper.Lang(320096);
				UpdateProductLink = Helper.Lang(328210);
				TransactionsLink = Helper.Lang(328333) + Guid;
				OrderCancelLink = Helper.Lang(328469) + Guid;
				WaitingActionDeleteProductLink = Helper.Lang(328586);
				ProductAllLink = Helper.Lang(328716) + Guid;
				CampainLink = Helper.Lang(328868) + Guid;
				CampainCategoryLink = Helper.Lang(328981) + Guid;
				Notification = Helper.Lang(329088) + Guid + Helper.Lang(326869);
			}
			else
			{
				// When the ID matches either value, a fixed user name and password from
				// Helper.Lang replace the settings credentials. Guid still holds the settings ID
				// and is still appended to the links.
				UserName = Helper.Lang(323992);
				Password = Helper.Lang(324138);
				ListingLink = Helper.Lang(324163) + Guid;
				StatusProductListingLink = Helper.Lang(324295);
				OrderLink = Helper.Lang(324487) + Guid;
				PackageLink = Helper.Lang(324617) + Guid;
				AuthenticateLink = Helper.Lang(324740);
				UploadLink = Helper.Lang(324839);
				CategoryLink = Helper.Lang(324960);
				ProductStatusLink = Helper.Lang(325075);
				ProductUpdateStatusLink = Helper.Lang(325198);
				OrderReturnLink = Helper.Lang(325332);
				PreMatchedUrlLink = Helper.Lang(325451) + Guid + Helper.Lang(313396);
				ClaimsLink = Helper.Lang(325685) + Guid;
				ClaimsResultLink = Helper.Lang(322705);
				UpdateProductLink = Helper.Lang(325804);
				TransactionsLink = Helper.Lang(325936) + Guid;
				OrderCancelLink = Helper.Lang(326080) + Guid;
				WaitingActionDeleteProductLink = Helper.Lang(326205);
				ProductAllLink = Helper.Lang(326343) + Guid;
				CampainLink = Helper.Lang(326503) + Guid;
				CampainCategoryLink = Helper.Lang(326624) + Guid;
				Notification = Helper.Lang(326739) + Guid + Helper.Lang(326869);
			}
		}

		/// <summary>
		/// Sends one request to link and returns the response body as text. A status other than 200
		/// or 201 returns a formatted text holding the status code. An exception while getting or
		/// reading the response is logged and its message returned, so callers can only tell
		/// success from failure by the content of the string.
		/// </summary>
		public string CreateWebRequest(string link, string postData, string method, string contentType)
		{
			WebRequest webRequest = WebRequest.Create(link);
			// The body is encoded up front so that ContentLength is the byte count, not the
			// character count: 'ş' is one char but two UTF-8 bytes. A null postData throws here,
			// outside the try block.
			byte[] bytes = Encoding.UTF8.GetBytes(postData);
			string empty = string.Empty;
			((HttpWebRequest)webRequest).UserAgent = Helper.Lang(317179);
			((HttpWebRequest)webRequest).Headers.Add(Helper.Lang(80720), Helper.Lang(80747) + Convert.ToBase64String(Encoding.UTF8.GetBytes(UserName + Helper.Lang(80760) + Password)));
			((HttpWebRequest)webRequest).Credentials = new NetworkCredential(UserName, Password);
			webRequest.Method = method;
			webRequest.ContentType = contentType;
			webRequest.ContentLength = bytes.Length;
			((HttpWebRequest)webRequest).Timeout = 500000;
			// The body is written only when method equals this Helper.Lang value. Writing happens
			// outside the try block, so a failure while opening or writing the request stream
			// reaches the caller without being logged.
			if (method == Helper.Lang(294334))
			{
				using (Stream stream = webRequest.GetRequestStream())
				{
					stream.Write(bytes, 0, bytes.Length);
				}
			}
			try
			{
				using (HttpWebResponse httpWebResponse = (HttpWebResponse)webRequest.GetResponse())
				{
					// GetResponse throws WebException for error statuses such as 404 or 500, and
					// those reach the catch block. This check therefore sees only other codes,
					// such as 202 or 204.
					if (httpWebResponse.StatusCode != HttpStatusCode.OK && httpWebResponse.StatusCode != HttpStatusCode.Created)
					{
						return string.Format(Helper.Lang(80803), httpWebResponse.StatusCode);
					}
					using (Stream stream2 = httpWebResponse.GetResponseStream())
					{
						// A null response stream yields the empty string rather than an exception.
						if (stream2 != null)
						{
							using (StreamReader streamReader = new StreamReader(stream2))
							{
								return streamReader.ReadToEnd();
							}
						}
						return empty;
					}
				}
			}
			catch (Exception ex)
			{
				// The exception message becomes the return value, the same channel a successful
				// body uses.
				empty = ex.Message.ToString();
				// The log entry records the failing link and the exception, flagged as an error
				// for the HepsiBurada integration type.
				Statik.LogKaydet(new MarketPlace.Model.Log
				{
					Code = Helper.Lang(317202),
					IsError = true,
					ErrorException = ex,
					Message = Helper.Lang(317259) + link + Helper.Lang(317338),
					Pazaryeri = Statik.GetStringValue2(MarketPlace.Model.EntegrasyonTipi.HepsiBurada)
				});
				return empty;
			}
		}

		/// <summary>
		/// Builds a one-element JSON array holding an object with two string fields and a nested
		/// object. The nested object holds string fields plus the integers 24 and 1. The serialized
		/// array is then passed to ImportProduct.
		/// </summary>
		public void deneme()
		{
			JArray jArray = new JArray();
			JObject val = new JObject();
			JObject val2 = new JObject();
			val[Helper.Lang(310918)] = Helper.Lang(317421);
			val[Helper.Lang(310966)] = Helper.Lang(317421);
			val2[Helper.Lang(310983)] = Helper.Lang(317494);
			val2[Helper.Lang(311035)] = Helper.Lang(317527);
			val2[Helper.Lang(138346)] = Helper.Lang(317554);
			val2[Helper.Lang(311050)] = Helper.Lang(317575);
			val2[Helper.Lang(75086)] = Helper.Lang(318475);
			val2[Helper.Lang(116945)] = 24;
			val2[Helper.Lang(253783)] = 1;
			val2[Helper.Lang(318484)] = Helper.Lang(318497);
			val2[Helper.Lang(318651)] = Helper.Lang(318497);
			val2[Helper.Lang(318664)] = Helper.Lang(318497);
			val2[Helper.Lang(318677)] = Helper.Lang(318497);
			val2[Helper.Lang(318690)] = Helper.Lang(318497);
			val2[Helper.Lang(318703)] = Helper.Lang(318746);
			val2[Helper.Lang(318757)] = Helper.Lang(318806);
			// The nested object becomes the value of one key of val, and val becomes the single
			// element of the array.
			val[Helper.Lang(243799)] = val2;
			jArray.Add(val);
			// JToken.ToString serializes the array with indented formatting before it is handed to
			// ImportProduct.
			respons respons = ImportProduct(jArray.ToString());
		}

		/// <summary>
		/// When HBBarkodaGoreAktar is false, the barcode is the trimmed HBPrefix followed by the
		/// variant ID: prefix " AB " and ID 42 give "AB42". When it is true, the variant's own
		/// Barkod is returned unchanged. Only the prefix is trimmed, and the ayar parameter is
		/// used, not the ayarlar field.
		/// </summary>
		public string CreateBarcode(BLAyar ayar, MarketPlace.Calderel.Urun.Varyasyon urun)
		{
			return (!ayar.HBBarkodaGoreAktar) ? (ayar.HBPrefix.Trim() + urun.ID) : urun.Barkod;
		}
	}
}
