/*
 * Pulls one merchant's orders from the Insider order API page by page and turns each into a
 * Package for the marketplace pipeline. It also offers three lookups for categories, category
 * attributes and attribute options. Getinvoice builds a single query URL, fetches pages until one
 * comes back missing or empty, then maps every order with a positive id. Orders whose lines all
 * have a price of zero or less are dropped. GetPackageStatus supplies the Turkish status suffix
 * for the notes, and the settings held in blAyar decide whether customer emails are rewritten.
 */
using MarketPlace.Model;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text.RegularExpressions;
using SoldeVan;
using SoldeVan.BL;
using SFOrderModels = A.SFUrunAktarim.SFOrderModels;

namespace MarketPlace.Omni.Insider
{
    internal partial class BLeInvoice : BLUrunAktarim
    {
        /// <summary>
        /// Read once, when the instance is created. Getinvoice uses only its MailGonderilsin flag.
        /// </summary>
        private MarketPlace.Model.BLAyar blAyar = SoldeVan.BL.Statik.GetAyarlar();
        public List<Package> Getinvoice(SiparisListeRequestModel siparisListeRequestModel)
        {
            Statik.SetDurumLabel("Başlıyor..");
            List<Package> ordersList = new List<Package>();
            List<SFOrderModels.SFOrderModel2> ordersLists = new List<SFOrderModels.SFOrderModel2>();
            var url = "https://api.partner.example/api/merchants/" + merchantId + "/orders?size=100";
            // A positive Saat overrides the explicit dates and keeps only the date part. For
            // example, Saat 30 at 10:00 on the 15th gives a startDate of the 14th and an endDate
            // of the 16th, so whole days are requested.
            if (siparisListeRequestModel.Saat > 0)
            {
                url = url + "&startDate=" + DateTime.Now.AddHours(-siparisListeRequestModel.Saat).ToString("yyyy-MM-dd");
                url = url + "&endDate=" + DateTime.Now.AddDays(1).ToString("yyyy-MM-dd");
            }
            else
            {
                // Explicit dates apply only when Saat is zero or negative, and either bound may be
                // left out.
                if (siparisListeRequestModel.dtBaslangicTarih.HasValue)
                    url = url + "&startDate=" + siparisListeRequestModel.dtBaslangicTarih.Value.ToString("yyyy-MM-dd");
                if (siparisListeRequestModel.dtBitisTarih.HasValue)
                    url = url + "&endDate=" + siparisListeRequestModel.dtBitisTarih.Value.ToString("yyyy-MM-dd");
            }
            // The status filter is added only when one is given, and it is passed through as the
            // request supplies it.
            if (!string.IsNullOrEmpty(siparisListeRequestModel.Status))
                url = url + "&status=" + siparisListeRequestModel.Status;

            SFOrderModels.SFOrderModel2 orderDTO = null;
          
            // Pages are numbered from 1, and the page parameter is appended to the fixed query for
            // each request.
            int page = 1;

            // The timer covers both fetching and mapping, and its elapsed time is reported later
            // in whole seconds.
            Stopwatch st = new Stopwatch();
            st.Start();

            // The loop ends only on a null response, a null Model, or a page with no items. With
            // size=100, 250 orders take three pages of data, and a fourth, empty request then
            // stops the loop.
            while (true)
            {
                WebResponse webResponse = GetApi(url + "&page=" + page.ToString(), "", "GET", 100000);
                if (webResponse == null || webResponse.Model == null)
                    break;
                orderDTO = JsonConvert.DeserializeObject<SFOrderModels.SFOrderModel2>(webResponse.Model.ToString());
                if (orderDTO?.items == null || !orderDTO.items.Any())
                    break;
                ordersLists.Add(orderDTO);
                page++;
            }

            // The store is chosen once and shared by every line conversion below.
            var magaza = MagazaSec(EntegrasyonTipi.Insider, "");
            foreach (var siparisSayfa in ordersLists)
            {
                if (siparisSayfa.items != null && siparisSayfa.items.Count() > 0)
                {
                    foreach (var item in siparisSayfa.items)
                    {
                        // The order id is converted to an int, and orders whose id is zero or
                        // negative are skipped.
                        if (Convert.ToInt32(item.orderId) > 0)
                        {
                            Package Order = new Package();
                            Order.customerFirstLastName = item.shippingAddress.firstName + " " + item.shippingAddress.lastName;
                            var ad_soyad = Order.customerFirstLastName;
                            Order.billingCountry = MarketPlace.Tools.Extends.GetCountryNameTr(item.commercialInvoice.countryCode);
                            Order.billingAddress = item.commercialInvoice.address;
                            Order.billingCity = item.commercialInvoice.city.Trim();
                            Order.billingDistrict = item.commercialInvoice.district.Trim();
                            // A company name from the invoice wins. If both first and last name
                            // are present, the trimmed full name is used. Otherwise the untrimmed
                            // ad_soyad is used, which is the same concatenation.
                            if (!string.IsNullOrEmpty(item.commercialInvoice.companyName))
                                Order.billingCompanyName = item.commercialInvoice.companyName;
                            else
                            {
                                if (!string.IsNullOrEmpty(item.shippingAddress.firstName))
                                {
                                    if (!string.IsNullOrEmpty(item.shippingAddress.lastName))
                                    {
                                        Order.billingCompanyName = (item.shippingAddress.firstName + " " + item.shippingAddress.lastName).Trim();
                                    }
                                    else
                                    {
                                        Order.billingCompanyName = ad_soyad;
                                    }
                                }
                                else
                                {
                                    Order.billingCompanyName = ad_soyad;
                                }
                            }
                            Order.companyName = Order.billingCompanyName;
                            Order.taxNumber = item.commercialInvoice.taxNumber;
                            Order.taxOffice = item.commercialInvoice.taxOffice;
                            Regex emailCheck = new Regex(@"\w[-._\w]*\w@\w[-._\w]*\w\.\w{2,3}");
                            Order.emailEski = "";
                            Order.email = item.customerEmail;
                            // When mail sending is off, a "@marketsepeti.com" address is rewritten
                            // to "@aspxxx.com". The Contains check leaves an address that already
                            // holds "aspxxx" unchanged.
                            if (!blAyar.MailGonderilsin)
                            {
                                if (Order.email != null && !Order.email.Contains(@"aspxxx"))
                                {
                                    Order.email = Order.email.Replace(@"@marketsepeti.com", "@aspxxx.com") + "";
                                }
                            }
                            Order.isCorporate = false;
                            // The order id serves as both package number and order number.
                            Order.packageNumber = item.orderId.ToString();
                            Order.orderNumber = item.orderId.ToString();
                            Order.shippingPostalCode = item.shippingAddress.postCode;
                            // A null or empty phone number is stored as an empty string.
                            Order.phoneNumber = !string.IsNullOrEmpty(item.customerPhone) ? item.customerPhone : "";
                            Order.omniMame = "Insider";
                            Order.omniPlatform = EntegrasyonTipi.Insider;
                            Order.cargoCompany = item.shippingCompany;
                            // A missing trackingLink gives an empty value.
                            Order.OzelAlan1 = item.trackingLink?.ToString() ?? "";
                            // Convert.ToDateTime throws if orderDate cannot be read as a date, and
                            // that aborts the whole call.
                            Order.orderDate = Convert.ToDateTime(item.orderDate);
                            Order.shippingAddressDetail = item.shippingAddress.address;
                            Order.shippingCountryCode = item.shippingAddress.countryCode;
                            Order.shippingCountry = MarketPlace.Tools.Extends.GetCountryNameTr(item.shippingAddress.countryCode);
                            Order.shippingCity = item.shippingAddress.city.Trim();
                            Order.shippingDistrict = item.shippingAddress.district.Trim();
                            Order.recipientName = !string.IsNullOrEmpty(item.shippingAddress.firstName) ? item.shippingAddress.firstName + " " + item.shippingAddress.lastName : ad_soyad;
                            // Shipping price and bank commission are always set to zero for these
                            // orders.
                            Order.shippingPrice = 0;
                            Order.bankCommissionPrice = 0;
                            // The notes combine the package number with the status suffix. For
                            // example, order 12345 with status "Shipped" gives "12345 - Kargoya
                            // Verildi".
                            Order.notes = Order.packageNumber + GetPackageStatus(item.packageStatus);
                            Order.barcode = string.Empty;
                            // Each line is converted with the shared store. Lines whose price
                            // amount is zero or less are dropped, and a package is kept only if at
                            // least one line remains.
                            Order.items = item.lines.Select(c => LineToItem(c, magaza)).Where(x => x.price.amount > 0).ToList();
                            if (Order.items.Count > 0)
                                ordersList.Add(Order);
                        }
                    }
                }
            }

            SoldeVan.BL.Statik.SetDurumLabel("Insider: üye mağazaların siparişleri elde edildi.");
            st.Stop();

            // The message reports the number of packages kept, not the number of orders fetched.
            Ekran.EkranaYaz ekran = new Ekran.EkranaYaz() { Code = "Insider", Message = "Insider: üye mağazaların siparişleri elde edildi. " + ordersList.Count.ToString(), SureSaniye = (long)st.Elapsed.TotalSeconds };
            Ekran.Yaz(ekran);
            return ordersList;

        }

