/*
 * Pushes stock and price updates to Fruugo for variants that already exist on the platform list
 * and returns one transfer log per variant sent. Each matching variant is turned into a product
 * entry holding one sku with its stock status and a single pricing block, and a success log is
 * written for it in advance. The entries are sent in batches of 50 through UpdateProducts, and the
 * queue id from an accepted response is passed to ProductQueueConnect to read the per-sku outcome.
 * That outcome, or the HTTP failure, flips the matching logs to failed with a message, and all
 * logs are saved together after the last batch.
 */
using MarketPlace.Model;
using MarketPlace.Model.CampaignModels;
using MarketPlace.Tools;
using MarketPlace.Calderel.Urun;
using Newtonsoft.Json;
using RestSharp;
using RestSharp.Authenticators;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;

namespace SoldeVan.BL
{
    public partial class Fruugo : BLUrunAktarim
    {
        /// <summary>
        /// frUrunler is the existing platform list used as a filter, and doviz supplies exchange
        /// rates; with doviz null every variant is priced in TRY at rate 1. isCampaign true lets
        /// campaign products through instead of skipping them. An empty urunler returns an empty
        /// list without calling the API or saving anything.
        /// </summary>
        public List<UrunAktarimLogModel> StokFiyatGuncelle(List<Varyasyon> urunler, List<PlatformUrunModel> frUrunler, List<ParaBirimi> doviz = null, bool isCampaign = false)
        {
            // The campaign list is loaded once per call and checked against every variant's stock
            // code below.
            List<CampaignProductRequestModel> campaignProducts = Helper.GetCampaignProducts();
            List<UrunAktarimLogModel> aktarimLogs = new List<UrunAktarimLogModel>();
            if (urunler.Count > 0)
            {
                FruugoProductUpdate products = new FruugoProductUpdate()
                {
                    products = new List<FruugoProductUpdate.Products>()
                };
                foreach (Varyasyon urun in urunler)
                {
                    // Only variants that already exist on the platform list, as the listing refresh
                    // records them (the SKU under the product's card id), are updated. Others are
                    // silently left out and get no log.
                    if (frUrunler.FirstOrDefault((x) => x.UrunKartiID == urun.UrunKartiID && x.PlatformUrunID == (AyarlarTablosuCEK.FRUrunKodunuBuradanAktar == 6 ? urun.StokKodu.Trim() : urun.ID.ToString()).ReplaceTrChar()) != null)
                    {
                        // A skipped campaign variant is saved straight away through its own
                        // LogKaydet call and is never added to aktarimLogs, so it is not in the
                        // returned list.
                        if (campaignProducts.Count > 0)
                        {
                            // The stock code is compared exactly as stored, with no trimming,
                            // unlike the sku id built below.
                            if (campaignProducts.Where((p) => p.stockCode == urun.StokKodu).Count() > 0 && !isCampaign)
                            {
                                new BLUrunler().LogKaydet(new UrunAktarimLogModel
                                {
                                    UrunID = urun.ID,
                                    UrunKartiID = urun.UrunKartiID,
                                    StokKod = urun.StokKodu,
                                    Barkod = urun.Barkod,
                                    ListeFiyat = 0,
                                    IndirimliFiyat = 0,
                                    StokAdet = 0,
                                    AktarimTip = AktarimTip.Guncelleme,
                                    Platform = "Wish",
                                    PlatformTip = EntegrasyonTipi.Fruugo,
                                    IslemTarih = DateTime.Now,
                                    HataMesaj = "Kampanyaya Dahil dolayısıyla aktarım iptal edildi",
                                    Basarili = false
                                });
                                // continue skips payload building, so a campaign variant is
                                // neither sent nor given a success log.
                                continue;
                            }
                        }
                        FruugoProductUpdate.Products product = new FruugoProductUpdate.Products();
                        FruugoProductUpdate.Sku sku = new FruugoProductUpdate.Sku();
                        product.skus = new List<FruugoProductUpdate.Sku>();
                        string _SkuId = "";
                        // Setting 6 sends the trimmed stock code as the sku id, and every other
                        // value, 0 included, sends the numeric variant ID. This must agree with
                        // the expression in the platform-list filter above, or matched variants
                        // would be sent under a different sku.
                        switch (AyarlarTablosuCEK.FRUrunKodunuBuradanAktar)
                        {
                            case 0:
                                _SkuId = urun.ID.ToString();
                                break;
                            case 6:
                                _SkuId = urun.StokKodu.Trim();
                                break;
                            default:
                                _SkuId = urun.ID.ToString();
                                break;
                        }
                        sku.skuId = _SkuId.ReplaceTrChar();
                        // Only an exact zero reports OUT_OF_STOCK; any other quantity, negative
                        // included, reports IN_STOCK with that number.
                        var _stokAdet = Convert.ToInt32(Helper.StokAdediBul(urun, AyarlarTablosuCEK.FREksiStokAdediMarketPlaceGrupdanAktar, AyarlarTablosuCEK.FRMarketPlaceAktif, AyarlarTablosuCEK.FREksiStokAdedi));
                        sku.supplyInfo = new FruugoProductUpdate.SupplyInfo
                        {
                            stockStatus = _stokAdet != 0 ? "IN_STOCK" : "OUT_OF_STOCK",
                            stockQuantity = _stokAdet
                        };
                        ParaBirimi paraBirimi = null;
                        // A variant with no currency code, or with a code that is not in doviz,
                        // falls through to the TRY default below.
                        if (!string.IsNullOrEmpty(urun.ParaBirimi) && doviz != null)
                        {
                            paraBirimi = doviz.FirstOrDefault((d) => d.DovizKodu == urun.ParaBirimi);
                        }
                        if (paraBirimi == null)
                        {
                            paraBirimi = new ParaBirimi()
                            {
                                Tanim = "TL",
                                DovizKodu = "TRY",
                                Kur = 1,
                            };
                        }
                        double listFiyat = 0, satisFiyat = 0, komisyonDegeri = 0;
                        KomisyonTip komisyonTip = KomisyonTip.YOK;
                        // Commission type and value are filled in through the ref arguments,
                        // starting from YOK and 0, and are applied to both prices the same way.
                        Helper.KomisyonTipDegerBul(urun, AyarlarTablosuCEK.FRKomisyonMarketPlaceGrupdanAktar, AyarlarTablosuCEK.FRMarketPlaceAktif, AyarlarTablosuCEK.FRKomisyonTipi, AyarlarTablosuCEK.FRKomisyonDegeri.ToDouble(), ref komisyonTip, ref komisyonDegeri);
                        // With KomisyonHesaplaTLSonrasi set, the price is passed into an extension
                        // called on the exchange rate; otherwise the commission is applied to the
                        // price directly and the rate is not used in this branch.
                        if (AyarlarTablosuCEK.KomisyonHesaplaTLSonrasi)
                        {
                            // listFiyat comes from the discounted-price setting and later fills
                            // discountPrice, while satisFiyat comes from the price-type setting
                            // and fills normalPrice.
                            listFiyat = paraBirimi.Kur.KomisyonHesaplaTLSonrasi(BLUrunAktarim.FiyatTuruHesapla(urun, AyarlarTablosuCEK.FRIndirimliFiyat), komisyonTip, komisyonDegeri);
                            satisFiyat = paraBirimi.Kur.KomisyonHesaplaTLSonrasi(BLUrunAktarim.FiyatTuruHesapla(urun, AyarlarTablosuCEK.FRFiyatTuru), komisyonTip, komisyonDegeri);
                        }
                        else
                        {
                            listFiyat = BLUrunAktarim.FiyatTuruHesapla(urun, AyarlarTablosuCEK.FRIndirimliFiyat).KomisyonHesapla(komisyonTip, komisyonDegeri);
                            satisFiyat = BLUrunAktarim.FiyatTuruHesapla(urun, AyarlarTablosuCEK.FRFiyatTuru).KomisyonHesapla(komisyonTip, komisyonDegeri);
                        }
                        listFiyat = Math.Round(listFiyat, 2);
                        satisFiyat = Math.Round(satisFiyat, 2);
                        // With no discounted price, the discount falls back to the sale price, so
                        // both price fields carry the same value; for example 0 and 149.90 become
                        // 149.90 and 149.90.
                        if (listFiyat == 0)
                        {
                            listFiyat = satisFiyat;
                            satisFiyat = listFiyat;
                        }
                        sku.pricingInfo = new List<FruugoProductUpdate.PricingInfo>();
                        // Prices are sent as excluding VAT, and the int cast drops any fractional
                        // part of the VAT rate, so 8.5 would be sent as 8.
                        FruugoProductUpdate.PricingInfo item = new FruugoProductUpdate.PricingInfo
                        {
                            vatRate = (int)urun.KdvOrani,
                            currency = paraBirimi.DovizKodu.ToLower() == "try" ? "TL" : paraBirimi.DovizKodu,
                            country = new List<string> { "tr", "de", "fr", "es", "it", "en-gb" },
                            normalPrice = new FruugoProductUpdate.NormalPrice
                            {
                                price = satisFiyat,
                                vatInclusive = false
                            },
                            discountPrice = new FruugoProductUpdate.DiscountPrice
                            {
                                vatInclusive = false,
                                price = listFiyat
                            }
                        };
                        sku.pricingInfo.Add(item);
                        // The log starts as successful before anything is sent; the batch handling
                        // below is what marks it failed. ListeFiyat receives the sale price and
                        // IndirimliFiyat the discounted one, which is the reverse of the local
                        // variable names.
                        aktarimLogs.Add(new UrunAktarimLogModel
                        {
                            UrunID = urun.ID,
                            UrunKartiID = urun.UrunKartiID,
                            StokKod = urun.StokKodu,
                            Basarili = true,
                            IslemTarih = DateTime.Now,
                            Platform = _platformTip.GetStringValue2(),
                            AktarimTip = AktarimTip.Guncelleme,
                            PlatformTip = EntegrasyonTipi.Fruugo,
                            StokAdet = _stokAdet,
                            ListeFiyat = satisFiyat,
                            IndirimliFiyat = listFiyat
                        });
                        // Each entry carries exactly one sku, so two variants of the same product
                        // card become two entries with the same productId.
                        product.product = new FruugoProductUpdate.Product { productId = (urun.UrunKartiID).ToString() };
                        product.skus.Add(sku);
                        products.products.Add(product);
                    }
                }
                if (products.products.Count > 0)
                {
                    int productCount = products.products.Count;
                    // Batches are 50 entries; 120 entries give 120 / 50 = 2 full pages plus one
                    // for the remainder of 20, so fullPage is 3.
                    int MaxSize = 50;
                    int _MaxSize = MaxSize;
                    int fullPage = productCount / _MaxSize;
                    if (productCount % _MaxSize != 0)
                    {
                        fullPage++;
                    }
                    int nextCount = 0;
                    int prdCount = 0;
                    for (int i = 0; i < fullPage; i++)
                    {
                        // Only the last page shrinks: with 120 entries, on the third pass
                        // nextCount is 100, so _MaxSize becomes 20.
                        if (productCount - nextCount < _MaxSize)
                        {
                            _MaxSize = productCount - nextCount;
                        }
                        List<FruugoProductUpdate.Products> _productList = new List<FruugoProductUpdate.Products>();
                        for (int j = 0; j < _MaxSize; j++)
                        {
                            // The offset uses the fixed MaxSize, not the shrunken _MaxSize, so the
                            // third page reads indexes 100 to 119; using _MaxSize here would
                            // restart at 40.
                            prdCount = i * MaxSize + j;
                            nextCount++;
                            _productList.Add(products.products[prdCount]);
                        }
                        FruugoProductUpdate productUpdate = new FruugoProductUpdate
                        {
                            products = _productList
                        };
                        // These sku ids limit the failure marking below to the logs of this batch,
                        // so logs of earlier batches keep their outcome.
                        List<string> skus = productUpdate.products.SelectMany(x => x.skus).Select(x => x.skuId).ToList();
                        var response = this.UpdateProducts(productUpdate);
                        // Only 204 and 202 count as accepted; any other status marks the whole
                        // batch as failed with the integration message.
                        if (response.StatusCode == HttpStatusCode.NoContent || response.StatusCode == HttpStatusCode.Accepted)
                        {
                            // The header is found by a substring match on its name, and only the
                            // first match is used as the queue id.
                            IEnumerable<Parameter> responseQueueId = response.Headers.Where(x => x.Name.Contains("x-fruugo-queueid"));
                            if (responseQueueId != null && responseQueueId.Any())
                            {
                                // A null result means the queue could not be read yet, and the
                                // whole batch is marked failed with the delayed-queue message.
                                FruugoWebhookProduct resQueueStatus = this.ProductQueueConnect(responseQueueId.FirstOrDefault().Value.ToString());
                                if (resQueueStatus != null)
                                {
                                    // An answer with neither created nor updated skus marks every
                                    // log in the batch failed with the retry message.
                                    if (resQueueStatus.payload.createdSkus.Count > 0 || resQueueStatus.payload.updatedSkus.Count > 0)
                                    {
                                        foreach (var createSku in resQueueStatus.payload.createdSkus)
                                        {
                                            if (createSku.validationErrors.Count > 0)
                                            {
                                                // Only the first validation error is copied into the
                                                // message, and continue keeps it from being
                                                // overwritten as a success.
                                                aktarimLogs.Where((a) => LogSkuId(a) == createSku.skuId).ToList().ForEach((aktarimLogChild) =>
                                                {
                                                    aktarimLogChild.Basarili = false;
                                                    aktarimLogChild.HataMesaj = string.Format("Mesaj : {0}, Hata kodu: {1} ", createSku.validationErrors[0].message, createSku.validationErrors[0].errorCode);
                                                });
                                                continue;
                                            }
                                            // Logs are matched against the returned skuId using
                                            // the sku id their variant was sent with, so both the
                                            // stock code and the numeric ID settings line up.
                                            aktarimLogs.Where((a) => LogSkuId(a) == createSku.skuId).ToList().ForEach(x => x.Basarili = true);
                                        }
                                        // Updated skus go through the same rules as created ones:
                                        // the first validation error marks the log failed,
                                        // otherwise it stays successful.
                                        foreach (var updateSku in resQueueStatus.payload.updatedSkus)
                                        {
                                            if (updateSku.validationErrors.Count > 0)
                                            {
                                                aktarimLogs.Where((a) => LogSkuId(a) == updateSku.skuId).ToList().ForEach((aktarimLogChild) =>
                                                {
                                                    aktarimLogChild.Basarili = false;
                                                    aktarimLogChild.HataMesaj = string.Format("Mesaj : {0}, Hata kodu: {1} ", updateSku.validationErrors[0].message, updateSku.validationErrors[0].errorCode);
                                                });
                                                continue;
                                            }
                                            aktarimLogs.Where((a) => LogSkuId(a) == updateSku.skuId).ToList().ForEach(x => x.Basarili = true);
                                        }
                                        // A sku that returned validation errors still appears in
                                        // these lists, so the sweep below skips it and its
                                        // specific error message is kept.
                                        List<string> successfulStatusSkus = new List<string>();
                                        successfulStatusSkus.AddRange(resQueueStatus.payload.updatedSkus.Select(x => x.skuId).ToList());
                                        successfulStatusSkus.AddRange(resQueueStatus.payload.createdSkus.Select(x => x.skuId).ToList());
                                        //Diğer aktarılamayanlar
                                        aktarimLogs.Where((a) => skus.Contains(LogSkuId(a)) && !successfulStatusSkus.Contains(LogSkuId(a))).ToList().ForEach((aktarimLog) =>
                                        {
                                            aktarimLog.Basarili = false;
                                            aktarimLog.HataMesaj = "Aktarmadı, Tekrar Aktarmayı Deneyin";
                                        });
                                    }
                                    else
                                    {
                                        aktarimLogs.Where((a) => skus.Contains(LogSkuId(a))).ToList().ForEach((aktarimLog) =>
                                        {
                                            aktarimLog.Basarili = false;
                                            aktarimLog.HataMesaj = "Aktarmadı, Tekrar Aktarmayı Deneyin";
                                        });
                                    }
                                }
                                else
                                {
                                    aktarimLogs.Where((a) => skus.Contains(LogSkuId(a))).ToList().ForEach((aktarimLog) =>
                                    {
                                        aktarimLog.Basarili = false;
                                        aktarimLog.HataMesaj = "Sorgu başarısız kuyruk geç yanıt dönebilir. Artık fruugoya ürün aktarıldıktan sonra detay gözükür. Ürünü kontrol etmenizi tavsiye ederim";
                                    });
                                }
                            }
                            else
                            {
                                aktarimLogs.Where((a) => skus.Contains(LogSkuId(a))).ToList().ForEach((aktarimLog) =>
                                {
                                    aktarimLog.Basarili = false;
                                    aktarimLog.HataMesaj = "Sorgu başarısız kuyruk geç yanıt dönebilir. Artık fruugoya ürün aktarıldıktan sonra detay gözükür. Ürünü kontrol etmenizi tavsiye ederim";
                                });
                            }
                        }
                        else
                        {
                            aktarimLogs.Where((a) => skus.Contains(LogSkuId(a))).ToList().ForEach((aktarimLog) =>
                            {
                                aktarimLog.Basarili = false;
                                aktarimLog.HataMesaj = "Detaylar entegrasyonunuzu kontrol edin. Aktarımda bir sorun cevabı dönüyor!";
                            });
                        }
                    }
                    // All batches write into the same aktarimLogs, which is saved once here after
                    // the last batch, so one call stores every log.
                    if (aktarimLogs.Count > 0)
                    {
                        new BLUrunler().LogKaydet(aktarimLogs);
                    }
                }
            }
            // The returned logs are the ones saved above, with the outcome of each batch already
            // applied to them.
            return aktarimLogs;
        }
    }
}
