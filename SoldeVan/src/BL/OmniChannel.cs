/*
 * Fetches order packages from the marketplace API and maps them into Package objects for the rest
 * of the program. GetYeniPackageByBarcode reads the package list for one lokalID.
 * GetYeniPackageByOrder builds one Package from a single order's detail. Both look up the first
 * OmniChannel store match, call MakeResponse, deserialize its Model with Json.NET, rewrite package
 * numbers and e-mails by the settings held in ayarlar, and then save the record count and elapsed
 * seconds. GetBarcode fetches a ZPL label for a package and always writes a BarcodeLog of the
 * request and its outcome.
 */
using MarketPlace.Model;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net.Http;
namespace SoldeVan.BL
{
    partial class OmniChannel
    {
        /// <summary>
        /// Fetched once per instance and read by every method here. HBOmniChannel, HBSiparisNo and
        /// MailGonderilsin decide how package numbers and e-mails are rewritten.
        /// </summary>
        private BLAyar ayarlar = Statik.GetAyarlar();
        /// <summary>
        /// Returns every non-null package that the list endpoint gives for lokalID. If the response
        /// or its Model is null, the result is an empty list rather than null.
        /// </summary>
        public List<Package> GetYeniPackageByBarcode(int lokalID)
        {
            BLMagazaEslestirme eslestirme;


            // Only the first match is kept, and it is used just as a null test: when a match
            // exists, each item's barcode is copied into trendyolBarkodKodu.
            var FilterMagaza = new BLMagazaEslestirmeFiltre();
            FilterMagaza.EntegrasyonTipi = EntegrasyonTipi.OmniChannel;
            FilterMagaza.OmniMagazaID = string.Empty;
            FilterMagaza.FiltreTipi = 0;

            var GetMagazaEslestirme = DBIslemleri.MagazaEslestirmeSec(FilterMagaza);
            eslestirme = GetMagazaEslestirme.FirstOrDefault();

            List<Package> packages = new List<Package>();

            var pageStart = 1;

            var totalCount = 0;

            var stopWatch = new Stopwatch();
            stopWatch.Start();

            try
            {
                // pageStart goes to MakeResponse by ref, so the loop bound is whatever that call
                // leaves in it. If it stays at 1, exactly one request is made.
                for (int i = 0; i < pageStart; i++)
                {
                    var item = "";
                    // For i = 0 this gives 0, for i = 1 it gives 10 and for i = 2 it gives 20. The
                    // format call puts the fixed 10 into page-size and index into page, so the
                    // first request sends page-size=10&page=0.
                    var index = (i != 0) ? (i * 10) : i;

                    var page = 10;
                    // lokalID is appended directly after PackageLink as a path segment. All other
                    // filters are sent empty, and results are ordered by newest order creation
                    // first.
                    var url = string.Format("{0}{1}?order-by=OrderCreationDateDescending&estimated-delivery-min-date=&estimated-delivery-max-date=&shipping-type=&packaging-type=&product-range=&products-barcode=&shipping-area-code=&delivery-box-barcode=&sender-barcode-value=&cargo-company-id=&package-numbers=&page-size={2}&sender-barcode-value-length=&page={3}", PackageLink, lokalID, page, index);

                    var response = MakeResponse(url, item, Method.GET, "application/json", ref pageStart, ref totalCount);
                    var retValue = response?.Model?.ToString();
                    // Null entries in the JSON array are dropped so that the loop below never
                    // dereferences a missing package.
                    var data = retValue == null ? null : JsonConvert.DeserializeObject<List<Package>>(retValue).Where(t => t != null).ToList();

                    if (data != null)
                    {
                        var dataCount = data.Count;
                        if (dataCount > 0)
                        {
                            foreach (var packageItem in data)
                            {
                                packageItem.items.ForEach(t => t.ssStokKodu = t.sku); //eğer birden fazla varyant varsa varyantın ssstokkodu'na atadık
                                // Keeps the package number as it was received, before the
                                // HBSiparisNo rewrite below can add an order suffix to
                                // packageNumber.
                                packageItem.OmniChannel = new OmniChannelOrder() { PackageNumber = new List<string>() { packageItem.packageNumber } };

                                packageItem.omniMame = "Hepsiburada";
                                
                                // The billing company name is copied from companyName, and
                                // isCorporate is then true only when a tax office is present.
                                packageItem.billingCompanyName = packageItem.companyName;
                               


                                packageItem.isCorporate = string.IsNullOrEmpty(packageItem.taxOffice) == false;
                                // Only the first item's order number is used. If a package has no
                                // items this throws, and the outer catch passes the exception on
                                // to the caller.
                                packageItem.orderNumber = packageItem.items.FirstOrDefault().orderNumber.Trim();

                                if (ayarlar.HBOmniChannel)
                                    packageItem.packageNumberOld = packageItem.packageNumber;

                                // The old number is saved before packageNumber is overwritten. For
                                // example, packageNumber "123 " with orderNumber " 456" becomes
                                // "123_456", and packageNumberOld keeps "123 ".
                                if (ayarlar.HBSiparisNo == 1)
                                {
                                    packageItem.packageNumberOld = packageItem.packageNumber;
                                    packageItem.packageNumber = packageItem.packageNumber.Trim() + "_" + packageItem.items.FirstOrDefault().orderNumber.Trim();
                                }

                               

                                //Hepsiburada
                                if (packageItem.email.ToLower().Trim() == "hepsiburada@hepsiburada.com")
                                {
                                    // For the fixed placeholder address, both e-mails are built
                                    // from customerId with its underscores removed, so "ab_cd" is
                                    // passed to CropLetter(238) as "abcd". emailEski and email
                                    // differ only in their domain suffix.
                                    packageItem.emailEski = packageItem.customerId.Replace("_", "").CropLetter(238) + "@hb.com";
                                    packageItem.email     = packageItem.customerId.Replace("_", "").CropLetter(238) + "@otom.com";
                                }
                                else
                                {
                                    if (ayarlar.MailGonderilsin == false)
                                    {
                                        packageItem.email = packageItem.email.Replace("@", "_") + "@otom.com";
                                    }
                                }
                                packageItem.omniPlatform = EntegrasyonTipi.OmniChannel;

                                //items barkod kodu
                                if (eslestirme != null)
                                {
                                    packageItem.items.ForEach(t => t.trendyolBarkodKodu = t.barcode);
                                }

                                if (string.IsNullOrEmpty(packageItem.currencyCode))
                                    packageItem.currencyCode = "TL";

                                // The package discount is the sum of its items' discounts.
                                // Cancelled items are not filtered out on this path.
                                packageItem.discountPrice = packageItem.items.Sum(t => t.discount);
                                packages.Add(packageItem);
                            }
                        }
                    }
                }
            }
            catch
            {
                // The exception is rethrown unchanged, so on any failure the timing record below
                // is not saved and no partial list is returned.
                throw;
            }

            // Timing is saved when the read finished. The cast truncates, so 2.9 seconds is stored
            // as 2.
            stopWatch.Stop();
            DetailLogTimeService.SaveDetailLog(new DetailLogTimeService.DetailLog()
            {
                Code = "OmniChannelGetAll",
                Message = $"Kayıt Sayısı :{packages.Count}",
                SureSaniye = (long)stopWatch.Elapsed.TotalSeconds
            });
            return packages;
        }


