/*
 * Wraps the marketplace's HTTP service for the product transfer and caches some of its data
 * locally. SendRequest builds every authenticated call: it adds the merchant id to the path, sets
 * the headers, writes the body, and turns HTTP failures into a WebResponse with Hatali and Mesaj
 * instead of throwing. GetBrands serves brands from the local store and refreshes them every ten
 * days. GetAllProducts pages through the product list, and SyncPlatformProducts replaces the
 * stored platform products with that list. The instance field productFetchIncomplete carries
 * GetAllProducts' outcome to SyncPlatformProducts, so the two must run in that order on the same
 * instance.
 */
using MarketPlace.Model;
using MarketPlace.Calderel.Urun;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using SoldeVan.BL;
using WebResponse = MarketPlace.Model.WebResponse;

namespace A
{
	internal partial class SFUrunAktarim : BLUrunAktarim
	{
		/// <summary>
		/// Returns the variant's attribute whose type id equals the option's EslesenID, as a
		/// (Tanim, Deger) pair. If the variant has no attribute list, or none matches, the result
		/// is a pair of empty strings, never null.
		/// </summary>
		public static KeyValuePair<string, string> GetVariantAttribute(EslestirmeAraclari araclar, Eslestirmeler_Secenek secenek)
		{
			SFUrunAktarim.OptionTypeMatcher closure = new SFUrunAktarim.OptionTypeMatcher();
			closure.secenek = secenek;
			KeyValuePair<string, string> result = new KeyValuePair<string, string>("", "");
			// FirstOrDefault keeps the first match, so with duplicate type ids the earlier
			// attribute wins.
			VaryasyonOzellik varyasyonOzellik = (araclar.Varyant.Ozellikler != null) ? araclar.Varyant.Ozellikler.Where(new Func<VaryasyonOzellik, bool>(closure.Matches)).FirstOrDefault<VaryasyonOzellik>() : null;
			if (varyasyonOzellik != null)
			{
				result = new KeyValuePair<string, string>(varyasyonOzellik.Tanim, varyasyonOzellik.Deger);
			}
			return result;
		}

		/// <summary>
		/// Brands come from the local store unless a refresh is due or forced. A fetched list is
		/// written back to the store together with a new sync date.
		/// </summary>
		public SFBrandModel GetBrands(bool isForceUpdate = false)
		{
			SFBrandModel sfbrandModel = new SFBrandModel();
			sfbrandModel.brands = new List<SFBrand>();
			List<SFBrand> kayitliMarkalar = DBLocal.SelectBradeNexMarkalar(0, "");
			Sync_Table sync_Table = DBLocal.SelectSync_Table(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(79588), false).FirstOrDefault<Sync_Table>();
			// The cache is used only when all of these hold: no force flag, a sync record exists,
			// its last update is under ten days old, and the stored list is non-empty. For
			// example, a refresh three days ago keeps the cache, while eleven days ago fetches
			// again.
			if (!isForceUpdate && sync_Table != null && sync_Table.SonGuncellemeTarihi > DateTime.Now.AddDays(-10.0) && kayitliMarkalar != null && kayitliMarkalar.Count > 0)
			{
				sfbrandModel.brands.AddRange(kayitliMarkalar);
			}
			else
			{
				List<SFBrand> gelenMarkalar = new List<SFBrand>();
				string requrl = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(362864);
				WebResponse webResponse = null;
				webResponse = SendRequest(requrl, "", c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(80763), 100000);
				try
				{
					// Any failure while reading or parsing the reply is swallowed, and the brand
					// list simply stays empty.
					gelenMarkalar = JsonConvert.DeserializeObject<List<SFBrand>>(webResponse.Model.ToString());
					if (gelenMarkalar != null && gelenMarkalar.Count > 0)
					{
						sfbrandModel.brands.AddRange(gelenMarkalar);
					}
				}
				catch
				{
				}
				// The list is stored even when it is empty, and the sync date is still renewed.
				// Because the cache check also requires stored brands, an empty store makes the
				// next call fetch again.
				DBLocal.BradeNexMarkarlariAl(sfbrandModel.brands);
				DBLocal.SyncTable_SetUpdateDate(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(79588), c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(362899), false, 1);
			}
			return sfbrandModel;
		}

