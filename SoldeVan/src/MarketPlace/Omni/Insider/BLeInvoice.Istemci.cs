using System;
using System.IO;
using System.Net;
using System.Text;
using MarketPlace.Model;
using SoldeVan.BL;
using OrderLine = A.SFUrunAktarim.SFOrderModels.OrderLine;
using WebResponse = MarketPlace.Model.WebResponse;

namespace MarketPlace.Omni.Insider
{
    /// <summary>
    /// The transport and order-line mapping of the Insider order read. Its orders come in the SF
    /// order models (A.SFUrunAktarim), under the SF merchant.
    /// </summary>
    internal partial class BLeInvoice
    {
        private int merchantId => blAyar.SFMerchantID;

        /// <summary>
        /// Sends one request to the full address; a failure comes back as Hatali with the
        /// server's answer or the exception text as Mesaj.
        /// </summary>
        private static WebResponse GetApi(string url, string body, string method, int timeout)
        {
            WebResponse webResponse = new WebResponse();
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = method;
                request.Accept = "application/json";
                request.Timeout = timeout;
                if (!string.IsNullOrEmpty(body))
                {
                    byte[] bytes = Encoding.UTF8.GetBytes(body);
                    request.ContentType = "application/json";
                    request.ContentLength = bytes.Length;
                    using (Stream stream = request.GetRequestStream())
                        stream.Write(bytes, 0, bytes.Length);
                }
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                {
                    webResponse.Model = reader.ReadToEnd();
                }
            }
            catch (WebException ex)
            {
                webResponse.Hatali = true;
                webResponse.Mesaj = ex.Message;
                if (ex.Response != null)
                {
                    using (StreamReader reader = new StreamReader(ex.Response.GetResponseStream()))
                        webResponse.Mesaj = reader.ReadToEnd();
                }
            }
            return webResponse;
        }

        /// <summary>
        /// One order line as a shop order item, read as the SF transfer reads its order lines:
        /// the first option, when there is one, gives the line id, option value and seller barcode.
        /// </summary>
        private SSItem LineToItem(OrderLine line, BLMagazaEslestirme magaza)
        {
            bool secenekli = line.options != null && line.options.Count > 0;
            return new SSItem
            {
                price = new SSPrice { amount = Convert.ToDouble(line.amount) },
                lineItemId = secenekli ? line.options[0].barcode : line.barcode,
                quantity = Convert.ToInt32(line.quantity),
                merchantSku = line.sellerCode,
                productName = line.name,
                barkodaGore = blAyar.SFBarkodaGoreAktar,
                omnLineId = secenekli ? line.options[0].optionValue : "",
                storeId = magaza != null ? magaza.CalderelMagazaID : 0,
                SMBarkod = secenekli ? line.options[0].sellerBarcode : ""
            };
        }

        /// <summary>A run's timing record (code, message, seconds), written to the program's log.</summary>
        private static class Ekran
        {
            public class EkranaYaz : ProductTransfer.ErrorLog.ErrorLogEntry
            {
            }

            public static void Yaz(EkranaYaz ekran)
            {
                ProductTransfer.ErrorLog.LogDB(ekran);
            }
        }
    }
}
