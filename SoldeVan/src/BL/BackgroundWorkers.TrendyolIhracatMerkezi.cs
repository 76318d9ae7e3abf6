/*
 * Three background-worker handlers run marketplace jobs. The first sends products for each matched
 * category to TrendyolIhracatMerkezi and returns the collected log rows as the worker result. The
 * second reads the last 30 days of local orders from that source and compares each stored status
 * with the marketplace status for the same order number. It then writes all changed statuses back
 * in one batch. The third fetches Amazon buy box offers for flagged products and lowers the price
 * of those not holding the cheapest offer. Failures in the first two go to ErrorLogger with codes
 * TİHM1 and TİHM2.
 */
namespace SoldeVan.BL
{
    using static Fruugo;
    using static HepsiBuradaV2.ClaimsRespons;
    using MarketPlace.Calderel.Custom;
    using MarketPlace.Calderel.CalderelSiparisServis;
    using MarketPlace.Model;
    using System;
    using System.ComponentModel;
    using System.Linq;
    using SoldeVan;
    using MarketPlace.Calderel;
    using System.Collections.Generic;
    using MarketPlace.Calderel.Urun;
    using static Trendyol.orders;
    using SoldeVan.BL.AmazonApi;
    using MaterialDesignThemes.Wpf;
    using static Boyner.GetClaimRespons;
    using MarketPlace.Model.TrendyolIhracatMerkeziModels.Respons;

    public partial class BackgroundWorkers
    {
        /// <summary>
        /// Expects e.Argument to be an EslestirmeUrunFiltreModel, and sends each category in
        /// EslesenKategori with the same UrunFiltre. The status label is updated before each
        /// category is sent.
        /// </summary>
        private void UrunAktarimBackgroundWorker(object sender, DoWorkEventArgs e)
        {
            TrendyolIhracatMerkezi api = new TrendyolIhracatMerkezi();
            List<UrunAktarimLogModel> response = new List<UrunAktarimLogModel>();
            var myParm = ((EslestirmeUrunFiltreModel)e.Argument);
            var eslesenKategori = myParm.EslesenKategori;
            Statik.SetDurumLabel("TİHM'ye aktarılıyor...");
            for (int i = 0; i < eslesenKategori.Count; i++)
            {
                // A failure in one category is logged and the loop moves on, so the result holds
                // log rows only for categories that succeeded.
                try
                {
                    Statik.SetDurumLabel("TİHM'ye " + eslesenKategori[i].Tanim + " aktarılıyor...");
                    response.AddRange(api.UrunAktar(eslesenKategori[i], myParm.UrunFiltre));
                }
                catch (Exception ex)
                {
                    ErrorLogger.CreateErrorLog(new ErrorModel
                    {
                        Code = "TİHM1",
                        ErrorException = ex,
                        IsError = true,
                        Message = ex.Message,
                        Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.TrendyolİhracatMerkezi)
                    });
                }


            }
            // The worker's completion handler receives the combined list through e.Result. The
            // list is empty, not null, when every category fails or there are none.
            e.Result = response;
        }