        /// <summary>
        /// Builds at most one Package for OrderId, using fields from the order's invoice, delivery
        /// address, customer and first item. The list is empty when the response is null or when no
        /// usable item remains.
        /// </summary>
        public List<Package> GetYeniPackageByOrder(string OrderId)
        {
            BLMagazaEslestirme eslestirme;

            var FilterMagaza = new BLMagazaEslestirmeFiltre();
            FilterMagaza.EntegrasyonTipi = EntegrasyonTipi.OmniChannel;
            FilterMagaza.OmniMagazaID = string.Empty;
            FilterMagaza.FiltreTipi = 0;

            var GetMagazaEslestirme = DBIslemleri.MagazaEslestirmeSec(FilterMagaza);
            eslestirme = GetMagazaEslestirme.FirstOrDefault();

            List<Package> packages = new List<Package>();

            var pageStart = 1;

            var totalCount = 0;

            var stopWatch = new Stopwatch();
            stopWatch.Start();

            try
            {
                var item = "";
                // OrderId is appended directly to OrderLink. This is a single request, and the
                // pageStart and totalCount values that MakeResponse writes back are not used
                // afterwards.
                var url = string.Format("{0}{1}", OrderLink,OrderId);

                var response = MakeResponse(url, item, Method.GET, "application/json", ref pageStart, ref totalCount);
                var retValue = response?.Model?.ToString();
                var data = retValue != null ? JsonConvert.DeserializeObject<OrderNumberResponseModel>(retValue) : null;
                if (data != null)
                {
                    Package packageItem = new Package();
                    packageItem.customerFirstLastName = data.customer.name;
                    packageItem.orderNumber = data.orderNumber;

                    packageItem.packageNumber = data.items.FirstOrDefault().packageNumber.Trim();
                    packageItem.billingAddress = data.invoice.address.address;
                    packageItem.billingCity = data.invoice.address.city?.Trim();
                    packageItem.billingDistrict = data.invoice.address.district?.Trim();
                    packageItem.billingTown = data.invoice.address.town?.Trim();
                    packageItem.billingCompanyName = data.invoice.address.name;
                    packageItem.companyName = packageItem.billingCompanyName;
                    packageItem.billingPostalCode = data.invoice.address?.postalCode ?? "";
                    packageItem.shippingPostalCode = data.deliveryAddress.postalCode ?? "";
                    // The tax number follows the tax office. With no office, the Turkish identity
                    // number is used; otherwise invoice.taxNumber is used. Either one falls back
                    // to "".
                    packageItem.taxOffice = !string.IsNullOrEmpty(data.invoice.taxOffice) ? data.invoice.taxOffice : "";
                    if (string.IsNullOrEmpty(packageItem.taxOffice))
                    {
                        packageItem.taxNumber = !string.IsNullOrEmpty(data.invoice.turkishIdentityNumber) ? data.invoice.turkishIdentityNumber : "";
                    }
                    else
                    {
                        packageItem.taxNumber = !string.IsNullOrEmpty(data.invoice.taxNumber) ? data.invoice.taxNumber : "";
                    }

                    packageItem.email = data.invoice.address?.email;
                    // Applies the same e-mail rewriting as the list method, except that customerId
                    // comes from data.customer here.
                    if (packageItem.email.ToLower().Trim() == "hepsiburada@hepsiburada.com")
                    {
                        packageItem.emailEski = data.customer.customerId.Replace("_", "").CropLetter(238) + "@hb.com";
                        packageItem.email = data.customer.customerId.Replace("_", "").CropLetter(238) + "@otom.com";
                    }
                    else
                    {
                        if (ayarlar.MailGonderilsin == false)
                        {
                            packageItem.email = packageItem.email.Replace("@", "_") + "@otom.com";
                        }

                    }

                    if (ayarlar.HBOmniChannel)
                        packageItem.packageNumberOld = data.items.FirstOrDefault().packageNumber.Trim();

                    if (ayarlar.HBSiparisNo == 1)
                    {
                        packageItem.packageNumberOld = data.items.FirstOrDefault().packageNumber.Trim();
                        packageItem.packageNumber = data.items.FirstOrDefault().packageNumber.Trim() + "_" + data.items.FirstOrDefault().orderNumber.Trim();
                    }

                    // notes always holds the unsuffixed "package_order" pair, whatever HBSiparisNo
                    // is set to.
                    packageItem.notes = data.items.FirstOrDefault().packageNumber.Trim() + "_" + data.orderNumber.Trim();
                    packageItem.orderNumber = data.orderNumber;
                    // Falls back to the order number only when the first item's trimmed package
                    // number is empty. After the HBSiparisNo suffix is added, the value always
                    // contains "_" and is never empty.
                    if (string.IsNullOrEmpty(packageItem.packageNumber))
                    {
                        packageItem.packageNumber = packageItem.orderNumber;
                    }
                    // The OmniChannel record keeps the unsuffixed package number, even when
                    // packageNumber has been given the order suffix.
                    packageItem.OmniChannel = new OmniChannelOrder() { PackageNumber = new List<string>() { data.items.FirstOrDefault().packageNumber.Trim() } };
                    packageItem.phoneNumber = !string.IsNullOrEmpty(data.invoice.address?.phoneNumber) ? data.invoice.address?.phoneNumber : "";

                    packageItem.omniMame = "Hepsiburada";

                    packageItem.omniPlatform = EntegrasyonTipi.OmniChannel;
                    packageItem.cargoCompany = data.items.FirstOrDefault().cargoCompany;
                    packageItem.orderDate = data.orderDate;
                    packageItem.shippingAddressDetail = data.deliveryAddress.address;
                    packageItem.shippingCity = data.deliveryAddress.city?.Trim();
                    packageItem.shippingDistrict = data.deliveryAddress.district?.Trim();
                    packageItem.shippingTown = data.deliveryAddress.town?.Trim();
                    packageItem.recipientName = data.deliveryAddress.name;
                    packageItem.shippingPrice = 0;
                    packageItem.bankCommissionPrice = 0;
                    packageItem.status = data.items.FirstOrDefault().status;
                    packageItem.barcode = "";

                    // Cancelled lines are excluded first. Lines whose sku is null are then dropped
                    // during mapping, because ssStokKodu is filled from sku.
                    var items = data.items.Where(t => t.isCanceled == false);

                    packageItem.items = items.Select(item => new SSItem()
                    {
                        quantity = item.quantity,
                        discount = item.discount,
                        productName = item.productName,
                        vatRate = item.vatRate,
                        unitPrice = item.unitPrice,
                        ssStokKodu = item.sku,
                        trendyolBarkodKodu = item.barcode,
                        isReturn = item.isReturn
                    }).Where(x => x.ssStokKodu != null).ToList();

                    if (packageItem.items.Count > 0)
                    {
                        // The discount is summed over all non-cancelled lines, including any
                        // dropped for a null sku. The package is returned only when at least one
                        // mapped item remains.
                        packageItem.discountPrice = items.Sum(x => x.discount);
                        packages.Add(packageItem);

                    }

                }
            }
            catch (Exception)
            {
                throw;
            }


            stopWatch.Stop();
            DetailLogTimeService.SaveDetailLog(new DetailLogTimeService.DetailLog()
            {
                Code = "OmniChannelGetAll",
                Message = $"Kayıt Sayısı :{packages.Count}",
                SureSaniye = (long)stopWatch.Elapsed.TotalSeconds
            });
            return packages;
        }


