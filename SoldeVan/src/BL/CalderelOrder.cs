/*
 * Pulls supplier orders for the CalderelOmni integration and turns them into Package records.
 * PullOrderListV2 asks GetCalderelAllOrders for raw orders. That method builds one JSON query per
 * status and per page, sends each through Request and gathers the results. PullOrderListV2 then
 * maps each order onto a Package and reports completion in the UI. The static helpers convert
 * between DateTime and Unix milliseconds, and the private lookups read a numeric property value or
 * a variation by stock code.
 */
using MarketPlace.Amazon;
using MarketPlace.Model;
using MarketPlace.Calderel;
using MarketPlace.Calderel.Siparis;
using MarketPlace.Calderel.Urun;
using MarketPlace.Tools;
using Newtonsoft.Json.Linq;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Linq;
using SoldeVan.BL;
using SoldeVan.Views.Shared;


namespace SoldeVan.BL
{
    partial class CalderelOrder : BLUrunAktarim
    {
        /// <summary>
        /// Returns one Package per order that mapped without an exception. The status label and
        /// slide are shown even when the list is empty.
        /// </summary>
        public List<Package> PullOrderListV2(SiparisListeRequestModel data)
        {
            List<Package> packages = new List<Package>();
            var ticSiparisList = GetCalderelAllOrders(data);
            foreach (var item in ticSiparisList)
            {
                // An order whose mapping throws, for example from a null city or an unparsable
                // create date, is left out and the loop moves on.
                try
                {
                    Package pkg = new Package();
                    pkg.customerFirstLastName = item.senderName;

                    // When the company name is null, the customer's full name stands in for it.
                    var senderCompanyName = item.senderCompanyName == null
                    ? pkg.customerFirstLastName : item.senderCompanyName.ToString();
                    pkg.billingAddress = item.receiverAddress;
                    pkg.billingCity = item.senderCity.Replace("_İL", "_DEĞER").Replace("_BUL", "") != ""
                        ? item.senderCity.Replace("_İL", "").Replace("_BUL", "")
                        : item.receiverCity.Replace("_İL", "").Replace("_BUL", "");
                    // An empty sender district falls back to the receiver district; only the
                    // sender value is trimmed.
                    pkg.billingDistrict = string.IsNullOrEmpty(item.senderDistrict) ? item.receiverDistrict : item.senderDistrict.Trim();
                    pkg.billingCompanyName = item.senderCompanyName == null ? senderCompanyName : item.senderCompanyName.ToString();

                    pkg.customerId = item.customerId.ToString();
                    pkg.packageNumber = item.orderId.ToString();
                    pkg.orderNumber = item.orderId.ToString();
                    pkg.omniMame = "CalderelOmni";
                    pkg.omniPlatform = EntegrasyonTipi.CalderelOmni;
                    pkg.cargoCompany = !string.IsNullOrEmpty(item.cargoCompany) ? item.cargoCompany : "";

                    pkg.OzelAlan1 = item.cargoNumber != null ? item.cargoNumber.ToString() : "";
                    pkg.OzelAlan2 = item.orderItemId.ToString() != "0" ? item.orderItemId.ToString() : "0";
                    pkg.orderDate = Convert.ToDateTime(item.orderCreateDate);
                    pkg.shippingAddressDetail = item.receiverAddress;
                    // The barcode is partialNumber when present, otherwise the order id, so split
                    // shipments can carry their own barcode.
                    pkg.barcode = item.partialNumber != null ? item.partialNumber.ToString() : item.orderId.ToString();
                    packages.Add(pkg);
                }
                catch (Exception)
                {

                }
            }
            Statik.SetDurumLabel("Siparişler Ödeme Gelen Siparişlere Aktardı");
            MainWindow.SlaytGoster(new MainWindow.slayt
            {
                Code = "Siparişler Çekildi",
                Message = "Siparişler Çekildi",
                SureSaniye = 0
            });
            return packages;
        }