		/// <summary>
		/// Sends one request built from the given token and quantity, with a 10-second timeout.
		/// Success is reported only by the absence of an exception: the reply body is not read.
		/// </summary>
		public WebResponse ReviseInventoryControlStatusForListedItem(string StockCode, string FixedQuantity, string token)
		{
			string Path = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(362936) + FixedQuantity;
			string method = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(80763);
			WebResponse webResponse = new WebResponse();
			HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(SFUrunAktarim.RequestAdress + Path);
			httpWebRequest.Headers.Add(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(363003), token);
			httpWebRequest.Headers.Add(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(363024), c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(363041));
			httpWebRequest.ContentType = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(80770);
			httpWebRequest.Method = method;
			httpWebRequest.Host = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(363062);
			// The header added here has the name under which SendRequest sends the merchant id.
			// This method sends the quantity in it instead.
			httpWebRequest.Headers.Add(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(133338), FixedQuantity.ToString());
			httpWebRequest.KeepAlive = true;
			httpWebRequest.UserAgent = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(363097);
			httpWebRequest.Timeout = 10000;
			try
			{
				// HttpWebRequest.GetResponse throws WebException for error status codes, so
				// reaching this block means the call succeeded. The response is disposed at once
				// to free the connection.
				using ((HttpWebResponse)httpWebRequest.GetResponse())
				{
					webResponse.Hatali = false;
					webResponse.Mesaj = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(80870);
				}
			}
			catch (WebException ex)
			{
				webResponse.Hatali = true;
				if (ex.Response != null)
				{
					using (HttpWebResponse httpWebResponse = (HttpWebResponse)ex.Response)
					{
						using (StreamReader streamReader = new StreamReader(httpWebResponse.GetResponseStream()))
						{
							string hataGovdesi = streamReader.ReadToEnd();
							// When the server replied with an error, its body becomes the message.
							// If the body contains either of two given substrings, a fixed message
							// replaces it. The early return skips the fallback below.
							webResponse.Mesaj = ((hataGovdesi.Contains(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(80885)) || hataGovdesi.Contains(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(363140))) ? c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(80896) : hataGovdesi);
						}
						return webResponse;
					}
				}
				// No reply at all (for example a timeout or a connection failure): the exception
				// text is used. It is swapped for the same fixed message when it contains the
				// first substring.
				webResponse.Mesaj = ((ex.Message != null) ? (ex.Message.Contains(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(80885)) ? c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(80896) : ex.Message) : ex.Message);
			}
			return webResponse;
		}

		/// <summary>
		/// Set to false at the start of GetAllProducts and to true when it gives up after repeated
		/// failures. SyncPlatformProducts reads it to decide whether the fetched list is complete.
		/// </summary>
		private bool productFetchIncomplete;

		/// <summary>
		/// Platform products are deleted after the fetch, and only when every page was read. If
		/// GetAllProducts returns few or no items, the stored set shrinks to match.
		/// </summary>
		public void SyncPlatformProducts()
		{
			// The flag must be checked right after this call, because the next GetAllProducts call
			// resets it.
			List<SFUrunAktarim.ProductListItem> source = this.GetAllProducts();
			if (this.productFetchIncomplete)
			{
				return;
			}
			// All stored platform products are removed first, then the fetched list is inserted in
			// their place. An exception between the two steps would leave the table empty.
			DBIslemleri.PlatformUrun.DeletByPlatformID(EntegrasyonTipi.BradeNex, false, false);
			Func<SFUrunAktarim.ProductListItem, PlatformUrunModel> selector;
			// The delegate is built once and kept in a static field, so later syncs reuse it.
			if ((selector = SFUrunAktarim.PlatformUrunSelector.CachedSelector) == null)
			{
				selector = (SFUrunAktarim.PlatformUrunSelector.CachedSelector = new Func<SFUrunAktarim.ProductListItem, PlatformUrunModel>(SFUrunAktarim.PlatformUrunSelector.Instance.ToPlatformUrun));
			}
			// Distinct uses PlatformUrunModel's own equality to drop repeated rows before the
			// insert.
			DBIslemleri.PlatformUrun.Ekle(source.Select(selector).Distinct<PlatformUrunModel>().ToList<PlatformUrunModel>());
			DBLocal.SyncTable_SetUpdateDate(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(79697), c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(363151), false, 1);
		}

