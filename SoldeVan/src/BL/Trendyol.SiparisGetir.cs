/*
 * Queries the Trendyol order and product endpoints and turns the JSON replies into the program's
 * own models. The two order methods build the same filtered URL from a SiparisListeRequestModel,
 * pass it to MT, then request any further pages and collect every page's Response before reading
 * it. SiparisGetir maps each usable order into a Package, with its billing, shipping, tax, e-mail
 * and line-item fields, while SiparisGetirByTrendyolModel returns the raw Content records
 * unchanged. Both time the whole run with a Stopwatch and record it through Statik.SqlKayitEkle.
 * UrunVarMi uses the same MT reply pattern to report whether a barcode has any products.
 */
using MarketPlace.Model;
using MarketPlace.Tools;
using Newtonsoft.Json;
using RestSharp;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using static SoldeVan.BL.Trendyol.orders;
using System.Linq;
using Newtonsoft.Json.Linq;
using static MarketPlace.Tools.Extends;
using System;
using System.Diagnostics;
namespace SoldeVan.BL
{
    public partial class Trendyol : BLUrunAktarim
    {
        /// <summary>
        /// Returns true only when the reply is not flagged Hatali and the deserialized search
        /// reports at least one element; a failed reply or a zero count both give false.
        /// </summary>
        public bool UrunVarMi(string Barcode)
        {
            var response = MT(RequestAdress + "/products?barcode=" + Barcode);
            if (!response.Hatali)
            {
                var result = JsonConvert.DeserializeObject<SearchResult>(response.Model.ToString());
                if (result.totalElements > 0)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Collects orders across all pages, keeps those that are not cancelled or unsupplied and
        /// have a complete shipment address, and maps each into a Package that has at least one
        /// item; a failure on one order is logged and the loop moves on to the next.
        /// </summary>
        public List<MarketPlace.Model.Package> SiparisGetir(SiparisListeRequestModel listeRequestModel)
        {
            Statik.SetDurumLabel("Trendyol Siparişleri Toplanıyor");
            List<MarketPlace.Model.Package> listPackage = new List<MarketPlace.Model.Package>();
            List<Response> responseList = new List<Response>();


            // The start date, end date, order number and status filters are appended to this base
            // query in turn, each only when its input is set.
            string url = "https://api.trendyol.com/integration/order/sellers/" + SupplierID + "/orders?return=False";
            // A positive Saat takes precedence and the explicit dates are then ignored: Saat = 24
            // sets startDate to the Unix value of now minus 24 hours and sends no endDate.
            if (listeRequestModel.Saat > 0)
            {
                long lStartTime = DateTimeToUnixDate(DateTime.Now.AddHours(-1 * listeRequestModel.Saat));
                url += $"&startDate={lStartTime}";
            }
            else
            {
                if (listeRequestModel.dtBaslangicTarih != null)
                {
                    long lStartTime = DateTimeToUnixDate(listeRequestModel.dtBaslangicTarih.Value);
                    url += $"&startDate={lStartTime}";
                }
                if (listeRequestModel.dtBitisTarih != null)
                {
                    long lEndTime = DateTimeToUnixDate(listeRequestModel.dtBitisTarih.Value);
                    url += $"&endDate={lEndTime}";
                }

            }

            if (!string.IsNullOrEmpty(listeRequestModel.SiparisNo))
            {
                url += $"&orderNumber=" + listeRequestModel.SiparisNo;
            }
            if (!string.IsNullOrEmpty(listeRequestModel.Status))
            {
                url += $"&status=" + listeRequestModel.Status;
            }

            // The timing covers every page request and the whole mapping loop, not just the first
            // call.
            Stopwatch sw = new Stopwatch();
            sw.Start();
            var response = MT(url);
            if (!response.Hatali)
            {
                var orders = JsonConvert.DeserializeObject<Trendyol.orders.Response>(response.Model.ToString());
                // The first request carries no page parameter; for totalPages = 3 the loop then
                // asks for page=1 and page=2, so three Responses are collected. A totalPages of 0
                // goes to the else branch, where the loop does not run and only the first reply is
                // kept.
                if (orders.totalPages == 1)
                {
                    responseList.Add(orders);
                }
                else
                {
                    responseList.Add(orders);
                    for (int i = 1; i < orders.totalPages; i++)
                    {
                        var pageResponse = MT(url + "&page=" + i.ToString());
                        if (!pageResponse.Hatali)
                        {
                            var pageOrders = JsonConvert.DeserializeObject<Trendyol.orders.Response>(pageResponse.Model.ToString());
                            responseList.Add(pageOrders);
                        }
                        else
                        {
                            // A failed page is logged and skipped, so its orders are missing from
                            // the result while the other pages are still mapped.
                            ErrorLogger.CreateErrorLog(new ErrorModel() { IsError = true, Code = "TRENDYOL_SIPARIS_GETIR", Message = pageResponse.Mesaj, Pazaryeri = EntegrasyonTipi.Trendyol.GetStringValue2() });
                        }
                    }
                }
                BLMagazaEslestirme magazaAyar = BLUrunAktarim.MagazaSec(EntegrasyonTipi.Trendyol, "");
                foreach (var siparisListe in responseList)
                {

                    if (siparisListe.content != null)
                    {
                        if (siparisListe.content.Count() > 0)
                        {
                            // Each order sits in its own try block so that a bad field in one
                            // order, such as a null address, does not end the whole run.
                            foreach (orders.Content siparis in siparisListe.content)
                            {
                                try
                                {
                                    if (siparis.id > 0)
                                    {
                                        if (!siparis.shipmentPackageStatus.Contains("Cancelled") && !siparis.shipmentPackageStatus.Contains("Unsupplied"))
                                        {
                                            if (siparis.shipmentAddress.city == null || siparis.shipmentAddress.fullAddress == null || siparis.shipmentAddress.district == null)
                                            { //Trendyolda da yurt dışı siparişler geliyor.

                                            }
                                            else
                                            {
                                                Package myPackage = new Package();
                                                myPackage.customerFirstLastName = siparis.customerFirstName + " " + siparis.customerLastName;
                                                // Fallback name used when the invoice has no company
                                                // and no complete first and last name, and again for
                                                // the recipient when the shipment address has no
                                                // full name.
                                                string companyName = string.IsNullOrEmpty(siparis.shipmentAddress.fullName) ? myPackage.customerFirstLastName : siparis.shipmentAddress.fullName;

                                                myPackage.billingAddress = siparis.invoiceAddress.fullAddress;
                                                myPackage.billingCity = string.IsNullOrEmpty(siparis.invoiceAddress.city) ? "" : siparis.invoiceAddress.city.Trim();
                                                myPackage.billingDistrict = string.IsNullOrEmpty(siparis.invoiceAddress.district) ? "" : siparis.invoiceAddress.district.Trim();

                                                // Billing name priority: the invoice company, then
                                                // the invoice first and last name joined when both
                                                // are present, then companyName. For non-commercial
                                                // orders this value is replaced by the invoice full
                                                // name further down, so the chain only lasts for
                                                // commercial orders.
                                                if (!string.IsNullOrEmpty(siparis.invoiceAddress.company))
                                                {
                                                    myPackage.billingCompanyName = siparis.invoiceAddress.company;
                                                }
                                                else
                                                {
                                                    if (!string.IsNullOrEmpty(siparis.invoiceAddress.firstName))
                                                    {
                                                        if (!string.IsNullOrEmpty(siparis.invoiceAddress.lastName))
                                                        {
                                                            myPackage.billingCompanyName = (siparis.invoiceAddress.firstName + " " + siparis.invoiceAddress.lastName).Trim();
                                                        }
                                                        else
                                                        {
                                                            myPackage.billingCompanyName = companyName;

                                                        }
                                                    }
                                                    else
                                                    {
                                                        myPackage.billingCompanyName = companyName;

                                                    }
                                                }
                                                myPackage.companyName = myPackage.billingCompanyName;

                                                myPackage.billingPostalCode = siparis.invoiceAddress.postalCode;
                                                // The shipping postal code falls back to the invoice
                                                // postal code when the shipment address has none.
                                                myPackage.shippingPostalCode = !string.IsNullOrEmpty(siparis.shipmentAddress.postalCode) ? siparis.shipmentAddress.postalCode : siparis.invoiceAddress.postalCode;

                                                myPackage.shippingCountry = siparis.shipmentAddress.countryCode.GetCountryNameTr();
                                                myPackage.billingCountry = siparis.invoiceAddress.countryCode.GetCountryNameTr();

                                                // The identity number is preferred over the order's
                                                // tax number; a commercial order then replaces both
                                                // with the invoice tax number and tax office.
                                                myPackage.taxNumber = !string.IsNullOrEmpty(siparis.tcIdentityNumber) ? siparis.tcIdentityNumber : siparis.taxNumber;
                                                myPackage.taxOffice = "";

                                                // Commercial orders take the invoice company as
                                                // companyName and keep the billing name chosen
                                                // above, while other orders use the invoice full
                                                // name for both fields.
                                                if (siparis.commercial == true)
                                                {
                                                    myPackage.taxNumber = siparis.invoiceAddress.taxNumber;
                                                    myPackage.taxOffice = siparis.invoiceAddress.taxOffice;
                                                    myPackage.isCorporate = true;
                                                    myPackage.companyName = siparis.invoiceAddress.company;
                                                }
                                                else
                                                {
                                                    myPackage.companyName = siparis.invoiceAddress.fullName;
                                                    myPackage.billingCompanyName = siparis.invoiceAddress.fullName;
                                                }
                                                myPackage.IsMarketplaceExport = siparis.micro;//Micro ihracat


                                                // Only for micro-export orders, a tax number equal
                                                // to the first literal is replaced by the second
                                                // literal; any other value is left as it is.
                                                if (siparis.micro == true)
                                                {
                                                    if (myPackage.taxNumber == "11111111111")
                                                    {
                                                        myPackage.taxNumber = "34343434343";
                                                    }
                                                }


                                                Regex regexEmail = new Regex("[^A-Za-zA-Öa-öÜü0-9_.@&+-]|[\\^]|[\\$]");

                                                // The customer id joined to the fixed suffix is kept
                                                // as a second address and becomes the e-mail
                                                // whenever the order carries none.
                                                myPackage.emailEski = siparis.customerId.ToString() + "@trendyoll.com";
                                                myPackage.email = siparis.customerEmail;

                                                // When Ayarlar.MailGonderilsin is false, an e-mail
                                                // value without '@' has its spaces turned into dots
                                                // and the same suffix appended, so a value such as
                                                // "ab cd" becomes "ab.cd" followed by the suffix.
                                                if (Ayarlar.MailGonderilsin == false)
                                                {
                                                    if (!string.IsNullOrEmpty(myPackage.email))
                                                    {
                                                        if (!myPackage.email.Contains("@"))
                                                        {
                                                            string s = myPackage.email.Replace(" ", ".") + "@trendyoll.com";
                                                            myPackage.email = s;

                                                        }
                                                    }
                                                }


                                                // Runs after the rewrite above so that an empty or
                                                // null customer e-mail always ends up as the
                                                // id-based address.
                                                if (string.IsNullOrEmpty(myPackage.email))
                                                {
                                                    myPackage.email = myPackage.emailEski;
                                                }

                                                // Joins the order id and the trimmed order number
                                                // with a dash, so id 123 and order number " 456 "
                                                // give "123-456"; the id alone also goes into
                                                // OmniChannel.PackageNumber.
                                                myPackage.packageNumber = siparis.id.ToString() + "-" + siparis.orderNumber.Trim();
                                                myPackage.orderNumber = siparis.orderNumber;
                                                myPackage.OmniChannel = new OmniChannelOrder()
                                                {
                                                    PackageNumber = new List<string>() { siparis.id.ToString() }
                                                };
                                                myPackage.phoneNumber = !string.IsNullOrEmpty(siparis.invoiceAddress.phone) ? siparis.invoiceAddress.phone : "";
                                                myPackage.omniMame = "Trendyol";
                                                myPackage.omniPlatform = EntegrasyonTipi.Trendyol;
                                                myPackage.cargoCompany = siparis.cargoProviderName;
                                                // A null tracking number becomes an empty string
                                                // here, because ToString on an empty nullable value
                                                // returns "".
                                                myPackage.OzelAlan1 = siparis.cargoTrackingNumber.ToString();

                                                myPackage.orderDate = UnixDateToDateTime(siparis.orderDate);
                                                myPackage.shippingAddressDetail = siparis.shipmentAddress.fullAddress;
                                                myPackage.shippingCity = string.IsNullOrEmpty(siparis.shipmentAddress.city) ? "" : siparis.shipmentAddress.city.Trim();
                                                myPackage.shippingDistrict = string.IsNullOrEmpty(siparis.shipmentAddress.district) ? "" : siparis.shipmentAddress.district.Trim();

                                                myPackage.recipientName = !string.IsNullOrEmpty(siparis.shipmentAddress.fullName) ? siparis.shipmentAddress.fullName : companyName;

                                                myPackage.shippingPrice = 0;
                                                myPackage.bankCommissionPrice = 0;
                                                myPackage.status = siparis.status;

                                                // The notes start with the package number, followed
                                                // by the package history text, the line text and the
                                                // tracking number, with no separators added between
                                                // them.
                                                myPackage.notes = myPackage.packageNumber + GetPackageHistoryText(siparis.packageHistories) + GetLinesText(siparis.lines) + string.Format("Trendyol Kargo Numarası {0}", siparis.cargoTrackingNumber);
                                                // The tracking number doubles as the package barcode
                                                // and is left empty when the order has none.
                                                myPackage.barcode = siparis.cargoTrackingNumber.HasValue ? siparis.cargoTrackingNumber.Value.ToString() : string.Empty;

                                                // Lines with no product code are left out, and the
                                                // discount sum below uses this same filtered set, so
                                                // the discount always matches the items that were
                                                // mapped.
                                                var fb = siparis.lines.Where(x => x.productCode != null);
                                                // Each kept line becomes an SSItem; the unit price
                                                // also fills lister_fiyati, the quantity is copied
                                                // into decimalQuantity, and a product size of "STD"
                                                // is stored as variant "0" while any other size is
                                                // passed through as it is.
                                                myPackage.items = fb.Select(c => new SSItem
                                                {
                                                    itemCode = c.productCode.ToString(),
                                                    lineItemId = c.barcode,
                                                    merchantSku = c.merchantSku,
                                                    quantity = c.quantity,
                                                    price = new SSPrice { amount = c.lineUnitPrice },
                                                    vat = c.vatBaseAmount,
                                                    locationCode = c.warehouseId.Value.ToString(),
                                                    orderItemCode = c.id.ToString(),
                                                    productCode = c.productCode.ToString(),
                                                    decimalQuantity = Convert.ToDecimal(c.quantity),
                                                    lister_fiyati = Convert.ToDecimal(c.lineUnitPrice),
                                                    itemVarID = c.productSize == "STD" ? "0" : c.productSize
                                                }).Where(f => f.itemCode != null).ToList();
                                                // An order whose lines all lack a product code
                                                // produces no items and is dropped, so it is not in
                                                // the returned list.
                                                if (myPackage.items.Count > 0)
                                                {
                                                    myPackage.discountPrice = fb.Sum(x => x.discount);
                                                    listPackage.Add(myPackage);

                                                }
                                            }
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    ErrorLogger.CreateErrorLog(new ErrorModel() { IsError = true, Code = "TRENDYOL_SIPARIS_GETIR", Message = ex.Message, Pazaryeri = EntegrasyonTipi.Trendyol.GetStringValue2() });

                                }



                            }
                        }
                    }
                }

            }
            else
            {
                // A failed first request is logged and the method returns an empty list; the
                // duration record below is still written.
                ErrorLogger.CreateErrorLog(new ErrorModel() { IsError = true, Code = "TRENDYOL_SIPARIS_GETIR", Message = response.Mesaj, Pazaryeri = EntegrasyonTipi.Trendyol.GetStringValue2() });
            }
            sw.Stop();
            // The cast truncates the elapsed seconds, so a run of 2.9 seconds is recorded as 2,
            // and the message carries the number of packages returned.
            Statik.SqlKayitEkle(new IslemKaydiModel() { Code = "TRENDYOL_SIPARIS_GETIR_SURE", Message = $"Toplam {listPackage.Count} adet sipariş getirildi.", SureSaniye = (long)sw.Elapsed.TotalSeconds });
            return listPackage;
        }

        /// <summary>
        /// Uses the same URL and paging as SiparisGetir but returns every Content record from every
        /// page, with no status, address or line filtering and no mapping into Package.
        /// </summary>
        public List<Trendyol.orders.Content> SiparisGetirByTrendyolModel(SiparisListeRequestModel listeRequestModel)
        {
            List<orders.Content> contents = new List<orders.Content>();
            List<Response> responseList = new List<Response>();

            // Status is appended before the order number here, the reverse of the order used in
            // SiparisGetir.
            string url = "https://api.trendyol.com/integration/order/sellers/" + SupplierID + "/orders?return=False";
            if (listeRequestModel.Saat > 0)
            {
                long lStartTime = DateTimeToUnixDate(DateTime.Now.AddHours(-1 * listeRequestModel.Saat));
                url += $"&startDate={lStartTime}";
            }
            else
            {
                if (listeRequestModel.dtBaslangicTarih != null)
                {
                    long lStartTime = DateTimeToUnixDate(listeRequestModel.dtBaslangicTarih.Value);
                    url += $"&startDate={lStartTime}";
                }
                if (listeRequestModel.dtBitisTarih != null)
                {
                    long lEndTime = DateTimeToUnixDate(listeRequestModel.dtBitisTarih.Value);
                    url += $"&endDate={lEndTime}";
                }

            }
            if (!string.IsNullOrEmpty(listeRequestModel.Status))
            {
                url += $"&status=" + listeRequestModel.Status;
            }
            if (!string.IsNullOrEmpty(listeRequestModel.SiparisNo))
            {
                url += $"&orderNumber=" + listeRequestModel.SiparisNo;
            }

            Stopwatch sw = new Stopwatch();
            sw.Start();
            var response = MT(url);
            // When the first request is flagged Hatali nothing is logged and an empty list is
            // returned.
            if (!response.Hatali)
            {
                var Trendyolorders = JsonConvert.DeserializeObject<Trendyol.orders.Response>(response.Model.ToString());
                if (Trendyolorders.totalPages == 1)
                {
                    responseList.Add(Trendyolorders);
                }
                else
                {
                    responseList.Add(Trendyolorders);
                    for (int i = 1; i < Trendyolorders.totalPages; i++)
                    {
                        var pageResponse = MT(url + "&page=" + i.ToString());
                        // A failed page is skipped without any error log, so its orders are
                        // silently missing from the result.
                        if (!pageResponse.Hatali)
                        {
                            var pageOrders = JsonConvert.DeserializeObject<Trendyol.orders.Response>(pageResponse.Model.ToString());
                            responseList.Add(pageOrders);
                        }
                    }
                }
                foreach (var siparisListe in responseList)
                {

                    // Pages whose content is null or empty add nothing; every other page is
                    // appended in the order it was requested, so the first request's orders come
                    // first.
                    if (siparisListe.content != null)
                    {
                        if (siparisListe.content.Count() > 0)
                        {
                            List<orders.Content> contentsListe = siparisListe.content;
                            contents.AddRange(contentsListe);
                        }
                    }
                }
            }
            sw.Stop();
            // The elapsed time, truncated to whole seconds, is recorded even when the result is
            // empty.
            Statik.SqlKayitEkle(new IslemKaydiModel() { Code = "SIPARIS_GETIR_TRENDYOL", Message = "Siparişler getirildi", SureSaniye = (long)sw.Elapsed.TotalSeconds });
            return contents;
        }
    }
}