        /// <summary>
        /// Maps a known English package status to " - " plus its Turkish label. Null, empty or
        /// unrecognised statuses give an empty string, so no suffix is added to the notes.
        /// </summary>
        private static string GetPackageStatus(string packageStatus)
        {
            string sonuc = "";
            string durum = string.Empty;
            string aciklama = string.Empty;
            if (packageStatus != null)
                durum = packageStatus;
            if (!string.IsNullOrEmpty(durum))
            {
                switch (durum)
                {
                    case "Created":
                        aciklama = "Oluşturuldu";
                        break;
                    case "Picking":
                        aciklama = "Toplanıyor";
                        break;
                    case "Invoiced":
                        aciklama = "Faturalandı";
                        break;
                    case "Shipped":
                        aciklama = "Kargoya Verildi";
                        break;
                    case "Cancelled":
                        aciklama = "İptal Edildi";
                        break;
                    case "Delivered":
                        aciklama = "Teslim Edildi";
                        break;
                    case "UnDelivered":
                        aciklama = "Teslim Edilemedi";
                        break;
                    case "Returned":
                        aciklama = "İade Edildi";
                        break;
                    case "Repack":
                        aciklama = "Yeniden Paketlendi";
                        break;
                    case "UnSupplied":
                        aciklama = "Tedarik Edilemedi";
                        break;
                    default:
                        aciklama = string.Empty;
                        break;
                }
                if (!string.IsNullOrEmpty(aciklama))
                    sonuc = " - " + aciklama;
            }
            return sonuc;
        }