        /// <summary>
        /// Collects every order page by page, once per requested status.
        /// </summary>
        private List<CalderelSiparis> GetCalderelAllOrders(SiparisListeRequestModel data)
        {
            List<CalderelSiparis> orders = new List<CalderelSiparis>();

            List<string> statusList = new List<string>();

            if (!string.IsNullOrEmpty(data.Status))
            {
                // Statuses come comma-separated, and each is queried on its own. A status listed
                // twice is queried twice, so its orders appear twice.
                statusList = data.Status.Split(',').ToList();
            }
            if (statusList.Count == 0)
            {
                // An empty entry makes one pass with no packageStatus filter, so all statuses are
                // returned.
                statusList.Add("");
            }

            foreach (string status in statusList)
            {
                int page = 1;
                // page starts at 1 and is replaced by the reply's pageCount, so the loop runs
                // until it passes the last reported page. For example, pageCount 3 requests
                // pageNumber 0, 1 and 2; pageCount 0 stops after the first request.
                for (int pageNumber = 0; pageNumber < page; pageNumber++)
                {
                    JObject jOrderGet = new JObject();

                    // With Saat set, the window runs from Saat hours ago to one day ahead. For
                    // example, Saat 6 covers the last six hours onward.
                    if (data.Saat > 0)
                    {
                        jOrderGet["startDate"] = DateTime.Now.AddHours(-data.Saat).ToString("yyyy-MM-ddTHH:mm:sszzz");
                        jOrderGet["endDate"] = DateTime.Now.AddDays(1).ToString("yyyy-MM-ddTHH:mm:sszzz");
                    }
                    else
                    {
                        // A given start date is used only when it lies no more than 14 days before
                        // the end date. A start 20 days before the end falls back to the last
                        // hour.
                        if (data.dtBaslangicTarih != null && data.dtBaslangicTarih >= data.dtBitisTarih.Value.AddDays(-14))
                        {
                            jOrderGet["startDate"] = ((DateTime)data.dtBaslangicTarih).ToString("yyyy-MM-ddTHH:mm:sszzz");
                            jOrderGet["endDate"] = ((DateTime)data.dtBitisTarih).ToString("yyyy-MM-ddTHH:mm:sszzz");
                        }
                        else
                        {
                            jOrderGet["startDate"] = DateTime.Now.AddHours(-1).ToString("yyyy-MM-ddTHH:mm:sszzz");
                            jOrderGet["endDate"] = DateTime.Now.AddDays(1).ToString("yyyy-MM-ddTHH:mm:sszzz");
                        }
                    }

                    jOrderGet["ptt"] = 1;
                    if (!string.IsNullOrEmpty(status))
                    {
                        jOrderGet["packageStatus"] = status;
                    }
                    if (!string.IsNullOrEmpty(data.SiparisNo))
                    {
                        // SiparisNo must be a whole number, since Convert.ToInt32 throws
                        // otherwise.
                        jOrderGet["orderId"] = Convert.ToInt32(data.SiparisNo);
                    }
                    JArray supplierIds = new JArray();
                    supplierIds.Add(Convert.ToInt32(SupplierID));

                    jOrderGet["supplierIdList"] = supplierIds;
                    jOrderGet["pageSize"] = 50;
                    jOrderGet["pageNumber"] = pageNumber;
                    var orderResult = Request<CalderelOrderGetList>("GetSupplierOrderList", jOrderGet);


                    // A null reply adds nothing and leaves page unchanged.
                    if (orderResult != null)
                    {
                        page = orderResult.pageCount;
                        if (orderResult.supplierOrderListWithBranch != null)
                            orders.AddRange(orderResult.supplierOrderListWithBranch);
                    }
                }

            }
            return orders;
        }
        /// <summary>
        /// The input counts milliseconds, not seconds: 1000 is one second after the Unix epoch
        /// (UTC), converted to local time. Input outside DateTime's range yields the current time
        /// instead.
        /// </summary>
        public static DateTime UnixTimeStampToDateTime(long unixTimeStamp)
        {
            DateTime dateTime;
            try
            {
                dateTime = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
                dateTime = dateTime.AddMilliseconds(unixTimeStamp).ToLocalTime();
            }
            catch (Exception)
            {
                dateTime = DateTime.Now;
            }
            return dateTime;
        }
        /// <summary>
        /// Returns milliseconds since the epoch. The subtraction uses the input's ticks as they
        /// are, without converting its Kind to UTC.
        /// </summary>
        public static long DateTimeToUnixTimestamps(DateTime dateTime)
        {
            DateTime d = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            return (long)(dateTime - d).TotalMilliseconds;
        }
        /// <summary>
        /// Returns 0 when no property has the ID, or when its value is missing or not an integer.
        /// </summary>
        private int GetOzellikDeger(BLEslestirme urun, string SekilId)
        {
            int Deger = 0;
            int.TryParse(urun.Ozellikler.Where(c => c.ID == SekilId).FirstOrDefault()?.Deger, out Deger);

            return Deger;
        }
        /// <summary>
        /// Never returns null: a missing stock code gives a new empty Varyasyon.
        /// </summary>
        private Varyasyon GetVaryasyon(string StokKodu, List<Varyasyon> varyasyonlar)
        {
            Varyasyon varyasyon = varyasyonlar.Where(c => c.StokKodu == StokKodu).FirstOrDefault();
            if (varyasyon == null)
                return new Varyasyon();
            else
                return varyasyon;

        }

        // No file holds this order service's transport or the supplier account it is called
        // with: both fail with a clear message.
        private string SupplierID => throw DesteklenmeyenPazaryeri.Hata(nameof(CalderelOrder));

        private T Request<T>(string metod, JObject govde) => throw DesteklenmeyenPazaryeri.Hata(nameof(CalderelOrder));
    }
}
