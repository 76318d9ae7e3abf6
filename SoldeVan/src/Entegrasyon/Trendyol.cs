/*
 * Reads web orders and turns them into Package objects, and posts order status updates back to the
 * same service. SiparisListele pulls the order lines through WebSiparisleriGetir and filters them
 * by active or archived state. It maps each kept line's sender and receiver fields into a package
 * and collects all lines with the same orderId as that package's items. SiparisGuncelle and
 * WebSiparisGetir talk to the service directly over HttpWebRequest, using GetDataUrl and an ApiKey
 * header.
 */
using MarketPlace.Model;
using MarketPlace.Tools;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using SoldeVan.BL;

namespace Entegrasyon.Trendyol
{
    partial class Trendyol : BLUrunAktarim
    {
        /// <summary>
        /// Read once when the instance is created; its MailGonderilsin flag decides how customer
        /// e-mails are rewritten below.
        /// </summary>
        private MarketPlace.Model.BLAyar Ayarlar = SoldeVan.BL.Statik.GetAyarlar();
        /// <summary>
        /// Returns one package per order id, built from lines with a positive TRY/TL price; if the
        /// outer block fails it returns whatever was collected before the failure.
        /// </summary>
        public List<Package> SiparisListele(SiparisListeRequestModel requestModel, bool IsArchived = false)
        {
			Statik.SetDurumLabel("Siparişler Alınıyor");
			List<Package> packages = new List<Package>();
            try
            {
                var pazaryeri = BLUrunAktarim.MagazaSec(EntegrasyonTipi.Calderel, "");
                Stopwatch stopwatch = new Stopwatch();
                stopwatch.Start();
                List<WebOrder> web = WebSiparisleriGetir(requestModel);
                foreach (var item in web)
                {
                    // With IsArchived true only inactive lines get through; with it false only
                    // active lines do, as the next condition shows.
                    if (IsArchived)
                    { if (item.isOrderStatusActive) { continue; } }
                    if (IsArchived || !IsArchived && item.isOrderStatusActive)
                    {
						// Each line is mapped in its own try, so one bad line is logged and
						// skipped while the loop goes on.
						try
						{
							Package package = new Package();
						
							package.customerFirstLastName = item.senderName;
							// Falls back to the sender's name when no company name is given, and
							// is used for both company fields.
							string companyName = string.IsNullOrEmpty(item.senderCompanyName) ? package.customerFirstLastName : item.senderCompanyName.ToString();
							package.billingAddress = !string.IsNullOrEmpty(item.senderAddress) ? item.senderAddress : item.receiverAddress;
							package.billingCity =item.senderCity.Replace("/","").Replace(" ","") != "" ? item.senderCity.Replace("/","").Replace(" ","") : item.receiverCity.Replace("/","").Replace(" ","");
							package.billingDistrict = !string.IsNullOrEmpty(item.senderDistrict) ? item.senderDistrict.Trim() : item.receiverDistrict;
							package.billingCompanyName = companyName;
							package.taxNumber = item.senderTaxNumber != null ? item.senderTaxNumber.ToString() : "" ;
							package.taxOffice = item.senderTaxOfficeName != null ? item.senderTaxOfficeName.ToString() : "";
							Regex re = new Regex("[^A-Za-z0-9]+");
							package.emailEski = item.customerId.ToString() + "@noreply.com";
							package.email = !string.IsNullOrEmpty(item.invoiceEmail) ? item.invoiceEmail : "noreply@noreply.com";
							if (!Ayarlar.MailGonderilsin)
							{
							if (!package.email.Contains("noreply@noreply.com"))
							{
								string email = package.email.Replace(" ", "") + "@noreply.com";
								package.email = email;
							}
							}
							package.status = item.orderItemStatusId.ToString();
							
							package.customerId = item.customerId.ToString();
							package.isCorporate = false;
							package.packageNumber = item.orderId.ToString();
							package.orderNumber = item.orderId.ToString();

							package.recipientName = item.receiverName;
							package.phoneNumber = !string.IsNullOrEmpty(item.receiverPhone) ? item.receiverPhone : "" ;
							package.omniMame = "CALDEREL";
							package.omniPlatform = EntegrasyonTipi.Calderel;
							package.notes = item.cardMessage != null ? item.cardMessage.ToString() : string.Empty;
							package.cargoCompany = !string.IsNullOrEmpty(item.cargoCompany) ?item.cargoCompany : "";
                              package.OzelAlan1 = item.cargoNumber != null ? item.cargoNumber.ToString() : "";
                            package.OzelAlan2 = item.orderItemId.ToString() != "0" ? item.orderItemId.ToString() : "0";
							package.companyName = companyName;
							package.orderDate = item.orderCreateDate.ToDateTime();
							package.shippingAddressDetail = item.receiverAddress;
							package.shippingCity = item.receiverCity.Replace("/","").Replace(" ","") != ""? item.receiverCity.Replace("/","").Replace(" ","") : item.senderCity.Replace("/","").Replace(" ","");
							package.shippingDistrict = !string.IsNullOrEmpty(item.receiverDistrict) ? item.receiverDistrict : "" ;
							package.shippingPrice = item.cargoPrice;
							package.bankCommissionPrice = item.credit;
							package.barcode = item.partialNumber != null ? item.partialNumber.ToString() : item.orderId.ToString();
							package.taxNumber = !string.IsNullOrEmpty(item.senderTaxNumber) ? item.senderTaxNumber : string.Empty;
							package.taxOffice = !string.IsNullOrEmpty(item.senderTaxOfficeName) ? item.senderTaxOfficeName : string.Empty;
							// Corporate only when both the tax office and the tax number are
							// non-empty; these values come from the reassignments just above.
							if(!string.IsNullOrEmpty(package.taxOffice))
							{
							if (!string.IsNullOrEmpty(package.taxNumber))
							{
								package.isCorporate = true;
							}
							}

							// Every line in the fetched list with this orderId becomes part of the
							// package. Only TRY or TL lines count. The discount sums their unit,
							// invoice and coupon discounts, e.g. lines with 5+0+2 and 3+1+0 give
							// 11. Items with a unit price of zero or less are dropped after
							// mapping.
							var stok = web.Where(x => x.orderId == item.orderId).ToList();
							
							

							
							
							package.discountPrice = stok.Where(x => x.ParaBirimi == "TRY" || x.ParaBirimi == "TL" ).Sum(x => x.unitDiscount + x.invoiceDiscount + x.couponDiscount);
							package.items = stok.Where(x => x.ParaBirimi == "TRY" || x.ParaBirimi == "TL").Select(x => new MarketPlace.Model.SSItem
							{
								bundle = false,
								commission = 11,
								currency = "TRY",
								productName = x.productName,
								quantity = x.quantity,
								sku = x.partialNumber.ToString(),
								unitPrice = x.salePrice,
								variantCode = x.productCode,
								productCode = x.productCode,
								vatRate = x.vatRate,
								ImageUrl = x.FotografAdresi

							}).Where(i => i.unitPrice > 0).ToList();

							// An order with no priced TRY items yields no package.
							if (package.items.Count > 0)
							{
								// Each line of a multi-line order builds the same package again,
								// so only the first one with a given packageNumber is kept.
								if (!packages.Any(data => data.packageNumber == package.packageNumber))
								{
									packages.Add(package);
								}
							}
						}
						catch (Exception ex)
						{
							// The request model is serialized into the log message so the failing
							// query can be seen.
							Statik.LogKaydet(new Log { Code = "4954", IsError = true, ErrorException = ex, Message = "LogTrendyolSioaris" + Newtonsoft.Json.JsonConvert.SerializeObject(requestModel), Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Calderel) });
						}
					}
                }
				stopwatch.Stop();
				// The elapsed time is cut to whole seconds, so a run of 2.9 seconds is logged as
				// 2.
				Statik.SqlKayitEkle(new IslemKaydiModel { Code = "10002", Message = $"Calderel Entegratör üzerinden {packages.Count} adet sipariş alındı.", SureSaniye = (long)stopwatch.Elapsed.TotalSeconds });
			}
			catch (Exception ex)
            {
                // Outer failures, such as the fetch itself throwing, are logged and the partial
                // list is still returned.
                Statik.LogKaydet(new Log { Code = "4954", IsError = true, ErrorException = ex, Message = "CalderelEntegratorSiparisHata" + Newtonsoft.Json.JsonConvert.SerializeObject(requestModel), Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Calderel) });

            }
            return packages;
            
        }
		/// <summary>
		/// Posts a single-order status update and reports the outcome in a WebResponse instead of
		/// throwing on web errors.
		/// </summary>
		public WebResponse SiparisGuncelle(string orderId, string ApiKey)
		{
			string result = string.Empty;

			WebResponse webResponse = new WebResponse();
			var jsonReq = new JObject();
			// The window runs from two hours before now to one day after now, in local time.
			jsonReq["baslangicTarihi"] = DateTime.Now.AddHours(-2).ToString("yyyy-MM-ddTHH:mm:ss");
			jsonReq["bitisTarihi"] = DateTime.Now.AddDays(1).ToString("yyyy-MM-ddTHH:mm:ss");
			jsonReq["updateBy"] = 1;
			var array = new JArray();
			// orderId must be numeric; this conversion runs before the try, so a non-numeric id
			// throws out of the method.
			array.Add(Convert.ToInt64(orderId));
			jsonReq["updateOrderLinesRequests"] = array;
			jsonReq["LineItemStatusId"] = 2;
			jsonReq["Period"] = 1;

			try
			{
				string token = jsonReq.ToString(Formatting.None);

				System.Net.HttpWebRequest webreq = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(GetDataUrl + "/siparisupdate");
				webreq.Method = "POST";
				webreq.Headers["ApiKey"] = ApiKey;
				webreq.ContentType = "application/json";
				// -1 means the request waits with no time limit.
				webreq.Timeout = -1;

				// The body is written and the writer closed before GetResponse, so the full
				// payload is sent first.
				StreamWriter writer = new StreamWriter(webreq.GetRequestStream());
				writer.Write(token.ToString());
				writer.Close();
				using (var resp = (System.Net.HttpWebResponse)webreq.GetResponse())
				{
					if (resp.StatusCode != System.Net.HttpStatusCode.OK && resp.StatusCode != System.Net.HttpStatusCode.Created)
					{
						// Hata Var..
						webResponse.Hatali = true;
						webResponse.Mesaj = $"Beklenmedik bir sonuc ile karsilasildi. (Http Status Code : {resp.StatusCode})";
						webResponse.Status = resp.StatusCode;

					}

					using (Stream respStream = resp.GetResponseStream())
					{
						// Cevabı Oku
						if (respStream != null)
						{
							using (var stream = new StreamReader(respStream))
							{
								webResponse.Hatali = false;
								webResponse.Mesaj = "Siparis Trendyolda Onaylandı.";
								webResponse.Model = stream.ReadToEnd();
								webResponse.Status = resp.StatusCode;
							}
						}
					}
				}
			}
			catch (System.Net.WebException wex)
			{
				webResponse.Hatali = true;
				// When the server answered with an error, its status and body are copied out; an
				// HTML error page is replaced by a generic message.
				if (wex.Response != null)
				{
					using (var errorResponse = (System.Net.HttpWebResponse)wex.Response)
					{
						webResponse.Status = errorResponse.StatusCode;
						using (var reader = new StreamReader(errorResponse.GetResponseStream()))
						{
							var strResp = reader.ReadToEnd();
							webResponse.Mesaj = strResp.Contains("<!DOCTYPE html>") ? "Bir hata oluştur.Lütfen daha sonra tekrar deneyiniz." : strResp;
						}
					}
				}
				else
					webResponse.Mesaj = wex.Message != null ? wex.Message.Contains("<!DOCTYPE html>") ? "Bir hata oluştur.Lütfen daha sonra tekrar deneyiniz." : wex.Message : wex.Message;
			}
			return webResponse;
		}
		/// <summary>
		/// Fetches one order by id and deserializes it; only WebException triggers a retry, and
		/// other exceptions leave the method.
		/// </summary>
		public WebOrderRoot WebSiparisGetir(string orderId, JObject jsonReq)
		{
			int retryCount = 0;
			WebOrderRoot webRoot;
			while (true)
			{
			try
			{
				JObject jsonRes = new JObject();
				JArray arr = new JArray();

				var token = jsonReq.ToString(Newtonsoft.Json.Formatting.None);

				System.Net.HttpWebRequest webreq = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(GetDataUrl + "/getorderbyid?=" + orderId);
				webreq.Method = "GET";
				webreq.Headers["ApiKey"] = Apikey;
				webreq.Timeout = -1;

				System.Net.HttpWebResponse webresp = webreq.GetResponse() as System.Net.HttpWebResponse;

				var stream = new System.IO.StreamReader(webresp.GetResponseStream()).ReadToEnd();


				webRoot = Newtonsoft.Json.JsonConvert.DeserializeObject<WebOrderRoot>(stream);



			}
			catch (System.Net.WebException wex)
			{
				// Retries at once with no delay, so at most five requests are made in total.
				if (retryCount < 4)
				{
					retryCount += 1;
					continue;
				}
				else
				{
					if (wex.Response != null)
					{
					using (var responseStream = wex.Response.GetResponseStream())
					{
						var errorMessage = new System.IO.StreamReader(responseStream, System.Text.Encoding.UTF8).ReadToEnd();
					}
					}
					// After the last failed attempt the result is null, which callers must handle.
					webRoot = null;
				}
			}
			// Reached after a successful read or after the final failure; a retry skips it by way
			// of continue.
			break;
			}
			return webRoot;
		}
    }
}
