/*
 * Builds and sends HepsiExpress stock, price and discount updates for store products, then records
 * the outcome locally. AktarimListesineEkimi matches each store product to a store mapping and to
 * a local platform product. It then computes prices and stock from the ayarlar settings and groups
 * the update items by merchant id. For each merchant group it submits the inventory through
 * InventoryExport and polls Sonuc once a second until Sonuc returns false. The final status and
 * response body decide which local rows are saved and which logs are marked failed. Discounted
 * prices are then pushed through GetDiscounts, DeleteDiscount and DiscountUpdate, with progress
 * text reported to Statik before and after the run.
 */
using System.Collections.Generic;
using MarketPlace.Model;
using MarketPlace.Calderel;
using MarketPlace.Calderel.Urun;
using MarketPlace.Tools;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Globalization;
using System.Linq;
namespace SoldeVan.BL
{
    partial class BLHepsiExpress
    {
        /// <summary>
        /// paraBirimleri may be null, in which case the currency list is loaded from Statik.
        /// Products with no store mapping or no matching local platform product are skipped without
        /// a log. Matching localProducts entries are changed in place: their list price, sale price
        /// and stock are overwritten with the computed values.
        /// </summary>
        public void AktarimListesineEkimi(List<MagazaProductModel> allProducts, List<ParaBirimi> paraBirimleri, List<PlatformUrunModel> localProducts)
        {
            // One set id is shared by every log entry written in this call, so all logs of a
            // single run can be grouped.
            var setId = Extends.GetNewGuid();
            // Turkish culture with explicit comma decimal and dot group separators; it is used
            // only when formatting prices into the Islem text further down.
            var provider = new CultureInfo("tr-TR");
            provider.NumberFormat.CurrencySymbol = "TL";
            provider.NumberFormat.CurrencyDecimalSeparator = ",";
            provider.NumberFormat.CurrencyGroupSeparator = ".";
            provider.NumberFormat.NumberDecimalSeparator = ",";
            provider.NumberFormat.NumberGroupSeparator = ".";
            provider.NumberFormat.PercentDecimalSeparator = ",";
            provider.NumberFormat.PercentGroupSeparator = ".";
            var serv = new UrunServisClient();
            Statik.SetDurumOtoUrunDurum(EntegrasyonTipi.HepsiExPress, "Ürünler gönderilmeye hazırlanıyor.");
            // Only HepsiExpress mappings are loaded; each links a store member id
            // (CalderelMagazaID) to the id (OmniMagazaID) that is sent as MerchantId.
            var magazaEslestirmeler = DBIslemleri.MagazaEslestirmeSec(new BLMagazaEslestirmeFiltre() { EntegrasyonTipi = EntegrasyonTipi.HepsiExPress });
            var websiteEslmestirmeleri = magazaEslestirmeler;

            List<HepsiExpressProductPrice> productPrices = new List<HepsiExpressProductPrice>();
            if (paraBirimleri == null)
                paraBirimleri = Statik.GetParaBirimleri();
            foreach (var magazaProduct in allProducts)
            {
                // A product whose currency code is not in the list falls back to a rate of 1, so
                // its prices are sent unconverted.
                var para = paraBirimleri.FirstOrDefault(p => p.ParaBirimiKodu == magazaProduct.urunler.ParaBirimiKodu);
                if (para == null)
                    para = new ParaBirimi() { Tanim = "TL", Kur = 1 };
                // The mapping is matched by comparing the string forms of the two ids, and the
                // first match wins.
                var websiteEslestirmesi = websiteEslmestirmeleri.Where(p => p.CalderelMagazaID.ToString() == magazaProduct.urunler.UyeId.ToString()).FirstOrDefault();
                if (websiteEslestirmesi != null)
                {
                    PlatformUrunModel locaproduct = null;
                    try
                    {
                        // Local products are keyed by stock code: ids of 10 or more are used as
                        // they are, and smaller ids get a leading 9. For example, id 7 looks for
                        // "97" and id 15 looks for "15". Any exception during the lookup leaves
                        // locaproduct null, which skips the product.
                        locaproduct = localProducts.Where(p => p.PlatformStokKod == (magazaProduct.urunler.ID >= 10 ? magazaProduct.urunler.ID.ToString() : "9" + magazaProduct.urunler.ID.ToString())).FirstOrDefault();
                    }
                    catch
                    {

                    }
                    if (locaproduct != null)
                    {


                        // This group object is kept only if no group exists yet for the merchant;
                        // otherwise the item joins the existing group and this instance is
                        // dropped.
                        HepsiExpressProductPrice hepsiExpressProductPrice = new HepsiExpressProductPrice();
                        hepsiExpressProductPrice.MerchantId = websiteEslestirmesi.OmniMagazaID;
                        hepsiExpressProductPrice.hepsiExPressUpdateProducts = new List<HepsiExPressUpdateProduct>();

                        double tutar = 0;
                        KomisyonTip tip = KomisyonTip.Yuzde;
                        // Fills tip and tutar with the commission type and amount chosen from the
                        // HepsiExpress settings; both are applied to every price computed below.
                        Helper.KomisyonTipDegerBul(magazaProduct.urunler, ayarlar.HepsiExpressKomisyonMarketPlaceGrupdanAktar, ayarlar.HepsiExpressMarketplaceAktif, ayarlar.HepsiExpressKomisyonTipi, ayarlar.HepsiExpressKomisyonDegeri.ToDouble(), ref tip, ref tutar);
                        double discountedPrice = 0, price = 0;
                        // When the discounted price type is set to "Hiçbiri", discountedPrice
                        // stays 0 and only the sale price is calculated.
                        if (ayarlar.HepsiExpressIndirimliFiyatTuru != "Hiçbiri")
                        {
                            discountedPrice = (BLUrunAktarim.FiyatTuruHesapla(magazaProduct.urunler, ayarlar.HepsiExpressIndirimliFiyatTuru)).KomisyonHesapla(tip, tutar);
                            price = (BLUrunAktarim.FiyatTuruHesapla(magazaProduct.urunler, ayarlar.HepsiExpressSatisFiyatiTuru)).KomisyonHesapla(tip, tutar);
                        }
                        else
                        {
                            price = (BLUrunAktarim.FiyatTuruHesapla(magazaProduct.urunler, ayarlar.HepsiExpressSatisFiyatiTuru)).KomisyonHesapla(tip, tutar);
                        }
                        // Both prices are multiplied by the currency rate and rounded to two
                        // decimals. For example, 100 with Kur 1.5 gives 150.00, while a 0
                        // discounted price stays 0.
                        discountedPrice = Math.Round(discountedPrice * para.Kur, 2);
                        price = Math.Round(price * para.Kur, 2);
                        // Copies the store's stock and negative stock values onto the product
                        // before Helper.StokAdediBul reads them.
                        magazaProduct.urunler.StokAdedi = magazaProduct.stokadeti;
                        magazaProduct.urunler.EksiStokAdedi = magazaProduct.EksiStokAdedi;
                        var stok = Helper.StokAdediBul(magazaProduct.urunler, ayarlar.HepsiExpressEksiStokAdediMarketPlaceGrupdanAktar, ayarlar.HepsiExpressMarketplaceAktif, ayarlar.HepsiExpressEksiStokAdedi);

                        // An inactive product or inactive product card is still sent, but with
                        // zero stock.
                        stok = magazaProduct.urunler.Aktif && magazaProduct.urunler.UrunKartiAktif ? stok : 0;

                        HepsiExPressUpdateProduct hepsiExPressUpdateProduct = new HepsiExPressUpdateProduct();
                        hepsiExPressUpdateProduct.AvailableStock = stok;
                        hepsiExPressUpdateProduct.DiscountPrice = discountedPrice;
                        hepsiExPressUpdateProduct.Price = price;
                        hepsiExPressUpdateProduct.MerchantSku = locaproduct.PlatformStokKod;
                        hepsiExPressUpdateProduct.HepsiburadaSku = locaproduct.PlatformUrunID;
                        hepsiExPressUpdateProduct.DispatchTime = locaproduct.PlatformKargoSuresi;
                        hepsiExPressUpdateProduct.CalderelVaryasyon = magazaProduct.urunler;
                        // The local row gets the new values here, but it is written to the
                        // database only after the API response is checked.
                        locaproduct.PlatformListeFiyat = price;
                        locaproduct.PlatformSatisFiyat = discountedPrice;
                        locaproduct.PlatformStokAdet = stok;
                        hepsiExPressUpdateProduct.LocalDbUrun = locaproduct;
                        // One HepsiExpressProductPrice per merchant id collects all of that
                        // merchant's items, so each merchant gets a single inventory request.
                        if (productPrices.FirstOrDefault(p => p.MerchantId == websiteEslestirmesi.OmniMagazaID) == null)
                        {
                            hepsiExpressProductPrice.hepsiExPressUpdateProducts.Add(hepsiExPressUpdateProduct);
                            productPrices.Add(hepsiExpressProductPrice);
                        }
                        else
                            productPrices.First(p => p.MerchantId == websiteEslestirmesi.OmniMagazaID).hepsiExPressUpdateProducts.Add(hepsiExPressUpdateProduct);
                    }
                }
            }
            // Reports that preparation is finished before any request is sent; DoPercent stays 0
            // until the final report.
            Statik.SetProductTransferStatus(new ProductStatusReport()
            {
                Platform = EntegrasyonTipi.HepsiExPress,
                DoProccess = "Ürünler gönderilmeye hazırlandı.",
                DoTotalCount = "",
                DoPercent = 0
            });
            foreach (var pp in productPrices)
            {
                // Per-merchant buffers for the logs, the discount requests and the local rows that
                // may be saved once the response is known.
                var logs = new List<UrunAktarimLogModel>();
                List<HepsiExpressDiscountPrice> prices = new List<HepsiExpressDiscountPrice>();
                List<PlatformUrunModel> updatedProduct = new List<PlatformUrunModel>();
                // Islem accumulates a readable summary of every item and is passed to
                // InventoryExport along with the merchant id.
                string Islem = "HepsiExpress Üye Id:" + pp.MerchantId + " üzerinden gönderilen fiyatlar : ";
                foreach (var p in pp.hepsiExPressUpdateProducts)
                {
                    // Formats the price with a comma decimal separator, so 1234.5 becomes
                    // "1234,50"; the format has no group separator.
                    decimal price = Math.Round(Convert.ToDecimal(p.Price, provider), 2);
                    string prc = price.ToString("#0.00", provider);
                    Islem += "Barkod : " + p.HepsiburadaSku + "Platform Id : " + p.MerchantSku
                        + " Fiyat : " + prc + " Stok : " + p.AvailableStock + " Kargo Süresi : " + p.DispatchTime + "---- ";
                    // Each item becomes a discount named after its HepsiburadaSku. It starts 30
                    // minutes from now and ends one year from now, written in dd-MM-yyyyTHH:mm:ss
                    // local time.
                    prices.Add(new HepsiExpressDiscountPrice
                    {
                        discountName = p.HepsiburadaSku,
                        discountAmount = p.DiscountPrice,
                        startDate = DateTime.Now.AddMinutes(30).ToString("dd-MM-yyyyTHH:mm:ss"),
                        endDate = DateTime.Now.AddYears(1).ToString("dd-MM-yyyyTHH:mm:ss"),
                        includedSkus = new List<string>(),
                        shortDescription = "İndirimli Ürün"
                    });


                    // Log entries start without TalepId, result flags or Islem text; those are
                    // filled in after the request.
                    logs.Add(new UrunAktarimLogModel
                    {

                        UrunID = p.CalderelVaryasyon.ID,
                        StokAdet = p.AvailableStock,
                        Platform = EntegrasyonTipi.HepsiExpress.GetDescription(),
                        PlatformTip = EntegrasyonTipi.HepsiExPress,
                        AktarimTip = AktarimTip.Stok,
                        IndirimliFiyat = p.DiscountPrice,
                        SetID = setId,
                        EksiStokAdet = ayarlar.HepsiExpressEksiStokAdedi,
                        ListeFiyat = p.Price,
                        MagazaID = pp.MerchantId
                    });
                    updatedProduct.Add(p.LocalDbUrun);
                }
                Islem += "";
                // A null result or an empty id means the request was not accepted, and the group
                // takes the else branch, which only adds a failure note.
                var stockList = InventoryExport(Islem, pp.MerchantId);

                if (stockList != null && !string.IsNullOrEmpty(stockList.id))
                {
                    logs.ForEach(p => p.TalepId = stockList.id);
                    string status = "";
                    string responseBody = "";
                    // Blocks the thread, polling once a second while Sonuc returns true; status
                    // and responseBody hold the values from the last call.
                    while (Sonuc(stockList.id, pp.MerchantId, ref status, ref responseBody))
                        System.Threading.Thread.Sleep(1000);
                    // Local rows are updated only inside this branch, when the lowercased status
                    // equals "resconflict" and a body exists. Any other status saves the logs
                    // without touching the platform product table.
                    if (status.ToLower() == "resconflict" && !string.IsNullOrEmpty(responseBody))
                    {
                        var rspont = JsonConvert.DeserializeObject<InverntoryResponse>(responseBody);
                        // Null, empty and non-empty error lists are three cases. Null and empty
                        // both save every row, with different log text. A non-empty list saves
                        // only the rows that had no error.
                        if (rspont.errors != null)
                        {
                            if (rspont.errors.Count == 0)
                            {
                                DBIslemleri.PlatformUrun.Update(updatedProduct);

                                logs.ForEach(p => p.Islem += "Talep yapıldı. Kullanıcı bekleniyor");
                            }
                            else
                            {
                                logs.ForEach(p => p.Islem += "Talep Tamamlandı. Hatalar Var.");
                                foreach (var e in rspont.errors)
                                {
                                    // Finds the log of the item whose product id and merchant SKU
                                    // match the error; only that log is marked failed, and its row
                                    // is removed so it is not saved.
                                    var log = logs.Where(p => pp.hepsiExPressUpdateProducts.Any(u => u.CalderelVaryasyon.ID == p.UrunID && u.MerchantSku == e.merchantSku)).FirstOrDefault();
                                    if (log != null)
                                    {
                                        log.Basarili = false;
                                        log.HataMesaj = string.Join("\r\n", e.errors);
                                        log.IslemTarih = DateTime.Now;
                                        var removedProduct = updatedProduct.FirstOrDefault(r => r.PlatformStokKod == e.merchantSku);
                                        updatedProduct.Remove(removedProduct);
                                    }
                                }
                                // Skips the update call when every row had an error.
                                if (updatedProduct.Count > 0)
                                {
                                    DBIslemleri.PlatformUrun.Update(updatedProduct);
                                }
                            }
                        }
                        else
                        {
                            DBIslemleri.PlatformUrun.Update(updatedProduct);

                            logs.ForEach(p => p.Islem += "Talep Tamamlandı. Hatalar Yok.");
                        }
                    }
                    // Each log is saved here on its own, and the whole list is passed again to
                    // BLRaporlama at the end of the group.
                    logs.ForEach(p => DBIslemleri.UrunAktarimLogKaydet(p));
                    // Discount calls run only for accepted requests, after the inventory result
                    // has been handled.
                    foreach (var p in prices)
                    {
                        // The merchant's current discounts are fetched again for every price, so a
                        // change made in an earlier iteration is visible to later ones.
                        var oldDisc = GetDiscounts(pp.MerchantId);
                        if (oldDisc.discounts != null)
                        {
                            if (oldDisc.discounts.Count > 0)
                            {
                                // Only discounts with a non-empty id can match by name.
                                var disc = oldDisc.discounts.FirstOrDefault(w => w.discountName == p.discountName && !string.IsNullOrEmpty(w.id));
                                if (disc != null)
                                {
                                    // An existing discount with the same name is ended by setting
                                    // its end date one month in the past; this branch creates no
                                    // new discount for the SKU.
                                    HepsiExpressDiscountUpdate del = new HepsiExpressDiscountUpdate();
                                    del.endDate = DateTime.Now.AddMonths(-1).ToString("dd-MM-yyyyTHH:mm:ss");
                                    del.isPaused = false;

                                    string deletejson = JsonConvert.SerializeObject(del);
                                    DeleteDiscount(deletejson, disc.id, pp.MerchantId);
                                }
                                else
                                {
                                    // No discount with this name exists yet, so a new one is
                                    // created that includes only its own SKU.
                                    HepsiExpressDiscountPrice priceUpdate = new HepsiExpressDiscountPrice();
                                    priceUpdate.discountName = p.discountName;
                                    priceUpdate.discountAmount = p.discountAmount;
                                    priceUpdate.shortDescription = "İndirimli Ürün";
                                    priceUpdate.startDate = p.startDate;
                                    priceUpdate.endDate = p.endDate;
                                    priceUpdate.includedSkus = new List<string>();
                                    priceUpdate.includedSkus.Add(p.discountName);
                                    string pricejson = JsonConvert.SerializeObject(priceUpdate);
                                    var updatedPr = DiscountUpdate(pricejson, pp.MerchantId);
                                }
                            }
                            else
                            {
                                // The merchant has no discounts at all, so the new discount is
                                // created directly.
                                HepsiExpressDiscountPrice priceUpdate = new HepsiExpressDiscountPrice();
                                priceUpdate.discountName = p.discountName;
                                priceUpdate.discountAmount = p.discountAmount;
                                priceUpdate.shortDescription = "İndirimli Ürün";
                                priceUpdate.startDate = p.startDate;
                                priceUpdate.endDate = p.endDate;
                                priceUpdate.includedSkus = new List<string>();
                                priceUpdate.includedSkus.Add(p.discountName);
                                string pricejson = JsonConvert.SerializeObject(priceUpdate);
                                var updatedPr = DiscountUpdate(pricejson, pp.MerchantId);
                            }
                        }
                        else
                        {
                            // A null discounts list leads to the same creation call as an empty
                            // one.
                            HepsiExpressDiscountPrice priceUpdate = new HepsiExpressDiscountPrice();
                            priceUpdate.discountName = p.discountName;
                            priceUpdate.discountAmount = p.discountAmount;
                            priceUpdate.shortDescription = "İndirimli Ürün";
                            priceUpdate.startDate = p.startDate;
                            priceUpdate.endDate = p.endDate;
                            priceUpdate.includedSkus = new List<string>();
                            priceUpdate.includedSkus.Add(p.discountName);
                            string pricejson = JsonConvert.SerializeObject(priceUpdate);
                            var updatedPr = DiscountUpdate(pricejson, pp.MerchantId);
                        }
                    }
                }
                else
                {
                    // Every log in the group records that the request could not be made.
                    logs.ForEach(p => p.Islem += "Talep yapılamadı, olası servis hatası");
                }
                // The reporting log for the group is written whether or not the request was
                // accepted.
                new BLRaporlama().UrunStokFiyatAktarimLog(logs);
            }
            // The final status carries the completion time and sets DoPercent to 100 after all
            // merchant groups are processed.
            Statik.SetProductTransferStatus(new ProductStatusReport()
            {
                Platform = EntegrasyonTipi.HepsiExPress,
                DoProccess = "Ürünler gönderimi tamamlandı. " + DateTime.Now.ToString("dd-MM-yyyy HH:mm"),
                DoPercent = 100
            });
        }
    }
}