        /// <summary>
        /// Makes a single request and deserializes the body into the categories list. It has no
        /// catch, so a null Model or a body that cannot be parsed raises an exception to the
        /// caller.
        /// </summary>
        public SFCategoryModel CategoryAttributes()
        {
            SFCategoryModel cat = new SFCategoryModel();
            WebResponse webResponse = GetApi("https://www.store.example/api/public/v1/categories?sid=YOUR_SID&category_type=leaf_and_root", "", "GET", 100000);
            cat.categories = JsonConvert.DeserializeObject<List<SFCategory>>(webResponse.Model.ToString());
            return cat;
        }

        /// <summary>
        /// Asks for the attributes of the given category. Any exception from deserialization is
        /// swallowed, and an empty list is returned instead.
        /// </summary>
        public List<SFCategoryAttributeModel> CategoryAttributeValue(int catid)
        {
            WebResponse webResponse = GetApi("https://www.store.example/api/public/v1/category/attributes?sid=YOUR_SID&category_id=" + catid, "", "GET", 100000);
            List<SFCategoryAttributeModel> vs = new List<SFCategoryAttributeModel>();
            try
            {
                vs = JsonConvert.DeserializeObject<List<SFCategoryAttributeModel>>(webResponse.Model.ToString());
            }
            catch { }
            return vs;
        }

        /// <summary>
        /// The catid argument is sent as attribute_id. Errors are swallowed in the same way, so the
        /// caller receives an empty list when parsing fails.
        /// </summary>
        public List<SFOptions> OptionValue(int catid)
        {
            WebResponse webResponse = GetApi("https://www.store.example/api/public/v1/attribute/options?sid=YOUR_SID&attribute_id=" + catid, "", "GET", 100000);
            List<SFOptions> vs = new List<SFOptions>();
            try
            {
                vs = JsonConvert.DeserializeObject<List<SFOptions>>(webResponse.Model.ToString());
            }
            catch { }
            return vs;
        }
    }
}
