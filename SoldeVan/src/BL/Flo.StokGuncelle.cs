/*
 * Pushes stock quantities and sale and list prices for a set of product variants to the Flo
 * marketplace, and records a log entry for each item. StokGuncelle first works out each variant's
 * prices from currency rate and commission settings. It then matches the variant to a known
 * platform product by barcode or stock code, and skips products found in a campaign unless
 * isCampaign is set. Matched items are sent in batches of 100; when a batch request id comes back,
 * the batch status is polled until it reports completion or the retries run out. Per-item outcomes
 * go to the report log, and the touched platform product rows are saved.
 */
using MarketPlace.Model;
using MarketPlace.Model.CampaignModels;
using MarketPlace.Calderel.Urun;
using MarketPlace.Tools;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SoldeVan.BL
{
    public partial class Flo: BLUrunAktarim
    {
        /// <summary>
        /// Returns the log models gathered across all batches. Campaign-skipped variants are
        /// written to the log but never added to the returned list.
        /// </summary>
        public List<UrunAktarimLogModel> StokGuncelle(List<Varyasyon> urunler, List<PlatformUrunModel> flUrunler, List<ParaBirimi> doviz = null, bool isCampaign = false)
        {
            List<CampaignProductRequestModel> campaigns = Helper.GetCampaignProducts();
            var sonuclar = new List<UrunAktarimLogModel>();
            // One GUID is shared by every log entry of this run so they can be grouped as one set.
            string setID = Extends.GetNewGuid();
            Statik.SetDurumOtoUrunDurum(EntegrasyonTipi.Flo, "StokGuncelle");
            // Payload items collected in variant order; the batching loop below reads this list by
            // position.
            var inventoryItems = new List<Flo.updatePriceAndInventory.Item>();
            foreach (var urun in urunler)
            {
                // The currency list is loaded only on the first iteration when none was passed;
                // later iterations reuse it because doviz is reassigned.
                if (doviz == null)
                    doviz = Statik.GetParaBirimleri();
                ParaBirimi pb = null;
                // Currency is matched case-insensitively on Tanim. An empty or unknown currency
                // falls back to TL with rate 1, so the price passes through unchanged.
                if (!string.IsNullOrEmpty(urun.ParaBirimi))
                    pb = doviz.FirstOrDefault(p => p.Tanim.ToLower() == urun.ParaBirimi.ToLower());
                if (pb == null)
                    pb = new ParaBirimi { Tanim = "TL", Kur = 1 };
                double altKomisyon = 0;
                KomisyonTip tip = KomisyonTip.Komisyon;
                // tip and altKomisyon are filled by reference; if the helper leaves them alone,
                // they stay Komisyon and 0.
                Helper.KomisyonTipDegerBul(urun, ayarlar.FLKomisyonMarketPlaceGrupdanAktar, ayarlar.FLMarketPlaceAktif, ayarlar.FLKomisyonTipi, ayarlar.FLKomisyonDegeri.ToDouble(), ref tip, ref altKomisyon);
                var fiyat = 0.0;
                var ozelFiyat = 0.0;
                var indirimliFiyat = 0.0;
                // In the TL-after path the currency rate is applied inside the commission call.
                // Otherwise commission is applied first and the rate is multiplied in at the
                // rounding step below.
                if (ayarlar.KomisyonHesaplaTLSonrasi)
                {
                    fiyat = Extends.KomisyonHesaplaTLSonrasi(pb.Kur, FiyatTuruHesapla(urun, "2"), tip, altKomisyon);
                    ozelFiyat = Extends.KomisyonHesaplaTLSonrasi(pb.Kur, FiyatTuruHesapla(urun, ayarlar.FLFiyatTuru), tip, altKomisyon);
                    // The discounted price is used only when positive; when it is not
                    // VAT-inclusive, VAT from KDVHesapla is added before commission.
                    if (urun.IndirimliFiyati > 0)
                        indirimliFiyat = Extends.KomisyonHesaplaTLSonrasi(pb.Kur, urun.KdvDahil ? urun.IndirimliFiyati : urun.IndirimliFiyati + Statik.KDVHesapla(urun.KdvOrani, urun.IndirimliFiyati), tip, altKomisyon);

                }
                else
                {
                    fiyat = Extends.KomisyonHesapla(FiyatTuruHesapla(urun, "2"), tip, altKomisyon);
                    ozelFiyat = Extends.KomisyonHesapla(FiyatTuruHesapla(urun, ayarlar.FLFiyatTuru), tip, altKomisyon);
                    if (urun.IndirimliFiyati > 0)
                        indirimliFiyat = Extends.KomisyonHesapla(urun.KdvDahil ? urun.IndirimliFiyati : urun.IndirimliFiyati + Statik.KDVHesapla(urun.KdvOrani, urun.IndirimliFiyati), tip, altKomisyon);

                }
                double satisFiyat = 0;
                double listeFiyat = 0;
                // For price types other than "2" and "6", sale is the special price and list is
                // the larger of the two: fiyat 120, ozelFiyat 100 gives sale 100, list 120. For
                // "2" or "6", the discounted price wins only if it is positive and below
                // ozelFiyat.
                if (ayarlar.FLFiyatTuru != "2" && ayarlar.FLFiyatTuru != "6")
                {
                    satisFiyat = ozelFiyat;
                    listeFiyat = fiyat > ozelFiyat ? fiyat : ozelFiyat;
                }
                else
                {
                    satisFiyat = (indirimliFiyat > 0 && indirimliFiyat < ozelFiyat) ? indirimliFiyat : ozelFiyat;
                    listeFiyat = ozelFiyat;
                }

                // Any FLIndirimliFiyat other than "6" overrides both values chosen above: sale
                // comes from that price type and list from FLFiyatTuru.
                if (ayarlar.FLIndirimliFiyat != "6")
                {
                    if (ayarlar.KomisyonHesaplaTLSonrasi)
                    {
                        satisFiyat = Extends.KomisyonHesaplaTLSonrasi(pb.Kur, FiyatTuruHesapla(urun, ayarlar.FLIndirimliFiyat), tip, altKomisyon);
                        listeFiyat = Extends.KomisyonHesaplaTLSonrasi(pb.Kur, FiyatTuruHesapla(urun, ayarlar.FLFiyatTuru), tip, altKomisyon);
                    }
                    else
                    {
                        satisFiyat = Extends.KomisyonHesapla(FiyatTuruHesapla(urun, ayarlar.FLIndirimliFiyat), tip, altKomisyon);
                        listeFiyat = Extends.KomisyonHesapla(FiyatTuruHesapla(urun, ayarlar.FLFiyatTuru), tip, altKomisyon);
                    }
                }
                // Without TL-after mode the rate is applied here, e.g. 10.0 with Kur 30.5 gives
                // 305.0. Both paths round to two decimals.
                if (!ayarlar.KomisyonHesaplaTLSonrasi)
                {
                    satisFiyat = Math.Round(satisFiyat * pb.Kur, 2);
                    listeFiyat = Math.Round(listeFiyat * pb.Kur, 2);
                }
                else
                {
                    satisFiyat = Math.Round(satisFiyat, 2);
                    listeFiyat = Math.Round(listeFiyat, 2);
                }
                // A zero sale price falls back to the list price; the list price itself is left as
                // it was.
                if (satisFiyat == 0)
                {
                    satisFiyat = listeFiyat;
                    listeFiyat = satisFiyat;
                }
                // Stock comes from the helper's negative-stock settings; an inactive variant or an
                // inactive product card forces it to 0.
                var stokAd = Convert.ToInt32(Helper.StokAdediBul(urun, ayarlar.FLEksiStokAdediMarketPlaceGrupdanAktar, ayarlar.FLMarketPlaceAktif, ayarlar.FLEksiStokAdedi));
                if (!urun.Aktif || !urun.UrunKartiAktif)
                    stokAd = 0;
                var barkod = CreateBarcode(ayarlar, urun);
                // The platform match is tried by generated barcode first, then by stock code.
                // Variants with no match are dropped without any log entry.
                var flUrun = flUrunler.FirstOrDefault(f => f.PlatformBarkod == barkod);
                if (flUrun == null)
                    flUrun = flUrunler.FirstOrDefault(f => f.PlatformStokKod == urun.StokKodu);

                if (flUrun != null)
                {
                    if (campaigns.Count() > 0)
                    {
                        // A platform product present in the campaign list is logged as failed with
                        // zero values and skipped, unless the call is itself a campaign update.
                        if (campaigns.Where(x => x.PlatformID == flUrun.PlatformID).Count() > 0 && !isCampaign)
                        {
                            new BLRaporlama().UrunStokFiyatAktarimLog(new UrunAktarimLogModel
                            {
                                UrunID = urun.ID,
                                UrunKartiID = urun.UrunKartiID,
                                StokKod = urun.StokKodu,
                                Barkod = urun.Barkod,
                                ListeFiyat = 0,
                                IndirimliFiyat = 0,
                                StokAdet = 0,
                                AktarimTip = AktarimTip.Stok,
                                Platform = EntegrasyonTipi.Flo.ToString(),
                                PlatformTip = EntegrasyonTipi.Flo,
                                IslemTarih = DateTime.Now,
                                HataMesaj = "Ürün kampanyada",
                                Basarili = false
                            });
                            continue;
                        }
                    }
                    // The barcode is generated again for the payload. Negative stock is clamped to
                    // 0 so the platform never receives a negative quantity.
                    var inventory = new Flo.updatePriceAndInventory.Item
                    {
                        barcode = CreateBarcode(ayarlar, urun),
                        quantity = stokAd < 0 ? 0 : stokAd,
                        salePrice = satisFiyat,
                        listPrice = listeFiyat
                    };
                    inventoryItems.Add(inventory);
                }

            }
            int toplam = inventoryItems.Count();
            double adim = 0;
            double adimAdet = 100.0f / toplam;

            int parcaAdet = 100;
            int gonderim = parcaAdet;
            // Ceiling division into batches of 100: 250 items give 2 full batches plus a
            // remainder, so 3 batches of 100, 100 and 50.
            int toplamGonderimAdet = toplam / gonderim;
            if (toplam % gonderim != 0)
                toplamGonderimAdet++;
            int islenen = 0;
            int n = 0;
            for (int i = 0; i < toplamGonderimAdet; i++)
            {
                // Only the last batch shrinks to what remains; with 250 items, gonderim becomes 50
                // on the third pass.
                if (toplam - islenen < gonderim)
                    gonderim = toplam - islenen;

                var updatePrices = new Flo.updatePriceAndInventory.Request();
                var items = new List<Flo.updatePriceAndInventory.Item>();
                var logVal = new List<UrunAktarimLogModel>();
                var flUrunServe = new List<PlatformUrunModel>();


                for (int a = 0; a < gonderim; a++)
                {
                    // Because only the final batch is shorter, i * 100 + a walks inventoryItems
                    // sequentially without gaps or repeats.
                    n = i * parcaAdet + a;
                    islenen++;
                    adim += adimAdet;

                    // The progress percent uses integer division: the 37th of 250 items gives 100
                    // * 37 / 250 = 14.
                    Statik.SetProductTransferStatus(new ProductStatusReport
                    {
                        Platform = EntegrasyonTipi.Flo,
                        DoProccess = "Ürün Stok:" + inventoryItems.Count.ToString() + "/" + islenen.ToString(),
                        DoTotalCount = inventoryItems.Count.ToString() + "/" + islenen.ToString(),
                        DoPercent = Convert.ToInt32(100 * (n + 1) / inventoryItems.Count())
                    });
                    // The source variant is looked up by barcode. Failing that, FLPrefix is
                    // stripped and the rest parsed as a variant ID. If parsing fails, i2 stays 0
                    // and the log gets ID 0 and an empty stock code.
                    var urun = urunler.FirstOrDefault(f => f.Barkod == inventoryItems[n].barcode);
                    if (urun == null)
                    {
                        var i2 = 0;
                        int.TryParse(inventoryItems[n].barcode.Replace(ayarlar.FLPrefix, "").Trim(), out i2);
                        if (i2 > 0)
                            urun = urunler.FirstOrDefault(f => f.ID == i2);

                    }
                    items.Add(inventoryItems[n]);
                    logVal.Add(new UrunAktarimLogModel
                    {
                        UrunID = urun?.ID ?? 0,
                        UrunKartiID = urun?.UrunKartiID ?? 0,
                        StokKod = urun?.StokKodu ?? string.Empty,
                        Barkod = inventoryItems[n].barcode,
                        ListeFiyat = inventoryItems[n].listPrice,
                        IndirimliFiyat = inventoryItems[n].salePrice,
                        StokAdet = Convert.ToDouble( inventoryItems[n].quantity),
                        AktarimTip = AktarimTip.Stok,
                        Platform = EntegrasyonTipi.Flo.ToString(),
                        PlatformTip = EntegrasyonTipi.Flo,
                        SetID = setID,
                        EksiStokAdet = Convert.ToDouble(ayarlar.FLEksiStokAdedi)
                    });
                    // Platform rows are matched by barcode only. Each row found receives the new
                    // prices and stock and is saved after a non-failed POST.
                    var flUrun = flUrunler.FirstOrDefault(x => x.PlatformBarkod == inventoryItems[n].barcode);
                    if (flUrun != null)
                    {
                        flUrun.PlatformSatisFiyat = inventoryItems[n].salePrice;
                        flUrun.PlatformListeFiyat = inventoryItems[n].listPrice;
                        flUrun.PlatformStokAdet = Convert.ToDouble( inventoryItems[n].quantity);
                        flUrunServe.Add(flUrun);
                    }
                }
                updatePrices.items = items;
                var str = JsonConvert.SerializeObject(updatePrices);
                // One POST per batch carries every item of that batch as a single JSON request.
                WebResponse webRes = WebServiceResponseData("/inventory/api/updatesPriceAndInventory", str, "POST", 100000);
                if (!webRes.Hatali)
                {
                    var myRes = Newtonsoft.Json.Linq.JObject.Parse(webRes.Model.ToString());
                    // A batchRequestId in the response means the update is processed
                    // asynchronously and its status must be fetched with GET.
                    if (myRes["batchRequestId"] != null)
                    {
                        int deneme = 0;
                        bool tamamlandi = false;
                        // The loop polls at most 12 times, with deneme running 0 through 11, and
                        // sleeps 3 seconds between polls, so about 33 seconds of waiting before
                        // giving up.
                        while (true)
                        {
                            var batchCevap = WebServiceResponseData("/inventory/api/updatesPriceAndInventory?batchRequestId=" + myRes["batchRequestId"].ToString(), "", "GET", 100000);
                            var batchRes = batchCevap.Hatali ? null : JsonConvert.DeserializeObject<FLMultyProductResponse>(batchCevap.Model.ToString());

                            // A non-zero itemCount is also treated as finished, even while the
                            // status is still pending. A failed or empty poll counts as not
                            // finished yet.
                            if (batchRes != null && (batchRes.status.Contains("COMPLETED") || batchRes.status.Contains("SUCCESS") || batchRes.itemCount != 0))
                            {
                                foreach (var item in batchRes.items)
                                {
                                    // Every log entry with the item's barcode receives the same
                                    // outcome.
                                    var logList = logVal.Where(x => x.Barkod == item.requestItem.product.barcode).ToList();
                                    var reasons = "";
                                    if (item.failureReasons != null)
                                    {
                                        reasons = Newtonsoft.Json.JsonConvert.SerializeObject(item.failureReasons);
                                        // A failure reason mentioning that the product was not
                                        // found deletes the local platform product record keyed by
                                        // that barcode and replaces the message.
                                        if (reasons.Contains("Ürün bulunamadı"))
                                        {
                                            DBIslemleri.PlatformUrun.DeletByPlatformUrunID(item.requestItem.product.barcode);
                                            reasons = "Platformda ürün bulunamadı";
                                        }
                                    }
                                    var basarili = false;
                                    // A status containing SUCCESS or INFO, in any case, counts as
                                    // success; anything else stays false.
                                    if (item.status.ToUpper().Contains("SUCCESS") || item.status.ToUpper().Contains("INFO"))
                                        basarili = true;

                                    logList.ForEach(x =>
                                    {
                                        x.ErrorMessage = reasons;
                                        x.Basarili = basarili;
                                    });
                                }
                                tamamlandi = true;
                                break;
                            }
                            if (deneme > 10)
                                break;
                            System.Threading.Thread.Sleep(3000);
                            deneme++;
                        }
                        // If polling never finished, entries keep no per-item result and Basarili
                        // stays at its default; PlatformTip is set to 0 here.
                        if (!tamamlandi)
                        {
                            logVal.ForEach(x =>
                            {
                                x.Platform = EntegrasyonTipi.Flo.ToString();
                                x.PlatformTip = 0;
                                x.SetID = setID;
                                x.EksiStokAdet = Convert.ToDouble(ayarlar.FLEksiStokAdedi);
                            });
                        }




                    }
                    else
                    {
                        // With no batch id, every entry in the batch gets the same generic
                        // price-update error; Basarili is not set.
                        logVal.ForEach(x =>
                        {
                            x.Platform = EntegrasyonTipi.Flo.ToString();
                            x.PlatformTip = EntegrasyonTipi.Flo;
                            x.SetID = setID;
                            x.EksiStokAdet = Convert.ToDouble(ayarlar.FLEksiStokAdedi);
                            x.ErrorMessage = "Fiyat güncellenirken hatayla karşılaşıldı";
                        });
                    }
                    // Logging, returning and saving platform rows happen whenever the POST itself
                    // did not fail, whatever the per-item results were.
                    new BLRaporlama().UrunStokFiyatAktarimLog(logVal);
                    sonuclar.AddRange(logVal);
                    DBIslemleri.PlatformUrun.Update(flUrunServe);
                }
                else
                {
                    // For a failed POST, the service message is copied to each entry and Basarili
                    // becomes false; the platform rows are not updated.
                    logVal.ForEach(x =>
                    {
                        x.ErrorMessage = webRes.Mesaj;
                        x.Basarili = !webRes.Hatali;
                    });
                    new BLRaporlama().UrunStokFiyatAktarimLog(logVal);
                    sonuclar.AddRange(logVal);

                }
            }
            // After all batches, the status is set to 100 percent with the finish time.
            Statik.SetProductTransferStatus(new ProductStatusReport { Platform = EntegrasyonTipi.Flo, DoProccess = "Son Ürün Stok Aktarım:" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), DoPercent = 100 });


            return sonuclar;
        }

    }
}
