/*
 * Pulls data from the AliExpress open platform through the Top.Api client and reshapes it for the
 * rest of the program. The data covers recent orders turned into MarketPlace packages, the
 * seller's category tree, a category's attributes with their values, child attribute values,
 * freight templates and logistics services. Each method builds its own DefaultTopClient from
 * RequestAdress, appkey and secret, and every method except DegerGetir signs its call with
 * ayarlar.ALToken.access_token, so that token must be loaded first. SiparisListesi gathers order
 * summaries page by page, then fetches each order's detail and maps it to a Package. The lookup
 * methods other than CargoCompany catch every exception and return null.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using Top.Api;
using Top.Api.Request;
using Top.Api.Response;
using Newtonsoft.Json.Linq;
using MarketPlace.Tools;

namespace A
{
    partial class AliExpressUrunAktarim : SoldeVan.BL.BLUrunAktarim
    {
        /// <summary>
        /// Works in two passes. The first collects order summaries for the time window into
        /// targetList across all pages. The second calls the detail endpoint once per kept order
        /// and maps summary plus detail into a Package. Before and after the work it updates the
        /// status label, and it logs the elapsed time. The returned list holds only packages that
        /// ended up with at least one item; an empty list means nothing matched or every call
        /// failed.
        /// </summary>
        public List<MarketPlace.Model.Package> SiparisListesi(SoldeVan.BL.SiparisListeRequestModel siparisListeRequestModel)
        {
            // Status text shown before any network call; it is replaced by the closing label once
            // mapping is done.
            SoldeVan.BL.Statik.SetDurumLabel(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(255395));
            List<MarketPlace.Model.Package> packages = new List<MarketPlace.Model.Package>();
            // Times the whole run, covering both list and detail calls, for the log record written
            // at the end.
            Stopwatch stopwatch = new Stopwatch();
            stopwatch.Start();
            // One client serves every list page and every detail call in this method.
            ITopClient client = new DefaultTopClient(RequestAdress, appkey, secret);
            AliexpressSolutionOrderGetRequest req = new AliexpressSolutionOrderGetRequest();
            AliexpressSolutionOrderGetRequest.OrderQueryDomain param0 = new AliexpressSolutionOrderGetRequest.OrderQueryDomain();
            // Summaries from every status and page pile up here before any detail call is made.
            List<AliexpressSolutionOrderGetResponse.OrderDtoDomain> targetList = new List<AliexpressSolutionOrderGetResponse.OrderDtoDomain>();
            List<string> OrderStatusList = new List<string>();
            // This array holds a single entry, so the outer loop runs once; each entry is sent as
            // param0.OrderStatus.
            var list = new string[] { c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(255011) };

            foreach (string siparisdurum in list)
            {
                // A positive Saat sets the window to the last Saat hours; zero or less falls back
                // to a fixed five days. For example, Saat = 3 at 14:00 gives a start of 11:00. The
                // creation start and the modified start share one start point. InvariantCulture
                // keeps the date text independent of the machine's regional settings.
                if (siparisListeRequestModel.Saat > 0)
                {
                    DateTime dtStart = DateTime.Now.AddHours(-1 * siparisListeRequestModel.Saat);
                    param0.CreateDateStart = dtStart.ToString(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(254972), CultureInfo.InvariantCulture);
                    param0.ModifiedDateStart = dtStart.ToString(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(254972), CultureInfo.InvariantCulture);
                    param0.CreateDateEnd = DateTime.Now.ToString(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(254972), CultureInfo.InvariantCulture);
                }
                else
                {
                    // Default window used when no hour count is given: the last five days up to
                    // now.
                    DateTime dtStart = DateTime.Now.AddDays(-5);
                    param0.CreateDateStart = dtStart.ToString(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(254972), CultureInfo.InvariantCulture);
                    param0.ModifiedDateStart = dtStart.ToString(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(254972), CultureInfo.InvariantCulture);
                    param0.CreateDateEnd = DateTime.Now.ToString(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(254972), CultureInfo.InvariantCulture);
                }
                
                // Eleven status values are sent as param0.OrderStatusList alongside the single
                // OrderStatus taken from the outer loop.
                OrderStatusList.Add(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(255476));
                OrderStatusList.Add(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(255011));
                OrderStatusList.Add(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(255515));
                OrderStatusList.Add(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(255560));
                OrderStatusList.Add(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(255605));
                OrderStatusList.Add(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(255652));
                OrderStatusList.Add(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(255677));
                OrderStatusList.Add(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(255698));
                OrderStatusList.Add(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(255717));
                OrderStatusList.Add(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(255030));
                OrderStatusList.Add(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(255768));
                param0.OrderStatusList = OrderStatusList;
                param0.BuyerLoginId = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(255781);
                // Up to 200 summaries are requested per page.
                param0.PageSize = 200;
                // The modified-date end is taken as now, at the moment the query is finished.
                param0.ModifiedDateEnd = DateTime.Now.ToString(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(254972), CultureInfo.InvariantCulture);
                param0.OrderStatus = siparisdurum;
                // The bound starts at 1 so the first page is always requested. After every
                // successful response it is replaced by the TotalPage the API reports, and the
                // loop keeps going until that count is reached. For example, a reported TotalPage
                // of 3 fetches pages 1, 2 and 3. If a response is an error the bound stays as it
                // was, so a failed first page ends the loop after a single try.
                long TotalPageSize = 1;
                for (long l = 0; l < TotalPageSize; l++)
                {
                    // The API's page numbers start at 1 while the loop counter starts at 0.
                    param0.CurrentPage = l + 1;
                    // The same param0 object is reattached on every pass; only CurrentPage differs
                    // between requests.
                    req.Param0_ = param0;
                    AliexpressSolutionOrderGetResponse response = client.Execute(req, ayarlar.ALToken.access_token);
                    // Error responses are passed over silently, and any orders on that page are
                    // not collected.
                    if (!response.IsError)
                    {
                        targetList.AddRange(response.Result.TargetList);
                        // TotalPage is narrowed to int here, and it becomes the new loop bound.
                        TotalPageSize = Convert.ToInt32(response.Result.TotalPage);
                    }
                }
            }

            foreach (var item in targetList)
            {
                // Orders without products are skipped, and only a positive OrderId is used to ask
                // for details.
                if (item.ProductList.Count() > 0)
                {
                    if (item.OrderId > 0)
                    {
                        AliexpressSolutionOrderInfoGetRequest req1 = new AliexpressSolutionOrderInfoGetRequest();
                        AliexpressSolutionOrderInfoGetRequest.OrderDetailQueryDomain param1 = new AliexpressSolutionOrderInfoGetRequest.OrderDetailQueryDomain();
                        param1.OrderId = item.OrderId;
                        req1.Param1_ = param1;
                        // The detail request passes the stored access token, as the list request does.
                        AliexpressSolutionOrderInfoGetResponse responses = client.Execute(req1, ayarlar.ALToken.access_token);
                        // A failed detail call drops just this order; the loop goes on with the
                        // next one.
                        if (responses.IsError)
                            continue;
                        // A package is built unless OrderStatus contains both of the two checked
                        // status strings.
                        if (!item.OrderStatus.Contains(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(255011)) || !item.OrderStatus.Contains(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(255030)))
                        {
                            // The package is filled from the detail response's ReceiptAddress and
                            // buyer fields. Order and package numbers both come from OrderId.
                            MarketPlace.Model.Package package = new MarketPlace.Model.Package();
                            package.customerFirstLastName = responses.Result.Data.BuyerSignerFullname;
                            // recipientName falls back from the signer's full name to the receipt
                            // address contact person. It is later used for the billing name and
                            // the shipping recipient.
                            var recipientName = !String.IsNullOrEmpty(responses.Result.Data.BuyerSignerFullname) ? responses.Result.Data.BuyerSignerFullname : responses.Result.Data.ReceiptAddress.ContactPerson;
                            package.billingAddress = responses.Result.Data.ReceiptAddress.Address;
                            package.billingCity = responses.Result.Data.ReceiptAddress.City;
                            package.billingDistrict = responses.Result.Data.ReceiptAddress.Province;
                            // The billing name is chosen in three steps. The signer's full name
                            // comes first. If that is empty, FirstName and LastName are joined
                            // with a separator and trimmed, but only when both are present.
                            // Otherwise recipientName is used. companyName then copies whichever
                            // value was chosen.
                            if (!string.IsNullOrEmpty(responses.Result.Data.BuyerSignerFullname))
                            {
                                package.billingCompanyName = responses.Result.Data.BuyerSignerFullname;
                            }
                            else if (!string.IsNullOrEmpty(responses.Result.Data.BuyerInfo.FirstName) && !string.IsNullOrEmpty(responses.Result.Data.BuyerInfo.LastName))
                            {
                                package.billingCompanyName = (responses.Result.Data.BuyerInfo.FirstName + c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(2125) + responses.Result.Data.BuyerInfo.LastName).Trim();
                            }
                            else
                            {
                                package.billingCompanyName = recipientName;
                            }
                            package.companyName = package.billingCompanyName;
                            package.taxNumber = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(255055);
                            package.taxOffice = "";
                            var regex = new Regex(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(255078));
                            package.emailEski = item.BuyerLoginId + c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(255105);
                            package.email = "";
                            // email is rewritten only when ayarlar.MailGonderilsin is false and
                            // email lacks the checked text. In that case a replacement is applied
                            // and the same suffix used for emailEski is appended.
                            if (!ayarlar.MailGonderilsin)
                            {
                                if (!package.email.Contains(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(255156)))
                                {
                                    package.email = package.email.Replace(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(133638), c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(2176)) + c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(255105);
                                }
                            }
                            package.isCorporate = false;
                            package.packageNumber = item.OrderId.ToString().Trim();
                            package.orderNumber = item.OrderId.ToString().Trim();
                            package.phoneNumber = !string.IsNullOrEmpty(responses.Result.Data.ReceiptAddress.PhoneNumber) ? responses.Result.Data.ReceiptAddress.PhoneNumber : "";
                            package.omniMame = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(121385);
                            package.omniPlatform = MarketPlace.Model.EntegrasyonTipi.AliExpress;
                            package.cargoCompany = "";
                            package.OzelAlan1 = "";
                            package.orderDate = Convert.ToDateTime(item.GmtCreate);
                            package.shippingAddressDetail = responses.Result.Data.ReceiptAddress.DetailAddress;
                            package.shippingCity = responses.Result.Data.ReceiptAddress.City.Trim();
                            package.shippingDistrict = responses.Result.Data.ReceiptAddress.Province.Trim();
                            package.recipientName = !string.IsNullOrEmpty(responses.Result.Data.ReceiptAddress.ContactPerson) ? responses.Result.Data.ReceiptAddress.ContactPerson : recipientName;
                            package.shippingPrice = 0;
                            package.bankCommissionPrice = 0;
                            package.notes = package.packageNumber;
                            package.barcode = string.Empty;
                            package.items = item.ProductList.Where(q => q.SkuId != null && q.SkuId.Length < 35).Select(productmodel =>
                            {
                                // Only products whose SkuId is non-null and shorter than 35
                                // characters reach this mapping. SkuCode fills size and product
                                // code, and SkuId fills seller, product and merchant SKU.
                                // amountToBePaid is the unit amount times the count: an amount of
                                // 12.5 with a count of 2 gives 25. After mapping, any item whose
                                // unit price is not above zero is removed.
                                return new MarketPlace.Model.SSItem
                                {
                                    discount = 0,
                                    tyExchangeRate = 1,
                                    productSize = productmodel.SkuCode,
                                    storeManagerId = "1",
                                    productCode = productmodel.SkuCode,
                                    amountToBePaid = Convert.ToDouble(productmodel.ProductUnitPrice.Amount) * productmodel.ProductCount,
                                    discountType = 2,
                                    productName = productmodel.ProductName,
                                    quantity = productmodel.ProductCount,
                                    sellerCode = productmodel.SkuId,
                                    productId = productmodel.SkuId,
                                    merchantSku = productmodel.SkuId,
                                    price = new MarketPlace.Model.SSPrice { amount = Convert.ToDouble(productmodel.ProductUnitPrice.Amount) }
                                };
                            }).Where(tt=>tt.price.amount > 0).ToList();
                            // Orders whose products were all removed by the SKU or price filters
                            // produce no package at all.
                            if (package.items.Count > 0)
                            {
                                // Packages keep the order in which their summaries arrived from
                                // the list pages.
                                packages.Add(package);
                            }
                        }
                    }
                }
            }

            // Closing status text set after every order has been processed, just before timing
            // stops.
            SoldeVan.BL.Statik.SetDurumLabel(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(255190));
            stopwatch.Stop();
            // The elapsed time is truncated to whole seconds by the long cast, so 12.9 seconds is
            // logged as 12.
            LogIslemleri.IslemKaydi createlog = new LogIslemleri.IslemKaydi
            {
                Code = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(255293),
                Message = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(255340),
                SureSaniye = (long)stopwatch.Elapsed.TotalSeconds
            };
            // The log record is written through LogIslemleri before the packages are returned.
            LogIslemleri.SqlKayitEkle(createlog);
            return packages;
        }

        /// <summary>
        /// Returns the child categories of parentId, which defaults to 0, and asks the API to
        /// filter out categories the seller has no permission for. Any exception, such as a network
        /// failure or a missing token, is swallowed and turns into null. Callers therefore have to
        /// tell null apart from an empty list.
        /// </summary>
        public List<AliexpressSolutionSellerCategoryTreeQueryResponse.CategoryInfoDomain> KategoriListele(long parentId = 0)
        {
            try
            {
                DefaultTopClient client = new DefaultTopClient(RequestAdress, appkey, secret);
                client.SetTimeout(-1);
                AliexpressSolutionSellerCategoryTreeQueryRequest req = new AliexpressSolutionSellerCategoryTreeQueryRequest();
                req.CategoryId =  parentId;
                req.FilterNoPermission = true;
                AliexpressSolutionSellerCategoryTreeQueryResponse rsp = client.Execute(req, ayarlar.ALToken.access_token);
                return rsp.ChildrenCategoryList;
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Fetches the attributes of a category and replaces each attribute's JSON Names with the
        /// single name stored under one fixed key. The attribute fields are copied into fresh DTOs
        /// along with their values. An attribute without a name under that key is dropped, but a
        /// value without a name is kept with an empty name. Any exception, including one from a
        /// single malformed Names string, discards the whole result and returns null rather than a
        /// partial list.
        /// </summary>
        public List<AliexpressCategoryRedefiningGetchildattributesresultbypostcateidandpathResponse.AeopAttributeDtoDomain> VaryantListele(int categoryId)
        {
            List<AliexpressCategoryRedefiningGetchildattributesresultbypostcateidandpathResponse.AeopAttributeDtoDomain> response = new List<AliexpressCategoryRedefiningGetchildattributesresultbypostcateidandpathResponse.AeopAttributeDtoDomain>();
            try
            {
                DefaultTopClient client = new DefaultTopClient(RequestAdress, appkey, secret);
                // A very large timeout is passed so that slow attribute responses for large
                // categories are not cut off.
                client.SetTimeout(200000000);
                AliexpressCategoryRedefiningGetchildattributesresultbypostcateidandpathRequest req = new AliexpressCategoryRedefiningGetchildattributesresultbypostcateidandpathRequest();
                req.Param1 = categoryId.ToString();
                req.Locale = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(255790);
                var rsp = client.Execute(req, ayarlar.ALToken.access_token);
                // A null Result or Attributes throws here and leads to the null return.
                foreach (var item in rsp.Result.Attributes)
                {
                    string ad = "";
                    // JObject.Parse throws when Names is not a JSON object, and the catch below
                    // then turns that into null for the whole call.
                    JObject jsonVal = JObject.Parse(item.Names);
                    if (jsonVal != null)
                    {
                        if (jsonVal[c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(255801)] != null)
                        {
                            ad = jsonVal[c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(255801)].ToString();
                        }
                    }
                    // Only attributes that have a name under the chosen key reach the output list.
                    if (!string.IsNullOrEmpty(ad))
                    {
                        AliexpressCategoryRedefiningGetchildattributesresultbypostcateidandpathResponse.AeopAttributeDtoDomain attributeDtoDomain = new AliexpressCategoryRedefiningGetchildattributesresultbypostcateidandpathResponse.AeopAttributeDtoDomain();
                        attributeDtoDomain.AttributeShowTypeValue = item.AttributeShowTypeValue;
                        attributeDtoDomain.CustomizedName = item.CustomizedName;
                        attributeDtoDomain.CustomizedPic = item.CustomizedPic;
                        attributeDtoDomain.Features = item.Features;
                        attributeDtoDomain.Id = item.Id;
                        attributeDtoDomain.InputType = item.InputType;
                        attributeDtoDomain.KeyAttribute = item.KeyAttribute;
                        attributeDtoDomain.Names = ad;
                        attributeDtoDomain.Required = item.Required;
                        attributeDtoDomain.Sku = item.Sku;
                        attributeDtoDomain.SkuStyleValue = item.SkuStyleValue;
                        attributeDtoDomain.Spec = item.Spec;
                        attributeDtoDomain.Units = item.Units;
                        // The values are rebuilt into new DTOs so that their Names can also be
                        // reduced to a plain string.
                        List<AliexpressCategoryRedefiningGetchildattributesresultbypostcateidandpathResponse.AeopAttrValueDtoDomain> _valueDtoDomains = new List<AliexpressCategoryRedefiningGetchildattributesresultbypostcateidandpathResponse.AeopAttrValueDtoDomain>();
                        foreach (var tempAttr in item.Values)
                        {
                            AliexpressCategoryRedefiningGetchildattributesresultbypostcateidandpathResponse.AeopAttrValueDtoDomain aeopAttrVal = new AliexpressCategoryRedefiningGetchildattributesresultbypostcateidandpathResponse.AeopAttrValueDtoDomain();
                            aeopAttrVal.Attributes = tempAttr.Attributes;
                            aeopAttrVal.Id = tempAttr.Id;
                            JObject jsonVal3 = JObject.Parse(tempAttr.Names);
                            // ad3 stays empty when the key is absent, and unlike the attribute
                            // check such values are still added.
                            string ad3 = "";
                            if (jsonVal3 != null)
                            {
                                if (jsonVal3[c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(255801)] != null)
                                {
                                    ad3 = jsonVal3[c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(255801)].ToString();
                                }
                            }

                            aeopAttrVal.Names = ad3;
                            aeopAttrVal.ValueTags = tempAttr.ValueTags;
                            _valueDtoDomains.Add(aeopAttrVal);
                        }
                        attributeDtoDomain.Values = _valueDtoDomains;
                        attributeDtoDomain.Visible = item.Visible;
                        response.Add(attributeDtoDomain);
                    }
                }
                return response;
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Performs the same steps as VaryantListele but reads names under a different JSON key.
        /// Attributes that lack that key are dropped, so the two methods can return different
        /// subsets for the same category. It also returns null on any exception.
        /// </summary>
        public List<AliexpressCategoryRedefiningGetchildattributesresultbypostcateidandpathResponse.AeopAttributeDtoDomain> VaryantListele1818(int categoryId)
        {
            List<AliexpressCategoryRedefiningGetchildattributesresultbypostcateidandpathResponse.AeopAttributeDtoDomain> response = new List<AliexpressCategoryRedefiningGetchildattributesresultbypostcateidandpathResponse.AeopAttributeDtoDomain>();
            try
            {
                DefaultTopClient client = new DefaultTopClient(RequestAdress, appkey, secret);
                client.SetTimeout(200000000);
                AliexpressCategoryRedefiningGetchildattributesresultbypostcateidandpathRequest req = new AliexpressCategoryRedefiningGetchildattributesresultbypostcateidandpathRequest();
                req.Param1 = categoryId.ToString();
                req.Locale = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(255790);
                var rsp = client.Execute(req, ayarlar.ALToken.access_token);
                foreach (var item in rsp.Result.Attributes)
                {
                    string ad = "";
                    JObject jsonVal = JObject.Parse(item.Names);
                    if (jsonVal != null)
                    {
                        // This key differs from the one VaryantListele reads; it decides which
                        // attributes survive the non-empty name check below.
                        if (jsonVal[c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(114111)] != null)
                        {
                            ad = jsonVal[c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(114111)].ToString();
                        }
                    }
                    if (!string.IsNullOrEmpty(ad))
                    {
                        AliexpressCategoryRedefiningGetchildattributesresultbypostcateidandpathResponse.AeopAttributeDtoDomain attributeDtoDomain = new AliexpressCategoryRedefiningGetchildattributesresultbypostcateidandpathResponse.AeopAttributeDtoDomain();
                        attributeDtoDomain.AttributeShowTypeValue = item.AttributeShowTypeValue;
                        attributeDtoDomain.CustomizedName = item.CustomizedName;
                        attributeDtoDomain.CustomizedPic = item.CustomizedPic;
                        attributeDtoDomain.Features = item.Features;
                        attributeDtoDomain.Id = item.Id;
                        attributeDtoDomain.InputType = item.InputType;
                        attributeDtoDomain.KeyAttribute = item.KeyAttribute;
                        attributeDtoDomain.Names = ad;
                        attributeDtoDomain.Required = item.Required;
                        attributeDtoDomain.Sku = item.Sku;
                        attributeDtoDomain.SkuStyleValue = item.SkuStyleValue;
                        attributeDtoDomain.Spec = item.Spec;
                        attributeDtoDomain.Units = item.Units;
                        List<AliexpressCategoryRedefiningGetchildattributesresultbypostcateidandpathResponse.AeopAttrValueDtoDomain> _valueDtoDomains = new List<AliexpressCategoryRedefiningGetchildattributesresultbypostcateidandpathResponse.AeopAttrValueDtoDomain>();
                        foreach (var tempAttr in item.Values)
                        {
                            AliexpressCategoryRedefiningGetchildattributesresultbypostcateidandpathResponse.AeopAttrValueDtoDomain aeopAttrVal = new AliexpressCategoryRedefiningGetchildattributesresultbypostcateidandpathResponse.AeopAttrValueDtoDomain();
                            aeopAttrVal.Attributes = tempAttr.Attributes;
                            aeopAttrVal.Id = tempAttr.Id;
                            JObject jsonVal3 = JObject.Parse(tempAttr.Names);
                            string ad3 = "";
                            if (jsonVal3 != null)
                            {
                                if (jsonVal3[c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(114111)] != null)
                                {
                                    ad3 = jsonVal3[c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(114111)].ToString();
                                }
                            }

                            aeopAttrVal.Names = ad3;
                            aeopAttrVal.ValueTags = tempAttr.ValueTags;
                            _valueDtoDomains.Add(aeopAttrVal);
                        }
                        attributeDtoDomain.Values = _valueDtoDomains;
                        attributeDtoDomain.Visible = item.Visible;
                        response.Add(attributeDtoDomain);
                    }
                }
                return response;
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Asks for the child attribute values of CateId under the parent value list given in
        /// ParentAname, and returns only the values of the first attribute in the response. An
        /// empty attribute list, a null result or a failed call all end up in the catch and return
        /// null.
        /// </summary>
        public List<AliexpressCategoryRedefiningGetallchildattributesresultResponse.AeopAttrValueDtoDomain> DegerGetir(int CateId, string Aname, string ParentAname)
        {
            try
            {
               
                DefaultTopClient client = new DefaultTopClient(RequestAdress, appkey, secret);
                AliexpressCategoryRedefiningGetallchildattributesresultRequest req = new AliexpressCategoryRedefiningGetallchildattributesresultRequest();
                req.CateId = CateId;
                req.ParentAttrvalueList = ParentAname;
                req.Locale = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(255790);
                // Unlike the other calls, this one is executed without the access token.
                var rsp = client.Execute(req);
                // Indexing position 0 throws when no attributes come back; the catch below then
                // turns that into null.
                return rsp.Result.Attributes[0].Values;
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Lists the seller's freight templates using the stored access token, and returns null
        /// when any exception occurs.
        /// </summary>
        public List<AliexpressFreightRedefiningListfreighttemplateResponse.AeopfreighttemplatedtolistDomain> ShippingList()
        {
            try
            {
                
                DefaultTopClient client = new DefaultTopClient(RequestAdress, appkey, secret);
                AliexpressFreightRedefiningListfreighttemplateRequest req = new AliexpressFreightRedefiningListfreighttemplateRequest();
                // A null response object would throw on this property read, and the catch below
                // turns that into null as well.
                return client.Execute(req, ayarlar.ALToken.access_token).AeopFreightTemplateDTOList;
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Lists the available logistics services. Unlike the other lookups it has no try/catch, so
        /// network or token errors reach the caller as exceptions.
        /// </summary>
        public List<AliexpressLogisticsRedefiningListlogisticsserviceResponse.AeopLogisticsServiceResultDomain>
            CargoCompany()
        {
            DefaultTopClient client = new DefaultTopClient(RequestAdress, appkey, secret);
            AliexpressLogisticsRedefiningListlogisticsserviceRequest req = new AliexpressLogisticsRedefiningListlogisticsserviceRequest();
            return client.Execute(req, ayarlar.ALToken.access_token).ResultList;
        }
    }
}