		/// <summary>
		/// Reads pages from 1 upward until a page comes back with no items. Every page read so far
		/// is returned, even when fetching stops early.
		/// </summary>
		public List<SFUrunAktarim.ProductListItem> GetAllProducts()
		{
			// Failures are counted across all pages and never reset on success. With the check
			// below, the loop sleeps after each of the first six failures and stops at the
			// seventh.
			int hataSayisi = 0;
			this.productFetchIncomplete = false;
			List<SFUrunAktarim.ProductListItem> urunler = new List<SFUrunAktarim.ProductListItem>();
			int sayfaNo = 1;
			WebResponse webResponse;
			for (; ; )
			{
				webResponse = SendRequest(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(363186) + SFUrunAktarim.merchantId.ToString() + c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(363249) + sayfaNo.ToString() + c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(359422), "", c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(80763), 100000);
				if (!webResponse.Hatali)
				{
					SFUrunAktarim.ProductListPage page = JsonConvert.DeserializeObject<SFUrunAktarim.ProductListPage>(webResponse.Model.ToString());
					// An empty or missing item list marks the last page. This is the only normal
					// exit, and it leaves the flag false.
					if (page.items == null || page.items.Count <= 0)
					{
						return urunler;
					}
					urunler.AddRange(page.items);
					sayfaNo++;
				}
				else
				{
					// Each retry requests the same page number again after a 500 ms pause.
					if (hataSayisi > 5)
					{
						break;
					}
					Thread.Sleep(500);
					hataSayisi++;
				}
			}
			// Reached only after too many failures: the partial list is flagged as incomplete, and
			// the last response's message is logged as an error.
			this.productFetchIncomplete = true;
			LogIslemleri.LogKaydet(new LogIslemleri.LogKaydi
			{
				Code = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(363296),
				IsError = true,
				ErrorException = null,
				Message = webResponse.Mesaj,
				Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.BradeNex)
			});
			return urunler;
		}

		/// <summary>
		/// Callers check Hatali instead of catching: every WebException is caught and turned into
		/// Hatali and Mesaj. Body must not be null, since Encoding.GetBytes throws on null.
		/// </summary>
		private static WebResponse SendRequest(string path, string body, string method, int timeout = 100000)
		{
			WebResponse webResponse = new WebResponse();
			// The merchant id goes into the path unless the path already holds the merchant key
			// text. Which of two suffixes precedes it depends on whether the path contains a given
			// marker.
			if (path.Contains(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(114928)))
			{
				if (!path.Contains(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(133338)))
				{
					path = path + c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(363359) + SFUrunAktarim.merchantId.ToString();
				}
			}
			else if (!path.Contains(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(133338)))
			{
				path = path + c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(363384) + SFUrunAktarim.merchantId.ToString();
			}
			HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(SFUrunAktarim.RequestAdress + path);
			byte[] bytes = Encoding.UTF8.GetBytes(body);
			httpWebRequest.Headers.Add(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(363003), SFUrunAktarim.token);
			httpWebRequest.Headers.Add(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(363024), c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(363041));
			httpWebRequest.ContentType = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(80770);
			httpWebRequest.Method = method;
			httpWebRequest.Host = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(363062);
			// The merchant id is also sent as a header, under the same name that the path check
			// above looks for.
			httpWebRequest.Headers.Add(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(133338), SFUrunAktarim.merchantId.ToString());
			httpWebRequest.KeepAlive = true;
			httpWebRequest.UserAgent = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(363097);
			// For this method value the body is sent as UTF-8 bytes with an explicit
			// ContentLength.
			if (method == c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(294334))
			{
				httpWebRequest.ContentLength = bytes.Length;
			}
			// Timeout is in milliseconds. The default 100000 is 100 seconds.
			httpWebRequest.Timeout = timeout;
			try
			{
				if (method == c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(294334))
				{
					using (Stream requestStream = httpWebRequest.GetRequestStream())
					{
						requestStream.Write(bytes, 0, bytes.Length);
					}
				}
				// For this second method value the body is written through a StreamWriter without
				// setting ContentLength. For any other method the body is not sent.
				if (method == c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(294343))
				{
					using (StreamWriter streamWriter = new StreamWriter(httpWebRequest.GetRequestStream()))
					{
						streamWriter.Write(body);
					}
				}
				// Error status codes throw WebException here and are handled in the catch block
				// below.
				using (HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse())
				{
					if (httpWebResponse.StatusCode != HttpStatusCode.OK && httpWebResponse.StatusCode != HttpStatusCode.Created)
					{
						webResponse.Hatali = true;
						webResponse.Mesaj = string.Format(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(80803), httpWebResponse.StatusCode);
					}
					using (Stream responseStream = httpWebResponse.GetResponseStream())
					{
						if (responseStream != null)
						{
							using (StreamReader streamReader = new StreamReader(responseStream))
							{
								webResponse.Hatali = false;
								webResponse.Mesaj = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(80870);
								// Model holds the raw reply text, and callers deserialize it
								// themselves.
								webResponse.Model = streamReader.ReadToEnd();
							}
						}
					}
				}
			}
			catch (WebException ex)
			{
				webResponse.Hatali = true;
				if (ex.Response != null)
				{
					using (HttpWebResponse httpWebResponse = (HttpWebResponse)ex.Response)
					{
						using (StreamReader streamReader = new StreamReader(httpWebResponse.GetResponseStream()))
						{
							string hataGovdesi = streamReader.ReadToEnd();
							// Maps errors the same way as
							// ReviseInventoryControlStatusForListedItem: the server's body when
							// there is one, otherwise the exception message.
							webResponse.Mesaj = ((hataGovdesi.Contains(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(80885)) || hataGovdesi.Contains(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(363140))) ? c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(80896) : hataGovdesi);
						}
						return webResponse;
					}
				}
				webResponse.Mesaj = ((ex.Message != null) ? (ex.Message.Contains(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(80885)) ? c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(80896) : ex.Message) : ex.Message);
			}
			return webResponse;
		}

