/*
 * Pulls orders from the Pazarama API and turns them into Package objects, and also looks up a
 * single order, lists cargo companies, sends order info back and marks new orders as prepared.
 * Every call gets an access token from GetToken and passes it with a JSON body to Request. With an
 * empty status and configured OrderStatuses, SiparisGetir hands off to _SiparisGetir. That method
 * writes each configured status into the shared request object and calls SiparisGetir again with
 * getAllOrders true, which stops any further hand-off. autoPrepare reuses SiparisGetir for "New"
 * orders and then updates their status one by one.
 */
using MarketPlace.Model;
using MarketPlace.Tools;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;

namespace SoldeVan.BL
{
    public partial class Pazarama : BLUrunAktarim
    {
        /// <summary>
        /// Returns the mapped packages for one query. getAllOrders true bypasses the per-status
        /// hand-off and suppresses the summary log, so _SiparisGetir can log a single combined
        /// count.
        /// </summary>
        public List<MarketPlace.Model.Package> SiparisGetir(SiparisListeRequestModel requestParam, bool getAllOrders = false)
        {
            // An empty Status goes to _SiparisGetir only when statuses are configured and
            // getAllOrders is false. With getAllOrders true and no status, it queries every status
            // in one call. A non-empty Status is always queried directly.
            if (string.IsNullOrEmpty(requestParam.Status))
            {
                if (_BLAyar.PazaramaAyar.OrderStatuses.Any() && !getAllOrders)
                    return _SiparisGetir(requestParam);
            }
            List<MarketPlace.Model.Package> packages = new List<MarketPlace.Model.Package>();
            var stopwatch = new System.Diagnostics.Stopwatch();
            stopwatch.Start();
            try
            {
                // If the token request fails, nothing is fetched, an empty list is returned and
                // the summary is still logged.
                var maximumTokenResultModel = GetToken();
                if (maximumTokenResultModel.success)
                {
                    var baslangic = "";
                    var bitis = "";
                    // The default window runs from Saat hours before now until now, so Saat = 24
                    // covers the last day. Each explicit date below overrides its own end
                    // independently.
                    baslangic = DateTime.Now.AddHours(-requestParam.Saat).ToString("yyyy-MM-dd HH:mm:ss");
                    bitis = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    if (requestParam.dtBaslangicTarih != null)
                        baslangic = requestParam.dtBaslangicTarih.Value.ToString("yyyy-MM-dd HH:mm:ss");
                    if (requestParam.dtBitisTarih != null)
                        bitis = requestParam.dtBitisTarih.Value.ToString("yyyy-MM-dd HH:mm:ss");

                    JObject jsonBody = new JObject();
                    jsonBody["startDate"] = baslangic;
                    jsonBody["endDate"] = bitis;
                    // Optional filters are added only when non-empty, so an empty order number or
                    // status leaves the key out of the body entirely.
                    if (!string.IsNullOrEmpty(requestParam.SiparisNo)) jsonBody["orderNumber"] = requestParam.SiparisNo;
                    if (!string.IsNullOrEmpty(requestParam.Status)) jsonBody["orderStatus"] = requestParam.Status;
                    string param = jsonBody.ToString();
                    var responseGetOrder = Request("order/list", param, "application/json", 100000, maximumTokenResultModel.data.accessToken);
                    if (responseGetOrder.Status == HttpStatusCode.OK)
                    {
                        if (responseGetOrder.Model != null)
                        {
                            var response = JsonConvert.DeserializeObject<MaximumOrderResultModel>(responseGetOrder.Model.ToString());
                            if (response.success && response.data != null)
                            {
                                // The store mapping is resolved once per call and shared by every
                                // item. A null result gives storeId 0.
                                BLMagazaEslestirme magazaEslestir = MagazaSec(EntegrasyonTipi.Pazarama, "");
                                foreach (var item in response.data)
                                {
                                    // Orders with any of these status codes are skipped and
                                    // produce no package.
                                    if (item.orderStatus == 6 || item.orderStatus == 7 || item.orderStatus == 8 || item.orderStatus == 10 || item.orderStatus == 18)
                                        continue;
                                    Package kargo = new Package();
                                    kargo.billingAddress = item.billingAddress.addressDetail;
                                    kargo.billingCity = item.billingAddress.cityName;
                                    kargo.billingDistrict = item.billingAddress.districtName;
                                    kargo.billingCompanyName = item.billingAddress.companyName;
                                    kargo.taxNumber = item.billingAddress.taxNumber;
                                    kargo.taxOffice = item.billingAddress.taxOffice;
                                    kargo.email = item.customerEmail;
                                    if (string.IsNullOrEmpty(kargo.email))
                                    {
                                        string mail = item.customerEmail.Replace("@isgtc", " ") + "@order-mail.example";
                                        kargo.email = mail;
                                    }
                                    // When MailGonderilsin is false, the derived address replaces
                                    // the email even if the buyer supplied one.
                                    if (!_BLAyar.MailGonderilsin)
                                    {
                                        string mail = item.customerEmail.Replace("@isgtc", " ") + "@order-mail.example";
                                        kargo.email = mail;
                                    }
                                    // Billing invoiceType 2 marks the package as corporate.
                                    kargo.isCorporate = item.billingAddress.invoiceType == 2;
                                    // The package number and order number both come from
                                    // OrderNumber, while orderId is kept separately in OzelAlan1.
                                    kargo.packageNumber = item.OrderNumber.ToString();
                                    kargo.orderNumber = item.OrderNumber.ToString();
                                    kargo.OzelAlan1 = item.orderId;
                                    // The recipient defaults to the billing company name and is
                                    // overwritten below when the shipment address carries a name.
                                    kargo.recipientName = kargo.billingCompanyName;
                                    kargo.phoneNumber = item.shipmentAddress.phoneNumber;
                                    kargo.omniMame = "Pazarama";
                                    kargo.omniPlatform = EntegrasyonTipi.Pazarama;
                                    kargo.status = "";
                                    kargo.companyName = string.IsNullOrEmpty(item.billingAddress.companyName) ? item.shipmentAddress.nameSurname : item.billingAddress.companyName;
                                    // The "T" between date and time is replaced with a space
                                    // before ToDateTime parses it.
                                    kargo.orderDate = item.orderDate.Replace("T", " ").ToDateTime();
                                    // Shipping fields come from the shipment address only when it
                                    // has a name. Otherwise the billing address fills them and
                                    // recipientPhoneNumber is left unset.
                                    if (item.shipmentAddress != null)
                                    {
                                        if (!string.IsNullOrEmpty(item.shipmentAddress.nameSurname))
                                        {
                                            kargo.shippingAddressDetail = item.shipmentAddress.addressDetail;
                                            kargo.recipientName = item.shipmentAddress.nameSurname;
                                            kargo.shippingCity = item.shipmentAddress.cityName;
                                            kargo.shippingDistrict = item.shipmentAddress.districtName;
                                            kargo.recipientPhoneNumber = item.shipmentAddress.phoneNumber;
                                        }
                                        else
                                        {
                                            kargo.shippingAddressDetail = item.billingAddress.addressDetail;
                                            kargo.shippingCity = item.billingAddress.cityName;
                                            kargo.shippingDistrict = item.billingAddress.districtName;
                                        }
                                    }
                                    else
                                    {
                                        kargo.shippingAddressDetail = item.billingAddress.addressDetail;
                                        kargo.shippingCity = item.billingAddress.cityName;
                                        kargo.shippingDistrict = item.billingAddress.districtName;
                                    }

                                    kargo.shippingPrice = item.shipmentAmount;
                                    // The barcode comes from the first line's shipmentCode.
                                    kargo.barcode = item.items.FirstOrDefault().shipmentCode;
                                    kargo.items = new List<SSItem>();
                                    foreach (var ss in item.items)
                                    {
                                        // Lines with zero or negative quantity are dropped. This
                                        // check also keeps the unit-price division below from
                                        // dividing by zero.
                                        if (ss.quantity > 0)
                                        {
                                            SSItem calisanSSItem = new SSItem();
                                            // The product code serves as both lineItemId and
                                            // merchantSku.
                                            calisanSSItem.lineItemId = ss.product.code;


                                            calisanSSItem.quantity = ss.quantity;

                                            calisanSSItem.merchantSku = ss.product.code;
                                            // The unit price is the line total divided by
                                            // quantity, so a total of 300 for quantity 3 gives
                                            // 100.
                                            calisanSSItem.price = new SSPrice()
                                            {
                                                amount = ss.totalPrice.value / ss.quantity
                                            };
                                            calisanSSItem.storeId = magazaEslestir == null ? 0 : magazaEslestir.CalderelMagazaID;
                                            kargo.items.Add(calisanSSItem);
                                            // Cargo company and tracking number are overwritten
                                            // line by line, so the last line that has cargo data
                                            // decides them.
                                            if (ss.cargo != null)
                                            {
                                                kargo.cargoCompany = ss.cargo.companyName;
                                                kargo.cargoTrackingNumber = ss.cargo.trackingNumber;
                                            }
                                        }
                                    }


                                    // A package whose lines were all dropped is not returned.
                                    if (kargo.items.Count > 0)
                                        packages.Add(kargo);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception ends processing and is logged as PZR180. The packages built before
                // it are still returned.
                SoldeVan.BL.Statik.LogKaydet(new MarketPlace.Model.Log { IsError = true, Code = "PZR180", Message = "", ErrorException = ex, Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Pazarama) });
            }
            stopwatch.Stop();
            // Per-status calls from _SiparisGetir skip this log because that method logs the
            // combined total itself.
            if (!getAllOrders)
                SoldeVan.BL.Statik.LogKaydet(new MarketPlace.Model.Log { Code = "PZR181", Message = "Siparisler Cekiliyor Getiren Siparis Sonucu: " + packages.Count.ToString(), SureSaniye = (long)stopwatch.Elapsed.TotalSeconds });
            return packages;
        }
        /// <summary>
        /// Runs one SiparisGetir query per configured status and concatenates the results. Along
        /// the way it changes the caller's requestParam.Status.
        /// </summary>
        List<Package> _SiparisGetir(SiparisListeRequestModel requestParam)
        {
            var stopwatch = new System.Diagnostics.Stopwatch();
            stopwatch.Start();
            List<Package> packages = new List<Package>();
            foreach (var os in _BLAyar.PazaramaAyar.OrderStatuses)
            {
                // Setting Status makes the nested call take the filtered path. Passing true keeps
                // it from handing off again and from logging each status separately.
                requestParam.Status = os.ToString();
                packages.AddRange(SiparisGetir(requestParam, true));
            }
            // Status is cleared so the caller's request object is left with the empty status it
            // came in with.
            requestParam.Status = "";
            SoldeVan.BL.Statik.LogKaydet(new MarketPlace.Model.Log { Code = "PZR181", Message = "Siparisler Cekiliyor Getiren Siparis Sonucu: " + packages.Count.ToString(), SureSaniye = (long)stopwatch.Elapsed.TotalSeconds });
            stopwatch.Stop();
            return packages;
        }
        /// <summary>
        /// Queries by order number alone and returns the first order in the response. It returns
        /// null when the token, HTTP status, body, success flag or data list is missing or failed,
        /// or when data is empty.
        /// </summary>
        public MaximumOrderDatum SiparisGetirByOrderNumber(string orderNumber)
        {
            var maximumTokenResultModel = GetToken();
            if (maximumTokenResultModel.success)
            {
                JObject jsonBody = new JObject();
                jsonBody["orderNumber"] = orderNumber;
                string param = jsonBody.ToString();
                var responseGetOrder = Request("order/list", param, "application/json", 100000, maximumTokenResultModel.data.accessToken);
                if (responseGetOrder.Status == HttpStatusCode.OK)
                {
                    if (responseGetOrder.Model != null)
                    {
                        var response = JsonConvert.DeserializeObject<MaximumOrderResultModel>(responseGetOrder.Model.ToString());
                        if (response.success)
                        {
                            if (response.data != null)
                            {
                                foreach (var item in response.data)
                                {
                                    return item;
                                }
                            }
                        }
                    }
                }
            }
            return null;
        }
        public List<OmniKargoFirmaModel> GetKargoFirma()
        {
            // A non-empty _KargoFirma list is returned as is, with no API call.
            if (_KargoFirma.Count > 0) return _KargoFirma;
            List<OmniKargoFirmaModel> list = new List<OmniKargoFirmaModel>();
            var maximumTokenResultModel = GetToken();
            if (maximumTokenResultModel.success)
            {
                // This request sends an empty body with a form content type.
                var responseGetOrder = Request("order/getCargoCompanyList", "", "application/x-www-form-urlencoded", 100000, maximumTokenResultModel.data.accessToken);
                if (responseGetOrder.Status == HttpStatusCode.OK)
                {
                    if (responseGetOrder.Model != null)
                    {
                        var response = JsonConvert.DeserializeObject<MaximumGetCargoCompanyResultModel>(responseGetOrder.Model.ToString());
                        if (response.success)
                        {
                            if (response.data != null)
                            {
                                // Each API entry is mapped by name and code. If any check fails,
                                // the empty list is returned.
                                list = response.data.Select(k => new OmniKargoFirmaModel()
                                {
                                    KargoFirmaAdi = k.name,
                                    KargoFirmaKodu = k.code
                                }).ToList();
                            }
                        }
                    }
                }
            }
            return list;
        }
        /// <summary>
        /// Sends the marketplace order id with the local order id and an empty tracking number. The
        /// response is not examined.
        /// </summary>
        public void UpdateOrder(int OrderID, int TiciSiparisID)
        {
            string param = new JObject() { ["orderId"] = OrderID, ["calderelOrderId"] = TiciSiparisID, ["trackingNumber"] = "" }.ToString(Formatting.None);
            var responseGetOrder = Request("order/updateOrderInfo", param, "application/json", 100000, "");
        }

        /// <summary>
        /// Fetches "New" orders from the last 28 days and sets each one to status 12. Errors are
        /// logged as PZR211.
        /// </summary>
        public void autoPrepare()
        {
            try
            {
                SiparisListeRequestModel siparisListe = new SiparisListeRequestModel();
                siparisListe.Status = "New";
                siparisListe.dtBaslangicTarih = DateTime.Now.AddDays(-28);
                siparisListe.dtBitisTarih = DateTime.Now;
                // A non-empty Status makes SiparisGetir query this status directly instead of
                // handing off to _SiparisGetir.
                List<MarketPlace.Model.Package> packages = SiparisGetir(siparisListe);
                try
                {
                    var maximumTokenResultModel = GetToken();
                    if (maximumTokenResultModel.success)
                    {
                        // Count is declared outside the package loop, so at most one token refresh
                        // and retry happens in the whole run. Once it is nonzero, each later
                        // package gets a single attempt.
                        int Count = 0;
                        foreach (var item in packages)
                        {
                            // The loop sends the update and stops on success or after a retry.
                            // Otherwise it fetches a new token and repeats while that token
                            // request succeeds.
                            do
                            {
                                var model = new MarketPlace.Model.Pazarama.PazaramaUpdateStatusRequestModel() { orderNumber = item.orderNumber, status = 12 };
                                var responseGetOrder = Request("order/updateStatus", JsonConvert.SerializeObject(model), "application/merge-patch+json", 100000, maximumTokenResultModel.data.accessToken);
                                if (!responseGetOrder.Hatali || Count != 0)
                                    break;
                                maximumTokenResultModel = GetToken();
                                Count++;
                            } while (maximumTokenResultModel.success);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Update errors are logged here so the summary below is still written.
                    SoldeVan.BL.Statik.LogKaydet(new MarketPlace.Model.Log { Code = "PZR211", Message = "Siparis Durumu Guncellenirken Hata Oluştu: " + ex.Message, LogDate = DateTime.Now, IsError = true, Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Pazarama) });
                }
                // The message includes the package count only when at least one package was
                // fetched.
                SoldeVan.BL.Statik.LogKaydet(new MarketPlace.Model.Log { Code = "PZR211", Message = "Siparisler Hazırlanıyor: " + (packages.Any() ? $"Hazırlanan siparis { packages.Count() } adet" : string.Empty), LogDate = DateTime.Now });
            }
            catch (Exception ex)
            {
                // Catches failures outside the update loop and logs them as PZR211 with the
                // exception message.
                SoldeVan.BL.Statik.LogKaydet(new MarketPlace.Model.Log { Code = "PZR211", Message = "Siparisler Hazırlanırken Hata Oluştu: " + ex.Message, LogDate = DateTime.Now, IsError = true, Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Pazarama) });
            }
        }
    }
}
