/*
 * Sends stock quantities for a list of variants to the N11 stock service in batches of 100, keyed
 * by seller stock code, and reads N11's product list page by page. StokAktar walks the variants
 * one page at a time. For each variant it reports progress through Statik, builds one stock item
 * and one log, and updates any matching platform product in memory. After each batch call it saves
 * the logs, and it writes the matched products back when the response status holds a given text.
 * Calls are retried with fixed sleeps, and a failing page is logged and skipped so later pages
 * still run.
 */
using MarketPlace.Model;
using MarketPlace.Calderel;
using MarketPlace.Calderel.Urun;
using System;
using System.Collections.Generic;
using System.Linq;
using SoldeVan.BL;
using SoldeVan.N11StokServis;
using SoldeVan.N11WebUrunServis;

namespace A
{
    internal partial class N11Entegrasyon : BLUrunAktarim, IDisposable
    {
        /// <summary>
        /// Returns nothing, so callers see the outcome only through status reports and saved logs.
        /// Variant order fixes which batch a variant lands in: variant n goes to page n / 100.
        /// </summary>
        public void StokAktar(List<Varyasyon> variants, List<MarketPlace.Model.PlatformUrunModel> platformProducts)
        {
            new ProductStatusReport();
            string setId = MarketPlace.Tools.Extends.GetNewGuid();
            int variantCount = variants.Count;
            double progress = 0;
            // Float division, so an empty list gives infinity here instead of an exception. The
            // page count is then zero and the loop is skipped.
            double step = (float)100 / variantCount;
            int pageSize = 100;

            int totalItems = variantCount; // your total items
            int itemsPerPage = pageSize; // How many items do you want per page?
            // Ceiling division: 250 variants give 2 full pages, plus 1 for the remaining 50, so 3
            // pages.
            int pageCount = totalItems / itemsPerPage;
            if (totalItems % itemsPerPage != 0)
                pageCount++; // we've got something on the last page!

            // adet counts variants handled across all pages. It drives both the progress text and
            // the shortened last page.
            int adet = 0;
            int index = 0;
            for (int i = 0; i < pageCount; i++)
            {
                try
                {
                    // On the last page only the remainder is taken: with 250 variants and 200
                    // already handled, itemsPerPage drops to 50.
                    if (variantCount - adet < itemsPerPage)
                        itemsPerPage = variantCount - adet;

                    List<StockItemForUpdateStockWithSellerStockCode> stockItems = new List<StockItemForUpdateStockWithSellerStockCode>();
                    List<MarketPlace.Model.UrunAktarimLogModel> logs = new List<MarketPlace.Model.UrunAktarimLogModel>();
                    List<MarketPlace.Model.PlatformUrunModel> matchedProducts = new List<MarketPlace.Model.PlatformUrunModel>();

                    for (int k = 0; k < itemsPerPage; k++)
                    {
                        var stockCodeMatch = new StockCodeMatcher();
                        // The index uses the fixed pageSize, not the shrunk itemsPerPage, so page
                        // i=2 of 250 variants covers indexes 200 to 249.
                        index = i * pageSize + k;
                        adet++;
                        progress += step;
                        string countText = variants.Count.ToString() + c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(31896) + adet.ToString();
                        // The percent is integer division on the global index: index 49 of 250
                        // gives 100*50/250 = 20.
                        Statik.SetProductTransferStatus(new ProductStatusReport()
                        {
                            Platform = EntegrasyonTipi.N11,
                            DoProccess = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(31962) + variants.Count.ToString() + c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(31896) + adet.ToString(),
                            DoTotalCount = variants.Count.ToString() + c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(31896) + adet.ToString(),
                            DoPercent = Convert.ToInt32(100 * (index + 1) / (variants.Count))
                        });

                        var variant = variants[index];
                        int stock = Convert.ToInt32(Helper.StokAdediBul(variant,
                            ayarlar.N11EksiStokAdediMarketPlaceGrupdanAktar, ayarlar.N11MarketPlaceAktif, ayarlar.N11EksiStokAdedi));
                        // The seller stock code is either the trimmed StokKodu, when the setting
                        // equals 1, or the variant ID as text. The same value is used for matching
                        // platform products and in the stock item sent to N11.
                        stockCodeMatch.stokKodu = (ayarlar.N11StokKodunaGoreAktar == 1) ? variant.StokKodu.Trim() : (variant.ID).ToString();
                        // Negative stock, an inactive variant or an inactive product card is sent
                        // as zero.
                        stock = (stock < 0 || variant.Aktif == false || variant.UrunKartiAktif == false) ? 0 : stock;
                        // FirstOrDefault gives null when no platform product matches, and the
                        // variant is still sent and logged.
                        var platformProduct = platformProducts.FirstOrDefault(stockCodeMatch.Matches);
                        if (platformProduct != null)
                        {
                            // Matched products change only in memory here. They reach the database
                            // only after the batch call returns the expected status.
                            platformProduct.PlatformStokAdet = stock;
                            platformProduct.UrunKartiID = variant.UrunKartiID;
                            platformProduct.UrunID = variant.ID;
                            matchedProducts.Add(platformProduct);
                        }

                        // Every log carries the same SetID, so all batches from one StokAktar call
                        // share one set.
                        logs.Add(new MarketPlace.Model.UrunAktarimLogModel()
                        {
                            UrunKartiID = variant.UrunKartiID,
                            UrunID = variant.ID,
                            StokAdet = stock,
                            StokKod = variant.StokKodu,
                            Barkod = variant.Barkod,
                            Platform = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(77626),
                            PlatformTip = EntegrasyonTipi.N11,
                            AktarimTip = MarketPlace.Model.AktarimTip.Stok,
                            SetID = setId,
                            EksiStokAdet = ayarlar.N11EksiStokAdedi
                        });

                        stockItems.Add(new StockItemForUpdateStockWithSellerStockCode()
                        {
                            sellerStockCode = stockCodeMatch.stokKodu,
                            quantity = stock.ToString()
                        });
                    }

                    // The check at the top of the loop allows at most seven calls per batch.
                    int attempt = 0;
                    var request = new UpdateStockByStockSellerCodeRequest();
                    request.auth = new SoldeVan.N11StokServis.Authentication { appKey = ayarlar.N11ApiKey, appSecret = ayarlar.N11SecretKey };
                    request.stockItems = stockItems.ToArray();
                    while (true)
                    {
                        attempt++;
                        if (attempt > 7) break;
                        try
                        {
                            var result = new BatchResult();
                            result.response = stokServis.UpdateStockByStockSellerCode(request);
                            // A given status combined with a given error-code text is treated as
                            // retryable. The label shows the attempt out of 7 and the page
                            // percent, then the loop waits 10 seconds. If every attempt ends here,
                            // the loop exits through the attempt check without saving this page's
                            // logs.
                            if (result.response.result.status == c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(113953))
                            {
                                if (result.response.result.errorCode.ToLower().Contains(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(720546)))
                                {
                                    Statik.SetDurumLabel(string.Format(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(720589), attempt, 7, Statik.GetPercent(pageCount, i)));
                                    System.Threading.Thread.Sleep(5 * 1000 * 2);
                                    continue;
                                }
                            }
                            // Platform products are written only when the status contains the
                            // looked-up text. The same check sets the message applied to each log.
                            if (result.response.result.status.Contains(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(78070))) SoldeVan.BL.DBIslemleri.PlatformUrun.Update(matchedProducts);
                            result.mesaj = result.response.result.status.Contains(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(78070)) ? c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(720708) : "";
                            // The result is applied to every log of the batch, including variants
                            // with no matching platform product. The logs are then saved together.
                            logs.ForEach(result.ApplyTo);
                            new LogIslemleri.AktarimLogServisi().AktarimLoglariKaydet(logs);
                            break;
                        }
                        catch (Exception ex)
                        {
                            var failure = new BatchFailure();
                            failure.exception = ex;
                            // Four message texts mark errors that are retried after 10 seconds on
                            // attempts 1 to 3. On attempt 4 the batch falls through to failure
                            // logging.
                            if (failure.exception.Message.Contains(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(720749))
                                || failure.exception.Message.Contains(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(720764))
                                || failure.exception.Message.Contains(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(720781))
                                || failure.exception.Message.Contains(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(720800)))
                            {
                                if (attempt <= 3)
                                {
                                    System.Threading.Thread.Sleep(5 * 1000 * 2);
                                    continue;
                                }
                            }
                            else if (failure.exception.Message.Contains(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(720148)) && attempt <= 3)
                            {
                                // This error waits 60 seconds and counts an extra attempt. So it
                                // waits at most twice, on attempts 1 and 3, and fails on attempt
                                // 5.
                                System.Threading.Thread.Sleep(60 * 1000);
                                attempt++;
                                continue;
                            }

                            // Any other exception, or a retryable one that has run out of tries,
                            // marks every log of the batch as failed and saves them. The next page
                            // still runs.
                            logs.ForEach(failure.ApplyTo);

                            new LogIslemleri.AktarimLogServisi().AktarimLoglariKaydet(logs);
                            break;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // An exception outside the retry loop, for example while building the batch,
                    // is logged once for the page and the outer loop moves on. That page's logs
                    // are not saved.
                    LogIslemleri.LogKaydet(new LogIslemleri.LogKaydi
                    {
                        Code = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(720843),
                        IsError = true,
                        ErrorException = ex,
                        Message = "",
                        Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.N11)
                    });
                }
            }
            // The final report sets the percent to 100 with a time-stamped text, whether or not
            // any page failed.
            var finalReport = new ProductStatusReport
            {
                Platform = EntegrasyonTipi.N11
            };
            finalReport.DoProccess = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(32044) + DateTime.Now.ToString(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(32095));
            finalReport.DoPercent = 100;
            Statik.SetProductTransferStatus(finalReport);
        }
        /// <summary>
        /// Collects products across pages. If a page fails four times, it logs the error,
        /// optionally shows a message box and stops paging, returning only what it has gathered so
        /// far.
        /// </summary>
        public List<ProductBasic> GetProductList(bool showMessage = false)
        {
            var settings = Statik.GetAyarlar();
            var products = new List<ProductBasic>();
            int page = 0;
            bool nextPage = true;
            while (nextPage)
            {
                // Reset each round, so paging continues only when the response reports more pages.
                nextPage = false;
                var request = new GetProductListRequest
                {
                    auth = new SoldeVan.N11WebUrunServis.Authentication { appKey = settings.N11ApiKey, appSecret = settings.N11SecretKey },
                    pagingData = new SoldeVan.N11WebUrunServis.RequestPagingData { currentPage = page, pageSize = 100 }
                };
                int attempt = 0;
                while (true)
                {
                    attempt++;
                    try
                    {
                        var response = urunServis.GetProductList(request);
                        if (response.products != null)
                        {
                            products.AddRange(response.products);
                        }
                        // Pages start at 0, and the next page is requested while the reported
                        // pageCount is greater than the current page. With pageCount 3, requests
                        // go out for pages 0, 1, 2 and 3. A null pageCount throws here and goes
                        // through the retry path.
                        if (response.pagingData.pageCount.Value > page)
                        {
                            page++;
                            nextPage = true;
                        }

                        break;
                    }
                    catch (Exception ex)
                    {
                        // Attempts 1 to 3 wait 10 seconds and retry, and the fourth failure is
                        // logged.
                        if (attempt < 4)
                        {
                            System.Threading.Thread.Sleep(5 * 1000 * 2);
                            continue;
                        }
                        LogIslemleri.LogKaydet(new LogIslemleri.LogKaydi
                        {
                            Code = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(720868),
                            IsError = true,
                            ErrorException = ex,
                            Message = string.Format(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(720903), page),
                            Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.N11)
                        });
                        if (showMessage) System.Windows.MessageBox.Show(string.Format(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(720976), page, ex.Message));
                    }
                    // Reached only after the final failure. nextPage stays false, so paging ends.
                    break;
                }
            }
            return products;
        }
        public void Dispose()
        {
            // Disposes the product client and closes the stock and order clients.
            urunServis.Dispose();
            stokServis.Close();
            siparisServis.Close();
        }
        public string DegerTemizle(string text)
        {
            // Removes eleven looked-up substrings in a fixed order, replacing each with nothing.
            // Each Replace works on the previous result, so a removal can join text that a later
            // pattern then removes. A null text throws NullReferenceException.
            return text.Replace(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(344844), "")
                .Replace(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(64658), "")
                .Replace(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(81403), "")
                .Replace(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(81400), "")
                .Replace(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(721055), "")
                .Replace(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(721058), "")
                .Replace(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(120588), "")
                .Replace(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(101661), "")
                .Replace(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(86270), "")
                .Replace(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(721061), "")
                .Replace(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(133638), "");
        }
    }
}