		/// <summary>The product transfer's forced refresh of the platform products.</summary>
		public void UrunForceGuncelle()
		{
			this.SyncPlatformProducts();
		}

		/// <summary>
		/// Posts body to the path. SendRequest always sends the JSON content type, the only one the
		/// transfer posts.
		/// </summary>
		protected static WebResponse Post(string path, string body, string contentType, int timeout)
		{
			return SendRequest(path, body, "POST", timeout);
		}

		/// <summary>The category's attribute groups; no file shows the category calls' address.</summary>
		protected List<SFCategoryAttributeModel> GetCategoryAttribute(int kategoriId)
		{
			throw DesteklenmeyenPazaryeri.Hata(nameof(SFUrunAktarim) + "." + nameof(GetCategoryAttribute));
		}

		/// <summary>The category's option groups; no file shows the category calls' address.</summary>
		protected List<SFOptions> GetCategoryOptions(int kategoriId)
		{
			throw DesteklenmeyenPazaryeri.Hata(nameof(SFUrunAktarim) + "." + nameof(GetCategoryOptions));
		}

		/// <summary>
		/// With barcode mode on, the variant's barcode is the stock code. Otherwise the trimmed
		/// prefix is joined to the variant id: prefix " SF " and id 42 give "SF42".
		/// </summary>
		public string StokKoduVaryantIle(BLAyar ayar, Varyasyon varyasyon)
		{
			string stokKodu = string.Empty;
			if (ayar.SFBarkodaGoreAktar)
			{
				stokKodu = varyasyon.Barkod;
			}
			else
			{
				stokKodu = ayar.SFPrefix.Trim() + varyasyon.ID.ToString();
			}
			return stokKodu;
		}

		/// <summary>
		/// Counts milliseconds from the Unix epoch in UTC and converts the result to local time;
		/// 1000 gives one second after the epoch.
		/// </summary>
		public static DateTime FromUnixMilliseconds(long milliseconds)
		{
			DateTime result;
			try
			{
				DateTime d = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
				result = d.AddMilliseconds(milliseconds).ToLocalTime();
			}
			catch (Exception)
			{
				// AddMilliseconds throws for values outside DateTime's range. Such values yield
				// the current time instead of an error.
				result = DateTime.Now;
			}
			return result;
		}

		/// <summary>
		/// A local date is converted to UTC first; an unspecified date is treated as UTC.
		/// Fractional milliseconds are truncated toward zero.
		/// </summary>
		public static long ToUnixMilliseconds(DateTime date)
		{
			DateTime value = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
			return (long)(((date.Kind == DateTimeKind.Local) ? date.ToUniversalTime() : date) - value).TotalMilliseconds;
		}

		/// <summary>
		/// Finds the first mapping attribute whose name matches exactly and parses its value as an
		/// int. A missing attribute or non-numeric text gives 0: "12" gives 12, "12a" gives 0.
		/// </summary>
		private int GetAttributeIntValue(BLEslestirme eslestirme, string ozellikAdi)
		{
			SFUrunAktarim.AttributeNameMatcher closure = new SFUrunAktarim.AttributeNameMatcher();
			closure.ozellikAdi = ozellikAdi;
			int result = 0;
			OzellikDeger ozellikDeger = eslestirme.Ozellikler.Where(new Func<OzellikDeger, bool>(closure.Matches)).FirstOrDefault<OzellikDeger>();
			int.TryParse((ozellikDeger != null) ? ozellikDeger.Deger : "", out result);
			return result;
		}