        /// <summary>
        /// Requests the ZPL label for one package and seller. On any failure it returns the empty
        /// BarcodeReturn created at the start, and the error message is logged as the response.
        /// </summary>
        public BarcodeReturn GetBarcode(string packageid, string sellerid)
        {
            BarcodeReturn barcodeReadModel = new BarcodeReturn();
            var barcodeLogServices = new BarcodeLog();
            try
            {
                var barcodeData = "";
                // Built on PackageLink with the package number and seller id as query parameters.
                var link = $"{PackageLink}package/barcodeImageZPL?packageNumber={packageid}&sellerId={sellerid}";

                // This MakeResponse overload takes the HTTP method as a string and returns the
                // body text itself, not a response model.
                string response = MakeResponse(link, barcodeData, "GET", "application/text");
                // Every double quote and CRLF pair is removed from the body before it is
                // deserialized.
                response = response.Replace("\"", "").Replace("\r\n", "");

                barcodeLogServices.Request = link;
                barcodeLogServices.PackageNumber = packageid;

                barcodeReadModel = Newtonsoft.Json.JsonConvert.DeserializeObject<BarcodeReturn>(response);

                barcodeLogServices.Response = response;
            }
            catch (Exception ex)
            {
                // If MakeResponse throws, Request and PackageNumber are never assigned, so the log
                // holds only the exception message.
                barcodeLogServices.Response = ex.Message;
            }

            // Runs after both the success path and the catch path, so one log entry is written per
            // call.
            LogKaydet(barcodeLogServices);

            return barcodeReadModel;
        }



    }
}
