/*
 * Runs the business methods behind several menu pages: HepsiBuradaV2 notifications and accounting
 * report, Dordador messages and shipping, and Fruugo returns and order completion. The network
 * calls go to YerelSunucu, a local HttpListener that answers with a fixed list of status and body
 * pairs and records each request as one string. Tests then check both the parsed results and those
 * recorded strings by index, so each test depends on the order in which its method sends requests.
 * The two accounting report tests only map objects and start no server.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using MarketPlace.Calderel.Custom;
using MarketPlace.Model;
using SoldeVan.BL;
using Xunit;

namespace SoldeVan.Tests
{
    /// <summary>
    /// The jobs of the pages that the menus open, each through the business method that the
    /// page's button calls. Marketplace servers are stood in for by a local listener.
    /// </summary>
    public class MenuPageTests
    {
        static MenuPageTests()
        {
            // Each test run gets its own folder under the temp path, named with a fresh GUID.
            Defines.MarketPlaceKLASORYOLU = Path.Combine(Path.GetTempPath(), "SoldeVanMenuPageTests" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
        }

        /// <summary>
        /// xUnit builds a new instance for every test, so the settings are reset before each one.
        /// </summary>
        public MenuPageTests() => TestAyarlari.Sifirla();

        /// <summary>A local HTTP server answering each request with the next canned reply.</summary>
        private sealed class YerelSunucu : IDisposable
        {
            private readonly HttpListener listener = new HttpListener();
            public readonly string Adres;
            /// <summary>
            /// Filled by the listener task and read by the test thread. Each entry is added before
            /// its reply is written, so it already exists when the client's call returns.
            /// </summary>
            public readonly List<string> Istekler = new List<string>();

            /// <summary>
            /// Each pair is one reply, used in order. The number of pairs is the number of requests
            /// that will be served.
            /// </summary>
            public YerelSunucu(params (int status, string body)[] cevaplar)
            {
                int port = YerelPort.Bos();
                Adres = "http://localhost:" + port + "/";
                listener.Prefixes.Add(Adres);
                listener.Start();
                // Serves requests one at a time on a background task and stops after the last
                // canned reply. Any request beyond that count gets no answer.
                Task.Run(() =>
                {
                    foreach (var cevap in cevaplar)
                    {
                        var ctx = listener.GetContext();
                        // The body is read in full so it can go into the record. A request with no
                        // Authorization header leaves an empty gap between the path and the body.
                        string govde = new StreamReader(ctx.Request.InputStream).ReadToEnd();
                        lock (Istekler)
                            Istekler.Add(ctx.Request.HttpMethod + " " + ctx.Request.Url.PathAndQuery + " " + ctx.Request.Headers["Authorization"] + " " + govde);
                        byte[] b = Encoding.UTF8.GetBytes(cevap.body);
                        // The status is set before the body is written, because the headers go out
                        // with the first write. The content type is JSON even for an empty 204
                        // reply.
                        ctx.Response.StatusCode = cevap.status;
                        ctx.Response.ContentType = "application/json";
                        ctx.Response.OutputStream.Write(b, 0, b.Length);
                        ctx.Response.Close();
                    }
                });
            }

            /// <summary>
            /// Stops the listener, which ends any GetContext call still waiting on the task.
            /// </summary>
            public void Dispose() => listener.Close();
        }

        [Fact]
        public void NotificationCenterListsEveryPageOfNotifications()
        {
            using (var sunucu = new YerelSunucu(
                (200, "{\"items\":[{\"id\":\"n1\",\"title\":\"a\"},{\"id\":\"n2\",\"title\":\"b\"}],\"totalCount\":3}"),
                (200, "{\"items\":[{\"id\":\"n3\",\"title\":\"c\"}],\"totalCount\":3}")))
            {
                var hb = new HepsiBuradaV2 { Notification = sunucu.Adres.TrimEnd('/'), UserName = "magaza", Password = "sifre" };

                // Page one holds two of the three items in totalCount, so a second page is
                // requested. Its item is appended to the result.
                var sonuc = hb.GetNotification();

                Assert.Equal(new[] { "n1", "n2", "n3" }, sonuc.items.Select(x => x.id));
                // Basic authentication built from the user name and password joined by a colon,
                // then Base64 encoded.
                Assert.StartsWith("GET /notifications?page=1&perPage=100 Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes("magaza:sifre")), sunucu.Istekler[0]);
                Assert.StartsWith("GET /notifications?page=2&perPage=100", sunucu.Istekler[1]);
            }
        }

        [Fact]
        public void DordadorQuestionsAreListedAndAnswerIsSentAsDataField()
        {
            using (var sunucu = new YerelSunucu(
                (200, "{\"data\":[{\"id\":\"t1\",\"topic\":{\"value\":\"Kargo\"},\"entities\":[{\"type\":\"ORDER_MESSAGE\"}]}]}"),
                (201, "{}")))
            {
                var dordador = new BL.Dordador { RequestAdress = sunucu.Adres.TrimEnd('/'), ApiKey = "koc-anahtar" };

                // Served by the first canned reply; the answer below uses the second.
                var sorular = dordador.GetMessage(new DateTime(2026, 1, 2, 3, 4, 5));
                var cevap = dordador.SetMessage("t1", new MessageAnswerRequest
                {
                    body = "Yarın kargoda",
                    to = new List<MessageAnswerRequest.To> { new MessageAnswerRequest.To { type = "CUSTOMER", id = "c9" } }
                });

                Assert.Equal("t1", sorular.data.Single().id);
                // The server sends ORDER_MESSAGE, and the result is expected to hold
                // customer_message.
                Assert.Equal("customer_message", sorular.data.Single().entities.Single().type);
                Assert.Contains("date_time=2026-01-02", sunucu.Istekler[0]);
                Assert.False(cevap.Hatali);
                Assert.StartsWith("POST /v2/customer/messages/t1/replies", sunucu.Istekler[1]);
                // The reply text travels as a multipart form field named data, not as a JSON body.
                Assert.Contains("name=\"data\"", sunucu.Istekler[1]);
                Assert.Contains("Yarın kargoda", sunucu.Istekler[1]);
            }
        }

        [Fact]
        public void DordadorShippingSendsTrackingThenShipsTheOrder()
        {
            // Two replies: one for the tracking PUT and one for the ship PUT that follows it.
            using (var sunucu = new YerelSunucu((204, ""), (204, "")))
            {
                var dordador = new BL.Dordador { RequestAdress = sunucu.Adres.TrimEnd('/'), ApiKey = "koc-anahtar" };

                var sonuc = dordador.SetTrackingNumber("o-7", "ARAS", "Aras Kargo", "https://takip.example/", "TR123");

                Assert.False(sonuc.Hatali);
                // The API key is sent as the bare Authorization value, with no scheme before it.
                Assert.StartsWith("PUT /v1/orders/o-7/tracking koc-anahtar", sunucu.Istekler[0]);
                Assert.Contains("\"tracking_number\": \"TR123\"", sunucu.Istekler[0]);
                Assert.StartsWith("PUT /v1/orders/o-7/ship", sunucu.Istekler[1]);
            }
        }

        [Fact]
        public void DordadorShippingStopsWhenTrackingIsRefused()
        {
            // Only one reply is canned. The check that exactly one request arrived shows that a
            // refused tracking call does not go on to ship the order.
            using (var sunucu = new YerelSunucu((400, "{\"message\":\"bad carrier\"}")))
            {
                var dordador = new BL.Dordador { RequestAdress = sunucu.Adres.TrimEnd('/'), ApiKey = "koc-anahtar" };

                var sonuc = dordador.SetTrackingNumber("o-8", "XX", "", "", "TR1");

                Assert.True(sonuc.Hatali);
                Assert.Single(sunucu.Istekler);
                // The server's error body is carried back in the result's Model.
                Assert.Contains("bad carrier", sonuc.Model.ToString());
            }
        }

        [Fact]
        public void FruugoReturnRefusedByTheServerIsReportedAsError()
        {
            using (var sunucu = new YerelSunucu((400, "{\"error\":\"unknown order\"}")))
            {
                // Unlike the other clients here, the address keeps its trailing slash, and the
                // request path is still /orderreturn.
                var fruugo = new BL.Fruugo { OrderRequestAdress = sunucu.Adres };

                var sonuc = fruugo.UpdateOrderReturn(new MarketPlace.Model.FruugoModels.OrderReturnRequest());

                Assert.True(sonuc.Hatali);
                Assert.Contains("unknown order", sonuc.Mesaj);
                Assert.StartsWith("POST /orderreturn", sunucu.Istekler[0]);
            }
        }

        [Fact]
        public void FruugoOrderCompletionAcceptedWithoutCorrelationIdReportsNoErrors()
        {
            // A 204 with an empty body carries no correlation id, and this still counts as
            // success.
            using (var sunucu = new YerelSunucu((204, "")))
            {
                var fruugo = new BL.Fruugo { OrderRequestAdress = sunucu.Adres.TrimEnd('/') };
                var siparisler = new BL.Fruugo.OrderRespons.Payload
                {
                    orders = new List<BL.Fruugo.OrderRespons.Order>
                    {
                        new BL.Fruugo.OrderRespons.Order { orderId = "o-1", orderLines = new List<BL.Fruugo.OrderRespons.OrderLine> { new BL.Fruugo.OrderRespons.OrderLine { skuId = "7", totalNumberOfItems = 1 } } }
                    }
                };

                var sonuc = fruugo.OrdersProccess(siparisler, 1, null);

                // The result lists errors, so an empty result means every order completed.
                Assert.Empty(sonuc);
                Assert.StartsWith("POST /complete", sunucu.Istekler[0]);
            }
        }

        [Fact]
        public void AccountingReportTakesCommissionOfTheOrdersOwnPackageOnly()
        {
            // Only package 123 matches an order: it is the middle part of HB-123-456. Package 999
            // matches none, so no row is made for it.
            var finance = new HepsiBuradaV2.FinanceRespons
            {
                items = new List<HepsiBuradaV2.FinanceRespons.Item>
                {
                    new HepsiBuradaV2.FinanceRespons.Item { packageNumber = "123", transactionType = "FEE", netSellerPort = -12.5, invoiceNumber = "K1" },
                    new HepsiBuradaV2.FinanceRespons.Item { packageNumber = "999", transactionType = "FEE", netSellerPort = -3, invoiceNumber = "K2" }
                }
            };
            var siparisler = new List<SiparisMarketplaceBilgi> { new SiparisMarketplaceBilgi { SiparisNo = "HB-123-456", SiparisID = 7 } };

            var rapor = new HepsiBuradaV2().GetAccountingReportModels(finance, siparisler);

            var satir = Assert.Single(rapor);
            Assert.Equal(7, satir.SiparisId);
            // The negative fee of -12.5 is reported as a commission of 12.5.
            Assert.Equal(12.5, satir.PazaryeriKomisyonTutari);
            Assert.Equal("K1", satir.KomisyonFaturaNo);
            Assert.True(satir.PazaryeriKomisyonTutariGuncelle);
        }

        [Fact]
        public void AccountingReportMarksPaymentReceivedOnlyForDeliveredOrders()
        {
            var vade = new DateTime(2026, 2, 1);
            var finance = new HepsiBuradaV2.FinanceRespons
            {
                items = new List<HepsiBuradaV2.FinanceRespons.Item>
                {
                    new HepsiBuradaV2.FinanceRespons.Item { packageNumber = "123", transactionType = "DELIVERED_ORDER", netSellerPort = 150, invoiceNumber = "K1", dueDate = vade },
                    new HepsiBuradaV2.FinanceRespons.Item { packageNumber = "124", transactionType = "FEE", netSellerPort = -3, invoiceNumber = "K2", dueDate = vade }
                }
            };
            var siparisler = new List<SiparisMarketplaceBilgi>
            {
                new SiparisMarketplaceBilgi { SiparisNo = "HB-123-456", SiparisID = 7 },
                new SiparisMarketplaceBilgi { SiparisNo = "HB-124-457", SiparisID = 8 }
            };

            var rapor = new HepsiBuradaV2().GetAccountingReportModels(finance, siparisler);

            // Order 7's package has a DELIVERED_ORDER item, so payment is marked received.
            var teslim = rapor.Single(r => r.SiparisId == 7);
            Assert.True(teslim.MarketPlaceOdemeAlindiGuncelle);
            Assert.True(teslim.MarketPlaceOdemeAlindi);
            // Order 8 has only a FEE item, so its payment flag is not marked for update.
            Assert.False(rapor.Single(r => r.SiparisId == 8).MarketPlaceOdemeAlindiGuncelle);
        }
    }
}
