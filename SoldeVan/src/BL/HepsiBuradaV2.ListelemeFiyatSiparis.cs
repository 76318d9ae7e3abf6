/*
 * Talks to the Hepsiburada marketplace over HTTP for three jobs: reading the merchant's listings
 * page by page, pushing prices in batches of 100, and sending an order. GetAllListings keeps
 * requesting pages until the server's reported total is reached, then turns the collected JSON
 * into Listing objects with duplicate SKUs dropped. SendPricesInBatches posts each batch through
 * the helper c656b20cdc905b257cedb3d5a8eb9ba5e and polls HBTransferControl until the upload
 * finishes. It then updates the stored platform prices and writes one set of transfer logs per
 * batch. Credentials, ListingLink, OrderLink and the ayarlar settings are read from class members.
 */
using A;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using SoldeVan.BL;
using MarketPlace.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml.Linq;
using MarketPlace.Tools;

namespace SoldeVan.BL
{
    public partial class HepsiBuradaV2
    {
        /// <summary>
        /// Returns all listings, or, when isku is given, the result of the same paged query with a
        /// suffix plus isku appended to each page URL. Raw records build up in one JArray across
        /// pages and are only converted after the loop, so a failed page does not discard the pages
        /// already read.
        /// </summary>
        public List<Listing> GetAllListings(string isku = "")
        {
            var products1 = new List<Listing>();
            JArray results = new JArray();
            // Page size: each request asks for len records starting at offset.
            int len = 5000;
            int p = 0;
            while (true)
            {
                // Both branches give p * len, since p == 0 yields 0 either way; for example the
                // third request, with p = 2, starts at offset 10000.
                var offset = p == 0 ? p : p * len;
                // The URL is built from a format string filled with ListingLink, the offset and
                // the page size.
                String link = String.Format(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(323051), ListingLink, offset, len);
                if (!String.IsNullOrEmpty(isku))
                {
                    link = link + c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(712942) + isku;
                }
                // A new client and request are built for every page.
                var client = new RestClient(link);
                client.Timeout = -1;
                client.UserAgent = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(317179);
                var request = new RestRequest(Method.GET);
                request.AddHeader(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(195947), c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(80770));
                // The authorization value is a prefix followed by the Base64 of the UTF-8 bytes of
                // UserName, a separator string and Password.
                request.AddHeader(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(80720), c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(80747) + Convert.ToBase64String(Encoding.UTF8.GetBytes(UserName + c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(80760) + Password)));
                request.AddHeader(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(285931), c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(80770));
                var body = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(80770);
                request.AddParameter(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(80770), body, ParameterType.RequestBody);
                IRestResponse response = client.Execute(request);
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    // p advances before the body is parsed, so a page whose body cannot be parsed
                    // is logged and the loop moves on to the next offset rather than asking for
                    // the same page again.
                    p++;
                    try
                    {
                        var token = JObject.Parse(response.Content);
                        // totalCount is the figure the stop test below compares the collected
                        // record count against.
                        int totalCount = Convert.ToInt32(token[c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(246007)]);
                        JArray rs = JArray.Parse(token[c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(712977)].ToString());
                        for (int i = 0; i < rs.Count; i++)
                            results.Add(rs[i]);
                        // Paging stops once the collected count reaches the server's total or a
                        // page comes back empty; otherwise the loop keeps requesting further pages
                        // until a non-OK response arrives.
                        if (results.Count >= totalCount || rs.Count == 0)
                            break;
                    }
                    catch (Exception exc)
                    {
                        // The log keeps the requested URL and the raw response body, so the
                        // failing page can be traced.
                        LogIslemleri.LogKaydi bae = new LogIslemleri.LogKaydi();
                        bae.Code = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(712994);
                        bae.IsError = true;
                        bae.ErrorException = exc;
                        bae.Message = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(713051) + link + Environment.NewLine + c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(713068) + response.Content;
                        bae.Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Hepsiburada);
                        LogIslemleri.LogKaydet(bae);
                    }

                }
                else
                {
                    // Any non-OK status ends paging. Records from earlier pages are still mapped
                    // and returned.
                    LogIslemleri.LogKaydi bae = new LogIslemleri.LogKaydi();
                    bae.Code = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(713087);
                    bae.Message = response.Content;
                    bae.IsError = true;
                    bae.LogDate = DateTime.Now;
                    bae.Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Hepsiburada);
                    LogIslemleri.LogKaydet(bae);
                    break;
                }
            }
            try
            {
                // Each record becomes a Listing with AvailableStock left null. The nullable
                // decimal casts give null when a price field is absent, and IsSalable falls back
                // to an empty string. GroupBy on Sku keeps only the first record per SKU, so two
                // records sharing one Sku yield one Listing. Any exception during mapping, such as
                // a record without a Sku field, is caught and leaves products1 as the empty list
                // created at the start.
                products1 = results.Select(token => new Listing
                {
                    Sku = token[c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(178201)].ToString()
                  ,
                    AvailableStock = null
                  ,
                    OriginalPrice = (decimal?)token[c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(336800)]
                  ,
                    Price = (decimal?)token[c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(341189)]
                    ,
                    IsSalable = token[c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(347437)] != null ? token[c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(347437)].ToString() : ""
                }
                  ).GroupBy(l => l.Sku).Select(g => g.First()).ToList();

            }
            catch
            {

            }

            // The result is an empty list when no page succeeded or mapping failed.
            return products1;
        }

        /// <summary>
        /// Sends the Price of each listing in uruns, 100 per request. platformurun supplies the
        /// stored product rows whose sale price is updated after a batch is accepted. setID is
        /// shared by every log entry written during this call.
        /// </summary>
        public void SendPricesInBatches(List<Listing> uruns, List<PlatformUrunModel> platformurun)
        {
            string setID = MarketPlace.Tools.Extends.GetNewGuid();
            ProductStatusReport status = new ProductStatusReport();
            // This culture, with its separators replaced, is what the price is formatted with
            // before it is sent.
            System.Globalization.CultureInfo formatter = new System.Globalization.CultureInfo(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(31885));
            formatter.NumberFormat.CurrencySymbol = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(311931);
            formatter.NumberFormat.CurrencyDecimalSeparator = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(30648);
            formatter.NumberFormat.CurrencyGroupSeparator = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(41537);
            formatter.NumberFormat.NumberDecimalSeparator = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(30648);
            formatter.NumberFormat.NumberGroupSeparator = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(41537);
            formatter.NumberFormat.PercentDecimalSeparator = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(30648);
            formatter.NumberFormat.PercentGroupSeparator = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(41537);
            DateTime dtn = DateTime.Now;
            List<InventoryLog> inl = new List<InventoryLog>();
            // get is the number of batches, rounded up. For k = 250 it is 2 full batches of 100
            // plus a third of 50.
            int k = uruns.Count;
            double ba = 0;
            double bafactor = 100.0d / k;
            int len = 100;
            int slide = len;
            int get = k / slide;
            if (k % slide != 0)
                get = get + 1;
            int queue = 0;
            int c = 0;
            for (int i = 0; i < get; i++)
            {
                int _i = i;
                // queue counts the listings handled so far. For the last batch, slide shrinks to
                // what remains; in the 250 example it becomes 250 - 200 = 50.
                if (k - queue < slide)
                {
                    slide = k - queue;
                }
                List<JObject> vv = new List<JObject>();
                var urunAktarimLog = new List<UrunAktarimLogModel>();
                var prod_platform = new List<PlatformUrunModel>();
                for (int j = 0; j < slide; j++)
                {
                    int _j = j;
                    // c is the absolute index into uruns. In batch 2, j = 5 gives 2 * 100 + 5 =
                    // 205.
                    c = _i * len + j;
                    queue++;
                    ba = ba + bafactor;
                    Listing pp = uruns[c];
                    // Progress is reported for every listing, including ones skipped below for
                    // lacking a price. DoPercent uses integer division: c = 124 out of 250 gives
                    // 100 * 125 / 250 = 50.
                    Statik.SetProductTransferStatus(new MarketPlace.Model.ProductStatusReport
                    {
                        Platform = EntegrasyonTipi.Hepsiburada
                              ,
                        DoProccess = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(31962) + uruns.Count.ToString() + c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(31896) + queue.ToString()
                              ,
                        DoTotalCount = uruns.Count.ToString() + c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(31896) + queue.ToString()
                              ,
                        DoPercent = 100 * (c + 1) / uruns.Count
                    });


                    // A listing without a price is neither sent nor logged.
                    if (pp.Price == null)
                        continue;
                    // price1 is the text placed in the request, not the decimal itself.
                    decimal price = Convert.ToDecimal(pp.Price, formatter);
                    string price1 = price.ToString(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(312036), formatter);
                    // Each entry carries three fields: HepsiburadaSku, MerchantSku and the
                    // formatted price.
                    JObject tt = new JObject();
                    tt[c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(712722)] = pp.HepsiburadaSku;
                    tt[c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(712751)] = pp.MerchantSku;
                    tt[c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(712774)] = price1;
                    vv.Add(tt);
                    // This setting picks the log key. When it is 0, UrunID is MerchantSku parsed
                    // as an int; otherwise StokKod holds MerchantSku. Per-SKU error matching later
                    // compares StokKod, so error messages can only attach to entries in the second
                    // mode.
                    if (ayarlar.HBStokKodunaGoreAktar == 0)
                    {
                        urunAktarimLog.Add(new UrunAktarimLogModel
                        {
                            UrunID = Convert.ToInt32(pp.MerchantSku)
                                             ,
                            Platform = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(85569)
                                              ,
                            PlatformTip = EntegrasyonTipi.Hepsiburada
                                              ,
                            AktarimTip = AktarimTip.Fiyat_Aktarim
                                              ,
                            IndirimliFiyat = pp.Price
                                              ,
                            SetID = setID
                                              ,
                            EksiStokAdet = ayarlar.HBEksiStokAdedi
                                              ,
                            IslemTarih = DateTime.Now
                        });
                    }
                    else
                    {
                        urunAktarimLog.Add(new UrunAktarimLogModel
                        {
                            StokKod = pp.MerchantSku
                                          ,
                            Platform = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(85569)
                                          ,
                            PlatformTip = EntegrasyonTipi.Hepsiburada
                                          ,
                            AktarimTip = AktarimTip.Fiyat_Aktarim
                                          ,
                            IndirimliFiyat = pp.Price
                                          ,
                            SetID = setID
                                          ,
                            EksiStokAdet = ayarlar.HBEksiStokAdedi
                                          ,
                            IslemTarih = DateTime.Now
                        });
                    }
                    // This looks up the stored row whose StokKod equals MerchantSku and copies the
                    // new price into it. When no row matches, pu is null, the assignment throws
                    // and the catch skips it. As a result, prod_platform holds only listings that
                    // have a stored row.
                    try
                    {
                        PlatformUrunModel pu = platformurun.Where(p => p.StokKod == pp.MerchantSku).FirstOrDefault();
                        pu.PlatformSatisFiyat = pp.Price;
                        prod_platform.Add(pu);
                    }
                    catch
                    {

                    }



                }


                // The whole batch goes out as one JSON array to ListingLink plus a suffix. The
                // reply is read as an InventoryStatus, whose id identifies the upload for polling.
                string content1 = JsonConvert.SerializeObject(vv);
                string res = c656b20cdc905b257cedb3d5a8eb9ba5e(ListingLink + c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(712839), content1, c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(294334), c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(80770));
                InventoryStatus cc = JsonConvert.DeserializeObject<InventoryStatus>(res);
                if (cc != null)
                {
                    if (!String.IsNullOrEmpty(cc.id))
                    {
                        string s = "";
                        string scontent = "";

                        // HBTransferControl is called once a second for as long as it returns
                        // true, and it fills s and scontent by ref. There is no attempt limit, so
                        // this waits as long as the check keeps returning true.
                        while (HBTransferControl(cc.id, ref s, ref scontent))
                        {
                            Thread.Sleep(1000);
                        }
                        // Results are applied only when the lowercased status equals one specific
                        // value and content came back. Otherwise the database is left untouched
                        // and the logs are saved as built.
                        if (s.ToLower() == c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(311922) && !String.IsNullOrEmpty(scontent))
                        {
                            InverntoryResponse cc1 = JsonConvert.DeserializeObject<InverntoryResponse>(scontent);
                            // A null errors list is handled like an empty one: every matched row
                            // in prod_platform gets its new price stored.
                            if (cc1.errors != null)
                            {
                                if (cc1.errors.Count == 0)
                                {
                                    DBIslemleri.PlatformUrun.Update(prod_platform);
                                    urunAktarimLog.Where(p => p.Basarili).ToList().ForEach(pp =>
                                    {
                                        pp.Basarili = true;
                                    });
                                }
                                else
                                {
                                    urunAktarimLog.Where(p => p.Basarili).ToList().ForEach(pp =>
                                    {
                                        pp.Basarili = false;
                                    });
                                    // For each reported error, the log entry whose StokKod equals
                                    // merchant_sku gets the joined messages and a fresh time. Its
                                    // row is also removed from prod_platform, so the failing SKU
                                    // keeps its old stored price while the rest are updated.
                                    foreach (var error in cc1.errors)
                                    {
                                        var hPrdLog = urunAktarimLog.Where(p => p.StokKod == error.merchant_sku).FirstOrDefault();
                                        if (hPrdLog != null)
                                        {
                                            hPrdLog.Basarili = false;
                                            hPrdLog.HataMesaj = string.Join(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(2125), error.errors);
                                            hPrdLog.IslemTarih = System.DateTime.Now;
                                            PlatformUrunModel ppmm = prod_platform.Where(p => p.StokKod == error.merchant_sku).FirstOrDefault();
                                            bool state = prod_platform.Remove(ppmm);
                                        }
                                    }
                                    if (prod_platform.Count > 0) { DBIslemleri.PlatformUrun.Update(prod_platform); }
                                }
                            }
                            else
                            {
                                DBIslemleri.PlatformUrun.Update(prod_platform);
                                urunAktarimLog.Where(p => p.Basarili).ToList().ForEach(pp =>
                                {
                                    pp.Basarili = true;
                                });
                            }
                        }
                    }
                    else
                    {
                        // With no upload id, nothing is polled and no stored price changes for
                        // this batch.
                        urunAktarimLog.Where(p => p.Basarili).ToList().ForEach(pp =>
                        {
                            pp.Basarili = false;
                        });
                    }
                }
                else
                {
                    urunAktarimLog.Where(p => p.Basarili).ToList().ForEach(pp =>
                    {
                        pp.Basarili = false;
                    });
                }
                // Logs are saved once per batch whatever the outcome, before the next batch
                // starts.
                LogIslemleri.AktarimLogServisi aktarimLogKayit = new LogIslemleri.AktarimLogServisi();
                aktarimLogKayit.AktarimLoglariKaydet(urunAktarimLog);
            }
        }

        /// <summary>
        /// Serializes the whole Order and posts it to OrderLink through the same helper the price
        /// batches use, with a different final argument. The raw response text is returned
        /// unparsed, so callers must interpret it.
        /// </summary>
        public string SendOrder(Order order)
        {
            string content = JsonConvert.SerializeObject(order);
            string res = c656b20cdc905b257cedb3d5a8eb9ba5e(OrderLink, content, c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(294334), c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(361253));
            return res;
        }


    }
}
