/*
 * Two BackgroundWorker handlers copy Beymen marketplace data into Calderel order records. The
 * due-date worker reads Calderel's Beymen orders from the last 60 days and downloads every Beymen
 * invoice and its detail lines for the same window. It matches those lines to each order by order
 * and package number, then sends an UpdateMarketPlaceAreasRequest whose Guncelle flags mark which
 * fields to write. The delivery worker fetches shipped Beymen orders from the last 45 days and
 * pairs them by package number with local records that still have no delivery date. For each match
 * it writes the customer delivery date to Calderel, then marks the local record so the order is
 * not picked again.
 */
using MarketPlace.Model;
using MarketPlace.Model.Enums;
using MarketPlace.Model.BeymenModels;
using MarketPlace.Calderel;
using MarketPlace.Calderel.Custom;
using MarketPlace.Calderel.CalderelSiparisServis;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;

namespace SoldeVan.BL
{
    public partial class BackgroundWorkers
    {
        /// <summary>
        /// Fills payment due date, paid status, payment amount, commission amounts and commission
        /// invoice numbers for each Beymen order, one UpdateMarketplaceAreas call per order that
        /// has something to change.
        /// </summary>
        public void beymenVadeWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Called before Statik.AlanAdi and Statik.YetkiKodu are read by the client helpers
                // and requests below.
                Statik.GetAyarlar();
                Beymen beymen = new Beymen();
                // The custom service client is used only to read order data; the order service
                // client built next is used only to send updates.
                CustomServisClient client = CalderelClientHeaderHelper.AddCustomServisHeader(Statik.AlanAdi, Helper.GetVersion());
                SiparisServisClient client1 = CalderelClientHeaderHelper.AddSiparisServisHeader(Statik.AlanAdi, Helper.GetVersion());

                // Calderel siparişlerinin tamamını çeker.
                SelectMarketPlaceBilgiRequest selectMarketPlaceBilgiRequest = new SelectMarketPlaceBilgiRequest()
                {
                    SiparisTarihiBas = DateTime.Now.AddDays(-60),
                    SiparisTarihiSon = DateTime.Now,
                    IsMarketplace = true,
                    SiparisKaynagi = "Beymen"
                };

                // Reads Calderel orders from the Beymen source only, placed within the last 60
                // days.
                var siparisBilgileri = client.SelectSiparisMarketplaceBilgi(Statik.YetkiKodu, selectMarketPlaceBilgiRequest);
                // A failed read is logged and the run stops here without contacting Beymen.
                if (siparisBilgileri.IsError)
                {
                    Statik.LogKaydet(new Log() { Code = Enums.LogCodes.Beymen_OdemeBilgileri, IsError = true, Message = siparisBilgileri.ErrorMessage });
                    return;
                }
                var siparisler2 = siparisBilgileri.MarketPlaceBilgiList;
                var beymenInvoiceGetDetails = new List<GetInvoiceDetailResponse>();

