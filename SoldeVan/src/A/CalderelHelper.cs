/*
 * Pushes stock quantities and prices from local product variations to a marketplace and returns
 * one log entry for each update sent. UrunStokFiyatUrunGuncelle is the single entry point. It
 * works out each variation's final sales price, list price and stock from the settings, and skips
 * variations with no matching platform product, with an active campaign, or with nothing changed.
 * It queues the rest as JSON stock and price entries, with their logs added in the same order.
 * Both queues are then posted in batches of 200 through PostMethodu, and batch results fetched
 * through GetMethodu update the logs and the stored platform products.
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
using System.Threading;
using System.Windows;
using SoldeVan.BL;

namespace A
{
    partial class CalderelHelper : BLUrunAktarim
    {
        /// <summary>
        /// Settings are read once, when the helper is created, so a change made to them during a
        /// run does not affect that run.
        /// </summary>
        private MarketPlace.Model.BLAyar Ayarlar = SoldeVan.BL.Statik.GetAyarlar();
        /// <summary>
        /// Builds two queues, stock changes and price changes, in one pass over the variations,
        /// then sends each queue in batches. It returns the stock logs followed by the price logs.
        /// Campaign skips and store-stock failures are written to the log store straight away and
        /// are not part of the returned list. When paraBirimleri is null it is loaded on the first
        /// iteration. When kampanyaKontrolunuAtla is true, variations in an active campaign are
        /// processed like any other.
        /// </summary>
        public List<UrunAktarimLogModel> UrunStokFiyatGuncelle(List<Varyasyon> varyasyonlar, List<PlatformUrunModel> platformUrunleri, List<ParaBirimi> paraBirimleri = null,
            bool kampanyaKontrolunuAtla = false)
        {
            // Loaded once per call and used only by the campaign check further down.
            List<CampaignProductRequestModel> kampanyaliUrunler = Helper.GetCampaignProducts();
            List<UrunAktarimLogModel> sonucLoglari = new List<UrunAktarimLogModel>();
            // Persists logs. It is used both for single early-exit logs and for the bulk stock and
            // price log lists at the end.
            BLRaporlama urunTransfer = new BLRaporlama();

            // stokListesi and stokLoglari grow together, as do fiyatListesi and fiyatLoglari. The
            // same index in each pair refers to the same variation, which the failed-batch
            // Skip/Take further down depends on.
            JArray stokListesi = new JArray();
            JArray fiyatListesi = new JArray();
            List<UrunAktarimLogModel> stokLoglari = new List<UrunAktarimLogModel>();
            List<UrunAktarimLogModel> fiyatLoglari = new List<UrunAktarimLogModel>();

            // One id shared by every log of this call, so all updates from one run can be grouped.
            string setId = Extends.GetNewGuid();

            int sayac = 0;

            // Fetched only when stock comes from a store, so magazaStoklari stays null in the
            // other mode, which never reads it.
            List<WebMagazaStok> magazaStoklari = Ayarlar.CSStoguMagadanAktar ? Statik.MagazaStokListGetir(Ayarlar.CSStokMagaza) : null;
            foreach(Varyasyon varyasyon in varyasyonlar)
            {
                sayac++;


                // Progress text is built as total over current, for example "250/3" on the third
                // of 250 variations.
                string ilerleme = $"{varyasyonlar.Count}/{sayac}";

                Statik.SetDurumOtoUrunDurum(EntegrasyonTipi.Calderel, $"Toplam Ürün : {ilerleme}");

                if (paraBirimleri == null)
                {
                    paraBirimleri = Statik.GetParaBirimleri();
                }
                ParaBirimi paraBirimi = null;

                if (!string.IsNullOrEmpty(varyasyon.ParaBirimi))
                {
                    paraBirimi = paraBirimleri.FirstOrDefault(m => m.Tanim == varyasyon.ParaBirimi);
                }

                // When the variation has no currency, or its code is not in the list, a TRY rate
                // of 1 is used, which leaves prices unconverted.
                if (paraBirimi == null)
                {
                    paraBirimi = new ParaBirimi()
                    {
                        Tanim = "TRY",
                        Kur = 1
                    };
                }



                // The commission type and value are filled in by reference from the variation's
                // marketplace group or from the global settings. They stay None and 0 if nothing
                // applies.
                double komisyonDegeri = 0;
                KomisyonTip komisyonTip = KomisyonTip.None;

                // KOMİSYON TİPİ DEĞERİ BULUNUYOR
                Helper.KomisyonTipDegerBul(varyasyon, Ayarlar.CSKomisyonMarketPlaceGrupdanAktar, Ayarlar.CSMarketPlaceAktif, Ayarlar.CSKomisyonTipi, Ayarlar.CSKomisyonDegeri.ToDouble(), ref komisyonTip, ref komisyonDegeri);


                double listeFiyat = 0;
                double satisFiyat = 0;
                double indirimliFiyat = 0;

                // There are two commission modes. In this one the exchange rate is passed into the
                // commission calculation. The other branch applies commission first, and the rate
                // is multiplied in later, in the block that runs when KomisyonHesaplaTLSonrasi is
                // false.
                if (Ayarlar.KomisyonHesaplaTLSonrasi)
                {
                    listeFiyat = Extends.KomisyonHesaplaTLSonrasi(paraBirimi.Kur, FiyatTuruHesapla(varyasyon, "UrunListeFiyat"), komisyonTip, komisyonDegeri);
                    satisFiyat = Extends.KomisyonHesaplaTLSonrasi(paraBirimi.Kur, FiyatTuruHesapla(varyasyon, Ayarlar.CSFiyatTuru), komisyonTip, komisyonDegeri);

                    // A discounted price counts only when positive. When the variation is not
                    // VAT-inclusive, the VAT from Statik.KDVHesapla is added before commission, so
                    // all three prices are compared on the same basis.
                    if (varyasyon.IndirimliFiyati > 0)
                    {
                        indirimliFiyat = Extends.KomisyonHesaplaTLSonrasi(paraBirimi.Kur, varyasyon.KdvDahil ? varyasyon.IndirimliFiyati : varyasyon.IndirimliFiyati + Statik.KDVHesapla(varyasyon.KdvOrani, varyasyon.IndirimliFiyati), komisyonTip, komisyonDegeri);
                    }

                }
                else
                {
                    listeFiyat = Extends.KomisyonHesapla(FiyatTuruHesapla(varyasyon, "UrunListeFiyat"), komisyonTip, komisyonDegeri);
                    satisFiyat = Extends.KomisyonHesapla(FiyatTuruHesapla(varyasyon, Ayarlar.CSFiyatTuru), komisyonTip, komisyonDegeri);

                    if (varyasyon.IndirimliFiyati > 0)
                    {
                        indirimliFiyat = Extends.KomisyonHesapla(varyasyon.KdvDahil ? varyasyon.IndirimliFiyati : varyasyon.IndirimliFiyati + Statik.KDVHesapla(varyasyon.KdvOrani, varyasyon.IndirimliFiyati), komisyonTip, komisyonDegeri);
                    }
                }



                // sonListeFiyat becomes the JSON salesPrice and sonAlisFiyat becomes listPrice.
                double sonListeFiyat = 0;
                double sonAlisFiyat = 0;
                // When the price type is list or sales price, a positive discount lower than the
                // sales price wins. For example, sales 120 and discount 100 give salesPrice 100
                // and listPrice 120. For any other price type, the list side takes the larger of
                // the two. For example, sales 90 and list 100 give 90 and 100.
                if (Ayarlar.CSFiyatTuru == "UrunListeFiyat" || Ayarlar.CSFiyatTuru == "UrunSatisFiyat")
                {
                    sonListeFiyat = indirimliFiyat > 0 && indirimliFiyat < satisFiyat ? indirimliFiyat : satisFiyat;
                    sonAlisFiyat = satisFiyat;
                }
                else
                {
                    sonListeFiyat = satisFiyat;
                    sonAlisFiyat = satisFiyat >= listeFiyat ? satisFiyat : listeFiyat;
                }



                // Any discounted-price setting other than "UrunSatisFiyat" discards the choice
                // above. Both prices are then recomputed from the configured price types, in the
                // same commission mode.
                if (Ayarlar.CSIndirimliFiyat != "UrunSatisFiyat")
                {
                    if (Ayarlar.KomisyonHesaplaTLSonrasi)
                    {
                        sonListeFiyat = Extends.KomisyonHesaplaTLSonrasi(paraBirimi.Kur, FiyatTuruHesapla(varyasyon, Ayarlar.CSIndirimliFiyat), komisyonTip, komisyonDegeri);
                        sonAlisFiyat = Extends.KomisyonHesaplaTLSonrasi(paraBirimi.Kur, FiyatTuruHesapla(varyasyon, Ayarlar.CSFiyatTuru), komisyonTip, komisyonDegeri);
                    }
                    else
                    {
                        sonListeFiyat = Extends.KomisyonHesapla(FiyatTuruHesapla(varyasyon, Ayarlar.CSIndirimliFiyat), komisyonTip, komisyonDegeri);
                        sonAlisFiyat = Extends.KomisyonHesapla(FiyatTuruHesapla(varyasyon, Ayarlar.CSFiyatTuru), komisyonTip, komisyonDegeri);
                    }
                }



                // This is the only place the rate is applied in this mode, with rounding to two
                // decimals. For example, 10.00 at rate 30.5 becomes 305.00.
                if (!Ayarlar.KomisyonHesaplaTLSonrasi)
                {
                    sonListeFiyat = Math.Round(sonListeFiyat * paraBirimi.Kur, 2);
                    sonAlisFiyat = Math.Round(sonAlisFiyat * paraBirimi.Kur, 2);
                }

                // A zero sales price takes the list price, so both end up equal and the JSON
                // listPrice is later sent as 0.
                if (sonListeFiyat == 0)
                {
                    sonListeFiyat = sonAlisFiyat;
                    sonAlisFiyat = sonListeFiyat;
                }

                int stokAdedi = 0;
                // Without store stock, the quantity comes from Helper.StokAdediBul with the
                // reserve setting. It is not clamped here, but the JSON further down sends
                // negatives as 0 while the log keeps the raw value.
                if (!Ayarlar.CSStoguMagadanAktar)
                {
                    stokAdedi = Convert.ToInt32(Helper.StokAdediBul(varyasyon, Ayarlar.CSEksiStokAdediMarketPlaceGrupdanAktar, Ayarlar.CSMarketPlaceAktif, Ayarlar.CSEksiStokAdedi));
                }
                else
                {
                    try
                    {
                        // Store stock minus the reserve, floored at zero. For example, store 5
                        // with reserve 2 gives 3, and store 1 with reserve 2 gives 0. A variation
                        // with no store row makes FirstOrDefault return null, which lands in the
                        // catch.
                        stokAdedi = Convert.ToInt32(magazaStoklari.Where(m => m.StokKodu == varyasyon.StokKodu && m.UrunKartiID == varyasyon.UrunKartiID).FirstOrDefault().StokAdedi - Ayarlar.CSEksiStokAdedi);

                        if(stokAdedi <= 0)
                        {
                            stokAdedi = 0;
                        }
                    }
                    catch (Exception)
                    {
                        // A variation without store stock is logged as failed and skipped
                        // entirely, so neither its stock nor its price is sent.
                        var logModel = new UrunAktarimLogModel()
                        {
                            UrunID = varyasyon.ID,
                            UrunKartiID = varyasyon.UrunKartiID,
                            StokKod = varyasyon.StokKodu,
                            Barkod = varyasyon.Barkod,
                            Basarili = false,
                            HataMesaj = $"Mağazadaki stoğu gelmemekte! ID : {varyasyon.ID}",
                            AktarimTip = AktarimTip.MagazaStok,
                            Platform = "Calderel",
                            PlatformTip = EntegrasyonTipi.Calderel,
                            IslemTarih = DateTime.Now,
                            SetID = setId,
                            EksiStokAdet = Ayarlar.CSEksiStokAdedi,
                        };

                        urunTransfer.UrunStokFiyatAktarimLog(logModel);

                        continue;
                    }
                }

                // An inactive variation, or an inactive product card, is sent with zero stock but
                // still gets its price checked.
                if (!varyasyon.Aktif || !varyasyon.UrunKartiAktif)
                {
                    stokAdedi = 0;
                }

                // Only variations already known on the platform, matched by Barkod, are sent.
                // Unmatched ones are dropped without a log.
                PlatformUrunModel platformUrun = platformUrunleri.FirstOrDefault(m => m.Barkod == varyasyon.Barkod);
                if (platformUrun != null)
                {
                    if (kampanyaliUrunler.Count() > 0)
                    {
                        // An active campaign on this variation's ID blocks both its stock and
                        // price updates. The failure log is saved immediately and the loop moves
                        // to the next variation.
                        if (kampanyaliUrunler.Where(m => m.WSStokKartID == varyasyon.ID && m.ProductCampaignStatus == true).Count() > 0)
                        {
                            if (kampanyaKontrolunuAtla == false)
                            {
                                var logModel = new UrunAktarimLogModel()
                                {
                                    UrunID = varyasyon.ID,
                                    AktarimTip = AktarimTip.Stok,
                                    Barkod = varyasyon.Barkod,
                                    StokAdet = 0,
                                    IndirimliFiyat = 0,
                                    ListeFiyat = 0,
                                    UrunKartiID = varyasyon.UrunKartiID,
                                    Platform = "Calderel",
                                    PlatformTip = EntegrasyonTipi.Calderel,
                                    IslemTarih = DateTime.Now,
                                    StokKod = varyasyon.StokKodu,
                                    SetID = setId,
                                    EksiStokAdet = Ayarlar.CSEksiStokAdedi,
                                    HataMesaj = "Aktif kampanya var!",
                                    Basarili = false
                                };

                                urunTransfer.UrunStokFiyatAktarimLog(logModel);
                                continue;
                            }
                        }
                    }

                    // Stock is queued only when it differs from the stored platform quantity, so
                    // an unchanged stock produces no entry and no log.
                    if (platformUrun.PlatformStokAdet != stokAdedi)
                    {
                        JObject stokJson = new JObject();

                        // The barcode sent is the trimmed stock code when CSStokKoduAktarimTuru is
                        // 1, and the variation ID otherwise. Batch results are matched back to
                        // logs through the log's StokKod.
                        stokJson["barcode"] = Ayarlar.CSStokKoduAktarimTuru == 1 ? varyasyon.StokKodu.Trim() : varyasyon.ID.ToString();
                        stokJson["quantity"] = stokAdedi < 0 ? 0 : stokAdedi;

                        stokListesi.Add(stokJson);

                        var logModel = new UrunAktarimLogModel()
                        {
                            UrunID = varyasyon.ID,
                            AktarimTip = AktarimTip.Stok,
                            Barkod = varyasyon.Barkod,
                            StokAdet = stokAdedi,
                            IndirimliFiyat = 0,
                            ListeFiyat = 0,
                            UrunKartiID = varyasyon.UrunKartiID,
                            Platform = "Calderel",
                            PlatformTip = EntegrasyonTipi.Calderel,
                            IslemTarih = DateTime.Now,
                            Basarili = true,
                            StokKod = varyasyon.StokKodu,
                            SetID = setId,
                            EksiStokAdet = Ayarlar.CSEksiStokAdedi,
                        };
                        stokLoglari.Add(logModel);
                    }

                    // A zero sales price is never sent.
                    if (sonListeFiyat != 0)
                    {
                        JObject fiyatJson = new JObject();

                        fiyatJson["barcode"] = Ayarlar.CSStokKoduAktarimTuru == 1 ? varyasyon.StokKodu.Trim() : varyasyon.ID.ToString();
                        fiyatJson["salesPrice"] = sonListeFiyat;


                        // Equal prices are sent with listPrice 0, meaning no separate list price.
                        // Different prices send sonAlisFiyat as the list price.
                        if (sonListeFiyat == sonAlisFiyat)
                        {
                            fiyatJson["listPrice"] = 0;
                        }

                        if (sonListeFiyat != sonAlisFiyat)
                        {
                            fiyatJson["listPrice"] = sonAlisFiyat;
                        }
                        // When the stored platform prices already equal what would be sent, this
                        // continue skips only the price entry. Any stock entry queued above for
                        // the variation stays queued.
                        if (platformUrun.PlatformListeFiyat == Convert.ToDouble(fiyatJson["listPrice"]))
                        {
                            if (platformUrun.PlatformSatisFiyat == Convert.ToDouble(fiyatJson["salesPrice"]))
                            {
                                continue;
                            }
                        }

                        fiyatListesi.Add(fiyatJson);

                        var logModel = new UrunAktarimLogModel()
                        {
                            UrunID = varyasyon.ID,
                            AktarimTip = AktarimTip.Fiyat,
                            Barkod = varyasyon.Barkod,
                            StokAdet = stokAdedi,
                            IndirimliFiyat = sonListeFiyat,
                            ListeFiyat = sonAlisFiyat,
                            UrunKartiID = varyasyon.UrunKartiID,
                            Platform = "Calderel",
                            PlatformTip = EntegrasyonTipi.Calderel,
                            IslemTarih = DateTime.Now,
                            Basarili = true,
                            StokKod = varyasyon.StokKodu,
                            SetID = setId,
                            EksiStokAdet = Ayarlar.CSEksiStokAdedi,
                        };
                        fiyatLoglari.Add(logModel);
                    }
                }
            }

            // Batches of 200. For example, 450 entries give 450/200 = 2 full batches plus one for
            // the remainder of 50, so 3 in total, and the last batch shrinks paketUrunSayisi to
            // 50.
            if (stokListesi.Count > 0)
            {
                int toplamAdet = stokListesi.Count;

                int paketBoyutu = 200;
                int paketUrunSayisi = paketBoyutu;
                int paketSayisi = toplamAdet / paketUrunSayisi;

                if ((toplamAdet % paketUrunSayisi) != 0) paketSayisi += 1;

                int islenenAdet = 0;
                int siraNo = 0;

                for (int i = 0; i < paketSayisi; i++)
                {
                    if ((toplamAdet - islenenAdet) < paketUrunSayisi)
                    {
                        paketUrunSayisi = toplamAdet - islenenAdet;
                    }

                    var paket = new JArray();
                    for (int ii = 0; ii < paketUrunSayisi; ii++)
                    {
                        // The index into stokListesi is the batch start plus the offset, for
                        // example 200 + 24 = 224 in the second batch.
                        siraNo = (i * paketBoyutu) + ii;
                        islenenAdet = islenenAdet + 1;

                        paket.Add(stokListesi[siraNo]);

                        ProductStatusReport rapor = new ProductStatusReport();
                        rapor.Platform = EntegrasyonTipi.Calderel;
                        rapor.DoProccess = "Stok Güncelleniyor... " + stokListesi.Count + "/" + islenenAdet;
                        rapor.DoTotalCount = stokListesi.Count + "/" + islenenAdet;
                        // Integer percentage of entries handled so far. For example, entry 225 of
                        // 450 gives 22500 / 450 = 50.
                        rapor.DoPercent = Convert.ToInt32(100 * (siraNo + 1) / (stokListesi.Count));

                        Statik.SetProductTransferStatus(rapor);
                    }

                    JObject istek = new JObject();
                    istek["body"] = paket;

                    var postSonuc = PostMethodu(istek);

                    productStatus batchSonuc = null;

                    if (!postSonuc.IsError)
                    {
                        // Waits five seconds after a successful post before asking for the batch
                        // status.
                        Thread.Sleep(5000);

                        // Stamps every stock log, including those of earlier batches, with this
                        // batch's id. Failed items get the id set again below.
                        stokLoglari.ForEach((m) =>
                        {
                            m.IzlemeID = postSonuc.batchId;
                        });

                        // Asks the "products/v4" service for the batch result at batch/{id}, with
                        // a timeout of 100000.
                        batchSonuc = JsonConvert.DeserializeObject<productStatus>(GetMethodu($"batch/{postSonuc.batchId}", "", "products/v4", 100000));

                        if (batchSonuc.itemCount != 0)
                        {

                            foreach (var item in batchSonuc.items)
                            {
                                // Only result items whose barcode matches a log's StokKod are
                                // handled. A listed failure copies the first reason's message and
                                // code into that log, marks it failed, and leaves the stored
                                // product unchanged.
                                if (stokLoglari.Any(m => m.StokKod == item.batchProcessStatus.barcode))
                                {
                                    if (item.failureReasons != null)
                                    {
                                        if (item.failureReasons.Count > 0)
                                        {
                                            stokLoglari[stokLoglari.FindIndex(m => m.StokKod == item.batchProcessStatus.barcode)].HataMesaj = item.failureReasons?.FirstOrDefault()?.message;
                                            stokLoglari[stokLoglari.FindIndex(m => m.StokKod == item.batchProcessStatus.barcode)].HataKodu = item.failureReasons?.FirstOrDefault()?.code == null ? "" : item.failureReasons?.FirstOrDefault().code.ToString();
                                            stokLoglari[stokLoglari.FindIndex(m => m.StokKod == item.batchProcessStatus.barcode)].Basarili = false;
                                            stokLoglari[stokLoglari.FindIndex(m => m.StokKod == item.batchProcessStatus.barcode)].IzlemeID = postSonuc.batchId;

                                            continue;
                                        }
                                    }

                                    // A successful item writes the quantity reported by the
                                    // platform into the matching stored product and saves it.
                                    var guncellenecekUrun = platformUrunleri.FirstOrDefault(m => m.Barkod == item.data.barcode);
                                    if (guncellenecekUrun != null)
                                    {
                                        guncellenecekUrun.PlatformStokAdet = item.data.stockQuantity;
                                        SoldeVan.BL.DBIslemleri.PlatformUrun.Update(guncellenecekUrun);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // When the batch reports no items, the quantities just sent are
                            // assumed applied and are written to the stored products by barcode.
                            foreach (var item in paket)
                            {
                                PlatformUrunModel kayitliUrun = platformUrunleri.FirstOrDefault(m => m.Barkod == item["barcode"].ToString());
                                if (kayitliUrun != null)
                                {
                                    kayitliUrun.PlatformStokAdet = Convert.ToDouble(item["quantity"]);
                                    SoldeVan.BL.DBIslemleri.PlatformUrun.Update(kayitliUrun);
                                }
                            }
                        }
                    }
                    else
                    {
                        // Only the stock logs of this batch are marked failed with the POST error.
                        stokLoglari.Skip(i * paketBoyutu).Take(paketUrunSayisi).ToList().ForEach(m =>
                        {
                            m.HataMesaj = postSonuc.errorMessage + " - " + postSonuc.detailMessages;
                            m.Basarili = false;
                            m.IzlemeID = "";
                        });
                    }
                }

                // All stock logs, successful and failed, are saved in one call after every batch,
                // then added to the result.
                urunTransfer.UrunStokFiyatAktarimLog(stokLoglari);
                sonucLoglari.AddRange(stokLoglari);
            }

            // Same batching as the stock queue, applied to the price entries with the same
            // 200-entry size.
            if (fiyatListesi.Count > 0)
            {
                int toplamAdet = fiyatListesi.Count;


                int paketBoyutu = 200;
                int paketUrunSayisi = paketBoyutu;
                int paketSayisi = toplamAdet / paketUrunSayisi;

                if ((toplamAdet % paketUrunSayisi) != 0) paketSayisi += 1;

                int islenenAdet = 0;
                int siraNo = 0;

                for (int i = 0; i < paketSayisi; i++)
                {
                    if ((toplamAdet - islenenAdet) < paketUrunSayisi)
                    {
                        paketUrunSayisi = toplamAdet - islenenAdet;
                    }

                    var paket = new JArray();
                    for (int ii = 0; ii < paketUrunSayisi; ii++)
                    {
                        siraNo = (i * paketBoyutu) + ii;
                        islenenAdet = islenenAdet + 1;

                        paket.Add(fiyatListesi[siraNo]);

                        ProductStatusReport rapor = new ProductStatusReport();
                        rapor.Platform = EntegrasyonTipi.Calderel;
                        rapor.DoProccess = "Fiyat Güncelleniyor... " + fiyatListesi.Count + "/" + islenenAdet;
                        rapor.DoTotalCount = fiyatListesi.Count + "/" + islenenAdet;
                        rapor.DoPercent = Convert.ToInt32(100 * (siraNo + 1) / (fiyatListesi.Count));

                        Statik.SetProductTransferStatus(rapor);
                    }


                    JObject istek = new JObject();
                    istek["body"] = paket;

                    var postSonuc = PostMethodu(istek);



                    productStatus batchSonuc = null;

                    // After a successful post, a five-second wait, then every price log gets this
                    // batch id before the result is read.
                    if (postSonuc.IsError == false)
                    {
                        System.Threading.Thread.Sleep(5000);

                        fiyatLoglari.ForEach((m) =>
                        {
                            m.IzlemeID = postSonuc.batchId;
                        });

                        batchSonuc = JsonConvert.DeserializeObject<productStatus>(GetMethodu($"batch/{postSonuc.batchId}", "", "products/v4", 100000));

                        if (batchSonuc.itemCount != 0)
                        {
                            foreach (var item in batchSonuc.items)
                            {
                                if (fiyatLoglari.Any(m => m.StokKod == item.batchProcessStatus.barcode))
                                {
                                    // Failed items carry the first failure message and code.
                                    // Successful ones store the list and sales prices returned by
                                    // the platform, so the unchanged-price check at the next run
                                    // compares against them.
                                    if (item.failureReasons != null && item.failureReasons.Count > 0)
                                    {
                                        fiyatLoglari[fiyatLoglari.FindIndex(m => m.StokKod == item.batchProcessStatus.barcode)].HataMesaj = item.failureReasons?.FirstOrDefault()?.message;
                                        fiyatLoglari[fiyatLoglari.FindIndex(m => m.StokKod == item.batchProcessStatus.barcode)].HataKodu = item.failureReasons?.FirstOrDefault()?.code == null ? "" : item.failureReasons?.FirstOrDefault().code.ToString();
                                        fiyatLoglari[fiyatLoglari.FindIndex(m => m.StokKod == item.batchProcessStatus.barcode)].Basarili = false;
                                        fiyatLoglari[fiyatLoglari.FindIndex(m => m.StokKod == item.batchProcessStatus.barcode)].IzlemeID = postSonuc.batchId;
                                    }
                                    else
                                    {
                                        PlatformUrunModel guncellenecekUrun = platformUrunleri.FirstOrDefault(m => m.Barkod == item.data.barcode);
                                        if (guncellenecekUrun != null)
                                        {
                                            guncellenecekUrun.PlatformListeFiyat = (double)item.data.listPrice;
                                            guncellenecekUrun.PlatformSatisFiyat = (double)item.data.salesPrice;
                                            SoldeVan.BL.DBIslemleri.PlatformUrun.Update(guncellenecekUrun);
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // With no items reported, the list and sales prices from the sent
                            // packet are stored as they are.
                            foreach (var item in paket)
                            {
                                PlatformUrunModel kayitliUrun = platformUrunleri.FirstOrDefault(m => m.Barkod == item["barcode"].ToString());
                                if (kayitliUrun != null)
                                {
                                    kayitliUrun.PlatformListeFiyat = Convert.ToDouble(item["listPrice"]);
                                    kayitliUrun.PlatformSatisFiyat = Convert.ToDouble(item["salesPrice"]);
                                    SoldeVan.BL.DBIslemleri.PlatformUrun.Update(kayitliUrun);
                                }
                            }
                        }
                    }
                    else
                    {
                        // Only the price logs of this batch are marked failed.
                        fiyatLoglari.Skip(i * paketBoyutu).Take(paketUrunSayisi).ToList().ForEach((m) =>
                        {
                            m.HataMesaj = postSonuc.errorMessage + " - " + postSonuc.detailMessages;
                            m.Basarili = false;
                            m.IzlemeID = "";
                        });
                    }
                }
                // Price logs are saved together, then appended after the stock logs in the
                // returned list.
                urunTransfer.UrunStokFiyatAktarimLog(fiyatLoglari);
                sonucLoglari.AddRange(fiyatLoglari);
            }

            // A final 100 percent report with the completion time is posted even when nothing was
            // sent.
            ProductStatusReport sonRapor = new ProductStatusReport();
            sonRapor.Platform = EntegrasyonTipi.Calderel;
            sonRapor.DoProccess = "Calderel Updated : " + DateTime.Now.ToString("HH:mm:ss");
            sonRapor.DoPercent = 100;

            Statik.SetProductTransferStatus(sonRapor);

            return sonucLoglari;
        }

        // No file holds the transport of this product service: both calls fail with a clear message.
        private BLCiceksepetiAktarim.GuncellemeSonucu PostMethodu(JObject istek) => throw DesteklenmeyenPazaryeri.Hata(nameof(CalderelHelper));
        /// <summary>
        /// Takes a request path, a parameter string, a service path and a timeout in the order used
        /// by the batch-status calls. Like PostMethodu, it throws the error from
        /// DesteklenmeyenPazaryeri.Hata.
        /// </summary>
        private string GetMethodu(string metod, string parametre, string servis, int zamanAsimi) => throw DesteklenmeyenPazaryeri.Hata(nameof(CalderelHelper));
    }
}
