/*
 * Builds per-order accounting update requests from the marketplace's finance report rows, and
 * pages through the marketplace's claims endpoint to return claims with Turkish display labels.
 * GetAccountingReportModels matches each stored order to finance rows by a package number cut from
 * its order number. It derives due date, payment-received state, payout, commission, refund
 * commission, cargo contribution and invoice numbers, and pairs each value with a flag saying
 * whether it should be written; orders whose flags all end false are left out. GetTalepListesi
 * stands alone: it reads UserName, Password and ClaimsLink from the class and reports failure
 * through the WebResponse instead of throwing.
 */
using MarketPlace.Calderel.CalderelSiparisServis;
using Newtonsoft.Json;
using RestSharp;
using RestSharp.Authenticators;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using static SoldeVan.BL.HepsiBuradaV2;


namespace SoldeVan.BL
{
    public partial class HepsiBuradaV2
    {
        /// <summary>
        /// Returns one request per order that has matching finance rows and at least one raised
        /// update flag. The order in the list follows siparisler. Each value is compared with what
        /// the order already holds, so running it again on unchanged data yields no requests.
        /// </summary>
        public List<UpdateMarketPlaceAreasRequest> GetAccountingReportModels(FinanceRespons finance, List<MarketPlace.Calderel.Custom.SiparisMarketplaceBilgi> siparisler)
        {
            List<UpdateMarketPlaceAreasRequest> AccountingReport = new List<UpdateMarketPlaceAreasRequest>();
            foreach (var siparis in siparisler)
            {
                // Every "HB-" is removed before splitting, so "HB-123-456" gives ["123","456"] and
                // package "123". A number without '-' gives a single element, and the second part
                // stays empty.
                var siparisNo = siparis.SiparisNo.Replace("HB-", "").Split('-');
                var shipmentPackageId = siparisNo[0];
                var orderNumber = siparisNo.Length > 1 ? siparisNo[1] : "";

                // All finance rows of every transaction type for the package are gathered here.
                // With none, the order produces no request at all.
                var item = finance.items.Where(s => s.packageNumber == shipmentPackageId).ToList();
                if (item.Count > 0)
                {
                    UpdateMarketPlaceAreasRequest accounting = new UpdateMarketPlaceAreasRequest();
                    string faturaNo = string.Join(",", item.Select(x => x.invoiceNumber).Distinct().ToList());
                    // Only rows carrying a dueDate drive the due-date and payment-received
                    // decisions. If none have one, both flags are set false below.
                    var itemOdemeTarihi = item.Where(s => s.dueDate.HasValue).ToList();
                    if (itemOdemeTarihi.Count > 0)
                    {
                        // Picks the most recent DELIVERED_ORDER row by transactionDate among the
                        // dated rows, and uses its dueDate.
                        var lastOdemeTarihi = itemOdemeTarihi.Where(s => s.transactionType == FinanceRespons.FinanceTransactionType.DELIVERED_ORDER.ToString()).OrderByDescending(s => s.transactionDate).FirstOrDefault();
                        // True when at least one of the dated rows is DELIVERED_ORDER, so the
                        // payment-received flag is raised only when a dated delivery row
                        // exists.
                        var hasDelivere = itemOdemeTarihi.Where(s => s.transactionType == FinanceRespons.FinanceTransactionType.DELIVERED_ORDER.ToString()).Count() > 0;
                        if (lastOdemeTarihi != null)
                        {

                            // The due date is filled only while the stored date is
                            // DateTime.MinValue, i.e. never set; an existing date is never
                            // overwritten, even if the report now differs.
                            if (siparis.OdemeVadeTarihi == DateTime.MinValue)
                            {
                                accounting.OdemeVadeTarihi = lastOdemeTarihi.dueDate;
                                accounting.VadeTarihiGuncelle = true;
                            }
                            else
                            {
                                accounting.VadeTarihiGuncelle = false;
                            }
                        }
                        else
                        {
                            accounting.VadeTarihiGuncelle = false;
                        }
                        if (hasDelivere)
                        {
                            // The payment-received flag only moves from false to true; an order
                            // already marked paid is never changed back here.
                            if (!siparis.MarketPlaceOdemeAlindi)
                            {
                                accounting.MarketPlaceOdemeAlindi = true;
                                accounting.MarketPlaceOdemeAlindiGuncelle = true;
                            }
                            else
                            {
                                accounting.MarketPlaceOdemeAlindiGuncelle = false;
                            }
                        }
                        else
                        {
                            accounting.MarketPlaceOdemeAlindiGuncelle = false;
                        }
                    }
                    else
                    {
                        accounting.VadeTarihiGuncelle = false;
                        accounting.MarketPlaceOdemeAlindiGuncelle = false;
                    }


                    // Payout is the sum of netSellerPort over all matched rows, whatever their
                    // type. Example: DELIVERED_ORDER 100.00 and FEE -15.45 give 84.55.
                    var PazaryeriOdemeTutari = Math.Round(item.Sum(s => s.netSellerPort), 2);
                    // A stored 0 counts as not yet filled, so the computed payout is written even
                    // when it is also 0.
                    if (siparis.PazaryeriOdemeTutari != 0)
                    {
                        if (PazaryeriOdemeTutari != siparis.PazaryeriOdemeTutari)
                        {
                            accounting.PazaryeriOdemeTutari = PazaryeriOdemeTutari;
                            accounting.PazaryeriOdemeTutariGuncelle = true;
                        }
                        else
                        {
                            accounting.PazaryeriOdemeTutariGuncelle = false;
                        }
                    }
                    else
                    {
                        accounting.PazaryeriOdemeTutari = PazaryeriOdemeTutari;
                        accounting.PazaryeriOdemeTutariGuncelle = true;
                    }



                    #region Komisyon maaliyetleri
                    var komisyonItem = item.Where(s => s.transactionType == FinanceRespons.FinanceTransactionType.FEE.ToString()).ToList();
                    if (komisyonItem.Count > 0)
                    {
                        // Fee rows carry negative amounts, so the sum is negated to store a
                        // positive commission: rows -12.30 and -3.15 give 15.45.
                        var PazaryeriKomisyonTutari = Math.Round(komisyonItem.Sum(s => s.netSellerPort) * -1, 2);
                        if (siparis.PazaryeriKomisyonTutari != 0)
                        {
                            if (siparis.PazaryeriKomisyonTutari != PazaryeriKomisyonTutari)
                            {
                                accounting.PazaryeriKomisyonTutari = PazaryeriKomisyonTutari;
                                accounting.PazaryeriKomisyonTutariGuncelle = true;
                            }
                            else
                            {
                                // When the values match, the stored commission is echoed back with
                                // the flag off.
                                accounting.PazaryeriKomisyonTutari = siparis.PazaryeriKomisyonTutari;
                                accounting.PazaryeriKomisyonTutariGuncelle = false;
                            }
                        }
                        else
                        {
                            accounting.PazaryeriKomisyonTutari = PazaryeriKomisyonTutari;
                            accounting.PazaryeriKomisyonTutariGuncelle = true;
                        }
                    }
                    else
                    {
                        // Without FEE rows the stored commission is carried over unchanged and not
                        // flagged.
                        accounting.PazaryeriKomisyonTutari = siparis.PazaryeriKomisyonTutari;
                        accounting.PazaryeriKomisyonTutariGuncelle = false;
                    }

                    var IadeKomisyonTutariItem = item.Where(s => s.transactionType == FinanceRespons.FinanceTransactionType.REFUND_FEE.ToString()).ToList();
                    if (IadeKomisyonTutariItem.Count > 0)
                    {
                        var IadeKomisyonTutari = Math.Round(IadeKomisyonTutariItem.Sum(s => s.netSellerPort), 2);
                        // Only a positive refund-fee total is written. A zero or negative total
                        // leaves the stored value untouched.
                        if (IadeKomisyonTutari > 0)
                        {
                            accounting.IadeKomisyonTutari = IadeKomisyonTutari;
                            accounting.IadeKomisyonTutariGuncelle = true;
                        }
                        else
                        {
                            accounting.IadeKomisyonTutariGuncelle = false;
                        }
                    }
                    else
                    {
                        accounting.IadeKomisyonTutariGuncelle = false;
                    }

                    // Distinct invoice numbers of delivery rows joined by commas, e.g. "A1,A2"; an
                    // empty string when there are no delivery rows.
                    string invoiceIDDigerOdeme = string.Join(",", item.Where(s => s.transactionType == FinanceRespons.FinanceTransactionType.DELIVERED_ORDER.ToString()).Select(x => x.invoiceNumber).Distinct().ToList());
                    // This comparison only decides whether to assign the value. The flag itself is
                    // recomputed after the cargo block.
                    if (string.IsNullOrEmpty(siparis.DigerFaturaNo) || siparis.DigerFaturaNo != invoiceIDDigerOdeme)
                    {
                        accounting.DigerFaturaNo = invoiceIDDigerOdeme.TrimEnd(',');
                        accounting.DigerFaturaNoGuncelle = true;
                    }
                    else
                    {
                        accounting.DigerFaturaNoGuncelle = false;
                    }

                    string komisyonFaturaNo = string.Join(",", item.Where(s => s.transactionType == FinanceRespons.FinanceTransactionType.FEE.ToString()).Select(x => x.invoiceNumber).Distinct().ToList());
                    if (string.IsNullOrEmpty(siparis.KomisyonFaturaNo) || siparis.KomisyonFaturaNo != komisyonFaturaNo)
                    {
                        accounting.KomisyonFaturaNo = komisyonFaturaNo.TrimEnd(',');
                        accounting.KomisyonFaturaNoGuncelle = true;
                    }
                    else
                    {
                        accounting.KomisyonFaturaNoGuncelle = false;
                    }

                    string iadeKomisyonFaturaNo = string.Join(",", item.Where(s => s.transactionType == FinanceRespons.FinanceTransactionType.REFUND_FEE.ToString()).Select(x => x.invoiceNumber).Distinct().ToList());
                    if (string.IsNullOrEmpty(siparis.IadeKomisyonFaturaNo) || siparis.IadeKomisyonFaturaNo != iadeKomisyonFaturaNo)
                    {
                        accounting.IadeKomisyonFaturaNo = iadeKomisyonFaturaNo.TrimEnd(',');
                        accounting.IadeKomisyonFaturaNoGuncelle = true;
                    }
                    else
                    {
                        accounting.IadeKomisyonFaturaNoGuncelle = false;
                    }
                    #endregion


                    #region Kargo maliyeti
                    // Cargo contribution follows the same pattern as commission: merchant-paid
                    // shipping rows summed, negated and rounded to two places.
                    var KargoKatkiPayiItem = item.Where(s => s.transactionType == FinanceRespons.FinanceTransactionType.SHIPPING_COST_FULFILLED_BY_MERCHANT.ToString()).ToList();
                    if (KargoKatkiPayiItem.Count > 0)
                    {
                        var KargoKatkiPayi = Math.Round(KargoKatkiPayiItem.Sum(s => s.netSellerPort) * -1, 2);
                        if (siparis.KargoKatkiPayi != 0)
                        {
                            if (siparis.KargoKatkiPayi != KargoKatkiPayi)
                            {
                                accounting.KargoKatkiPayi = KargoKatkiPayi;
                                accounting.KargoKatkiPayiGuncelle = true;
                            }
                            else
                            {
                                accounting.KargoKatkiPayiGuncelle = false;
                            }
                        }
                        else
                        {
                            accounting.KargoKatkiPayi = KargoKatkiPayi;
                            accounting.KargoKatkiPayiGuncelle = true;
                        }
                    }
                    else
                    {
                        accounting.KargoKatkiPayiGuncelle = false;
                    }
                    #endregion
                    // These lines replace the invoice flags set above. A flag ends true only if a
                    // non-empty invoice list was assigned. When the lists match, nothing was
                    // assigned and the flag is false. An empty list assigned over a stored value
                    // also ends false.
                    accounting.KomisyonFaturaNoGuncelle = !string.IsNullOrEmpty(accounting.KomisyonFaturaNo);
                    accounting.IadeKomisyonFaturaNoGuncelle = !string.IsNullOrEmpty(accounting.IadeKomisyonFaturaNo);
                    accounting.DigerFaturaNoGuncelle = !string.IsNullOrEmpty(accounting.DigerFaturaNo);

                    // When no new invoice list was assigned, the order's stored numbers are sent
                    // back, so the request always carries the current value.
                    accounting.KomisyonFaturaNo = string.IsNullOrEmpty(accounting.KomisyonFaturaNo) ? siparis.KomisyonFaturaNo : accounting.KomisyonFaturaNo;
                    accounting.IadeKomisyonFaturaNo = string.IsNullOrEmpty(accounting.IadeKomisyonFaturaNo) ? siparis.IadeKomisyonFaturaNo : accounting.IadeKomisyonFaturaNo;
                    accounting.DigerFaturaNo = string.IsNullOrEmpty(accounting.DigerFaturaNo) ? siparis.DigerFaturaNo : accounting.DigerFaturaNo;
                    // OdemeVadeTarihi is only set when the due-date branch above filled it.
                    // Otherwise the stored date is sent unchanged.
                    accounting.OdemeVadeTarihi = accounting.OdemeVadeTarihi == null ? siparis.OdemeVadeTarihi : accounting.OdemeVadeTarihi;
                    // The delivery-date field is never updated from finance data.
                    accounting.MusteriKargoTeslimTarihiGuncelle = false;

                    // Each of these nine flags is assigned on every path above, so each has a
                    // value here. An order is skipped when none of them asks for an update.
                    if (
                    !accounting.DigerFaturaNoGuncelle.Value &&
                    !accounting.KomisyonFaturaNoGuncelle.Value &&
                    !accounting.IadeKomisyonFaturaNoGuncelle.Value &&
                    !accounting.IadeKomisyonTutariGuncelle.Value &&
                    !accounting.VadeTarihiGuncelle.Value &&
                    !accounting.MarketPlaceOdemeAlindiGuncelle.Value &&
                    !accounting.PazaryeriOdemeTutariGuncelle.Value &&
                    !accounting.PazaryeriKomisyonTutariGuncelle.Value &&
                    !accounting.KargoKatkiPayiGuncelle.Value
                    )
                    { continue; }
                    // The order ID is attached only to requests that are kept.
                    accounting.SiparisId = siparis.SiparisID;
                    AccountingReport.Add(accounting);
                }
            }
            return AccountingReport;
        }
        /// <summary>
        /// Collects every claim with the given status in the date range, then relabels status and
        /// claim type for display. On an HTTP or parse failure, Hatali and Mesaj are set and no
        /// exception leaves the method.
        /// </summary>
        public MarketPlace.Model.WebResponse GetTalepListesi(string status, string beginDate, string endDate)
        {
            MarketPlace.Model.WebResponse sonuc = new MarketPlace.Model.WebResponse();
            List<ClaimsRespons> items = new List<ClaimsRespons>();
            try
            {
                // Despite its name, this is the paging offset, advanced by the page size of 100.
                // For 250 claims, offsets 0, 100 and 200 return 100, 100 and 50, and offset 300
                // returns "[]", which ends the loop.
                var limit = 0;
                while (true)
                {
                    // The Basic credentials are base64 of "UserName:Password" and are rebuilt for
                    // each page request.
                    var authInfo = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(UserName + ":" + Password));
                    var hepsiBuradaClient = new RestClient($"{ClaimsLink}?status={status}&offset={limit}&limit=100&beginDate={beginDate}&endDate={endDate}");
                    hepsiBuradaClient.Timeout = -1;
                    hepsiBuradaClient.UserAgent = "Mozilla/4.0 (compatible; MSIE 8.0; Windows NT 5.1; Trident/4.0; .NET CLR 1.1.4322)";
                    var request = new RestRequest(Method.GET);
                    request.AddHeader("Authorization", authInfo);
                    var response = hepsiBuradaClient.Execute(request);                    
                    // A non-OK status stops paging, with the response body as the message. Claims
                    // already gathered are still labelled and returned in Model next to the error
                    // flag.
                    if (response.StatusCode != HttpStatusCode.OK )
                    {
                        sonuc.Hatali = true;
                        sonuc.Mesaj = response.Content;
                        break;
                    }
                    // An empty JSON array marks the end of the pages. It is checked before
                    // deserializing.
                    if (response.Content.Trim() == "[]")
                        break;
                    var rtnObj = JsonConvert.DeserializeObject<List<ClaimsRespons>>(response.Content);
                    // A page that deserializes to null or to no items also ends paging.
                    if (rtnObj == null || rtnObj.Count == 0)
                        break;
                    items.AddRange(rtnObj);
                    limit = limit + 100;
                }

                // A status outside these seven values leaves the label empty, and that empty label
                // is still written to every claim.
                string typeName = "";
                if (status == ClaimStatus.Created.ToString())
                    typeName = "İade Talebi";
                else if (status == ClaimStatus.Accepted.ToString())
                    typeName = "Kabul Edildi";
                else if (status == ClaimStatus.Cancelled.ToString())
                    typeName = "İptal Edildi";
                else if (status == ClaimStatus.Rejected_Waiting_For_Action.ToString())
                    typeName = "Reddedildi - Aksiyon Bekliyor";
                else if (status == ClaimStatus.Rejected_Closed.ToString())
                    typeName = "Reddedildi - Kapatıldı";
                else if (status == ClaimStatus.Waiting_In_Action.ToString())
                    typeName = "Aksiyon Bekliyor";
                else if (status == ClaimStatus.Rejected_Waiting_For_Confirm.ToString())
                    typeName = "Reddedildi - Onay Bekliyor";


                // Every claim receives the label of the requested status. This overwrites any
                // claimStatus value that came from the response.
                items.ForEach(s =>
                {
                    s.claimStatus = typeName;
                });

                // Known claim-type codes become Turkish display text. Both conditional-return
                // codes map to the same label, and unrecognised codes are kept as received.
                foreach (var s in items)
                {
                    if (s.claimType == "UCRETSIZ_IADE")
                        s.claimType = "Ücretsiz İade";
                    else if (s.claimType == "KOSULLU_IADE" || s.claimType == "KOSULLU_IADE_SURECLI")
                        s.claimType = "Koşullu İade";
                    else if (s.claimType == "CESITLI_SEBEPLERLE_IPTAL")
                        s.claimType = "Çeşitli Sebeplerle İptal";
                    else if (s.claimType == "HATALI_URUN_IADESI")
                        s.claimType = "Hatalı Ürün İadesi";
                    else if (s.claimType == "ISTENMEYEN_URUN_IADESI")
                        s.claimType = "İstenmeyen Ürün İadesi";
                    else if (s.claimType == "TAMAMEN_IADE")
                        s.claimType = "Tamamen İade";
                    else if (s.claimType == "TASARIM_HATASI_VEYA_YETERSIZ_UCRETSIZ_IADE")
                        s.claimType = "Tasarım Hatası Veya Yetersiz Ücretsiz İade";
                    else if (s.claimType == "TASARIM_HATASI_VEYA_YETERSIZ_KOSULLU_IADE")
                        s.claimType = "Tasarım Hatası Veya Yetersiz Koşullu İade";
                }


                // Model is only assigned when no exception occurred. After a caught exception it
                // keeps whatever value the new WebResponse started with.
                sonuc.Model = items;

            }
            catch (Exception ex)
            {
                // Any exception, including a failed JSON parse, is turned into an error result
                // carrying the exception message.
                sonuc.Hatali = true;
                sonuc.Mesaj = ex.Message;
            }

            return sonuc;
        }
    }
}