        /// <summary>
        /// Returns early when the local order lookup reports an error; otherwise nothing is written
        /// unless at least one order's status differs. count tallies the queued updates.
        /// </summary>
        private void SiparisDurumBackgroundWorker(object sender, DoWorkEventArgs e)
        {
            int count = 0;
            TrendyolIhracatMerkezi api = new TrendyolIhracatMerkezi();
            var res = CalderelServis.SelectSiparisMarketplaceBilgi(new SelectMarketPlaceBilgiRequest() { SiparisTarihiBas = System.DateTime.Now.AddDays(-30), SiparisTarihiSon = System.DateTime.Now, IsMarketplace = true, SiparisKaynagi = nameof(TrendyolIhracatMerkezi) });
            if (res.IsError)
            {
                ErrorLogger.CreateErrorLog(new ErrorModel() { Code = "TİHM2", IsError = true, Message = res.ErrorMessage, Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.TrendyolİhracatMerkezi) });

                return;
            }
            if (res != null && res.MarketPlaceBilgiList != null)
            {

                // Both queries cover the same 30-day window ending now, so local orders and
                // marketplace orders can be matched against each other.
                SiparisListeRequestModel sl = new SiparisListeRequestModel()
                {
                    dtBaslangicTarih = System.DateTime.Now.AddDays(-30),
                    dtBitisTarih = System.DateTime.Now,
                };
                var res2 = api.GetOrders(sl);
                List<SetSiparisDurumRequest> siparisDurumList = new List<SetSiparisDurumRequest>();
                foreach (var item in res.MarketPlaceBilgiList)
                {
                    var tID = 0;
                    // tID is the marketplace status id that matches the local status; unlisted
                    // local states leave it 0 and the order is skipped. For example, a local
                    // Kargolandı order maps to 5.
                    switch (item.SiparisDurum)
                    {
                        case (int)WebSiparisDurumlari.Beklemede:
                        case (int)WebSiparisDurumlari.Onaylandı:
                            tID = 3;
                            break;
                        case (int)WebSiparisDurumlari.SevkiyataHazirlaniyor:
                        case (int)WebSiparisDurumlari.Kargolandı:
                            tID = 5;
                            break;
                        case (int)WebSiparisDurumlari.TeslimEdildi:
                            tID = 6;
                            break;
                    }
                    if (tID != 0)
                    {
                        // The first three characters of the local order number are dropped to get
                        // the marketplace order number, so a stored XYZ12345 is looked up as
                        // 12345.
                        string orderNo = item.SiparisNo.Substring(3, item.SiparisNo.Length - 3);
                        var trendyolOrder = res2.items.Where(x => x.orderNumber == orderNo).FirstOrDefault();
                        if (trendyolOrder != null)
                        {
                            // Marketplace orders with status id 3 are never written back, and an
                            // order whose marketplace id already equals tID is skipped.
                            if (trendyolOrder.status.id != 3)
                            {
                                if (trendyolOrder.status.id.Equals(tID))
                                    continue;
                                SetSiparisDurumRequest sr = new SetSiparisDurumRequest();
                                // The new local status follows the marketplace id: 5 gives
                                // Kargolandı, 6 gives TeslimEdildi, and any other id skips the
                                // order. For example, a local Onaylandı order (tID 3) with
                                // marketplace id 5 becomes Kargolandı.
                                if (trendyolOrder.status.id == 5)
                                {
                                    sr.Durum = WebSiparisDurumlari.Kargolandı;
                                }
                                else if (trendyolOrder.status.id == 5)
                                {
                                    sr.Durum = WebSiparisDurumlari.SevkiyataHazirlaniyor;
                                }
                                else if (trendyolOrder.status.id == 6)
                                {
                                    sr.Durum = WebSiparisDurumlari.TeslimEdildi;
                                }
                                else
                                {
                                    continue;
                                }
                                sr.SiparisID = item.SiparisID;
                                siparisDurumList.Add(sr);
                                count++;

                            }
                        }
                    }
                }
                if (siparisDurumList.Count > 0)
                {
                    // All changed statuses are sent in a single call.
                    var resP = CalderelServis.SetSiparisDurumListe(siparisDurumList);
                }
            }
        }

        /// <summary>
        /// Local products flagged for buy box checks are matched by ASIN to the offers from one
        /// batch request. Price changes are collected and sent together at the end.
        /// </summary>
        private void BuyboxFiyatBackgroundWorker(object sender, DoWorkEventArgs e)
        {
            var para = Statik.GetParaBirimleri(true);

            var ayar = Statik.GetAyarlar();

            AmazonHelper helper = new AmazonHelper();
            var api = new SoldeVan.BL.AmazonApi.AmazonApi(EntegrasyonTipi.Amazon);

            // Uses the buy box setting the Amazon buy box page saves for its platform; without one
            // the job does nothing.
            var buyboxAyar = ayar.BuyBoxAyar.Where(x => x.Platform == EntegrasyonTipi.Amazon.ToString()).FirstOrDefault();
            if (buyboxAyar == null)
                return;

            // Only local Amazon products with the buy box check flag set are loaded; when there
            // are none, the Amazon API is never called.
            var list = DBLocal.SelectAmazonUrunler(0, 0, "", "", "", 0, 0, "WHERE @BuyboxKontrol IS TRUE", true, null).ToList();
            if (list.Count <= 0)
                return;
            List<Varyasyon> varyasyonList = new List<Varyasyon>();
            // One request covers all ASINs, and each product then finds its own entry in the
            // payload by ASIN.
            var buyboxlerResponse = api.GetBuyboxList(list.Select(x => x.ASIN).ToList());

            foreach (var item in list)
            {
                var findedBuyboxModel = buyboxlerResponse.payload.Where(x => x.ASIN == item.ASIN).FirstOrDefault();
                if (findedBuyboxModel == null)
                    continue;
                if (findedBuyboxModel.Product == null)
                    continue;

                // The first variation returned for the product's UrunID is the one whose price is
                // compared and changed.
                var varyasyon = CalderelServis.SelectVaryasyon(new VaryasyonFiltre() { Aktif = -1, UrunID = item.UrunID }).FirstOrDefault();
                if (varyasyon == null)
                    continue;
                // The cheapest offer is the first after sorting the offers by regular price in
                // ascending order.
                var buyboxMinFiyat = findedBuyboxModel.Product.Offers.OrderBy(x => x.RegularPrice.Amount).FirstOrDefault();
                if (buyboxMinFiyat == null)
                    continue;

                // When the cheapest offer already carries this product's own Amazon SKU, the price
                // is left as it is.
                if (buyboxMinFiyat.SellerSKU != item.AmazonSKU)
                {
                    // Reprices only when the price after the maximum discount does not exceed the
                    // cheapest offer minus DiscountRate. With a price of 100, CalderelMaxDiscountRate 0.1 and a
                    // cheapest offer of 95: 100 - 10 = 90, which is not above 94, so the price becomes
                    // 95 - DiscountRate, which is 94 when DiscountRate is 1.
                    if (varyasyon.SatisFiyati - (varyasyon.SatisFiyati * buyboxAyar.CalderelMaxDiscountRate) <= buyboxMinFiyat.RegularPrice.Amount - buyboxAyar.DiscountRate)
                    {
                        varyasyon.SatisFiyati = buyboxMinFiyat.RegularPrice.Amount - buyboxAyar.DiscountRate;
                        varyasyonList.Add(varyasyon);
                    }
                }
            }
            // Changed variations go to the helper in one call, made only when at least one price
            // changed.
            if (varyasyonList.Count > 0)
                helper.BuyboxFiyatGuncelle(varyasyonList);
        }
    }
}
