using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Linq;
using MarketPlace.Calderel.CalderelSiparisServis;
using MarketPlace.Model;
using MarketPlace.Tools;
using MarketplaceApi.StandIn;
using SoldeVan.BL;
using Xunit;
using static SoldeVan.Tests.MagazaSoap;

namespace SoldeVan.Tests
{
    /// <summary>
    /// The automatic jobs: each is saved as its page saves it (the entry in the automatic-transfer
    /// list, or the setting), the main window's timer set-up (MarketplaceTimers' constructor) reads
    /// it back, and the job runs through the worker that its timer's tick starts. The marketplaces
    /// and the store answer from a listener of the test's own on 127.0.0.1, to which
    /// WebRequest.RegisterPrefix hands their addresses.
    /// </summary>
    public class AutomaticJobTests : IDisposable
    {
        static readonly Yonlendirici yonlendirici = new Yonlendirici();

        static AutomaticJobTests()
        {
            // Before DBIslemleri is first used, so its database is created in this folder.
            Defines.MarketPlaceKLASORYOLU = Path.Combine(Path.GetTempPath(), "SoldeVanAutomaticJobTests" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            // The store (Statik.AlanAdi) and N11's SOAP services (the test assembly's App.config).
            WebRequest.RegisterPrefix("https://otomatik.test/", yonlendirici);
            WebRequest.RegisterPrefix("https://127.0.0.1/ws/OrderService/", yonlendirici);
            WebRequest.RegisterPrefix("https://127.0.0.1/ws/ClaimCancelService/", yonlendirici);
            // The address the Radium order transfer sends its sales to.
            WebRequest.RegisterPrefix("https://marketplace-api.bilbenimdukkanim.com/api/sale", yonlendirici);
            // The address the Radium order status job reads the in-transit packages from.
            WebRequest.RegisterPrefix("https://oms-external.hepsiburada.com/", yonlendirici);
            // The address Hepsiburada's cancellations are listed from.
            WebRequest.RegisterPrefix("https://mpop.hepsiburada.com/", yonlendirici);
            MonoWcfContracts.Register(typeof(BackgroundWorkers).Assembly);
            MonoWcfContracts.Register(typeof(MarketPlace.Calderel.CalderelSiparisServis.SiparisServisClient).Assembly);
        }

        readonly string alanAdi = Statik.AlanAdi;

        public AutomaticJobTests()
        {
            TestAyarlari.Sifirla();
            StaticVariables.Pazaryerleri = new List<SeciliPazaryerleri>();
            DBIslemleri.OtomatikAktarimlarKaydet(StaticVariables.Pazaryerleri);
        }

        public void Dispose()
        {
            // The jobs that the set-up switched on stay off for the other tests.
            StaticVariables.isEnableTimerWorker = StaticVariables.isEnableTimerKargoTakipNoWorker = StaticVariables.isEnableTimerFaturaLinkWorker = false;
            StaticVariables.isEnableTimerUrunWorker = StaticVariables.isEnableTimerMagazaUrunWorker = false;
            StaticVariables.Pazaryerleri = new List<SeciliPazaryerleri>();
            DBIslemleri.OtomatikAktarimlarKaydet(StaticVariables.Pazaryerleri);
            Statik.Ayarlar = null;
            Statik.AlanAdi = alanAdi;
        }

        static BackgroundWorkers Workers => BackgroundWorkers.GetInstense();

        /// <summary>As a page saves its job: one entry per AktarimTip, then the whole list.</summary>
        static void Kaydet(SeciliPazaryerleri aktarim)
        {
            int index = StaticVariables.Pazaryerleri.FindIndex(p => p.AktarimTip == aktarim.AktarimTip);
            if (index > -1)
                StaticVariables.Pazaryerleri[index] = aktarim;
            else
                StaticVariables.Pazaryerleri.Add(aktarim);
            DBIslemleri.OtomatikAktarimlarKaydet(StaticVariables.Pazaryerleri);
        }

        /// <summary>As a marketplace's settings page marks its settings saved.</summary>
        static void AyarlarKaydedildi(EntegrasyonTipi platform)
        {
            AyarDurumModel durum = DBIslemleri.AyarDurumGetir(platform);
            durum.PlatformTipi = platform;
            durum.Durum.AyarKayitEdildi = true;
            DBIslemleri.AyarDurumKaydet(durum);
        }

        /// <summary>
        /// The main window's timer set-up on the next start (the constructor that GetInstense runs
        /// once), read from what was saved.
        /// </summary>
        static MarketplaceTimers Acilis()
        {
            Statik.Ayarlar = null;
            StaticVariables.Pazaryerleri = new List<SeciliPazaryerleri>();
            return (MarketplaceTimers)Activator.CreateInstance(typeof(MarketplaceTimers), true);
        }

        /// <summary>Whether the set-up left the named timer running (read without WPF's types).</summary>
        static bool Calisiyor(MarketplaceTimers timers, string zamanlayici)
        {
            object timer = typeof(MarketplaceTimers).GetField(zamanlayici).GetValue(timers);
            return (bool)timer.GetType().GetProperty("IsEnabled").GetValue(timer);
        }

        /// <summary>The minutes between the named timer's ticks.</summary>
        static double Dakika(MarketplaceTimers timers, string zamanlayici)
        {
            object timer = typeof(MarketplaceTimers).GetField(zamanlayici).GetValue(timers);
            return ((TimeSpan)timer.GetType().GetProperty("Interval").GetValue(timer)).TotalMinutes;
        }

        /// <summary>
        /// Raises the worker's DoWork on this thread, as its timer's tick starts it, so no
        /// completion handler (which would reach the main window) runs.
        /// </summary>
        static object DoWork(BackgroundWorker worker, object argument)
        {
            var e = new DoWorkEventArgs(argument);
            typeof(BackgroundWorker).GetMethod("OnDoWork", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(worker, new object[] { e });
            return e.Result;
        }

        /// <summary>
        /// The marketplaces' and the store's side, on 127.0.0.1: each request is kept with its
        /// path, query and body, and answered with what cevap(path, body) gives.
        /// </summary>
        sealed class Dinleyici : IDisposable
        {
            readonly YerelDinleyici dinleyici;
            public readonly List<(string Yol, string Govde)> Istekler = new List<(string, string)>();

            public Dinleyici(Func<string, string, string> cevap)
            {
                dinleyici = new YerelDinleyici((ctx, govde) =>
                {
                    lock (Istekler) Istekler.Add((ctx.Request.Url.PathAndQuery, govde));
                    string yanit = cevap(ctx.Request.Url.AbsolutePath, govde);
                    ctx.Response.ContentType = yanit.Length > 0 && yanit[0] == '<' ? "text/xml; charset=utf-8" : "application/json";
                    return yanit;
                });
                yonlendirici.Hedef = dinleyici.Adres;
            }

            public List<(string Yol, string Govde)> Gelen(string yol)
            {
                lock (Istekler) return Istekler.Where(i => i.Yol.StartsWith(yol)).ToList();
            }

            public void Dispose() => dinleyici.Dispose();
        }

        /// <summary>N11's refusal of any SOAP call: its response element, named and qualified as the
        /// request's, with a failure result.</summary>
        internal static string N11Basarisiz(string govde)
        {
            XElement istek = XDocument.Parse(govde).Descendants().First(e => e.Name.LocalName == "Body").Elements().First();
            var yanit = new XElement(istek.Name.Namespace + istek.Name.LocalName.Replace("Request", "Response"), new XElement("result", new XElement("status", "failure")));
            return "<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body>" + yanit + "</s:Body></s:Envelope>";
        }

        static string Deger(string xml, string ad) => XDocument.Parse(xml).Descendants().First(e => e.Name.LocalName == ad).Value;

        /// <summary>N11's keys, saved on its settings page with its settings marked saved.</summary>
        static void N11Ayarlari()
        {
            BLAyar ayar = Statik.GetAyarlar();
            ayar.N11ApiKey = "anahtar";
            ayar.N11SecretKey = "gizli";
            DBIslemleri.AyarKaydet(ayar, true);
            AyarlarKaydedildi(EntegrasyonTipi.N11);
        }

        [Fact]
        public void MainWindowTimersStartTheJobsSavedOnTheirPagesAfterATrendyolStatusJob()
        {
            foreach (EntegrasyonTipi platform in new[] { EntegrasyonTipi.Trendyol, EntegrasyonTipi.HepsiGlobal, EntegrasyonTipi.N11 })
                AyarlarKaydedildi(platform);
            // The Trendyol order status page saves its job with no marketplace list, and the
            // Hepsiburada returns page's stop button saves an entry built without one.
            Kaydet(new SeciliPazaryerleri { AktarimTip = "TySiparisDurumAktar", AktarimAktif = true, PazaryeriDurum = "Picking", WebSiparisDurumlari = new List<int> { 2 } });
            var iade = new SeciliPazaryerleri { AktarimTip = "Iade", AktarimAktif = false };
            iade.Pazaryeri.Add(EntegrasyonTipi.HepsiBurada);
            Kaydet(iade);
            // The Trendyol returns page, the HepsiGlobal settings page and the invoice link page.
            Kaydet(new SeciliPazaryerleri { AktarimTip = "Trendyol", AktarimAktif = true, Pazaryeri = new List<EntegrasyonTipi> { EntegrasyonTipi.Trendyol } });
            Kaydet(new SeciliPazaryerleri { AktarimTip = "OTOMATIK", AktarimAktif = true, Pazaryeri = new List<EntegrasyonTipi> { EntegrasyonTipi.HepsiGlobal } });
            Kaydet(new SeciliPazaryerleri { AktarimTip = "otomatikFaturaLinkAktar", AktarimAktif = true, Pazaryeri = new List<EntegrasyonTipi> { EntegrasyonTipi.N11 }, WebSiparisDurumlari = new List<int> { 4 } });
            // The automatic update page's store stock switch.
            Kaydet(new SeciliPazaryerleri { AktarimTip = "storeProductTimerAPI", AktarimAktif = true, Pazaryeri = new List<EntegrasyonTipi> { EntegrasyonTipi.N11 } });

            MarketplaceTimers timers = Acilis();

            Assert.True(Calisiyor(timers, "timerSiparisTyDurumGuncelle"));
            Assert.False(Calisiyor(timers, "timerHBIadeSiparisAktar"));
            Assert.True(Calisiyor(timers, "timerTrendyolIadeSiparisAktar"));
            Assert.True(Calisiyor(timers, "timerHBGPaketle"));
            Assert.True(Calisiyor(timers, "timerFaturaLinkGuncelle"));
            Assert.Equal(EntegrasyonTipi.N11, Assert.Single(StaticVariables.orderInvoiceLinkPlatforms));
            Assert.True(Calisiyor(timers, "timerMagazaUrunAktar"));
        }

        [Fact]
        public void TrendyolStatusJobListsTheStoresTrendyolOrdersInTheSavedStatuses()
        {
            Statik.AlanAdi = "otomatik.test";
            // The Trendyol order status page's start button: the status to set and the store's
            // order statuses it is set for.
            Kaydet(new SeciliPazaryerleri { AktarimTip = "TySiparisDurumAktar", AktarimAktif = true, PazaryeriDurum = "Picking", WebSiparisDurumlari = new List<int> { 2, 4 } });

            MarketplaceTimers timers = Acilis();
            Assert.True(Calisiyor(timers, "timerSiparisTyDurumGuncelle"));

            // What the timer's tick hands its worker.
            SeciliPazaryerleri secili = StaticVariables.Pazaryerleri.First(m => m.AktarimAktif && m.AktarimTip == "TySiparisDurumAktar");
            using (var magaza = new Dinleyici((yol, govde) => SoapYaniti("SelectSiparis", typeof(List<WebSiparis>), new List<WebSiparis>())))
            {
                var sonuc = (string)DoWork(Workers.tySiparisDurumWorker, new workerTrendyolSiparisDurum { SeciliSiparisler = null, TrendyolSiparisDurum = secili.PazaryeriDurum });

                string istek = magaza.Gelen("/Servis/SiparisServis.svc").Single().Govde;
                Assert.Equal("2,4", Deger(istek, "StrSiparisDurumu"));
                Assert.Equal("Trendyol", Deger(istek, "SiparisKaynagi"));
                Assert.StartsWith("Başarılı Sipariş Sayısı : 0", sonuc);
            }
        }

        [Fact]
        public void ProgramOnNoticeIsSentUntilSwitchedOff()
        {
            // The shared settings page: shutdown notices on, with an address.
            BLAyar ayar = Statik.GetAyarlar();
            ayar.MailBilgilendirmeAyar.SendShutdownNotify = true;
            ayar.MailBilgilendirmeAyar.MailAddress = "uyari@example.com";
            DBIslemleri.AyarKaydet(ayar, false);
            Statik.AlanAdi = "otomatik.test";

            using (StandInServer servis = StandInServer.StartOnFreePort())
            {
                MarketplaceNewWebApi.Adres = servis.Address;
                MarketplaceTimers timers = Acilis();

                timers.TimerSendProgramIsOnStart();
                for (int i = 0; i < 100 && !servis.Programlar.ContainsKey("otomatik.test"); i++)
                    Thread.Sleep(100);
                Assert.True((bool)servis.Programlar["otomatik.test"]["Acik"]);
                Assert.Equal("uyari@example.com", (string)servis.Programlar["otomatik.test"]["MailAddress"]);
                Assert.True(Calisiyor(timers, "TimerSendProgramIsOn"));

                timers.TimerSendProgramIsOnStop(true);
                Assert.False((bool)servis.Programlar["otomatik.test"]["Acik"]);
            }
        }

        [Fact]
        public void OrderJobFetchesFromTheMarketplacesSavedOnItsPage()
        {
            N11Ayarlari();
            // The automatic update page's order switch.
            Kaydet(new SeciliPazaryerleri { AktarimTip = "orderTimerAPI", AktarimAktif = true, Pazaryeri = new List<EntegrasyonTipi> { EntegrasyonTipi.N11 } });

            MarketplaceTimers timers = Acilis();
            Assert.True(Calisiyor(timers, "timer"));
            // A new installation's order job runs every 10 minutes.
            Assert.Equal(10, Dakika(timers, "timer"));

            using (var n11 = new Dinleyici((yol, govde) => N11Basarisiz(govde)))
            {
                DoWork(Workers.timerWorker, null);

                Assert.Equal("anahtar", Deger(n11.Gelen("/ws/OrderService/").First().Govde, "appKey"));
            }
        }

        [Fact]
        public void OrderJobFetchesFromBoynerAndLcWaikikiSavedOnItsPage()
        {
            AyarlarKaydedildi(EntegrasyonTipi.Boyner);
            AyarlarKaydedildi(EntegrasyonTipi.LcWaikiki);
            // LC Waikiki's token from an earlier sign-in, so no token is asked for.
            DBIslemleri.PlatformToken.Kaydet(new BLPlatformToken { Platform = EntegrasyonTipi.LcWaikiki, Token = Newtonsoft.Json.JsonConvert.SerializeObject(new LcWaikiki.LcwTokenModel { access_token = "t", date = DateTime.Now.AddDays(1) }) });
            // The automatic update page's order switch with "Pazaryeri 29" and "Pazaryeri 32"
            // ticked: each entry's Value is the marketplace's number, read back as the type.
            Kaydet(new SeciliPazaryerleri { AktarimTip = "orderTimerAPI", AktarimAktif = true, Pazaryeri = new[] { EntegrasyonTipi.Pazaryeri29, EntegrasyonTipi.Pazaryeri32 }.Select(t => (EntegrasyonTipi)Convert.ToInt32(Convert.ToInt32(t).ToString())).ToList() });
            int boynerOnce = DBIslemleri.SelectErrorLogs(null, null, null, null, null).Count(l => l.Pazaryeri == "Boyner");
            int lcwOnce = DBIslemleri.SelectErrorLogs(null, null, "2", null, null).Count;

            MarketplaceTimers timers = Acilis();
            Assert.True(Calisiyor(timers, "timer"));
            DoWork(Workers.timerWorker, null);

            // Boyner's order list was asked for (its address is empty in the code, so the request
            // fails and is logged under Boyner), and LC Waikiki's order sync ran and logged its end.
            Assert.True(DBIslemleri.SelectErrorLogs(null, null, null, null, null).Count(l => l.Pazaryeri == "Boyner") > boynerOnce);
            Assert.Equal(lcwOnce + 1, DBIslemleri.SelectErrorLogs(null, null, "2", null, null).Count);
        }

        [Fact]
        public void OrderCancelJobListsTheCancellationsOfTheMarketplacesSavedOnItsPage()
        {
            N11Ayarlari();
            // The order cancel page's start button.
            Kaydet(new SeciliPazaryerleri { AktarimTip = "SiparisIptal", AktarimAktif = true, Pazaryeri = new List<EntegrasyonTipi> { EntegrasyonTipi.N11 } });

            MarketplaceTimers timers = Acilis();
            Assert.True(Calisiyor(timers, "timerSiparisIptalEt"));

            using (var n11 = new Dinleyici((yol, govde) => N11Basarisiz(govde)))
            {
                DoWork(Workers.siparisIptalEtWorker, null);

                var talepler = n11.Gelen("/ws/ClaimCancelService/");
                Assert.Equal(new[] { "CARGO", "SELLER" }, talepler.Select(t => Deger(t.Govde, "executer")));
                Assert.Equal("Cancelled", Deger(n11.Gelen("/ws/OrderService/").Single().Govde, "status"));
            }
        }

        [Fact]
        public void OrderCancelJobListsHepsiburadasCancellationsAndHandsThemOn()
        {
            // Hepsiburada's settings page's merchant and password.
            BLAyar ayar = Statik.GetAyarlar();
            ayar.HBMerchantID = "magaza-iptal";
            ayar.HBPassword = "sifre";
            DBIslemleri.AyarKaydet(ayar, true);
            AyarlarKaydedildi(EntegrasyonTipi.Hepsiburada);
            // The order cancel page's start button with Hepsiburada ticked.
            Kaydet(new SeciliPazaryerleri { AktarimTip = "SiparisIptal", AktarimAktif = true, Pazaryeri = new List<EntegrasyonTipi> { EntegrasyonTipi.Hepsiburada } });
            string siparisNo = "HB" + Guid.NewGuid().ToString("N").Substring(0, 10);

            Acilis();
            using (var hb = new Dinleyici((yol, govde) => yol.EndsWith("/cancels")
                ? "{\"pageCount\":1,\"items\":[{\"orderNumber\":\"" + siparisNo + "\",\"cancelReasonCode\":\"CUSTOMER\",\"merchantSku\":\"SK-7\",\"sku\":\"HBV7\",\"quantity\":1}]}" : ""))
            {
                DoWork(Workers.siparisIptalEtWorker, null);

                // The merchant's cancellations are asked for once, and the cancelled order goes on to the store's cancel step.
                Assert.Single(hb.Gelen("/api/orders/merchantid/magaza-iptal/cancels?offset=0&limit=50"));
                Assert.Single(DBIslemleri.AktarilanSiparisler.Sec(new DLAktarilanSiparisler { SiparisNo = siparisNo, IslemTipi = "iptal", PlatformTipi = EntegrasyonTipi.Hepsiburada }));
            }
        }

        [Fact]
        public void TrackingNumberJobSendsTheNumbersOfTheOrdersInTheSavedStatuses()
        {
            N11Ayarlari();
            Statik.AlanAdi = "otomatik.test";
            // The tracking number page's start button: the marketplaces and the store's order statuses.
            Kaydet(new SeciliPazaryerleri { AktarimTip = "KargoTakipNoAktar", AktarimAktif = true, Pazaryeri = new List<EntegrasyonTipi> { EntegrasyonTipi.N11 }, WebSiparisDurumlari = new List<int> { 3, 5 } });

            MarketplaceTimers timers = Acilis();
            Assert.True(Calisiyor(timers, "timerKargoTakipNoGuncelle"));

            string siparisNo = "N" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var siparis = new WebSiparis { ID = 9, SiparisNo = siparisNo, SiparisKaynagi = "N11.COM", KargoTakipNo = "TAKIP-9", KargoFirmaTanim = "Aras Kargo" };
            using (var taraflar = new Dinleyici((yol, govde) => yol.StartsWith("/ws/") ? N11Basarisiz(govde) : SoapYaniti("SelectSiparis", typeof(List<WebSiparis>), new List<WebSiparis> { siparis })))
            {
                DoWork(Workers.kargoTakipnoGuncelleWorker, null);

                Assert.Equal("3,5", Deger(taraflar.Gelen("/Servis/SiparisServis.svc").Single().Govde, "StrSiparisDurumu"));
                // N11 is asked for the order first, to find the lines the number is sent for.
                Assert.Equal(siparisNo, Deger(taraflar.Gelen("/ws/OrderService/").Single().Govde, "orderNumber"));
            }
        }

        [Fact]
        public void RadiumOrderTransferSendsTheStoresOrdersAsSales()
        {
            // The Radium settings page with automatic order transfer ticked.
            BLAyar ayar = Statik.GetAyarlar();
            ayar.RadiumUserName = "radium";
            ayar.RadiumPassword = "sifre";
            ayar.RadiumSiparisSaatAraligi = 24;
            ayar.RAOrderSource = "";
            ayar.RAOtomatikSiparisAktar = true;
            DBIslemleri.AyarKaydet(ayar, true);
            Statik.AlanAdi = "otomatik.test";

            MarketplaceTimers timers = Acilis();
            Assert.True(Calisiyor(timers, "timerRadiumSiparisAktar"));

            string siparisNo = "R" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var siparis = new WebSiparis { ID = 12, SiparisNo = siparisNo, SiparisKaynagi = "n11", SiparisToplamTutari = 150, Odemeler = new List<WebSiparisOdeme> { new WebSiparisOdeme { Tutar = 150 } } };
            using (var taraflar = new Dinleyici((yol, govde) => yol == "/api/sale" ? "{\"status\":\"ok\"}" : SoapYaniti("SelectSiparis", typeof(List<WebSiparis>), new List<WebSiparis> { siparis })))
            {
                DoWork(Workers.RASiparisWorker, null);

                Assert.Single(taraflar.Gelen("/Servis/SiparisServis.svc"));
                var satis = Newtonsoft.Json.Linq.JObject.Parse(taraflar.Gelen("/api/sale").Single().Govde)["sale"];
                Assert.Equal(siparisNo, (string)satis["importCode"]);
                Assert.Equal("n11", (string)satis["platform"]);
            }
        }

        [Fact]
        public void RadiumOrderTransferSendsOnlyTheOrdersOfTheListedSource()
        {
            // The Radium settings page with one order source named.
            BLAyar ayar = Statik.GetAyarlar();
            ayar.RadiumUserName = "radium";
            ayar.RadiumPassword = "sifre";
            ayar.RadiumSiparisSaatAraligi = 24;
            ayar.RAOrderSource = "hepsiburadaultra";
            DBIslemleri.AyarKaydet(ayar, true);
            Statik.AlanAdi = "otomatik.test";

            string siparisNo = "R" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // A Hepsiburada order, whose source is part of the listed one's name, and an order of
            // the listed source without payment lines.
            var siparisler = new List<WebSiparis>
            {
                new WebSiparis { ID = 12, SiparisNo = "H" + siparisNo, SiparisKaynagi = "hepsiburada", SiparisToplamTutari = 150, Odemeler = new List<WebSiparisOdeme> { new WebSiparisOdeme { Tutar = 150 } } },
                new WebSiparis { ID = 13, SiparisNo = siparisNo, SiparisKaynagi = "hepsiburadaultra", SiparisToplamTutari = 90, Odemeler = new List<WebSiparisOdeme>() }
            };
            using (var taraflar = new Dinleyici((yol, govde) => yol == "/api/sale" ? "{\"status\":\"ok\"}" : SoapYaniti("SelectSiparis", typeof(List<WebSiparis>), siparisler)))
            {
                DoWork(Workers.RASiparisWorker, null);

                var satis = Newtonsoft.Json.Linq.JObject.Parse(taraflar.Gelen("/api/sale").Single().Govde)["sale"];
                Assert.Equal(siparisNo, (string)satis["importCode"]);
                Assert.Equal(0d, (double)satis["subtotal"]);
            }
        }

        [Fact]
        public void RadiumOrderStatusJobReadsEveryInTransitPackageOnce()
        {
            BLAyar ayar = Statik.GetAyarlar();
            ayar.RadiumUserName = "radium";
            ayar.RadiumPassword = "sifre";
            DBIslemleri.AyarKaydet(ayar, true);
            Statik.AlanAdi = "otomatik.test";

            // Three packages, served two to a page from the record offset asked for.
            var paketler = new[] { "P1", "P2", "P3" };
            var sorulan = new List<string>();
            using (var dinleyici = new YerelDinleyici((ctx, govde) =>
            {
                if (ctx.Request.Headers["SOAPAction"] == null)
                    return "{\"data\":[" + string.Join(",", paketler.Skip(int.Parse(ctx.Request.QueryString["offset"])).Take(2).Select(p => "{\"orderNumber\":\"" + p + "\",\"status\":\"SHIPPED\"}")) + "]}";
                lock (sorulan) sorulan.Add(Deger(govde, "SiparisNo"));
                return SoapYaniti("SelectSiparisDurum", typeof(SelectSiparisDurumResponse), new SelectSiparisDurumResponse { IsError = true });
            }))
            {
                yonlendirici.Hedef = dinleyici.Adres;
                // What the job's worker runs (its handler's error popup needs WPF).
                Type tip = typeof(Statik).Assembly.GetType("A.RadiumEntegrasyon");
                tip.GetMethod("SiparisDurumlariniGuncelle").Invoke(Activator.CreateInstance(tip), null);
            }

            // The store is asked for each package's order once.
            Assert.Equal(paketler, sorulan);
        }

        [Fact]
        public void ProductJobListsTheStoresChangedProductsForTheSavedMarketplaces()
        {
            N11Ayarlari();
            Statik.AlanAdi = "otomatik.test";
            // The automatic update page's product switch.
            Kaydet(new SeciliPazaryerleri { AktarimTip = "productTimerAPI", AktarimAktif = true, Pazaryeri = new List<EntegrasyonTipi> { EntegrasyonTipi.N11 } });

            MarketplaceTimers timers = Acilis();
            Assert.True(Calisiyor(timers, "timerUrunAktar"));
            // A new installation's product job runs every 5 minutes.
            Assert.Equal(5, Dakika(timers, "timerUrunAktar"));

            // What the timer's tick hands the listing worker; its progress goes to a bare worker,
            // which keeps the main window out of it.
            var istek = new WorkerUrunListelemeRequestModel { TumUrunler = false, Platformlar = StaticVariables.autoProductPlatforms, OtomatikAktarim = true };
            var e = new DoWorkEventArgs(istek);
            var urunler = new List<MarketPlace.Calderel.Urun.Varyasyon> { new MarketPlace.Calderel.Urun.Varyasyon { ID = 7, StokKodu = "SK-7" } };
            using (var magaza = new Dinleyici((yol, govde) => SoapYaniti("SelectVaryasyon", urunler.GetType(), urunler)))
            {
                typeof(BackgroundWorkers).GetMethod("urunListelemeWorker_DoWork", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(Workers, new object[] { new BackgroundWorker { WorkerReportsProgress = true }, e });

                // Only the products changed since the marketplace's last run are asked for.
                Assert.NotEmpty(Deger(magaza.Gelen("/Servis/UrunServis.svc").First().Govde, "FiyatStokGuncellemeTarihiBas"));
            }
            var sonuc = (UrunListelemeWorkerResult)e.Result;
            Assert.Equal(EntegrasyonTipi.N11, Assert.Single(sonuc.Platformlar));
            Assert.Equal("SK-7", Assert.Single(sonuc.Urunler).StokKodu);
        }

        [Fact]
        public void ProductJobKeepsItsMarketplacesWhenTheStoreStockJobWasStartedWithOthers()
        {
            AyarlarKaydedildi(EntegrasyonTipi.Trendyol);
            AyarlarKaydedildi(EntegrasyonTipi.N11);
            // The store stock switch started while Trendyol was ticked, then N11 alone ticked and
            // the product switch started.
            Kaydet(new SeciliPazaryerleri { AktarimTip = "storeProductTimerAPI", AktarimAktif = true, Pazaryeri = new List<EntegrasyonTipi> { EntegrasyonTipi.Trendyol } });
            Kaydet(new SeciliPazaryerleri { AktarimTip = "productTimerAPI", AktarimAktif = true, Pazaryeri = new List<EntegrasyonTipi> { EntegrasyonTipi.N11 } });

            MarketplaceTimers timers = Acilis();
            Assert.True(Calisiyor(timers, "timerUrunAktar"));
            Assert.True(Calisiyor(timers, "timerMagazaUrunAktar"));
            // What the product timer's tick hands the listing worker.
            Assert.Equal(EntegrasyonTipi.N11, Assert.Single(StaticVariables.autoProductPlatforms));
        }
    }
}
