/*
 * Sends quick stock and price updates for a list of product variants to one chosen marketplace. It
 * first loads currency rates, then loads that marketplace's stored listings from the local
 * database, refreshing them through the platform helper when the table is empty or, depending on
 * the platform, its sync record is missing or more than a day old. A per-variant loop then sorts
 * variants into a batch for the chosen platform: for HepsiBurada it builds Listing objects with
 * computed price, stock and dispatch time, and for N11 it keeps variants whose stock differs.
 * After the loop, the matching platform's update call sends that batch, and the run's elapsed
 * seconds are written to the API log.
 */
using MarketPlace.Model;
using MarketPlace.Tools;
using MarketPlace.Calderel.Urun;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows;
using System.Windows.Controls.Primitives;

namespace SoldeVan.BL
{
    public static partial class Statik
    {
        /// <summary>
        /// Takes the variants to update and the target platform. Every helper and list is created
        /// up front, but only the branches for the given platform do any work. Some platforms go
        /// through the per-variant loop and send a filtered or built batch, while others are sent
        /// the whole urunler list directly. The method writes one API log entry with the variant
        /// count and elapsed time, then returns Sonuc.
        /// </summary>
        public static string UrunleriAktarV2(List<Varyasyon> urunler, EntegrasyonTipi platform)
        {
            // Timing covers the whole call, from currency loading to the last send, and is
            // reported in the log entry written at the end.
            Stopwatch hizKontrol = new Stopwatch();
            hizKontrol.Start();
            // T is the sync record of the currency table; its SonGuncellemeTarihi is when the
            // rates were last stored.
            var T = DBLocal.SelectSync_Table(Value.Para_Birimleri).FirstOrDefault();
            // The flag is true when there is no sync record or the record is older than one day.
            // The second half of the condition reduces to "T is not null and stale", so the whole
            // test is "null or stale". For example, if rates were stored yesterday at 09:00 and it
            // is now 10:00, that date is before Now minus one day, so true is passed.
            List<ParaBirimi> paraBirimi = GetParaBirimleri(T == null || T != null && T.SonGuncellemeTarihi < DateTime.Now.AddDays(-1));

            // One listing cache per platform. The switch below fills at most the one that matches
            // the platform, and the rest stay empty lists. The send calls after the loop pass
            // these as the stored listings.
            List<PlatformUrunModel> n11 = new List<PlatformUrunModel>();
            List<PlatformUrunModel> trendyol = new List<PlatformUrunModel>();
            List<PlatformUrunModel> zara = new List<PlatformUrunModel>();
            List<PlatformUrunModel> ideaSoft = new List<PlatformUrunModel>();
            List<PlatformUrunModel> flo = new List<PlatformUrunModel>();
            List<PlatformUrunModel> ciceksepeti = new List<PlatformUrunModel>();
            List<PlatformUrunModel> fruugo = new List<PlatformUrunModel>();
            List<PlatformUrunModel> dordador = new List<PlatformUrunModel>();
            List<PlatformUrunModel> etsy = new List<PlatformUrunModel>();
            List<PlatformUrunModel> boyner = new List<PlatformUrunModel>();
            List<PlatformUrunModel> lcWaikiki = new List<PlatformUrunModel>();
            List<PlatformUrunModel> walmart = new List<PlatformUrunModel>();
            List<PlatformUrunModel> pttAvm = new List<PlatformUrunModel>();
            List<PlatformUrunModel> emag = new List<PlatformUrunModel>();
            List<PlatformUrunModel> ihracatMerkezi = new List<PlatformUrunModel>();
            List<PlatformUrunModel> idefix = new List<PlatformUrunModel>();

            // The settings object drives every HepsiBurada and N11 rule below: matching mode,
            // price type, commission, stock offsets, store stock and dispatch time.
            BLAyar ayar = GetAyarlar();
            // Both branches give the same text as HBFiyatTuru. The value "0" (or an empty value)
            // later selects the base price and allows the discounted price to compete with it.
            string fiyatTur = ayar.HBFiyatTuru == "0" ? "0" : ayar.HBFiyatTuru.ToString();
            // Sonuc is never assigned after this, so the method returns an empty string.
            string Sonuc = "";

            // One helper per platform is built regardless of the platform chosen. Some send paths
            // further down create a fresh instance instead of using these, and n11Api is disposed
            // just before the method returns.
            N11 n11Api = new N11();
            HepsiBuradaV2 hepsiBuradaApi = new HepsiBuradaV2();
            GittiGidiyor gittiGidiyorApi = new GittiGidiyor();
            Trendyol trendyolApi = new Trendyol();
            IdeaSoft ideaSoftApi = new IdeaSoft();
            Zara zaraApi = new Zara();
            AmazonHelper amazonApi = new AmazonHelper();
            Ciceksepeti ciceksepetiApi = new Ciceksepeti();
            Flo floApi = new Flo();
            Fruugo fruugoApi = new Fruugo();
            Dordador dordadorApi = new Dordador();
            Etsy etsyApi = new Etsy();
            Boyner boynerApi = new Boyner();
            LcWaikiki lcWaikikiApi = new LcWaikiki();
            Walmart walmartApi = new Walmart();
            AmazonHelperDE amazonDeApi = new AmazonHelperDE();
            PttAVM pttAvmApi = new PttAVM();
            Emag emagApi = new Emag();
            TrendyolIhracatMerkezi ihracatMerkeziApi = new TrendyolIhracatMerkezi();
            Idefix idefixApi = new Idefix();

            // The HepsiBurada lists are declared here, unlike the other caches, and filled by the
            // first two switch cases.
            List<PlatformUrunModel> hepsiBuradaXml = new List<PlatformUrunModel>();
            List<PlatformUrunModel> hepsiBurada = new List<PlatformUrunModel>();

            // Each case follows one pattern: read the platform's stored listings, call
            // LocalDbUrunGuncelle when they need refreshing, read them again so the new rows are
            // used, then store the result in that platform's cache. Most cases skip this work when
            // urunler is empty. Platforms with no case here keep an empty cache.
            switch (platform)
            {
                // HepsiBurada loads its listings even when urunler is empty. It refreshes when the
                // table is empty, when no sync record exists, or when the record is older than a
                // day.
                case EntegrasyonTipi.HepsiBurada:
                    List<PlatformUrunModel> list = DBIslemleri.PlatformUrun.Sec(new DBIslemleri.PlatformUrunFiltreModel
                    {
                        PlatformTipi = EntegrasyonTipi.HepsiBurada
                    });
                    if (list.Count == 0)
                    {
                        hepsiBuradaApi.LocalDbUrunGuncelle();
                        list = DBIslemleri.PlatformUrun.Sec(new DBIslemleri.PlatformUrunFiltreModel
                        {
                            PlatformTipi = EntegrasyonTipi.HepsiBurada
                        });
                    }
                    else
                    {
                        // The sync record only matters once listings exist; an empty table has
                        // already been refreshed by the branch above.
                        var sync = DBLocal.SelectSync_Table(Value.HepsiburadaUrunleri).FirstOrDefault();
                        if (sync != null)
                        {
                            // Stale means the last sync was before the same time yesterday. A sync
                            // at 23:00 is stale by 23:01 the next day.
                            if (sync.SonGuncellemeTarihi < DateTime.Now.AddDays(-1))
                            {
                                hepsiBuradaApi.LocalDbUrunGuncelle();
                                list = DBIslemleri.PlatformUrun.Sec(new DBIslemleri.PlatformUrunFiltreModel
                                {
                                    PlatformTipi = EntegrasyonTipi.HepsiBurada
                                });
                            }
                        }

                        else
                        {
                            hepsiBuradaApi.LocalDbUrunGuncelle();
                            list = DBIslemleri.PlatformUrun.Sec(new DBIslemleri.PlatformUrunFiltreModel
                            {
                                PlatformTipi = EntegrasyonTipi.HepsiBurada
                            });
                        }
                    }

                    // From here on, hepsiBurada is the list the loop matches variants against and
                    // the send call receives.
                    hepsiBurada = list;
                    break;

                // HepsiBuradaXML reads its stored listings and never calls a refresh through the
                // helper.
                case EntegrasyonTipi.HepsiBuradaXML:
                    List<PlatformUrunModel> listHepsiBuradaXML = DBIslemleri.PlatformUrun.Sec(new DBIslemleri.PlatformUrunFiltreModel
                    {
                        PlatformTipi = EntegrasyonTipi.HepsiBuradaXML
                    });
                    if (listHepsiBuradaXML.Count == 0)
                    {
                        listHepsiBuradaXML = DBIslemleri.PlatformUrun.Sec(new DBIslemleri.PlatformUrunFiltreModel
                        {
                            PlatformTipi = EntegrasyonTipi.HepsiBuradaXML
                        });
                    }

                    hepsiBuradaXml = listHepsiBuradaXML;
                    break;

                // The N11 listings are loaded only when there are variants to send.
                case EntegrasyonTipi.N11:
                    if (urunler.Count > 0)
                    {
                        List<PlatformUrunModel> n = DBIslemleri.PlatformUrun.Sec(new DBIslemleri.PlatformUrunFiltreModel
                        {
                            PlatformTipi = EntegrasyonTipi.N11
                        });
                        if (n.Count == 0)
                        {
                            // The false argument is passed to both N11 refresh calls in this case.
                            n11Api.LocalDbUrunGuncelle(false);
                            n = DBIslemleri.PlatformUrun.Sec(new DBIslemleri.PlatformUrunFiltreModel
                            {
                                PlatformTipi = EntegrasyonTipi.N11
                            });
                        }
                        else if ((DBLocal.SelectSync_Table(SyncIslem.N11Urunler).FirstOrDefault()?.SonGuncellemeTarihi ?? DateTime.MinValue) <
                                 DateTime.Now.AddDays(-1))
                        {
                            n11Api.LocalDbUrunGuncelle(false);
                            n = DBIslemleri.PlatformUrun.Sec(new DBIslemleri.PlatformUrunFiltreModel
                            {
                                PlatformTipi = EntegrasyonTipi.N11
                            });
                        }

                        n11 = n;
                    }

                    break;

                // TrendyolGo shares this case, so it reads and refreshes the rows stored under the
                // Trendyol platform type and its sync table.
                case EntegrasyonTipi.Trendyol:
                case EntegrasyonTipi.TrendyolGo:
                    if (urunler.Count > 0)
                    {
                        List<PlatformUrunModel> k = DBIslemleri.PlatformUrun.Sec(new DBIslemleri.PlatformUrunFiltreModel
                        {
                            PlatformTipi = EntegrasyonTipi.Trendyol
                        });
                        if (k.Count == 0)
                        {
                            trendyolApi.LocalDbUrunGuncelle();
                            k = DBIslemleri.PlatformUrun.Sec(new DBIslemleri.PlatformUrunFiltreModel
                            {
                                PlatformTipi = EntegrasyonTipi.Trendyol
                            });
                        }
                        else
                        {
                            // As with HepsiBurada, a missing sync record forces a refresh just as
                            // an old one does.
                            var sync = DBLocal.SelectSync_Table(Value.TrendyolUrunler).FirstOrDefault();
                            if (sync != null)
                            {
                                if (sync.SonGuncellemeTarihi < DateTime.Now.AddDays(-1))
                                {
                                    trendyolApi.LocalDbUrunGuncelle();
                                    k = DBIslemleri.PlatformUrun.Sec(new DBIslemleri.PlatformUrunFiltreModel
                                    {
                                        PlatformTipi = EntegrasyonTipi.Trendyol
                                    });
                                }
                            }
                            else
                            {
                                trendyolApi.LocalDbUrunGuncelle();
                                k = DBIslemleri.PlatformUrun.Sec(new DBIslemleri.PlatformUrunFiltreModel
                                {
                                    PlatformTipi = EntegrasyonTipi.Trendyol
                                });
                            }
                        }

                        trendyol = k;
                    }


                    break;

                // Zara uses the same null-to-MinValue test as N11, so a missing or stale sync
                // record both lead to a refresh.
                case EntegrasyonTipi.Zara:
                    if (urunler.Count > 0)
                    {
                        List<PlatformUrunModel> liste = DBIslemleri.PlatformUrun.Sec(new DBIslemleri.PlatformUrunFiltreModel
                        {
                            PlatformTipi = EntegrasyonTipi.Zara
                        });
                        if (liste.Count == 0)
                        {
                            zaraApi.LocalDbUrunGuncelle();
                            liste = DBIslemleri.PlatformUrun.Sec(new DBIslemleri.PlatformUrunFiltreModel
                            {
                                PlatformTipi = EntegrasyonTipi.Zara
                            });
                        }
                        else if ((DBLocal.SelectSync_Table(Value.ZaraUrunleri).FirstOrDefault()?.SonGuncellemeTarihi ?? DateTime.MinValue) <
                                 DateTime.Now.AddDays(-1))
                        {
                            zaraApi.LocalDbUrunGuncelle();
                            liste = DBIslemleri.PlatformUrun.Sec(new DBIslemleri.PlatformUrunFiltreModel
                            {
                                PlatformTipi = EntegrasyonTipi.Zara
                            });
                        }

                        zara = liste;
                    }

                    break;

                // Flo keeps the three-way rule: refresh when the table is empty, when the sync
                // record is missing, or when it is over a day old.
                case EntegrasyonTipi.Flo:
                    if (urunler.Count > 0)
                    {
                        List<PlatformUrunModel> liste = DBIslemleri.PlatformUrun.Sec(new DBIslemleri.PlatformUrunFiltreModel
                        {
                            PlatformTipi = EntegrasyonTipi.Flo
                        });
                        if (liste.Count == 0)
                        {
                            floApi.LocalDbUrunGuncelle();
                            liste = DBIslemleri.PlatformUrun.Sec(new DBIslemleri.PlatformUrunFiltreModel
                            {
                                PlatformTipi = EntegrasyonTipi.Flo
                            });
                        }
                        else
                        {
                            var sync = DBLocal.SelectSync_Table(Value.FloUrunleri).FirstOrDefault();
                            if (sync != null)
                            {
                                if (sync.SonGuncellemeTarihi < DateTime.Now.AddDays(-1))
                                {
                                    floApi.LocalDbUrunGuncelle();
                                    liste = DBIslemleri.PlatformUrun.Sec(new DBIslemleri.PlatformUrunFiltreModel
                                    {
                                        PlatformTipi = EntegrasyonTipi.Flo
                                    });
                                }
                            }
                            else
                            {
                                floApi.LocalDbUrunGuncelle();
                                liste = DBIslemleri.PlatformUrun.Sec(new DBIslemleri.PlatformUrunFiltreModel
                                {
                                    PlatformTipi = EntegrasyonTipi.Flo
                                });
                            }
                        }

                        flo = liste;
                    }

                    break;

                // Çiçeksepeti follows the same three-way refresh rule as Flo.
                case EntegrasyonTipi.ciceksepeti:
                    if (urunler.Count > 0)
                    {
                        List<PlatformUrunModel> liste = DBIslemleri.PlatformUrun.Sec(new DBIslemleri.PlatformUrunFiltreModel
                        {
                            PlatformTipi = EntegrasyonTipi.ciceksepeti
                        });
                        if (liste.Count == 0)
                        {
                            ciceksepetiApi.LocalDbUrunGuncelle();
                            liste = DBIslemleri.PlatformUrun.Sec(new DBIslemleri.PlatformUrunFiltreModel
                            {
                                PlatformTipi = EntegrasyonTipi.ciceksepeti
                            });
                        }
                        else
                        {
                            var sync = DBLocal.SelectSync_Table(Value.CicekSepetiUrunleri).FirstOrDefault();
                            if (sync != null)
                            {
                                if (sync.SonGuncellemeTarihi < DateTime.Now.AddDays(-1))
                                {
                                    ciceksepetiApi.LocalDbUrunGuncelle();
                                    liste = DBIslemleri.PlatformUrun.Sec(new DBIslemleri.PlatformUrunFiltreModel
                                    {
                                        PlatformTipi = EntegrasyonTipi.ciceksepeti
                                    });
                                }
                            }
                            else
                            {
                                ciceksepetiApi.LocalDbUrunGuncelle();
                                liste = DBIslemleri.PlatformUrun.Sec(new DBIslemleri.PlatformUrunFiltreModel
                                {
                                    PlatformTipi = EntegrasyonTipi.ciceksepeti
                                });
                            }
                        }

                        ciceksepeti = liste;
                    }

                    break;

                // IdeaSoft follows the same three-way refresh rule as Flo.
                case EntegrasyonTipi.IdeaSoft:
                    if (urunler.Count > 0)
                    {
                        List<PlatformUrunModel> liste = DBIslemleri.PlatformUrun.Sec(new DBIslemleri.PlatformUrunFiltreModel
                        {
                            PlatformTipi = EntegrasyonTipi.IdeaSoft
                        });
                        if (liste.Count == 0)
                        {
                            ideaSoftApi.LocalDbUrunGuncelle();
                            liste = DBIslemleri.PlatformUrun.Sec(new DBIslemleri.PlatformUrunFiltreModel
                            {
                                PlatformTipi = EntegrasyonTipi.IdeaSoft
                            });
                        }
                        else
                        {
                            var sync = DBLocal.SelectSync_Table(Value.IdeaSoftUrunler).FirstOrDefault();
                            if (sync != null)
                            {
                                if (sync.SonGuncellemeTarihi < DateTime.Now.AddDays(-1))
                                {
                                    ideaSoftApi.LocalDbUrunGuncelle();
                                    liste = DBIslemleri.PlatformUrun.Sec(new DBIslemleri.PlatformUrunFiltreModel
                                    {
                                        PlatformTipi = EntegrasyonTipi.IdeaSoft
                                    });
                                }
                            }
                            else
                            {
                                ideaSoftApi.LocalDbUrunGuncelle();
                                liste = DBIslemleri.PlatformUrun.Sec(new DBIslemleri.PlatformUrunFiltreModel
                                {
                                    PlatformTipi = EntegrasyonTipi.IdeaSoft
                                });
                            }
                        }

                        ideaSoft = liste;
                    }

                    break;

                case EntegrasyonTipi.AmazonTR2:
                    if (urunler.Count > 0)
                    {
                        DBLocal.SelectAmazonUrunler(0, 0, "", "", "", 0, 0, "", false, null);
                    }

                    break;

                case EntegrasyonTipi.AmazonDE2:
                    if (urunler.Count > 0)
                    {
                        DBLocal.SelectAmazonUrunler(0, 0, "", "", "", 0, 0, "", false, null);
                    }

                    break;

                // Fruugo refreshes when its table is empty or its sync record is over a day old.
                // When the record is absent and rows exist, the existing rows are kept.
                case EntegrasyonTipi.Fruugo:
                    if (urunler.Count > 0)
                    {
                        List<PlatformUrunModel> listFruugo = DBIslemleri.PlatformUrun.Sec(new DBIslemleri.PlatformUrunFiltreModel
                        {
                            PlatformTipi = EntegrasyonTipi.Fruugo
                        });
                        if (listFruugo.Count == 0)
                        {
                            fruugoApi.LocalDbUrunGuncelle();
                            listFruugo = DBIslemleri.PlatformUrun.Sec(new DBIslemleri.PlatformUrunFiltreModel
                            {
                                PlatformTipi = EntegrasyonTipi.Fruugo
                            });
                        }
                        else
                        {
                            var sync = DBLocal.SelectSync_Table(Value.FruugoUrunleri).FirstOrDefault();
                            if (sync != null)
                            {
                                if (sync.SonGuncellemeTarihi < DateTime.Now.AddDays(-1))
                                {
                                    fruugoApi.LocalDbUrunGuncelle();
                                    listFruugo = DBIslemleri.PlatformUrun.Sec(new DBIslemleri.PlatformUrunFiltreModel
                                    {
                                        PlatformTipi = EntegrasyonTipi.Fruugo
                                    });
                                }
                            }
                        }

                        fruugo = listFruugo;
                    }

                    break;

                // Dordador follows the three-way refresh rule: empty table, missing sync record,
                // or sync older than a day.
                case EntegrasyonTipi.DordadorTR:
                    if (urunler.Count > 0)
                    {
                        List<PlatformUrunModel> listDordadorTR = DBIslemleri.PlatformUrun.Sec(new DBIslemleri.PlatformUrunFiltreModel
                        {
                            PlatformTipi = EntegrasyonTipi.DordadorTR
                        });
                        if (listDordadorTR.Count == 0)
                        {
                            dordadorApi.LocalDbUrunGuncelle();
                            listDordadorTR = DBIslemleri.PlatformUrun.Sec(new DBIslemleri.PlatformUrunFiltreModel
                            {
                                PlatformTipi = EntegrasyonTipi.DordadorTR
                            });
                        }
                        else
                        {
                            var sync = DBLocal.SelectSync_Table(Value.DordadorTRUrunleri).FirstOrDefault();
                            if (sync != null)
                            {
                                if (sync.SonGuncellemeTarihi < DateTime.Now.AddDays(-1))
                                {
                                    dordadorApi.LocalDbUrunGuncelle();
                                    listDordadorTR = DBIslemleri.PlatformUrun.Sec(new DBIslemleri.PlatformUrunFiltreModel
                                    {
                                        PlatformTipi = EntegrasyonTipi.DordadorTR
                                    });
                                }
                            }
                            else
                            {
                                dordadorApi.LocalDbUrunGuncelle();
                                listDordadorTR = DBIslemleri.PlatformUrun.Sec(new DBIslemleri.PlatformUrunFiltreModel
                                {
                                    PlatformTipi = EntegrasyonTipi.DordadorTR
                                });
                            }
                        }
                        dordador = listDordadorTR;
                    }

                    break;

                // Etsy refreshes when its table is empty or when no sync record exists. The
                // record's age is not checked, so existing rows with any sync date are used as
                // they are.
                case EntegrasyonTipi.Etsy:
                    if (urunler.Count > 0)
                    {
                        List<PlatformUrunModel> pd = DBIslemleri.PlatformUrun.Sec(new DBIslemleri.PlatformUrunFiltreModel
                        {
                            PlatformTipi = EntegrasyonTipi.Etsy
                        });
                        if (pd.Count == 0)
                        {
                            etsyApi.LocalDbUrunGuncelle();
                            pd = DBIslemleri.PlatformUrun.Sec(new DBIslemleri.PlatformUrunFiltreModel
                            {
                                PlatformTipi = EntegrasyonTipi.Etsy
                            });
                        }
                        else
                        {
                            var sync = DBLocal.SelectSync_Table(Value.EtsyUrunler).FirstOrDefault();
                            if (sync == null)
                            {
                                etsyApi.LocalDbUrunGuncelle();
                                pd = DBIslemleri.PlatformUrun.Sec(new DBIslemleri.PlatformUrunFiltreModel
                                {
                                    PlatformTipi = EntegrasyonTipi.Etsy
                                });
                            }
                        }

                        etsy = pd;
                    }

                    break;


                // Boyner follows the three-way refresh rule used by Flo.
                case EntegrasyonTipi.Boyner:
                    if (urunler.Count > 0)
                    {
                        List<PlatformUrunModel> pd = DBIslemleri.PlatformUrun.Sec(new DBIslemleri.PlatformUrunFiltreModel
                        {
                            PlatformTipi = EntegrasyonTipi.Boyner
                        });
                        if (pd.Count == 0)
                        {
                            boynerApi.LocalDbUrunGuncelle();
                            pd = DBIslemleri.PlatformUrun.Sec(new DBIslemleri.PlatformUrunFiltreModel
                            {
                                PlatformTipi = EntegrasyonTipi.Boyner
                            });
                        }
                        else
                        {
                            var sync = DBLocal.SelectSync_Table(Value.BoynerUrunler).FirstOrDefault();
                            if (sync != null)
                            {
                                if (sync.SonGuncellemeTarihi < DateTime.Now.AddDays(-1))
                                {
                                    boynerApi.LocalDbUrunGuncelle();
                                    pd = DBIslemleri.PlatformUrun.Sec(new DBIslemleri.PlatformUrunFiltreModel
                                    {
                                        PlatformTipi = EntegrasyonTipi.Boyner
                                    });
                                }
                            }
                            else
                            {
                                boynerApi.LocalDbUrunGuncelle();
                                pd = DBIslemleri.PlatformUrun.Sec(new DBIslemleri.PlatformUrunFiltreModel
                                {
                                    PlatformTipi = EntegrasyonTipi.Boyner
                                });
                            }
                        }

                        boyner = pd;
                    }

                    break;

                // LcWaikiki expresses the three-way rule as one condition. Short-circuit || keeps
                // SonGuncellemeTarihi from being read when sync is null.
                case EntegrasyonTipi.LcWaikiki:
                    if (urunler.Count > 0)
                    {
                        List<PlatformUrunModel> pd = DBIslemleri.PlatformUrun.Sec(new DBIslemleri.PlatformUrunFiltreModel
                        {
                            PlatformTipi = EntegrasyonTipi.LcWaikiki
                        });
                        if (pd.Count == 0)
                        {
                            lcWaikikiApi.LocalDbUrunGuncelle();
                            pd = DBIslemleri.PlatformUrun.Sec(new DBIslemleri.PlatformUrunFiltreModel
                            {
                                PlatformTipi = EntegrasyonTipi.LcWaikiki
                            });
                        }
                        else
                        {
                            var sync = DBLocal.SelectSync_Table(Value.LcWaikikiUrunler).FirstOrDefault();
                            if (sync == null || sync.SonGuncellemeTarihi < DateTime.Now.AddDays(-1))
                            {
                                lcWaikikiApi.LocalDbUrunGuncelle();
                                pd = DBIslemleri.PlatformUrun.Sec(new DBIslemleri.PlatformUrunFiltreModel
                                {
                                    PlatformTipi = EntegrasyonTipi.LcWaikiki
                                });
                            }
                        }

                        lcWaikiki = pd;
                    }

                    break;

                // Walmart refreshes only when its table is empty or when no sync record exists;
                // the record's age is not checked.
                case EntegrasyonTipi.WalmartUs:
                    if (urunler.Count > 0)
                    {
                        List<PlatformUrunModel> pd = DBIslemleri.PlatformUrun.Sec(new DBIslemleri.PlatformUrunFiltreModel
                        {
                            PlatformTipi = EntegrasyonTipi.WalmartUs
                        });
                        if (pd.Count == 0)
                        {
                            walmartApi.LocalDbUrunGuncelle();
                            pd = DBIslemleri.PlatformUrun.Sec(new DBIslemleri.PlatformUrunFiltreModel
                            {
                                PlatformTipi = EntegrasyonTipi.WalmartUs
                            });
                        }
                        else
                        {
                            var sync = DBLocal.SelectSync_Table(Value.WalmartUSUrunler).FirstOrDefault();
                            if (sync == null)
                            {
                                walmartApi.LocalDbUrunGuncelle();
                                pd = DBIslemleri.PlatformUrun.Sec(new DBIslemleri.PlatformUrunFiltreModel
                                {
                                    PlatformTipi = EntegrasyonTipi.WalmartUs
                                });
                            }
                        }

                        walmart = pd;
                    }

                    break;

                // PttAVM refreshes only when its table is empty or when no sync record exists; the
                // record's age is not checked.
                case EntegrasyonTipi.PttAVM:
                    if (urunler.Count > 0)
                    {
                        List<PlatformUrunModel> pd = DBIslemleri.PlatformUrun.Sec(new DBIslemleri.PlatformUrunFiltreModel
                        {
                            PlatformTipi = EntegrasyonTipi.PttAVM
                        });
                        if (pd.Count == 0)
                        {
                            pttAvmApi.LocalDbUrunGuncelle();
                            pd = DBIslemleri.PlatformUrun.Sec(new DBIslemleri.PlatformUrunFiltreModel
                            {
                                PlatformTipi = EntegrasyonTipi.PttAVM
                            });
                        }
                        else
                        {
                            var sync = DBLocal.SelectSync_Table(Value.PTTAVMUrunleri).FirstOrDefault();
                            if (sync == null)
                            {
                                pttAvmApi.LocalDbUrunGuncelle();
                                pd = DBIslemleri.PlatformUrun.Sec(new DBIslemleri.PlatformUrunFiltreModel
                                {
                                    PlatformTipi = EntegrasyonTipi.PttAVM
                                });
                            }
                        }

                        pttAvm = pd;
                    }

                    break;

                // Emag follows the three-way refresh rule used by Flo.
                case EntegrasyonTipi.Emag:
                    if (urunler.Count > 0)
                    {
                        List<PlatformUrunModel> pdEmag = DBIslemleri.PlatformUrun.Sec(new DBIslemleri.PlatformUrunFiltreModel
                        {
                            PlatformTipi = EntegrasyonTipi.Emag
                        });
                        if (pdEmag.Count == 0)
                        {
                            emagApi.LocalDbUrunGuncelle();
                            pdEmag = DBIslemleri.PlatformUrun.Sec(new DBIslemleri.PlatformUrunFiltreModel
                            {
                                PlatformTipi = EntegrasyonTipi.Emag
                            });
                        }
                        else
                        {
                            var sync = DBLocal.SelectSync_Table(Value.EmagUrunler).FirstOrDefault();
                            if (sync != null)
                            {
                                if (sync.SonGuncellemeTarihi < DateTime.Now.AddDays(-1))
                                {
                                    emagApi.LocalDbUrunGuncelle();
                                    pdEmag = DBIslemleri.PlatformUrun.Sec(new DBIslemleri.PlatformUrunFiltreModel
                                    {
                                        PlatformTipi = EntegrasyonTipi.Emag
                                    });
                                }
                            }
                            else
                            {
                                emagApi.LocalDbUrunGuncelle();
                                pdEmag = DBIslemleri.PlatformUrun.Sec(new DBIslemleri.PlatformUrunFiltreModel
                                {
                                    PlatformTipi = EntegrasyonTipi.Emag
                                });
                            }
                        }

                        emag = pdEmag;
                    }

                    break;

                // The Trendyol export-centre listings follow the three-way refresh rule.
                case EntegrasyonTipi.TrendyolIhracatMerkezi:
                    if (urunler.Count > 0)
                    {
                        List<PlatformUrunModel> pd = DBIslemleri.PlatformUrun.Sec(new DBIslemleri.PlatformUrunFiltreModel
                        {
                            PlatformTipi = EntegrasyonTipi.TrendyolIhracatMerkezi
                        });
                        if (pd.Count == 0)
                        {
                            ihracatMerkeziApi.LocalDbUrunGuncelle();
                            pd = DBIslemleri.PlatformUrun.Sec(new DBIslemleri.PlatformUrunFiltreModel
                            {
                                PlatformTipi = EntegrasyonTipi.TrendyolIhracatMerkezi
                            });
                        }
                        else
                        {
                            var sync = DBLocal.SelectSync_Table(Value.TrendyolIhracatMerkeziÜrünler).FirstOrDefault();
                            if (sync != null)
                            {
                                if (sync.SonGuncellemeTarihi < DateTime.Now.AddDays(-1))
                                {
                                    ihracatMerkeziApi.LocalDbUrunGuncelle();
                                    pd = DBIslemleri.PlatformUrun.Sec(new DBIslemleri.PlatformUrunFiltreModel
                                    {
                                        PlatformTipi = EntegrasyonTipi.TrendyolIhracatMerkezi
                                    });
                                }
                            }
                            else
                            {
                                ihracatMerkeziApi.LocalDbUrunGuncelle();
                                pd = DBIslemleri.PlatformUrun.Sec(new DBIslemleri.PlatformUrunFiltreModel
                                {
                                    PlatformTipi = EntegrasyonTipi.TrendyolIhracatMerkezi
                                });
                            }
                        }

                        ihracatMerkezi = pd;
                    }

                    break;

                // Idefix uses the single-condition form of the three-way rule, like LcWaikiki.
                case EntegrasyonTipi.Idefix:
                    if (urunler.Count > 0)
                    {
                        List<PlatformUrunModel> pd = DBIslemleri.PlatformUrun.Sec(new DBIslemleri.PlatformUrunFiltreModel
                        {
                            PlatformTipi = EntegrasyonTipi.Idefix
                        });
                        if (pd.Count == 0)
                        {
                            idefixApi.LocalDbUrunGuncelle();
                            pd = DBIslemleri.PlatformUrun.Sec(new DBIslemleri.PlatformUrunFiltreModel
                            {
                                PlatformTipi = EntegrasyonTipi.Idefix
                            });
                        }
                        else
                        {
                            var sync = DBLocal.SelectSync_Table(Value.IdefixUrunleri).FirstOrDefault();
                            if (sync == null || sync.SonGuncellemeTarihi < DateTime.Now.AddDays(-1))
                            {
                                idefixApi.LocalDbUrunGuncelle();
                                pd = DBIslemleri.PlatformUrun.Sec(new DBIslemleri.PlatformUrunFiltreModel
                                {
                                    PlatformTipi = EntegrasyonTipi.Idefix
                                });
                            }
                        }

                        idefix = pd;
                    }

                    break;
            }

            // Per-platform send batches filled by the loop. Only the one for the chosen platform
            // receives entries. HepsiBurada gets built Listing objects, while the others hold the
            // variants themselves.
            List<Listing> hbListelemeler = new List<Listing>();
            List<Varyasyon> amazonList = new List<Varyasyon>();
            List<Varyasyon> n11Fiyat = new List<Varyasyon>();
            List<Varyasyon> gittiGidiyorStok = new List<Varyasyon>();
            List<Varyasyon> trendyolStok = new List<Varyasyon>();
            List<Varyasyon> ivaTeknosa = new List<Varyasyon>();
            List<Varyasyon> ivaPazarama = new List<Varyasyon>();
            List<Varyasyon> ivaCiceksepeti = new List<Varyasyon>();
            List<Varyasyon> ivaFlo = new List<Varyasyon>();
            List<Varyasyon> ivaZaraList = new List<Varyasyon>();
            List<Varyasyon> ivaIdeaSoft = new List<Varyasyon>();
            List<Varyasyon> ivaPtt = new List<Varyasyon>();
            List<Varyasyon> ivaFruugo = new List<Varyasyon>();
            List<Varyasyon> ivaDordadorTR = new List<Varyasyon>();
            List<Varyasyon> ivaEtsy = new List<Varyasyon>();
            List<Varyasyon> ivaBoyner = new List<Varyasyon>();
            List<Varyasyon> ivaAmazonDE = new List<Varyasyon>();
            List<Varyasyon> ivaEmag = new List<Varyasyon>();
            List<Varyasyon> ivaLcWaikiki = new List<Varyasyon>();

            // This logger records variants whose store stock cannot be read in the HepsiBurada
            // branch.
            Loglama.IslemLogu lh = new Loglama.IslemLogu();
            // setID is one new GUID for this run and is written into every failure log entry, so
            // the entries of one call can be grouped.
            string setID = MarketPlace.Tools.Extends.GetNewGuid();

            // Only these platforms run the per-variant loop. Platforms not listed, such as PttAVM,
            // TrendyolIhracatMerkezi, Beymen, Radium, Hopi and TrendyolGo, skip it. Listed ones
            // without a branch inside the loop, such as MODANISA, TicaretTR, Vodafone, OpenCart
            // and WalmartUs, iterate without collecting anything.
            if (platform == EntegrasyonTipi.HepsiBurada ||
                platform == EntegrasyonTipi.N11 ||
                platform == EntegrasyonTipi.GittiGidiyor ||
                platform == EntegrasyonTipi.Trendyol ||
                platform == EntegrasyonTipi.AmazonTR2 ||
                platform == EntegrasyonTipi.Teknosa ||
                platform == EntegrasyonTipi.ciceksepeti ||
                platform == EntegrasyonTipi.Flo ||
                platform == EntegrasyonTipi.HepsiBuradaXML ||
                platform == EntegrasyonTipi.Zara ||
                platform == EntegrasyonTipi.IdeaSoft ||
                platform == EntegrasyonTipi.OpenCart ||
                platform == EntegrasyonTipi.Pazarama ||
                platform == EntegrasyonTipi.PTT ||
                platform == EntegrasyonTipi.MODANISA ||
                platform == EntegrasyonTipi.TicaretTR ||
                platform == EntegrasyonTipi.Vodafone ||
                platform == EntegrasyonTipi.Fruugo ||
                platform == EntegrasyonTipi.DordadorTR ||
                 platform == EntegrasyonTipi.Etsy||
                 platform == EntegrasyonTipi.Boyner||
                 platform == EntegrasyonTipi.WalmartUs ||
                 platform == EntegrasyonTipi.AmazonDE2 ||
                 platform == EntegrasyonTipi.Emag ||
                 platform == EntegrasyonTipi.LcWaikiki ||
                 platform == EntegrasyonTipi.Idefix)
            {
                // The store stock list is fetched once, before the loop, and only when store stock
                // is enabled for HepsiBurada. It stays null otherwise, and only the HepsiBurada
                // branch reads it.
                List<WebMagazaStok> magazaStokListesi = null;
                if (ayar.HBStoguMagadanAktar)
                {
                    magazaStokListesi = new List<WebMagazaStok>();
                    // The list assigned just above is replaced by the result of
                    // MagazaStokListGetir for the configured store.
                    magazaStokListesi = MagazaStokListGetir(ayar.HBStokMagaza);
                }
                // Index order follows urunler. Each variant is handled on its own, and the batches
                // keep that order.
                for (int i = 0; i < urunler.Count; i++)
                {
                    Varyasyon urun = urunler[i];
                    // An exception thrown while handling one variant is caught at the bottom of
                    // the loop. It ends only that variant, and the loop goes on to the next.
                    try
                    {
                        // HepsiBurada: match the variant to a stored listing, work out the price
                        // and stock to send, and queue a Listing when something differs.
                        if (platform == EntegrasyonTipi.HepsiBurada)
                        {
                            PlatformUrunModel pUrun = null;
                            try
                            {
                                // A setting of 0 matches on the internal variant ID. Any other
                                // value matches the platform product ID against the variant's
                                // stock code. The first match wins, and the empty catch leaves
                                // pUrun null if the lookup throws.
                                if (ayar.HBStokKodunaGoreAktar == 0)
                                {
                                    pUrun = hepsiBurada.Where(s => s.UrunID == urun.ID).FirstOrDefault();
                                }
                                else
                                {
                                    pUrun = hepsiBurada.Where(s => s.PlatformUrunID == urun.StokKodu).FirstOrDefault();
                                }
                            }
                            catch
                            {
                            }

                            // Variants without a stored HepsiBurada listing are not sent at all.
                            if (pUrun != null)
                            {
                                // fiyat is the price for the configured price type.
                                var fiyat = BLUrunAktarim.FiyatTuruHesapla(urun, fiyatTur);

                                // The discounted price is only considered for the base price type
                                // ("0" or empty) and when it is positive. VAT is added on top when
                                // the variant's prices exclude VAT. For example, IndirimliFiyati
                                // 100 with KdvDahil false gives 100 plus KDVHesapla(KdvOrani,
                                // 100). Any other price type gives 0, which means no discount.
                                var iF = (fiyatTur == "0" || string.IsNullOrEmpty(fiyatTur)) && urun.IndirimliFiyati > 0
                                    ? urun.IndirimliFiyati +
                                      (!urun.KdvDahil
                                          ? KDVHesapla(urun.KdvOrani, urun.IndirimliFiyati)
                                          : 0)
                                    : 0;
                                // When the second price list is chosen but gives 0 for this
                                // variant, the base price is used instead, so no zero price is
                                // sent.
                                if (fiyatTur == "FiyatListesi2" && fiyat == 0)
                                {
                                    fiyat = BLUrunAktarim.FiyatTuruHesapla(urun, "0");
                                }

                                ParaBirimi paraBirimDetay = null;
                                // The currency is matched when its Tanim contains the variant's
                                // currency code. The first such entry is taken.
                                if (!string.IsNullOrEmpty(urun.ParaBirimi))
                                {
                                    paraBirimDetay =
                                        paraBirimi.FirstOrDefault(s => s.Tanim.Contains(urun.ParaBirimi));
                                }

                                // A variant with no currency, or one whose currency is not found,
                                // is priced as TRY at rate 1, which leaves the price unconverted.
                                if (paraBirimDetay == null)
                                {
                                    paraBirimDetay = new ParaBirimi { Tanim = "TRY", Kur = 1 };
                                }

                                // The discount wins only when it is positive and below the list
                                // price. Example: fiyat 150 with iF 120 sends 120. iF 0 or iF 160
                                // both send 150.
                                double satisFiyat = iF > 0 && iF < fiyat ? iF : fiyat;
                                var komisyonDegerNisbiOrijinal = 0.0;
                                // The cast of -1 is a placeholder. KomisyonTipDegerBul overwrites
                                // both values through ref, using the variant, its marketplace
                                // group and the HepsiBurada commission settings.
                                MarketPlace.Model.KomisyonTip komisyonTipiOrijinal = (MarketPlace.Model.KomisyonTip)(-1);
                                Helper.KomisyonTipDegerBul(urun, ayar.HBKomisyonMarketPlaceGrupdanAktar, ayar.HBMarketPlaceAktif, ayar.HBKomisyonTipi, ayar.HBKomisyonDeger.ToDouble(), ref komisyonTipiOrijinal, ref komisyonDegerNisbiOrijinal);

                                // Commission and currency conversion are applied in one of two
                                // orders. With KomisyonHesaplaTLSonrasi set, the rate-side
                                // extension takes the price, type and value. Otherwise the
                                // commission is applied to the price in its own currency and the
                                // result is multiplied by the rate. Both results are rounded to 2
                                // decimals.
                                if (ayar.KomisyonHesaplaTLSonrasi)
                                {
                                    satisFiyat =
                                        Math.Round(paraBirimDetay.Kur.KomisyonHesaplaTLSonrasi(satisFiyat,
                                            komisyonTipiOrijinal,
                                            komisyonDegerNisbiOrijinal), 2);
                                }
                                else
                                {
                                    double _ = satisFiyat.KomisyonHesapla(komisyonTipiOrijinal,
                                        komisyonDegerNisbiOrijinal);
                                    // Example: a price of 10 in a currency with Kur 30 first gets
                                    // its commission, and the result is then multiplied by 30 and
                                    // rounded to kuruş.
                                    satisFiyat = Math.Round(_ * paraBirimDetay.Kur, 2);
                                }

                                int stok = 0;
                                // dispatchTime is set in both branches of the dispatch setting
                                // below before it is read.
                                bool dispatchTime;
                                // Without store stock, the stock comes from StokAdediBul, using
                                // the variant, the marketplace group setting and the HepsiBurada
                                // stock offset.
                                if (!ayar.HBStoguMagadanAktar)
                                {
                                    stok = Convert.ToInt32(Helper.StokAdediBul(urun,
                                        ayar.HBEksiStokAdediMarketPlaceGrupdanAktar, ayar.HBMarketPlaceAktif,
                                        ayar.HBEksiStokAdedi));
                                }
                                else
                                {

                                    try
                                    {
                                        // Store stock is the store row's quantity minus the
                                        // HepsiBurada offset, truncated to int and floored at 0.
                                        // Example: 5 in store with an offset of 2 sends 3, while 1
                                        // with an offset of 2 sends 0. When the variant has no
                                        // store row, FirstOrDefault gives null and reading
                                        // StokAdedi throws.
                                        stok = Convert.ToInt32(magazaStokListesi
                                             .Where(s => s.UrunID == urun.ID)
                                             .FirstOrDefault().StokAdedi - ayar.HBEksiStokAdedi);
                                        if (stok <= 0)
                                        {
                                            stok = 0;
                                        }
                                    }
                                    catch (Exception)
                                    {
                                        // A failed store stock lookup is logged as an unsuccessful
                                        // price-and-stock transfer under this run's setID.
                                        MarketPlace.Model.UrunAktarimLogModel log =
                                            new MarketPlace.Model.UrunAktarimLogModel
                                            {
                                                UrunID = urun.ID,
                                                UrunKartiID = urun.UrunKartiID,
                                                StokKod = urun.StokKodu,
                                                Barkod = urun.Barkod,
                                                Basarili = false,
                                                HataMesaj = string.Format("Ürün Web Magazadan Stok Bilgisi Getirilemedi UrunID:{0}", urun.ID),
                                                AktarimTip = AktarimTip.FiyatStok,
                                                Platform = "MagazadanStokGetir",
                                                PlatformTip = EntegrasyonTipi.HepsiBurada,
                                                IslemTarih = DateTime.Now,
                                                SetID = setID,
                                                EksiStokAdet = ayar.HBEksiStokAdedi
                                            };
                                        lh.TransactionLogYaz(log);
                                        // continue skips the rest of this variant, so no Listing
                                        // is queued without a known stock.
                                        continue;
                                    }
                                  
                                }

                                // Unless activity is taken from the site, an inactive variant or
                                // an inactive product card is sent with stock 0, so it is shown as
                                // out of stock rather than left unchanged.
                                if (ayar.UrunAktiflikSitedenAl == false)
                                {
                                    stok = urun.Aktif && urun.UrunKartiAktif == true ? stok : 0;
                                }

                                // With dispatch updates on, dispatchTime is true when the stored
                                // platform value, compared as text, differs from the computed
                                // days. The days are HBKargoSuresi unless it is -1. Otherwise they
                                // are 0 for same-day delivery, 3 when TahminiTeslimSuresi is
                                // negative, or TahminiTeslimSuresi itself. Example: -1, not
                                // same-day, estimate -1 gives "3".
                                if (ayar.HBKargoSuresiGuncelle == 1)
                                    dispatchTime =
                                        pUrun.PlatformKargoSuresi != (ayar.HBKargoSuresi != -1
                                            ? ayar.HBKargoSuresi
                                            : urun.TahminiTeslimSuresiAyniGun
                                                ? 0
                                                : urun.TahminiTeslimSuresi < 0
                                                    ? 3
                                                    : urun.TahminiTeslimSuresi).ToString();
                                else
                                    dispatchTime = true;

                                // The single | is a non-short-circuit OR on bools. It gives the
                                // same result as ||, and both sides here are plain comparisons.
                                if ((pUrun.PlatformSatisFiyat != satisFiyat ||
                                     pUrun.PlatformStokAdet != stok) | dispatchTime)
                                {
                                    // MerchantSku is the platform product ID in stock-code mode.
                                    // Otherwise it is the variant ID, with a leading "0" when that
                                    // ID has a single digit: ID 7 becomes "07" and ID 42 stays
                                    // "42". AvailableStock is floored at 0 once more, and
                                    // DispatchTimeSend tells the send call whether the dispatch
                                    // time should be applied.
                                    hbListelemeler.Add(new Listing
                                    {
                                        ProductName = "Test",
                                        MerchantSku = ayar.HBStokKodunaGoreAktar != 0
                                                           ? pUrun.PlatformUrunID
                                                           : pUrun.UrunID.ToString().Length > 1
                                                               ? pUrun.UrunID.ToString()
                                                               : "0" + pUrun.UrunID,
                                        Price = satisFiyat,
                                        AvailableStock =
                                            stok < 0
                                                ? 0
                                                : stok,


                                        DispatchTime = ayar.HBKargoSuresi != -1
                                                           ? ayar.HBKargoSuresi
                                                           : urun.TahminiTeslimSuresiAyniGun
                                                               ? 0
                                                               : urun.TahminiTeslimSuresi < 0
                                                                   ? 3
                                                                   : urun.TahminiTeslimSuresi,
                                        ProductId = urun.ID,
                                        ProductCardId = urun.UrunKartiID,
                                        DispatchTimeSend = ayar.HBKargoSuresiGuncelle == 1,
                                        Currency = urun.ParaBirimi,
                                        HepsiburadaSku = pUrun.PlatformStokKod,
                                        UniqueIdentifier = pUrun.PlatformUniqId,
                                        IsBuybox = pUrun.IsBuybox == 1

                                    });
                                }
                            }
                        }

                        #region N11

                        // N11: either every variant goes to a full price-and-stock send, or only
                        // variants whose stock differs from the stored N11 listing go to a stock
                        // send.
                        if (platform == EntegrasyonTipi.N11)
                        {
                            // With automatic price updates on, a variant that has categories is
                            // queued without any comparison. A variant without categories falls
                            // through to the stock comparison, but the whole batch is still sent
                            // through SatisAktar later because the same setting picks the send
                            // call.
                            if (ayar.N11OtomatikAktarimFiyatGuncelle == 1 && urun.Kategoriler != null)
                            {
                                n11Fiyat.Add(urun);
                                continue;
                            }

                            // The card ID as text is the default key. In stock-code mode it is
                            // replaced by the variant's stock code.
                            string urunKartiID = urun.UrunKartiID.ToString();
                            // This placeholder is overwritten by the lookups below, which may set
                            // it to null.
                            PlatformUrunModel pUrun = new PlatformUrunModel();

                            if (ayar.N11StokKodunaGoreAktar == 1)
                            {
                                // Stock-code mode looks for a listing whose platform ID is the
                                // stock code and whose card ID matches. It then tries one whose
                                // UrunID equals the variant's card ID with the same stock code.
                                urunKartiID = urun.StokKodu;
                                pUrun = n11.FirstOrDefault(s =>
                                    s.UrunKartiID == urun.UrunKartiID && s.PlatformUrunID == urunKartiID);
                                if (pUrun == null)
                                {
                                    pUrun = n11.FirstOrDefault(s =>
                                        s.UrunID == urun.UrunKartiID && s.PlatformUrunID == urunKartiID);
                                }
                            }
                            else
                            {
                                // Card mode matches only on the platform product ID equal to the
                                // card ID text.
                                pUrun = n11.FirstOrDefault(s => s.PlatformUrunID == urunKartiID);
                            }

                            if (pUrun != null)
                            {
                                // The card-level match only proves the listing exists. The
                                // variant-level row, matched by product ID and card and falling
                                // back to the seller stock code the stock send gives, holds the
                                // stock that is compared.
                                var n11Urun = n11.FirstOrDefault(s =>
                                    s.UrunID == urun.ID && s.UrunKartiID == urun.UrunKartiID);
                                if (n11Urun == null)
                                {
                                    n11Urun = n11.FirstOrDefault(s => s.PlatformStokKod == (ayar.N11StokKodunaGoreAktar == 1 ? urun.StokKodu.Trim() : urun.ID.ToString()));
                                }

                                if (n11Urun != null)
                                {
                                    // Stock is the variant's quantity minus its own offset and the
                                    // N11 offset, each cast to int first. Example: 10.7 on hand,
                                    // offset 2 and N11 offset 1 gives 10 - 2 - 1 = 7.
                                    int stok = (int)urun.StokAdedi - (int)urun.EksiStokAdedi -
                                               ayar.N11EksiStokAdedi;
                                    // The setting picks which of the five marketplace-active flags
                                    // must be set for stock to be sent. Other values skip this
                                    // check.
                                    switch (ayar.N11MarketPlaceAktif)
                                    {
                                        case 1:
                                            stok = !urun.MarketPlaceAktif ? 0 : stok;
                                            break;
                                        case 2:
                                            stok = !urun.MarketPlaceAktif2 ? 0 : stok;
                                            break;
                                        case 3:
                                            stok = !urun.MarketPlaceAktif3 ? 0 : stok;
                                            break;
                                        case 4:
                                            stok = !urun.MarketPlaceAktif4 ? 0 : stok;
                                            break;
                                        case 5:
                                            stok = !urun.MarketPlaceAktif5 ? 0 : stok;
                                            break;
                                    }

                                    // Negative stock and inactive variants both become 0.
                                    stok = stok < 0 || !urun.Aktif ? 0 : stok;
                                    // Only variants whose computed stock differs from the stored
                                    // N11 stock are queued, which keeps unchanged items out of the
                                    // send.
                                    if (n11Urun.PlatformStokAdet != stok)
                                    {
                                        n11Fiyat.Add(urun);
                                    }
                                }
                            }
                        }

                        #endregion

                        // GittiGidiyor queues a variant only when an access address can be built
                        // for it and ErisimAdresindeVarmi returns true for that address.
                        if (platform == EntegrasyonTipi.GittiGidiyor)
                        {
                            string erisimAdresi = gittiGidiyorApi.ErisimAdresiGetir(ayar, urun);
                            if (!string.IsNullOrEmpty(erisimAdresi))
                            {
                                if (gittiGidiyorApi.ErisimAdresindeVarmi(erisimAdresi))
                                {
                                    gittiGidiyorStok.Add(urun);
                                }
                            }
                        }

                        // From here down, each listed platform queues every variant without
                        // comparing anything; the platform's send call receives the whole batch
                        // with the stored listings.
                        if (platform == EntegrasyonTipi.Trendyol)
                        {
                            trendyolStok.Add(urun);
                        }

                        if (platform == EntegrasyonTipi.Zara)
                        {
                            ivaZaraList.Add(urun);
                        }

                        if (platform == EntegrasyonTipi.AmazonTR2)
                        {
                            amazonList.Add(urun);
                        }

                        if (platform == EntegrasyonTipi.IdeaSoft)
                        {
                            ivaIdeaSoft.Add(urun);
                        }

                        // Teknosa and Pazarama have no case in the switch, so no stored listings
                        // are loaded for them, and their send calls pass null in place of
                        // listings.
                        if (platform == EntegrasyonTipi.Teknosa)
                        {
                            ivaTeknosa.Add(urun);
                        }

                        if (platform == EntegrasyonTipi.Pazarama)
                        {
                            ivaPazarama.Add(urun);
                        }

                        if (platform == EntegrasyonTipi.ciceksepeti)
                        {
                            ivaCiceksepeti.Add(urun);
                        }

                        if (platform == EntegrasyonTipi.Flo)
                        {
                            ivaFlo.Add(urun);
                        }

                        // PTT variants are queued here, and the send below uses the PttAVM helper
                        // with freshly read PttAVM listings.
                        if (platform == EntegrasyonTipi.PTT)
                        {
                            ivaPtt.Add(urun);
                        }

                        if (platform == EntegrasyonTipi.Fruugo)
                        {
                            ivaFruugo.Add(urun);
                        }

                        if (platform == EntegrasyonTipi.DordadorTR)
                        {
                            ivaDordadorTR.Add(urun);
                        }

                        if (platform == EntegrasyonTipi.Etsy)
                        {
                            ivaEtsy.Add(urun);
                        }

                        if (platform == EntegrasyonTipi.Boyner)
                        {
                            ivaBoyner.Add(urun);
                        }

                        if (platform == EntegrasyonTipi.LcWaikiki)
                        {
                            ivaLcWaikiki.Add(urun);
                        }

                        if (platform == EntegrasyonTipi.AmazonDE2)
                        {
                            ivaAmazonDE.Add(urun);
                        }

                        if (platform == EntegrasyonTipi.Emag)
                        {
                            ivaEmag.Add(urun);
                        }
                    }
                    catch (Exception ex)
                    {
                        // The message is read into a local and not used further, so the failure of
                        // one variant leaves no log entry.
                        string mesaj = ex.Message;
                    }
                }
            }

            // N11 sends only when at least one variant was queued. The same automatic-price
            // setting that queued variants unconditionally in the loop chooses between the full
            // sale send, with currencies, and the stock-only send.
            if (platform == EntegrasyonTipi.N11 && n11Fiyat.Count > 0)
            {
                if (ayar.N11OtomatikAktarimFiyatGuncelle == 1)
                {
                    List<MarketPlace.Model.UrunAktarimLogModel> aktarimLog =
                        n11Api.SatisAktar(n11Fiyat, paraBirimi, n11, false);
                }
                else
                {
                    n11Api.StokAktar(n11Fiyat, n11);
                }
            }

            // GittiGidiyor sends only the variants whose access address was confirmed in the loop.
            if (platform == EntegrasyonTipi.GittiGidiyor)
            {
                if (gittiGidiyorStok.Count > 0)
                {
                    var sonuc = gittiGidiyorApi.StokGuncelle(gittiGidiyorStok);
                }
            }

            // Only the Trendyol type sends here, so TrendyolGo runs loads its listings in the
            // switch but sends nothing.
            if (platform == EntegrasyonTipi.Trendyol && trendyolStok.Count > 0)
            {
                List<MarketPlace.Model.UrunAktarimLogModel> aktarimLog =
                    trendyolApi.StokGuncelle(trendyolStok, trendyol, paraBirimi, false);
            }

            // Zara sends the queued variants with the stored Zara listings and the currency rates.
            if (platform == EntegrasyonTipi.Zara)
            {
                if (ivaZaraList.Count > 0)
                {
                    List<MarketPlace.Model.UrunAktarimLogModel> aktarimLog =
                        zaraApi.StokGuncelle(ivaZaraList, zara, paraBirimi, false);
                }
            }

            if (platform == EntegrasyonTipi.IdeaSoft)
            {
                if (ivaIdeaSoft.Count > 0)
                {
                    ideaSoftApi.StokGuncelle(ivaIdeaSoft, ideaSoft, paraBirimi, false);
                }
            }

            if (platform == EntegrasyonTipi.Flo && ivaFlo.Count > 0)
            {
                List<MarketPlace.Model.UrunAktarimLogModel> aktarimLog =
                    floApi.StokGuncelle(ivaFlo, flo, paraBirimi, false);
            }

            // AmazonTR2 is called without a count check, so it runs even when no variants were
            // queued.
            if (platform == EntegrasyonTipi.AmazonTR2)
            {
                amazonApi.FiyatStokGuncelleOtomatikAktarim(amazonList, paraBirimi, false);
            }

            // HepsiBurada sends a copy of the built listings together with the stored listings and
            // the settings. Any exception from the send is caught and dropped, so the timing log
            // below is still written.
            if (platform == EntegrasyonTipi.HepsiBurada)
            {
                if (hbListelemeler.Count > 0)
                {
                    try
                    {
                        List<MarketPlace.Model.UrunAktarimLogModel> aktarimLog =
                            hepsiBuradaApi.FiyatStokTeslimatGuncelle(hbListelemeler.ToList(), hepsiBurada, ayar, false);
                    }
                    catch (Exception)
                    {
                    }
                }
            }

            // Teknosa and Pazarama are created only when needed and are given null listings.
            if (platform == EntegrasyonTipi.Teknosa)
            {
                if (ivaTeknosa.Count > 0)
                {
                    Teknosa teknosa = new Teknosa();
                    teknosa.StokGuncelle(ivaTeknosa, null, paraBirimi, false);
                }
            }

            if (platform == EntegrasyonTipi.Pazarama && ivaPazarama.Count > 0)
            {
                Pazarama MP = new Pazarama();

                List<MarketPlace.Model.UrunAktarimLogModel> aktarimLog = MP.StokGuncelle(ivaPazarama, null, paraBirimi, false);
            }

            if (platform == EntegrasyonTipi.ciceksepeti)
            {
                if (ivaCiceksepeti.Count > 0)
                {
                    List<MarketPlace.Model.UrunAktarimLogModel> aktarimLog =
                        ciceksepetiApi.FiyatStokGuncelle(ivaCiceksepeti, ciceksepeti, paraBirimi, false);
                }
            }

            // PTT reads the stored PttAVM listings at send time rather than using the pttAvm
            // cache, which the switch fills only for the PttAVM platform.
            if (platform == EntegrasyonTipi.PTT)
            {
                if (ivaPtt.Count > 0)
                {
                    pttAvmApi.StokFiyatGuncelle(ivaPtt, DBIslemleri.PlatformUrun.Sec(new DBIslemleri.PlatformUrunFiltreModel { PlatformTipi = EntegrasyonTipi.PttAVM }), paraBirimi, false);
                }
            }

            // MODANISA, TicaretTR, Vodafone and Beymen are sent the full urunler list. For the
            // first three the loop collected nothing, and Beymen is not in the loop's platform
            // list.
            if (platform == EntegrasyonTipi.MODANISA)
            {
                if (urunler.Count > 0)
                {
                    Modanisa modanisa = new Modanisa();
                    List<MarketPlace.Model.UrunAktarimLogModel> aktarimLog =
                        modanisa.StokFiyatGuncelle(urunler, paraBirimi, false);
                }
            }

            if (platform == EntegrasyonTipi.TicaretTR)
            {
                if (urunler.Count > 0)
                {
                    TicaretTR ticaretTR = new TicaretTR();
                    List<MarketPlace.Model.UrunAktarimLogModel> aktarimLog =
                        ticaretTR.StokGuncelle(urunler, paraBirimi, false);
                }
            }

            if (platform == EntegrasyonTipi.Vodafone)
            {
                if (urunler.Count > 0)
                {
                    Vodafone vodafone = new Vodafone();
                    List<MarketPlace.Model.UrunAktarimLogModel> aktarimLog =
                        vodafone.StokGuncelle(urunler, paraBirimi, false);
                }
            }

            if (platform == EntegrasyonTipi.Beymen)
            {
                if (urunler.Count > 0)
                {
                    Beymen beymen = new Beymen();
                    List<MarketPlace.Model.UrunAktarimLogModel> aktarimLog =
                        beymen.StokFiyatGuncelle(urunler, paraBirimi, false);
                }
            }

            if (platform == EntegrasyonTipi.Fruugo)
            {
                // The guard checks urunler, but the collected ivaFruugo list is what gets sent.
                // The same pattern holds for Dordador, Etsy, Boyner, LcWaikiki and Emag.
                if (urunler.Count > 0)
                {
                    // A new Fruugo instance sends here rather than the fruugoApi created at the
                    // top. The same happens with Dordador below.
                    Fruugo fruugoAktarim = new Fruugo();
                    List<MarketPlace.Model.UrunAktarimLogModel> aktarimLog =
                        fruugoAktarim.StokFiyatGuncelle(ivaFruugo, fruugo, paraBirimi, false);
                }
            }

            if (platform == EntegrasyonTipi.DordadorTR)
            {
                if (urunler.Count > 0)
                {
                    Dordador dordadorAktarim = new Dordador();
                    // The Dordador send call takes the variants, stored listings and rates,
                    // without the trailing false flag that most other sends pass.
                    dordadorAktarim.StokFiyatGuncelle(ivaDordadorTR, dordador, paraBirimi);
                }
            }

            if (platform == EntegrasyonTipi.Etsy)
            {
                if (urunler.Count > 0)
                {
                    List<MarketPlace.Model.UrunAktarimLogModel> aktarimLog =
                        etsyApi.StokFiyatGuncelle(ivaEtsy, etsy, paraBirimi, false);
                }
            }

            if (platform == EntegrasyonTipi.Boyner)
            {
                if (urunler.Count > 0)
                {
                    List<MarketPlace.Model.UrunAktarimLogModel> aktarimLog =
                        boynerApi.StokFiyatGuncelle(ivaBoyner, boyner, paraBirimi, false);
                }
            }

            if (platform == EntegrasyonTipi.LcWaikiki && urunler.Count > 0)
            {
                List<MarketPlace.Model.UrunAktarimLogModel> aktarimLog =
                    lcWaikikiApi.StokFiyatGuncelle(ivaLcWaikiki, lcWaikiki, paraBirimi, false);
            }

            // WalmartUs builds store stock models from the full urunler list and the settings
            // through GetMagazaStokList. Nothing was collected for it in the loop.
            if (platform == EntegrasyonTipi.WalmartUs && urunler.Count > 0)
            {
                List<MagazaProductModel> magazaUrunleri = GetMagazaStokList(urunler, ayar);
                walmartApi.MagazaStokFiyatGuncelle(magazaUrunleri, walmart, paraBirimi);
            }

            // AmazonDE2 sends its queued batch without a count check, like AmazonTR2.
            if (platform == EntegrasyonTipi.AmazonDE2)
            {
                amazonDeApi.FiyatStokGuncelleOtomatikAktarim(ivaAmazonDE, paraBirimi, false);
            }

            // PttAVM is not in the loop's platform list, so it sends the full urunler list with
            // the cache loaded in the switch.
            if (platform == EntegrasyonTipi.PttAVM)
            {
                if (urunler.Count > 0)
                {
                    List<MarketPlace.Model.UrunAktarimLogModel> aktarimLog =
                        pttAvmApi.StokFiyatGuncelle(urunler, pttAvm, paraBirimi, false);
                }
            }

            if (platform == EntegrasyonTipi.Emag)
            {
                if (urunler.Count > 0)
                {
                    emagApi.StokFiyatGuncelle(ivaEmag, emag, paraBirimi, false);
                }
            }

            // The export centre is also outside the loop list and sends the full urunler list with
            // its stored listings.
            if (platform == EntegrasyonTipi.TrendyolIhracatMerkezi)
            {
                if (urunler.Count > 0)
                {
                    ihracatMerkeziApi.StokFiyatGuncelle(urunler, ihracatMerkezi, paraBirimi);
                }
            }

            // Idefix is in the loop list but has no branch there, so it sends the full urunler
            // list with the listings loaded in the switch.
            if (platform == EntegrasyonTipi.Idefix)
            {
                if (urunler.Count > 0)
                {
                    List<MarketPlace.Model.UrunAktarimLogModel> aktarimLog =
                        idefixApi.StokFiyatGuncelle(urunler, idefix, paraBirimi, false);
                }
            }

            // Radium and Hopi are sent the full urunler list: Radium builds its items as the
            // update path of its product transfer does, Hopi matches its stored listings itself.
            if (platform == EntegrasyonTipi.Radium && urunler.Count > 0)
            {
                new A.BLRadium().StokFiyatGuncelle(urunler, paraBirimi);
            }

            if (platform == EntegrasyonTipi.Hopi && urunler.Count > 0)
            {
                new A.HopiHelpers().UpdateStockAndPrice(urunler, paraBirimi);
            }

            // The N11 helper is released before the timing stops, whatever platform was chosen.
            n11Api.Dispose();
            hizKontrol.Stop();
            // The log entry records how many variants were given, not how many were sent. Its code
            // is "PLATFORM_" plus the platform's string value, and the time is in whole seconds,
            // so 12.9 seconds is logged as 12.
            Loglama.ApiBilgisiYaz(new Loglama.ApiLog
            {
                Message = $"{urunler.Count} Ürün Hızlı Stok Aktarımı ",
                Code = "PLATFORM_" + GetStringValue2(platform),
                SureSaniye = (long)hizKontrol.Elapsed.TotalSeconds,
                LogDate = DateTime.Now
            });

            return Sonuc;
        }
    }
}