		/// <summary>
		/// Finds the first variant whose stock code matches exactly, with case and whitespace
		/// significant.
		/// </summary>
		private Varyasyon FindVariant(string key, List<Varyasyon> varyasyonlar)
		{
			SFUrunAktarim.StockCodeMatcher closure = new SFUrunAktarim.StockCodeMatcher();
			closure.stokKodu = key;
			Varyasyon varyasyon = varyasyonlar.Where(new Func<Varyasyon, bool>(closure.Matches)).FirstOrDefault<Varyasyon>();
			if (varyasyon == null)
			{
				// A failed lookup returns a new empty variant rather than null. Callers must
				// therefore check its contents, not test for null.
				return new Varyasyon();
			}
			return varyasyon;
		}

		public class PriceModels
		{
			public PriceModels()
			{
			}

			public class PriceItem
			{
				public PriceItem()
				{
				}

				public int merchantId { get; set; }

				public string stockCode { get; set; }

				public double listPrice { get; set; }

				public double salePrice { get; set; }
			}

			public class PriceUpdateRequest
			{
				public PriceUpdateRequest()
				{
				}

				public List<SFUrunAktarim.PriceModels.PriceItem> items { get; set; }
			}
		}

		public partial class StockModels
		{
			public StockModels()
			{
			}

			public class StockOption
			{
				public StockOption()
				{
				}

				public string barcode { get; set; }

				public int quantity { get; set; }
			}

			public class StockItem
			{
				public StockItem()
				{
				}

				public int merchantId { get; set; }

				public string stockCode { get; set; }

				public int quantity { get; set; }

				public List<SFUrunAktarim.StockModels.StockOption> options { get; set; }
			}

			public partial class StockUpdateRequest
			{
				private List<SFUrunAktarim.StockModels.StockItem> stockItems;

				public StockUpdateRequest()
				{
				}
			}
		}

		/// <summary>Closure of GetVariantAttribute: the variant attribute of the option's type.</summary>
		private sealed class OptionTypeMatcher
		{
			public Eslestirmeler_Secenek secenek;

			internal bool Matches(VaryasyonOzellik ozellik)
			{
				return ozellik.VaryasyonOzellikTipID == this.secenek.EslesenID;
			}
		}

		/// <summary>Closure of GetAttributeIntValue: the mapping attribute of the given name.</summary>
		private sealed class AttributeNameMatcher
		{
			public string ozellikAdi;

			internal bool Matches(OzellikDeger ozellik)
			{
				return ozellik.Ozellik == this.ozellikAdi;
			}
		}

		/// <summary>Closure of FindVariant: the variant with the given stock code.</summary>
		private sealed class StockCodeMatcher
		{
			public string stokKodu;

			internal bool Matches(Varyasyon varyasyon)
			{
				return varyasyon.StokKodu == this.stokKodu;
			}
		}

		/// <summary>
		/// The cached selector of SyncPlatformProducts: one listed product as a platform product row,
		/// filled as the product transfer records the products it creates ("P-" plus the card id).
		/// </summary>
		private sealed class PlatformUrunSelector
		{
			public static readonly SFUrunAktarim.PlatformUrunSelector Instance = new SFUrunAktarim.PlatformUrunSelector();

			public static Func<SFUrunAktarim.ProductListItem, PlatformUrunModel> CachedSelector;

			/// <summary>
			/// Maps one listed product to a platform product row, using the same value for the card
			/// id and the product id.
			/// </summary>
			internal PlatformUrunModel ToPlatformUrun(SFUrunAktarim.ProductListItem urun)
			{
				int urunKartiID = 0;
				// The id is read from stock codes containing "P-". Any other code, or a null one,
				// leaves both ids at 0.
				if (urun.stockCode != null && urun.stockCode.Contains("P-"))
				{
					// Containing "P-" guarantees at least one '-', so index 1 exists. The text
					// between the first and second dash is parsed: "P-1234" gives 1234, "P-12-3"
					// gives 12, and "P-x" fails to parse and gives 0.
					int.TryParse(urun.stockCode.Split('-')[1], out urunKartiID);
				}
				return new PlatformUrunModel
				{
					PlatformTipi = EntegrasyonTipi.BradeNex,
					UrunKartiID = urunKartiID,
					UrunID = urunKartiID,
					PlatformUrunID = urun.stockCode,
					PlatformListeFiyat = urun.listPrice,
					PlatformSatisFiyat = urun.salePrice,
					PlatformKategori = urun.categoryId,
					PlatformStokAdet = urun.quantity
				};
			}
		}
	}
}
