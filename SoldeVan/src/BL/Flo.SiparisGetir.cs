/*
 * Pulls order packages from the Flo supplier REST API and offers them either as the program's own
 * Package objects or as the raw deserialized content records. Both methods build a packages query
 * URL from the request model: a relative hour window takes precedence over explicit start and end
 * dates, and order number and status filters are appended after it. Both read the first page, then
 * request pages 1 through totalPages minus one, and gather every response before processing it.
 * SiparisGetir runs this once per comma-separated status and maps each package's addresses, email,
 * cargo data and lines into a Package. It times the whole run and writes one log entry at the end.
 */
using MarketPlace.Model;
using MarketPlace.Tools;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace SoldeVan.BL
{
    public partial class Flo : BLUrunAktarim
    {
        /// <summary>
        /// Returns only packages that keep at least one line with a positive quantity, combined
        /// across all requested statuses. A status whose first request fails adds nothing, and the
        /// loop goes on to the next status.
        /// </summary>
        public List<Package> SiparisGetir(SiparisListeRequestModel listeRequestModel)
        {
            Statik.SetDurumLabel("Siparişler getiriliyor...");
            List<Package> packages = new List<Package>();
            // Writes the default back into the caller's model, so the caller sees "Created" after
            // the call.
            if (listeRequestModel.Status == null)
                listeRequestModel.Status = "Created";
            // For example, "Created,Picking" gives two passes, each with its own URL, paging and
            // mapping. An empty entry, such as one from a trailing comma, runs a pass with no
            // status filter.
            var statuslist = listeRequestModel.Status.Split(',');
            System.Diagnostics.Stopwatch stw = new System.Diagnostics.Stopwatch();
            stw.Start();
            // Each status gets a fresh response list, so pages from one status never mix with
            // another's.
            foreach (var itemStatus in statuslist)
            {
                List<global::SoldeVan.BL.Flo.orders.Response> fReponses = new List<global::SoldeVan.BL.Flo.orders.Response>();
                string URL = ApiAddress + "/rest/suppliers/" + SupplierID.ToString() +
                    "/packages?size=50";
                // A positive Saat overrides both explicit dates. For example, Saat = 24 sets
                // startDate to the Unix value of now minus 24 hours and sends no endDate.
                if (listeRequestModel.Saat > 0)
                {
                    long tarih = ToUnixTime(DateTime.Now.AddHours(-1 * listeRequestModel.Saat));
                    // The format "000" only pads to at least three digits, so a normal Unix value
                    // is written out as plain digits.
                    URL += string.Format("&startDate={0:000}", tarih);


                }
                else
                {
                    if (listeRequestModel.dtBaslangicTarih != null)
                    {
                        long tarih = ToUnixTime(listeRequestModel.dtBaslangicTarih.Value);
                        URL += string.Format("&startDate={0:000}", tarih);


                    }

                    // The end date is sent only when no hour window is given, and it doesn't
                    // depend on a start date being set.
                    if (listeRequestModel.dtBitisTarih != null)
                    {
                        long tarih = ToUnixTime(listeRequestModel.dtBitisTarih.Value);
                        URL += string.Format("&endDate={0:000}", tarih);

                    }

                }

                if (!string.IsNullOrEmpty(listeRequestModel.SiparisNo))
                {
                    URL = URL + "&orderNumber=" + listeRequestModel.SiparisNo;
                }
                if (!string.IsNullOrEmpty(itemStatus))
                {
                    URL = URL + "&status=" + itemStatus;
                }
                // Sorting is appended last, so page requests that add "&page=" still carry the
                // same filters and order.
                URL += "&orderByField=PackageLastModifiedDate&orderByDirection=DESC";


                // If this first request fails, the whole status pass is skipped, including the
                // status-label reset below.
                var Wresponse = WebServiceResponseData(URL, "", "GET", 100000);
                if (!Wresponse.Hatali)
                {
                    global::SoldeVan.BL.Flo.orders.Response falahResponse1 = Newtonsoft.Json.JsonConvert.DeserializeObject<global::SoldeVan.BL.Flo.orders.Response>(Wresponse.Model.ToString());
                    // Both branches add the first page. Only the else branch fetches more pages.
                    if (falahResponse1.totalPages == 1)
                    {
                        fReponses.Add(falahResponse1);
                    }
                    else
                    {
                        fReponses.Add(falahResponse1);
                        int i = 1;

                        // With totalPages = 3, this requests page=1 and page=2, and the unnumbered
                        // first request acts as page 0. A page whose request fails is left out,
                        // and the counter still moves on.
                        while (i < falahResponse1.totalPages)
                        {
                            var respp = WebServiceResponseData(URL.Replace("&orderByField=OrderDate&orderByDirection=DESC", "") + "&page=" + i.ToString(), "", "GET", 100000);
                            if (!respp.Hatali)
                            {
                                var _Ress2 = respp.Model;
                                global::SoldeVan.BL.Flo.orders.Response falahResponse2 = Newtonsoft.Json.JsonConvert.DeserializeObject<global::SoldeVan.BL.Flo.orders.Response>(_Ress2.ToString());

                                fReponses.Add(falahResponse2);
                            }
                            i++;
                        }

                    }
                    // Store matching is looked up once per status pass and shared by every line
                    // produced in it.
                    BLMagazaEslestirme eslestirme = MagazaSec(EntegrasyonTipi.Flo, "");

                    foreach (var item in fReponses)
                    {
                        if (item.content != null)
                        {
                            if (item.content.Count() > 0)
                            {
                                foreach (global::SoldeVan.BL.Flo.orders.Content itemContent in item.content)
                                {
                                    // Records with a non-positive id are dropped before any
                                    // mapping.
                                    if (itemContent.id > 0)
                                    {
                                            // A package is rejected only when its status text
                                            // contains both "Cancelled" and "UnDelivered". Lines
                                            // are filtered separately further down.
                                            bool kabulEdilsin = !(itemContent.shipmentPackageStatus.Contains("Cancelled") &&
                                                itemContent.shipmentPackageStatus.Contains("UnDelivered"));
                                            if ( kabulEdilsin == true)
                                            {
                                                Package package = new Package();
                                                package.customerFirstLastName = string.IsNullOrEmpty(itemContent.customerFirstName) == false && string.IsNullOrEmpty(itemContent.customerLastName) == false ? itemContent.customerFirstName + " " + itemContent.customerLastName : itemContent.shipmentAddress.fullName;
                                                // The recipient prefers the shipment full name and
                                                // falls back to the customer name from above.
                                                string recipient = string.IsNullOrEmpty(itemContent.shipmentAddress.fullName) ? package.customerFirstLastName : itemContent.shipmentAddress.fullName;
                                                package.billingAddress = itemContent.invoiceAddress.fullAddress;
                                                package.billingCity = itemContent.invoiceAddress.city.Trim();
                                                package.billingDistrict = itemContent.invoiceAddress.district.Trim();

                                                // The billing company name falls back step by step:
                                                // the invoice company, then invoice first plus last
                                                // name (both required), then the recipient. The
                                                // result also becomes companyName.
                                                if (string.IsNullOrEmpty(itemContent.invoiceAddress.company) == false)
                                                {
                                                    package.billingCompanyName = itemContent.invoiceAddress.company;
                                                }
                                                else
                                                {
                                                    if (string.IsNullOrEmpty(itemContent.invoiceAddress.firstName) == false)
                                                    {
                                                        if (string.IsNullOrEmpty(itemContent.invoiceAddress.lastName) == false)
                                                            package.billingCompanyName = (itemContent.invoiceAddress.firstName + " " + itemContent.invoiceAddress.lastName).Trim();
                                                        else
                                                            package.billingCompanyName = recipient;
                                                    }
                                                    else
                                                        package.billingCompanyName = recipient;
                                                }
                                                package.companyName = package.billingCompanyName;
                                                package.shippingPostalCode = itemContent.shipmentAddress.postalCode;
                                                package.billingPostalCode = itemContent.invoiceAddress.postalCode;
                                                package.taxNumber = itemContent.invoiceAddress.taxNumber;
                                                package.taxOffice = itemContent.invoiceAddress.taxOffice;
                                                Regex YalnizRakam = new Regex(@"^[0-9]");
                                                package.emailEski = itemContent.customerId.ToString() + "@flo.marketplace.com";
                                                package.email = itemContent.customerEmail;
                                                if (!ayarlar.MailGonderilsin)
                                                {
                                                    if (!string.IsNullOrEmpty(package.email) && !package.email.Contains("@marketplace.gittigidiyor.com"))
                                                    {
                                                        string email = package.email.Replace("@", "x") + "@flo.marketplace.com";
                                                        package.email = email;
                                                    }
                                                }

                                                // An empty email, whether missing from the source or
                                                // blank, is replaced by one built from the order
                                                // number, so every package has an email.
                                                if (string.IsNullOrEmpty(package.email))
                                                {
                                                    package.email = itemContent.orderNumber + "@flo.marketplace.com";
                                                }
                                                package.isCorporate = string.IsNullOrEmpty(itemContent.invoiceAddress.taxOffice) == false;
                                                package.packageNumber = itemContent.id.ToString() + "-" + itemContent.orderNumber.ToString().Trim();
                                                package.orderNumber = itemContent.orderNumber.ToString();
                                                package.recipientName = recipient;
                                                package.phoneNumber = string.IsNullOrEmpty(itemContent.invoiceAddress.phone) == false ? itemContent.invoiceAddress.phone : "";
                                                package.omniMame = Statik.GetStringValue2(EntegrasyonTipi.Flo);
                                                package.omniPlatform = EntegrasyonTipi.Flo;
                                                package.cargoCompany = itemContent.cargoProviderName;
                                                package.OzelAlan1 = itemContent.cargoTrackingNumber;
                                                package.orderDate = FromUnixTimeSeconds(itemContent.orderDate);
                                                package.shippingAddressDetail = itemContent.shipmentAddress.fullAddress;
                                                package.shippingCity = itemContent.shipmentAddress.city.Trim();
                                                package.shippingDistrict = itemContent.shipmentAddress.district.Trim();
                                                package.shippingPrice = string.IsNullOrEmpty(itemContent.totalShippingAmount) == false ? itemContent.totalShippingAmount.ToDouble() : 0;
                                                package.bankCommissionPrice = string.IsNullOrEmpty(itemContent.totalInstallmentFee) == false ? itemContent.totalInstallmentFee.ToDouble() : 0;


                                                // This culture parses numbers with a comma as the
                                                // decimal separator. The line values below have
                                                // their dots replaced with commas before parsing, so
                                                // "12.50" becomes "12,50" and then 12.5.
                                                CultureInfo ci = new CultureInfo("de");
                                                ci.NumberFormat.CurrencySymbol = "TRY";
                                                ci.NumberFormat.CurrencyDecimalSeparator = ",";
                                                ci.NumberFormat.CurrencyGroupSeparator = ".";
                                                ci.NumberFormat.NumberDecimalSeparator = ",";
                                                ci.NumberFormat.NumberGroupSeparator = ".";
                                                ci.NumberFormat.PercentDecimalSeparator = ",";
                                                ci.NumberFormat.PercentGroupSeparator = ".";

                                                package.notes = package.packageNumber + GetPackageHistoryNote(itemContent.packageHistories) + GetCampign(itemContent.lines) + System.Environment.NewLine + System.Environment.NewLine + "Kargo takip no : " + itemContent.cargoTrackingNumber;
                                                package.barcode = string.IsNullOrEmpty(itemContent.cargoTrackingNumber) == false ? itemContent.cargoTrackingNumber.ToString() : itemContent.id.ToString();

                                                List<SSItem> itemSSs = new List<SSItem>();
                                                foreach (global::SoldeVan.BL.Flo.orders.Line itemX in itemContent.lines)
                                                {
                                                    // Cancelled and undelivered lines are skipped one by
                                                    // one, even when the package itself was accepted.
                                                    if (itemX.orderLineItemStatusName != "Cancelled")
                                                    {
                                                        if (itemX.orderLineItemStatusName != "UnDelivered")
                                                        {
                                                            SSItem itemSS = new SSItem();
                                                            // The price is rounded to two decimals after
                                                            // parsing, so "19.999" gives 20.
                                                            itemSS.price = new SSPrice() { amount = Math.Round(Convert.ToDouble(itemX.price.Replace(".", ","), ci), 2) };
                                                            itemSS.lineItemId = string.IsNullOrEmpty(itemX.barcode) == false ? itemX.barcode : "";
                                                            // Quantity goes through a double first. For example,
                                                            // "2.00" gives 2.0 and then 2. Convert.ToInt32
                                                            // rounds halves to even, so 2.5 gives 2.
                                                            double dbl = Math.Round(Convert.ToDouble(itemX.quantity.Replace(".", ","), ci), 2);
                                                            itemSS.quantity = Convert.ToInt32(dbl);
                                                            itemSS.merchantSku = string.IsNullOrEmpty(itemX.merchantSku) == false ? itemX.merchantSku : "";
                                                            itemSS.productName = string.IsNullOrEmpty(itemX.productName) == false ? itemX.productName : "";
                                                            // vat holds the parsed vatBaseAmount, which isn't
                                                            // rounded, unlike price.
                                                            itemSS.vat = Convert.ToDouble(itemX.vatBaseAmount.Replace(".", ","), ci);
                                                            itemSS.barkodaGore = ayarlar.FLBarkodaGoreAktar;
                                                            itemSS.omnLineId = itemX.id.ToString();
                                                            // Lines get store id 0 when no store match was
                                                            // found.
                                                            itemSS.storeId = eslestirme != null ? eslestirme.CalderelMagazaID : 0;
                                                            // Lines whose quantity converts to zero or less are
                                                            // dropped.
                                                            if (itemSS.quantity > 0)
                                                                itemSSs.Add(itemSS);
                                                        }
                                                    }
                                                }
                                                package.items = itemSSs;
                                                // A package whose lines were all filtered out isn't
                                                // returned.
                                                if (package.items.Count > 0)
                                                    packages.Add(package);
                                            }
                                    }
                                }
                            }
                        }

                    }
                    // The status label is cleared only after a successful first request for this
                    // status.
                    Statik.SetDurumLabel("");
                }

            }
            stw.Stop();
            // Duration is logged in whole seconds, with the fraction cut off by the cast. The
            // count covers all statuses together.
            SoldeVan.BL.Statik.LogKaydet(new MarketPlace.Model.Log { Code = "Flo-Siparis", Message = string.Format("Siparişler getirildi toplam {0} adet sipariş", packages.Count), SureSaniye = (long)stw.Elapsed.TotalSeconds });

            return packages;
        }


        /// <summary>
        /// Returns the raw content records with no status splitting, no filtering and no mapping.
        /// The status string is sent as a single query value, and pages hold 200 records instead of
        /// 50.
        /// </summary>
        public List<global::SoldeVan.BL.Flo.orders.Content> SiparisGetirByFloModel(SiparisListeRequestModel listeRequestModel)
        {
            List<global::SoldeVan.BL.Flo.orders.Content> TotalfReponses = new List<global::SoldeVan.BL.Flo.orders.Content>();
            List<global::SoldeVan.BL.Flo.orders.Response> fReponses = new List<global::SoldeVan.BL.Flo.orders.Response>();
            string URL = ApiAddress +"/rest/suppliers/" + SupplierID.ToString() +
                "/packages?size=200";
            // Same date rules as SiparisGetir, but built with DateTimeToUnixDate. A positive Saat
            // overrides the explicit dates.
            if (listeRequestModel.Saat > 0)
            {
                long dt = DateTimeToUnixDate(DateTime.Now.AddHours(-1 * listeRequestModel.Saat));
                URL += string.Format("&startDate={0:000}", dt);


            }
            else
            {
                if (listeRequestModel.dtBaslangicTarih != null)
                {
                    long dt = DateTimeToUnixDate(listeRequestModel.dtBaslangicTarih.Value);
                    URL += string.Format("&startDate={0:000}", dt);

                }

                if (listeRequestModel.dtBitisTarih != null)
                {
                    long dt = DateTimeToUnixDate(listeRequestModel.dtBitisTarih.Value);
                    URL += string.Format("&endDate={0:000}", dt);

                }

            }

            // Unlike SiparisGetir, a null or empty status adds no filter here, and the caller's
            // model isn't changed.
            if (!string.IsNullOrEmpty(listeRequestModel.Status))
            {
                URL = URL + "&status=" + listeRequestModel.Status;
            }

            if (!string.IsNullOrEmpty(listeRequestModel.SiparisNo))
            {
                URL = URL + "&orderNumber=" + listeRequestModel.SiparisNo;
            }
            // Timing starts after the URL is built, so it measures only the HTTP requests and the
            // collection.
            System.Diagnostics.Stopwatch stw = new System.Diagnostics.Stopwatch();
            stw.Start();
            var Wresponse = WebServiceResponseData(URL, "", "GET", 100000);
            // A failed first request leaves the result empty, but the log entry below is still
            // written.
            if (!Wresponse.Hatali)
            {
                global::SoldeVan.BL.Flo.orders.Response falahResponse1 = Newtonsoft.Json.JsonConvert.DeserializeObject<global::SoldeVan.BL.Flo.orders.Response>(Wresponse.Model.ToString());
                if (falahResponse1.totalPages == 1)
                {
                    fReponses.Add(falahResponse1);
                }
                else
                {
                    fReponses.Add(falahResponse1);
                    int i = 1;

                    // Pages 1 through totalPages minus one are requested with the same URL plus a
                    // page number. Failed pages are skipped without retrying.
                    while (i < falahResponse1.totalPages)
                    {
                        var respp = WebServiceResponseData(URL + "&page=" + i.ToString(), "", "GET", 100000);
                        if (!respp.Hatali)
                        {
                            var _Ress2 = respp.Model;
                            global::SoldeVan.BL.Flo.orders.Response falahResponse2 = Newtonsoft.Json.JsonConvert.DeserializeObject<global::SoldeVan.BL.Flo.orders.Response>(_Ress2.ToString());
                            fReponses.Add(falahResponse2);
                        }
                        i++;

                    }

                }

                // Responses with null or empty content add nothing, and the rest are flattened
                // into one list in page order.
                foreach (var item in fReponses)
                {
                    if (item.content != null)
                    {
                        if (item.content.Count() > 0)
                        {
                            List<global::SoldeVan.BL.Flo.orders.Content> itemContents = item.content;
                            TotalfReponses.AddRange(itemContents);
                        }
                    }

                }

            }
            stw.Stop();
            // The log entry is written whether or not the request succeeded, with the duration cut
            // to whole seconds.
            SoldeVan.BL.Statik.LogKaydet(new MarketPlace.Model.Log { Code = "Flo", Message = $"Feessien siparişleri getirildi", SureSaniye = (long)stw.Elapsed.TotalSeconds });

            return TotalfReponses;

        }
    }

}
