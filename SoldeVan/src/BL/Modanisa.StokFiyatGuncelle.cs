/*
 * Sends stock counts and prices for a list of product variants to the Modanisa marketplace and
 * returns one log entry per sent variant describing the outcome. It first turns each variant into
 * a request item, applying currency rate, commission and stock rules. It then posts the items in
 * batches of up to 100 and polls each batch's result by its batch id. Per-variant statuses from
 * that result are written back onto the log entries. When supplier pricing is enabled, the same
 * payload is also posted to the supplier endpoint and its outcome goes onto a separate supplier
 * log entry.
 */
using MarketPlace.Model;
using MarketPlace.Calderel.Urun;
using MarketPlace.Tools;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using CampaignModels = MarketPlace.Model.CampaignModels;

namespace SoldeVan.BL
{
    public partial class Modanisa : BLUrunAktarim
    {
        /// <summary>
        /// Each variant in the returned list has a FiyatStok entry, plus a TedarikciFiyat entry
        /// when ModanisaFiyatGuncelle is on; campaign-skipped variants are logged separately and
        /// are not returned. Any exception ends the run, and the list then holds only the batches
        /// finished before it.
        /// </summary>
        public List<UrunAktarimLogModel> StokFiyatGuncelle(List<Varyasyon> urunler, List<ParaBirimi> doviz = null, bool isCampaign = false)
        {
            // Variants whose stock code appears in this campaign list are skipped unless the call
            // itself is a campaign update (isCampaign true).
            List<CampaignModels.CampaignProductRequestModel> productCampaigns = Helper.GetCampaignProducts();
            List<UrunAktarimLogModel> urunAktarimLogs = new List<UrunAktarimLogModel>();
            // One set id is shared by every log entry of this run, so entries from all batches can
            // be grouped together.
            var setID = Extends.GetNewGuid();
            Statik.SetDurumOtoUrunDurum(EntegrasyonTipi.Modanisa, Helper.Lang(338387));
            var StokFiyatGuncelleRequestDatas = new List<StokFiyatGuncelleRequestData>();
            #region Ürün İlişkilendirme
            try
            {
                foreach (var urun in urunler)
                {
                    // Example: a variant with a campaign stock code in a normal run gets a
                    // zero-value failure log written at once and never reaches the request list.
                    if (productCampaigns.Count()>0)
                        if (productCampaigns.Where(x => x.StokKodu == urun.StokKodu).Count()>0 && !isCampaign)
                        {
                            new Logger.LogHelper().setOdemeBekliyorLog(new UrunAktarimLogModel
                            {
                                UrunID = urun.ID,
                                UrunKartiID = urun.UrunKartiID,
                                StokKod = urun.StokKodu,
                                Barkod = urun.Barkod,
                                ListeFiyat = 0,
                                IndirimliFiyat = 0,
                                StokAdet = 0,
                                AktarimTip = AktarimTip.StokFiyat,
                                Platform = Helper.Lang(77756),
                                PlatformTip = EntegrasyonTipi.Modanisa,
                                IslemTarih = DateTime.Now,
                                HataMesaj = Helper.Lang(254634),
                                Basarili = false
                            });
                            continue;
                        }

                    // The currency list is loaded lazily, on the first variant that is not
                    // skipped, and then reused for the rest because the parameter is reassigned.
                    if (doviz == null)
                    {
                        doviz = Statik.GetParaBirimleri();
                    }
                    ParaBirimi pb = null;
                    // A variant with an empty currency code, or a code not in the list, ends up
                    // with the rate-1 fallback below.
                    if (!string.IsNullOrEmpty(urun.ParaBirimi))
                    {
                        pb = doviz.FirstOrDefault(x => x.Tanim == urun.ParaBirimi);
                    }
                    var komisyon = 0.0d;
                    var komisyonTip = KomisyonTip.Kapali;
                    // The commission type starts as Kapali with value 0, and the helper overwrites
                    // both through ref from the variant and the Modanisa settings.
                    Helper.KomisyonTipDegerBul(urun, _ayarlar.ModanisaKomisyonMarketPlaceGrupdanAktar, _ayarlar.ModanisaMarketplaceAktif, _ayarlar.ModanisaKomisyonTipi, _ayarlar.ModanisaKomisyonDegeri.ToDouble(), ref komisyonTip, ref komisyon);
                    // The fallback currency has rate 1, so prices pass through the conversion
                    // unchanged.
                    if (pb == null)
                    {
                        pb = new ParaBirimi()
                        {
                            Tanim = Helper.Lang(31795),//TL
                            Kur = 1
                        };
                    }
                    #region Stok Adetlerinin Belirlenmesi
                    // The helper derives the count from the variant and the negative-stock
                    // settings, and the result is truncated to an int for the request.
                    var stokAdet = Convert.ToInt32(Helper.StokAdediBul(urun, _ayarlar.ModanisaEksiStokAdediMarketPlaceGrupdanAktar, _ayarlar.ModanisaMarketplaceAktif, _ayarlar.ModanisaEksiStokAdedi));
                    // Either the variant or its product card being inactive is enough to send a
                    // zero count.
                    if (urun.Aktif == false || urun.UrunKartiAktif == false)
                    {
                        stokAdet = 0; //Ürün Kartı pasif ise stoğu sıfırla.
                    }
                    var newProduct = new StokFiyatGuncelleRequestData();
                    // The variant id is sent as a string, and later steps match batch results and
                    // log entries back to variants by comparing against this string.
                    newProduct.variant_id = urun.ID.ToString();
                    newProduct.quantity = stokAdet;
                    #endregion
                    #region Ürün Fiyat Bilgilerinin Belirlenmesi
                    double indirimliTutar = 0;
                    double normalTutar = 0;
                    // The setting picks the order of conversion and commission: either the helper
                    // converts using the rate and applies commission, or commission is applied
                    // first in the source currency and the result is multiplied by the rate.
                    if (_ayarlar.KomisyonHesaplaTLSonrasi)
                    {
                        indirimliTutar = Extends.KomisyonHesaplaTLSonrasi(pb.Kur, FiyatTuruHesapla(urun, _ayarlar.ModanisaIndirimliFiyatTuru), komisyonTip, komisyon);
                        normalTutar = Extends.KomisyonHesaplaTLSonrasi(pb.Kur, FiyatTuruHesapla(urun, _ayarlar.ModanisaSatisFiyatiTuru), komisyonTip, komisyon);
                    }
                    else
                    {
                        // Example for the second order: price 100, rate 1.5 and a commission that
                        // gives 110 leads to 110 * 1.5 = 165, rounded to 2 decimals.
                        indirimliTutar = Extends.KomisyonHesapla(FiyatTuruHesapla(urun, _ayarlar.ModanisaIndirimliFiyatTuru), komisyonTip, komisyon);
                        normalTutar = Extends.KomisyonHesapla(FiyatTuruHesapla(urun, _ayarlar.ModanisaSatisFiyatiTuru), komisyonTip, komisyon);
                        indirimliTutar = Math.Round(indirimliTutar * pb.Kur, 2);
                        normalTutar = Math.Round(normalTutar * pb.Kur, 2);
                    }
                    // A zero discounted price means no discount, so the sale price is sent for
                    // both fields.
                    if (indirimliTutar == 0)
                    {
                        indirimliTutar = normalTutar;
                    }
                    // old_price carries the list price and price the discounted price sent to the
                    // marketplace.
                    newProduct.old_price = normalTutar;
                    newProduct.price = indirimliTutar;
                    #endregion
                    StokFiyatGuncelleRequestDatas.Add(newProduct);
                }
                //Her aktarım için fiyat stok data bul aqtarım sonucu database basılamsını yap;
                var totalCount = StokFiyatGuncelleRequestDatas.Count;
                double percent = 0;
                // percentStep and percent are only accumulated; the reported percentage is worked
                // out separately from orderNo below.
                double percentStep = 100.0f/totalCount;
                int maxLimit = 100;
                // limit is the size of the current batch; maxLimit stays fixed so that batch
                // offsets can be computed from it.
                int limit = maxLimit;
                // The batch count is rounded up: 250 items give 250 / 100 = 2 plus 1 for the
                // remainder, so 3 batches.
                var totalLimit = totalCount / limit;
                if (totalCount % limit != 0)
                    totalLimit++;
                var doCount = 0;
                var orderNo = 0;
                for (int i = 0; i < totalLimit; i++)
                {
                    // Only the last batch can be short; with 250 items the third batch shrinks
                    // limit to 250 - 200 = 50.
                    if (totalCount - doCount < limit)
                    {
                        limit = totalCount - doCount;
                    }
                    var productRequestLimit = new List<StokFiyatGuncelleRequestData>();
                    var productsLogLimit = new List<UrunAktarimLogModel>();
                    for (int k = 0; k < limit; k++)
                    {
                        // orderNo indexes the full request list: batch 2 (i = 2), item 5 gives 2 *
                        // 100 + 5 = 205.
                        orderNo = i * maxLimit + k;
                        doCount++;
                        percent += percentStep;
                        productRequestLimit.Add(StokFiyatGuncelleRequestDatas[orderNo]);
                        var durum = StokFiyatGuncelleRequestDatas.Count.ToString() + Helper.Lang(31896) + doCount.ToString();
                        Statik.SetDurumOtoUrunDurum(EntegrasyonTipi.Modanisa, Helper.Lang(338460) + durum);
                        // DoPercent uses integer division on the position just reached: item index
                        // 49 of 250 gives 100 * 50 / 250 = 20.
                        Statik.SetProductTransferStatus(new ProductStatusReport()
                        {
                            Platform = EntegrasyonTipi.Modanisa,
                            DoProccess = Helper.Lang(31962) + StokFiyatGuncelleRequestDatas.Count.ToString() + Helper.Lang(31896) + doCount.ToString(),
                            DoTotalCount = StokFiyatGuncelleRequestDatas.Count.ToString() + Helper.Lang(31896) + doCount.ToString(),
                            DoPercent = Convert.ToInt32(100 * (orderNo + 1) / StokFiyatGuncelleRequestDatas.Count)
                        });
                        // The variant is found again by comparing its id as a string with the
                        // request's variant_id, to copy its identifiers into the log entries.
                        var varyasyon = urunler.FirstOrDefault(x => x.ID.ToString() == StokFiyatGuncelleRequestDatas[orderNo].variant_id);
                        var requestData = StokFiyatGuncelleRequestDatas[orderNo];
                        // When supplier prices are on, the supplier entry is added before the
                        // stock/price entry. Both carry the same UrunID, so the stock/price lookup
                        // below also matches on AktarimTip, and the supplier lookup lands on this
                        // first entry.
                        if (_ayarlar.ModanisaFiyatGuncelle)
                        {
                            productsLogLimit.Add(new UrunAktarimLogModel
                            {
                                UrunID = varyasyon.ID,
                                UrunKartiID = varyasyon.UrunKartiID,
                                StokKod = varyasyon.StokKodu,
                                Barkod = varyasyon.Barkod,
                                ListeFiyat = requestData.old_price.Value,
                                IndirimliFiyat = requestData.price.Value,
                                StokAdet = (int)requestData.quantity.Value,
                                AktarimTip = AktarimTip.TedarikciFiyat,
                                Platform = Helper.Lang(77756),
                                PlatformTip = EntegrasyonTipi.Modanisa,
                                EksiStokAdet = Convert.ToDouble(_ayarlar.ModanisaEksiStokAdedi),
                                IslemTarih = DateTime.Now,
                                SetID = setID
                            });
                        }
                        // The stock/price log entry always starts without a Basarili or HataMesaj
                        // value here; those are set only from the batch result below.
                        productsLogLimit.Add(new UrunAktarimLogModel
                        {
                            UrunID = varyasyon.ID,
                            UrunKartiID = varyasyon.UrunKartiID,
                            StokKod = varyasyon.StokKodu,
                            Barkod = varyasyon.Barkod,
                            ListeFiyat = requestData.old_price.Value,
                            IndirimliFiyat = requestData.price.Value,
                            StokAdet = (int)requestData.quantity.Value,
                            AktarimTip = AktarimTip.FiyatStok,
                            Platform = Helper.Lang(77756),
                            PlatformTip = EntegrasyonTipi.Modanisa,
                            EksiStokAdet = Convert.ToDouble(_ayarlar.ModanisaEksiStokAdedi),
                            IslemTarih = DateTime.Now,
                            SetID = setID
                        });
                    }
                    var requestPost = new StokFiyatGuncelleRequest();
                    // The batch items are copied field by field into a new request object, which
                    // is both serialized here and walked when results are read.
                    requestPost.Products = productRequestLimit.Select(x => new StokFiyatGuncelleRequestData()
                    {
                        quantity = x.quantity,
                        old_price = x.old_price,
                        price = x.price,
                        variant_id = x.variant_id
                    }).ToList();
                    // Null fields are left out of the JSON, so an item with no value for a field
                    // sends no key for it.
                    string content2 = JsonConvert.SerializeObject(requestPost, new JsonSerializerSettings() { NullValueHandling = NullValueHandling.Ignore, Formatting = Formatting.Indented });
                    // The same serialized body is reused for the supplier request below, so both
                    // endpoints receive identical items.
                    var res = StokFiyatGonder(content2);
                    if (res.StatusCode == HttpStatusCode.OK)
                    {
                        // A successful post does not return per-variant results; it returns a
                        // batchId, which BatchResult is then called with to get per-variant
                        // statuses.
                        var srRequest = JObject.Parse(res.Content);

                        if (srRequest != null && srRequest["batchId"] != null)
                        {
                            var resResult = BatchResult(srRequest["batchId"].ToString());
                            if (resResult.StatusCode == HttpStatusCode.OK)
                            {
                                var json = JObject.Parse(resResult.Content);
                                // Statuses are read only once the batch reports COMPLETED; any
                                // other status leaves every log entry of the batch without a
                                // success flag or error text.
                                if (json["status"].ToString() == "COMPLETED")
                                {
                                    foreach (var req in requestPost.Products)
                                    {
                                        // The batch result's details object is keyed by variant
                                        // id; a variant missing from it keeps its log entry
                                        // unchanged.
                                        var hatalaaaar = json["details"][req.variant_id];

                                        // The AktarimTip filter is what separates the stock/price
                                        // entry from the supplier entry that shares the same
                                        // UrunID.
                                        var logIndex = productsLogLimit.FindIndex(z => z.UrunID.ToString() == req.variant_id && z.AktarimTip == AktarimTip.FiyatStok);
                                        if (hatalaaaar != null)
                                        {
                                            // Only VARIANT_UPDATED counts as success; any other
                                            // status string is copied into HataMesaj as the error
                                            // text, and in both cases the batch id is kept in
                                            // IzlemeID.
                                            if (hatalaaaar["status"].ToString() == "VARIANT_UPDATED" && logIndex > -1)
                                            {
                                                productsLogLimit[logIndex].Basarili = true;
                                                productsLogLimit[logIndex].IzlemeID = srRequest["batchId"].ToString();
                                            }
                                            else
                                            {
                                                if (hatalaaaar != null &&  logIndex >-1)
                                                {
                                                productsLogLimit[logIndex].HataMesaj = hatalaaaar["status"].ToString();
                                                productsLogLimit[logIndex].IzlemeID = srRequest["batchId"].ToString();
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // A reply without a batchId clears Basarili on every entry in this
                            // batch.
                            productsLogLimit.Where(x => x.Basarili).ToList().ForEach(x => x.Basarili = false);
                        }
                    }
                    else
                    {
                        // A non-OK HTTP status on the first post clears Basarili on every entry in
                        // this batch.
                        productsLogLimit.Where(x => x.Basarili == true).ToList().ForEach(x => x.Basarili = false);
                    }
                    #region TedarikçiStokFiyat
                    if (_ayarlar.ModanisaFiyatGuncelle)
                    {
                        // The supplier endpoint gets the same payload, and its outcome goes
                        // through the same batchId and result-polling steps as the stock/price
                        // post.
                        var res2 = StokFiyatGonderTedarikci(content2);
                        if (res2.StatusCode == HttpStatusCode.OK)
                        {
                            var srRequest = JObject.Parse(res2.Content);

                            if (srRequest != null && srRequest["batchId"] != null)
                            {
                                var resResult = BatchResult(srRequest["batchId"].ToString());
                                if (resResult.StatusCode == HttpStatusCode.OK)
                                {
                                    var json = JObject.Parse(resResult.Content);
                                    if (json["status"].ToString() == "COMPLETED")
                                    {
                                        foreach (var req in requestPost.Products)
                                        {
                                            var hatalaaaar = json["details"][req.variant_id];

                                            // Matching only on UrunID returns the first entry for
                                            // the variant, which is the supplier entry added ahead
                                            // of the stock/price one.
                                            var logIndex = productsLogLimit.FindIndex(z => z.UrunID.ToString() == req.variant_id);
                                            if (hatalaaaar != null)
                                            {
                                                if (hatalaaaar["status"].ToString() == "VARIANT_UPDATED" && logIndex > -1)
                                                {
                                                    productsLogLimit[logIndex].Basarili = true;
                                                    productsLogLimit[logIndex].IzlemeID = srRequest["batchId"].ToString();
                                                }
                                                else
                                                {
                                                    if (logIndex > -1)
                                                    {
                                                        productsLogLimit[logIndex].HataMesaj = hatalaaaar["status"].ToString();
                                                        productsLogLimit[logIndex].IzlemeID = srRequest["batchId"].ToString();
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // This reset covers every entry in the batch, so stock/price
                                // entries marked successful by the first post are cleared as well.
                                productsLogLimit.Where(x => x.Basarili == true).ToList().ForEach(x => x.Basarili = false);
                            }
                        }
                        else
                        {
                            // A non-OK supplier reply likewise clears Basarili on every entry of
                            // the batch, stock/price ones included.
                            productsLogLimit.Where(x => x.Basarili == true).ToList().ForEach(x => x.Basarili = false);
                        }
                    }
                    #endregion
                    // Each batch's entries are saved through LogHelper as soon as that batch is
                    // done, so entries already written stay saved even if a later batch throws.
                    if (productsLogLimit.Count > 0)
                    {
                        new Logger.LogHelper().LogEkle(productsLogLimit);
                        urunAktarimLogs.AddRange(productsLogLimit);
                    }
                }
                #endregion
                // The final 100% status is set only when every batch finished without an
                // exception.
                Statik.SetProductTransferStatus(new ProductStatusReport()
                {
                    Platform = EntegrasyonTipi.Modanisa,
                    DoProccess = Helper.Lang(32044) + DateTime.Now.ToString(Helper.Lang(32095)),
                    DoPercent = 100
                });
            }
            catch (Exception ex)
            {
                // The exception is logged with an empty message and the method still returns the
                // entries collected so far instead of throwing.
                Logger.WriteLog(new Logger.LogException
                {
                    IsError = true,
                    Code = Helper.Lang(338541),
                    Message = "",
                    ErrorException = ex,
                    Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Modanisa)
                });
            }

            return urunAktarimLogs;
        }

    }
}