                // Beymenin fatura detaylarını çeker tarih aralığı 60 gün fatura numaraları ile birlikte
                // invoiceNumber= fatura numarası
                //id= fatura numarasının bidye(algorit ile calderel dan aldığımız içerisinde harf ve işaretlerde bulunan numara amaç standartlaştırma) ile karşılık geliyor
                if (siparisler2 != null)
                {
                    // The invoice list is fetched only when at least one order exists, so an empty
                    // order list makes the run end with no log entry.
                    if (siparisler2.Count > 0)
                    {
                        // The invoice window is the same 60 days as the order query, so orders
                        // placed near the start of the window may have invoices dated just outside
                        // it.
                        var getInvoiceResponse = beymen.GetInvoice(DateTime.Now.AddDays(-60), DateTime.Now);
                        if (!getInvoiceResponse.Hatali)
                        {
                            // If the model is not a GetInvoicesResponse, the run ends silently
                            // without logging.
                            GetInvoicesResponse rs = getInvoiceResponse.Model as GetInvoicesResponse;
                            if (rs == null) return;
                            foreach (var item in rs.items)
                            {
                                // One detail request per invoice; all detail lines are gathered
                                // before any order is matched, so an order's lines can come from
                                // several invoices.
                                beymenInvoiceGetDetails.AddRange(beymen.GetInvoiceDetail(item.id, item.invoiceNumber));//Beymene faturanın detaylarını çeker burada ödeme vade tarihi gelebilir aynı zaman da 
                            }
                            foreach (var siparis in siparisler2)
                            {
                                // The match key is orderNumber and packageNumber joined by a dash.
                                // For example, order 1001 with package 5 matches
                                // MarketplaceSiparisNo "1001-5". Orders with no matching line are
                                // skipped and get no update.
                                var beymenInvoiceGetDetail = beymenInvoiceGetDetails.Where(d => d.orderNumber + "-" + d.packageNumber == siparis.MarketplaceSiparisNo).ToList();// burada her sipariş FATURA DETAYLARINI FİLTRELEYİP BURADAN KULLANIYORUZ
                                if (beymenInvoiceGetDetail.Count > 0)
                                {
                                    var updateOrder = new UpdateMarketPlaceAreasRequest();
                                    var whaveInvoice = beymenInvoiceGetDetail.Where(x => x.invoiceNumber != null).ToList(); //faturanın numarası
                                    if (whaveInvoice != null)
                                    {
                                        // The line with the earliest paymentDate among lines that
                                        // carry an invoice number supplies the due date and the
                                        // paid check.
                                        var invoice = whaveInvoice.OrderBy(x => x.paymentDate).FirstOrDefault();
                                         if (invoice != null)// faturanın üzerinde ödeme tarihi vardsa o ödemeyi al
                                        {
                                            // A due date already stored (anything other than null
                                            // or DateTime.MinValue) is never overwritten.
                                            if (siparis.OdemeVadeTarihi == null || siparis.OdemeVadeTarihi == DateTime.MinValue)
                                            {
                                                updateOrder.OdemeVadeTarihi = invoice.paymentDate;
                                                updateOrder.VadeTarihiGuncelle = true;
                                            }
                                            else
                                                updateOrder.VadeTarihiGuncelle = false;

                                            // The paid flag is only ever set to true here, once
                                            // the earliest payment date is now or in the past; an
                                            // order already marked paid is left alone.
                                            if (!siparis.MarketPlaceOdemeAlindi)
                                            {
                                                if (invoice.paymentDate <= DateTime.Now)
                                                {
                                                    updateOrder.MarketPlaceOdemeAlindi = true;
                                                    updateOrder.MarketPlaceOdemeAlindiGuncelle = true;
                                                }
                                                else
                                                    updateOrder.MarketPlaceOdemeAlindiGuncelle = false;
                                            }
                                            else
                                                updateOrder.MarketPlaceOdemeAlindiGuncelle = false;
                                        }
                                        else
                                        {
                                            updateOrder.VadeTarihiGuncelle = false;
                                            updateOrder.MarketPlaceOdemeAlindiGuncelle = false;
                                        }
                                    }
                                    else
                                    {
                                        updateOrder.VadeTarihiGuncelle = false;
                                        updateOrder.MarketPlaceOdemeAlindiGuncelle = false;
                                    }


                                    // Sums amount over every matched line, sold and returned
                                    // alike, and rounds to two decimals; for example lines of
                                    // 120.456 and 30 give 150.46. The total is sent whenever it
                                    // differs from the stored value.
                                    var odemeTutari = Math.Round(beymenInvoiceGetDetail.Sum(x => x.amount), 2);
                                    if (siparis.PazaryeriOdemeTutari == 0 ||
                                        odemeTutari != siparis.PazaryeriOdemeTutari)
                                    {
                                        updateOrder.PazaryeriOdemeTutari = odemeTutari;
                                        updateOrder.PazaryeriOdemeTutariGuncelle = true;
                                    }
                                    else
                                        updateOrder.PazaryeriOdemeTutariGuncelle = false;

                                    var invoice2 = beymenInvoiceGetDetail.Where(x => x.itemType == "Sold").ToList();// satırın üzerinde ürün satıyorsa bu satırı al
                                    if (invoice2 != null)
                                    {
                                        if (invoice2.Count() > 0)
                                        {
                                            // Each sold line's commission is rounded to two
                                            // decimals before it is added, so the total can differ
                                            // by a few cents from rounding the sum once.
                                            double komisyonTutari = 0;
                                            foreach (var item in invoice2)
                                            {
                                                komisyonTutari += Math.Round(item.amount * (item.commission / 100), 2); //satılan ürünlerin komisyon tutarlarının toplamı
                                            }
                                            // A computed total of zero never replaces a non-zero
                                            // stored commission; a zero stored value is always
                                            // replaced, even by zero.
                                            if (siparis.PazaryeriKomisyonTutari == 0 || (komisyonTutari != 0 && siparis.PazaryeriKomisyonTutari != komisyonTutari))
                                            {
                                                updateOrder.PazaryeriKomisyonTutari = komisyonTutari;
                                                updateOrder.PazaryeriKomisyonTutariGuncelle = true;
                                            }
                                            else
                                                updateOrder.PazaryeriKomisyonTutariGuncelle = false;
                                        }
                                        else
                                            updateOrder.PazaryeriKomisyonTutariGuncelle = false;
                                    }
                                    else
                                        updateOrder.PazaryeriKomisyonTutariGuncelle = false;

                                    // Returned lines are summed the same way as sold lines, but
                                    // the result is sent only when it is non-zero, so a stored
                                    // return commission is never reset to zero.
                                    var invoice3 = beymenInvoiceGetDetail.Where(x => x.itemType == "Returned").ToList();// ürünün iade kontrolü yapılıyor
                                    if (invoice3 != null)
                                    {
                                        if (invoice3.Count() > 0)
                                        {
                                            double iadeKomisyonTutari = 0;
                                            foreach (var item in invoice3)
                                            {
                                                iadeKomisyonTutari += Math.Round(item.amount * (item.commission / 100), 2);
                                            }
                                            if (iadeKomisyonTutari != 0)
                                            {
                                                updateOrder.IadeKomisyonTutari = iadeKomisyonTutari;
                                                updateOrder.IadeKomisyonTutariGuncelle = true;
                                            }
                                            else
                                                updateOrder.IadeKomisyonTutariGuncelle = false;
                                        }
                                        else
                                            updateOrder.IadeKomisyonTutariGuncelle = false;
                                    }
                                    else
                                        updateOrder.IadeKomisyonTutariGuncelle = false;

                                    // Commission invoice numbers from all matched lines are joined
                                    // with commas in line order, for example "K1" and "K2" become
                                    // "K1,K2"; duplicates across lines are kept. The field is sent
                                    // whenever the stored text differs from this joined text.
                                    var invoice4 = string.Join(",", beymenInvoiceGetDetail.Where(a => a.commissionInvoiceNumber != null).Select(a => a.commissionInvoiceNumber).ToList());//ürünün komisyon faturası varsa komisyon fatura numarasını alıyorum
                                    if (siparis.KomisyonFaturaNo == "" || siparis.KomisyonFaturaNo != invoice4)
                                    {
                                        updateOrder.KomisyonFaturaNo = invoice4.TrimEnd(',');
                                        updateOrder.KomisyonFaturaNoGuncelle = true;
                                    }
                                    else
                                        updateOrder.KomisyonFaturaNoGuncelle = false;

                                    // Built and compared the same way as the commission invoice
                                    // numbers, using the return commission invoice number of each
                                    // line.
                                    var invoice5 = string.Join(",", beymenInvoiceGetDetail.Where(a => a.returnCommissionInvoiceNumber != null).Select(a => a.returnCommissionInvoiceNumber).ToList());//ürünün iade komisyon faturası varsa iade komisyon fatura numarasını alıyorum 
                                    if (siparis.IadeKomisyonFaturaNo == "" || siparis.IadeKomisyonFaturaNo != invoice5)
                                    {
                                        updateOrder.IadeKomisyonFaturaNo = invoice5.TrimEnd(',');
                                        updateOrder.IadeKomisyonFaturaNoGuncelle = true;
                                    }
                                    else
                                        updateOrder.IadeKomisyonFaturaNoGuncelle = false;

                                    // Built and compared the same way, using each line's other
                                    // invoice number.
                                    var invoice6 = string.Join(",", beymenInvoiceGetDetail.Where(a => a.otherInvoiceNumber != null).Select(a => a.otherInvoiceNumber).ToList() );//ürün elden database alınacak ve bu veri diğer fatura olmuş oluyor diğer fatura numarasını alıyoruz 
                                    if (siparis.DigerFaturaNo == "" || siparis.DigerFaturaNo != invoice6)
                                    {
                                        updateOrder.DigerFaturaNo = invoice6.TrimEnd(',');
                                        updateOrder.DigerFaturaNoGuncelle = true;
                                    }
                                    else
                                        updateOrder.DigerFaturaNoGuncelle = false;

                                    // The order is addressed by its Calderel SiparisID; the
                                    // delivery date flag is cleared because this worker never
                                    // writes delivery data.
                                    updateOrder.SiparisId = siparis.SiparisID;
                                    updateOrder.MusteriKargoTeslimTarihiGuncelle = false;

                                    // Every path above assigns each of these eight flags, so
                                    // reading Value does not throw. When none is true the order is
                                    // skipped and no service call is made.
                                    if (!updateOrder.DigerFaturaNoGuncelle.Value && !updateOrder.KomisyonFaturaNoGuncelle.Value && !updateOrder.IadeKomisyonFaturaNoGuncelle.Value && !updateOrder.IadeKomisyonTutariGuncelle.Value && !updateOrder.VadeTarihiGuncelle.Value && !updateOrder.MarketPlaceOdemeAlindiGuncelle.Value && !updateOrder.PazaryeriOdemeTutariGuncelle.Value && !updateOrder.PazaryeriKomisyonTutariGuncelle.Value)
                                        continue;

                                    // The response is not inspected, so a failed update for one
                                    // order does not stop the loop or get logged.
                                    var response = client1.UpdateMarketplaceAreas(Statik.YetkiKodu, updateOrder);
                                }
                            }
                            // Returning here keeps the log call below for the case where the
                            // invoice list request itself reported an error.
                            return;
                        }
                        // Logs the message from the failed invoice list request; no order is
                        // updated in this run.
                        Statik.LogKaydet(new Log() { Code = Enums.LogCodes.Beymen_OdemeBilgileri, IsError = true, LogDate = DateTime.Now, Message = getInvoiceResponse.Mesaj });
                    }
                }

            }
            catch (Exception ex)
            {
                // Any exception ends the whole run, so orders after the one being processed wait
                // for the next run; updates already sent stay in place.
                Statik.LogKaydet(new Log() { Code = Enums.LogCodes.Beymen_OdemeBilgileri, ErrorException = ex, IsError = true, LogDate = DateTime.Now, Message = ex.Message });
                return;
            }
        }
        /// <summary>
        /// Empty; nothing is done after the due-date run finishes.
        /// </summary>
        public void beymenVadeWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }

        /// <summary>
        /// Copies Beymen customer delivery dates into Calderel for shipped orders and records
        /// locally which packages are done, so each package is updated once.
        /// </summary>
        public void beymenKargoTeslimWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                Beymen beymen = new Beymen();
                // Asks Beymen for orders in shipped status from the last 45 days.
                var request = new SiparisListeRequestModel()
                {
                    dtBitisTarih = DateTime.Now,
                    dtBaslangicTarih = DateTime.Now.AddDays(-45),
                    Status = "shipped"
                };
                var orders = beymen.GetOrders(request);
                // A null or empty order list ends the run without touching the local database or
                // Calderel.
                if (orders != null)
                {
                    if (orders.Count > 0)
                    {
                        // Local Beymen records from the same 45 days are kept only when their
                        // delivery date equals new DateTime(), which is DateTime.MinValue, meaning
                        // no date has been recorded yet.
                        var siparisler2 = DBIslemleri.PlatformSiparisVade("Beymen", DateTime.Now.AddDays(-45)).Where(x => x.KargoTeslimTarihi == new DateTime()).ToList();

                        // Both clients are pointed at the addresses held in Statik rather than
                        // built through CalderelClientHeaderHelper as in the due-date worker.
                        CustomServisClient client = new CustomServisClient();
                        client.Endpoint.Address = new System.ServiceModel.EndpointAddress(new Uri(Statik.CustomServisAdresi));

                        SiparisServisClient client0 = new SiparisServisClient();
                        client0.Endpoint.Address = new System.ServiceModel.EndpointAddress(new Uri(Statik.SiparisServisAdresi));

                        foreach (var item in siparisler2)
                        {
                            if (item.KargoTeslimTarihi == DateTime.MinValue)
                            {
                                //Platform siparisi veri tabanında var sadece kargo teslim tarihi eklemek kaldı bu cycle içerisinde sipariş eşleniyor.
                                var order = orders.FirstOrDefault(x => x.packageNumber == item.PackageNumber);
                                if (order != null)
                                {
                                    // Orders Beymen has not yet reported as delivered are skipped
                                    // and picked up again on a later run, since their local record
                                    // keeps its empty date.
                                    if (order.customerDeliveryDate != null)
                                    {
                                        var updateOrder = new UpdateMarketPlaceAreasRequest();
                                        updateOrder.MusteriKargoTeslimTarihi = order.customerDeliveryDate;
                                        updateOrder.MusteriKargoTeslimTarihiGuncelle = true;

                                        // A local record without a Calderel order id has it looked
                                        // up through the integration mapping from package number
                                        // to order id. If the returned text does not parse as an
                                        // integer, orderId stays 0 and that value is sent.
                                        if (item.CalderelSiparisId == 0)
                                        {
                                            var selectOrderIdRequest = new MarketPlace.Calderel.Custom.Entegrasyon();
                                            selectOrderIdRequest.EntegrasyonKodu = "Beymen";
                                            selectOrderIdRequest.TabloAlan = "PAKETNO";
                                            selectOrderIdRequest.AlanDeger = item.PackageNumber;
                                            selectOrderIdRequest.Tanim = "SIPARISID";
                                            var resultOrderId = client.SelectEntegrasyonId(Statik.YetkiKodu, selectOrderIdRequest);
                                            int orderId = 0;
                                            bool parseSuccess = int.TryParse(resultOrderId, out orderId);
                                            updateOrder.SiparisId = orderId;
                                        }
                                        else
                                            updateOrder.SiparisId = item.CalderelSiparisId;

                                        // Every other Guncelle flag is cleared so the request
                                        // writes only the delivery date.
                                        updateOrder.VadeTarihiGuncelle = false;//vade tarihi
                                        updateOrder.MarketPlaceOdemeAlindiGuncelle = false;//pazaryeri ödeme alındı durumu
                                        updateOrder.KomisyonFaturaNoGuncelle = false;//Komisyon Faturano
                                        updateOrder.IadeKomisyonFaturaNoGuncelle = false;//Iade Komisyon Faturano
                                        updateOrder.DigerFaturaNoGuncelle = false;//Diğer Faturano
                                        updateOrder.PazaryeriOdemeTutariGuncelle = false;//Pazaryeri ödeme tutarı
                                        updateOrder.PazaryeriKomisyonTutariGuncelle = false;//Pazaryeri Komisyon Tutarı

                                        var response = client0.UpdateMarketplaceAreas(Statik.YetkiKodu, updateOrder);
                                        // The local record is marked only after Calderel accepts
                                        // the update; a failed call leaves the date empty, so the
                                        // same package is tried again next run.
                                        if (!response.IsError)
                                        {
                                            var s = new SiparisDurum()
                                            {
                                                PackageNumber = item.PackageNumber,
                                                KargoTeslimTarihi = order.customerDeliveryDate.Value
                                            };
                                            DBIslemleri.SetSiparisKargoTeslim(s);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception stops the remaining packages for this run; those already marked
                // locally are not retried.
                Statik.LogKaydet(new Log() { Code = Enums.LogCodes.Beymen_KargoTeslimTarihi, ErrorException = ex, IsError = true, LogDate = DateTime.Now, Message = ex.Message });
                return;
            }
        }
        /// <summary>
        /// Empty; nothing is done after the delivery-date run finishes.
        /// </summary>
        public void beymenKargoTeslimWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }
    }
}
