/*
 * Runs the order job end to end in one test. A plain-http listener stands in for Dordador and
 * returns a fixed JSON order list, and an https listener stands in for the store, answering each
 * SOAP operation by its action name. The test then checks four things: the store's SaveSiparis
 * request, the SaveEntegrasyonId link, the job's result, and the local status and log records.
 * Statik.AlanAdi, Statik.YetkiKodu and the certificate callback are process-wide, so the test sets
 * them before the job runs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.Serialization;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Linq;
using MarketPlace.Calderel.CalderelSiparisServis;
using MarketPlace.Calderel.Urun;
using MarketPlace.Model;
using SoldeVan.BL;
using Xunit;
using static SoldeVan.Tests.MagazaSoap;

namespace SoldeVan.Tests
{
    /// <summary>
    /// The order job: a marketplace's new orders are fetched and saved in the store through its
    /// SOAP services, and the transfer is recorded in the local database (created by the
    /// program's own schema in a temporary data folder). The marketplace and the store answer
    /// from listeners of the test's own on 127.0.0.1; the store's clients take their endpoint
    /// configuration from the test assembly's App.config and their address from Statik.AlanAdi.
    /// </summary>
    public class OrderTransferTests
    {
        /// <summary>
        /// The data folder is set once per test run, in the static constructor, because the
        /// database must be created there before DBIslemleri is first touched.
        /// </summary>
        static OrderTransferTests()
        {
            // Before DBIslemleri is first used, so its database is created in this folder.
            Defines.MarketPlaceKLASORYOLU = Path.Combine(Path.GetTempPath(), "SoldeVanOrderTransferTests" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            MonoWcfContracts.Register(typeof(SiparisServisClient).Assembly);
        }

        /// <summary>
        /// xUnit builds a new instance for every test, so Sifirla runs before each one.
        /// </summary>
        public OrderTransferTests() => TestAyarlari.Sifirla();

        // A self-signed certificate for CN=127.0.0.1, made for this test only: the store's
        // services are always addressed over https.
        const string SertifikaPfx =
            "MIIF+wIBAzCCBcUGCSqGSIb3DQEHAaCCBbYEggWyMIIFrjCCAq4GCSqGSIb3DQEHBqCCAp8wggKbAgEAMIIClAYJKoZIhvcNAQcB" +
            "MBsGCiqGSIb3DQEMAQMwDQQIc8H/R8PdtNcCAQGAggJoxDwv2Gdow2YO+QsIjQLCwsQCUX1CjBAiOkR3ZJf8E3NV+P7t/w3VUPYp" +
            "EEFXI9ioG8j+RhYSV56r2DaP+3VSAe4eOExoiUbMI1tnip7mSgst1B1srYlxJ87xaPlBNOr5KfgkRythteZCLgXUk2g63seJPyb6" +
            "6epl6vOYChl+Xf5E+r1FSWNpJMWn/ex0UxEpNT4ZV2IcGNPcIICfWa2Hw1Yxd/qQrf0qKJJqC9jImzAPTF8GsZ+zy1dNxzem8euN" +
            "3fDBLKxgMUTtfxolX1EwDwxGhbVW4iKM6RPCd9Jac09CcV+nlEWNcEbqZjWxTukr9/m7RojFlkN8+lNQEOAVgymp+Mm28/j1P4uC" +
            "oPkJBmlZ8fBgDMz/eCbBLS7g0r0RE5WyHiQKTc09Oo1GuWV97/HeW0ZwjpM7nyQDfrwGVR0d8s7ZnrYT3C5CkGI/PBw0w9UB9Kxk" +
            "QctMnmNIAY5OiDytrGhg6RZmb8aebE30Yuv25q8VBIJOsdosyHSohtdZEVkrEZtLVIV3lxwBYPWSELSDl93KLtUASfhYl+lTdRqB" +
            "UBDGHbX/1bt3PFWwS5PSdLNWjoTp1zq6/ik1p/54HQUyOMvOdk4NkgYEHPo6Dnnc0m7ofDgkcqnZXTxKB8wz/FPTHyLAHMvvyKcC" +
            "0H7Ypq0pkxuwuFE5X9v8K2sJNhMM+WGXcTMr4HhVzWtAhrmOk/Mh3im6nV0kEBBDTR0ymdRgx3LYpI6iZEcCRGJ52MTlf2aFcrMq" +
            "UBe2+wkBybxJ1Ek0f/yzVY9u8bQyvY6mMeCrz0gB9onYh0qxvl67rMF7bI829L7YMDCCAvgGCSqGSIb3DQEHAaCCAukEggLlMIIC" +
            "4TCCAt0GCyqGSIb3DQEMCgECoIICpTCCAqEwGwYKKoZIhvcNAQwBAzANBAiU2hHtSHbsQQIBAQSCAoAm5NOsZthMSakzfTLeHES2" +
            "SAukCxlbSWNgaLUPamCa1Av8WiFaARvhi2fXZzvjYsDbMv0HxBkyZgghPj49XEvWH6848lKj8ac1zgl3QivgPVSBgAoWCWQbAYtB" +
            "nI2U7O0EvuwWklXz0TfZaI8Dejl7OVzL2CuJcfPutJQUXBLXiLsg5vthnEmqloRigQUwH4H7u9/1EwrCuwiLq6PI+q1i3HPLjbYT" +
            "EUAjvXJhVHT1YzNUQjVYNFG3a13abZTgv3lQgAlhnhODv5sp6abWVqHqxF8PnxZjDdJPi/Y7e0SAsslBN5D68jOP+R7JnBm0PBK9" +
            "bhM1yUoSwr5g0ZiNPxTzVm9dm3vh3Z+m6nftbh9xWfuxjZ0BWpp60GvTG4DMCPhkO2LEaUrSFhOmDtEVIv6VIumXYMR6nWKgkK4q" +
            "0/Upc4swsHpX09Cys3SbVE4xfShcpFdSkSlCpW4Q0Sy5ITvyaFtcrhhrm6gDQSiyNay174IubH/asV/DJS1WppQto25CVLzXgGD1" +
            "O5AoyXNTtFcM70pt6kg7efKtY2TZaBXXzFda8BkHF2ffHNpV928QOudwfq7OHimLzT9CrHzhLBoKaHZdBFSp1F6HJz26SsnsRQpc" +
            "Ock/uK2kyQBaiDYl51NLMrpLjCMK0z/r9KlHELcPhmleEndGYKPqO1Iz3W5W5sUyZI0L6DAkQbo/czcvHRgBgoY4TxgVAIDF/o4t" +
            "+Im3EWzl+oNNhVXPJvY1GA36yhxRniTQV3x9yNyZi2YOlTd+pVlZ2e9O0WvUPMbNy57tnlK/HboGo+lDyyVODXpFGO3mbVGIH92R" +
            "vnR1f88m+aU5jx+9dyhqD0ronhyPzSEyMSUwIwYJKoZIhvcNAQkVMRYEFMoNCSs8OclQP3z40R+MiJ3SOEJjMC0wITAJBgUrDgMC" +
            "GgUABBTEVBb0pYtbAV8+69kyAXSD/nwbVwQI+oH8gZlqYQI=";

        /// <summary>
        /// Answers each request with the body that answer(soapAction or method, path, body)
        /// gives, and keeps every request. Over https (Mono's listener with the certificate above)
        /// when a certificate is given.
        /// </summary>
        sealed class Dinleyici : IDisposable
        {
            readonly HttpListener listener;
            /// <summary>
            /// Filled from the listener's background thread, so adds take a lock. Path keeps the
            /// query string, so a test can check it against a prefix such as "/api/v1/orders?".
            /// </summary>
            public readonly List<(string Islem, string Path, string Body)> Istekler = new List<(string, string, string)>();
            public int Port { get; }

            /// <summary>
            /// A null sertifika gives a plain http listener. icerikTuru becomes the Content-Type of
            /// every answer.
            /// </summary>
            public Dinleyici(X509Certificate2 sertifika, string icerikTuru, Func<string, string, string, string> answer)
            {
                // Port is taken before the prefix is built, because callers build their addresses
                // from it.
                Port = YerelPort.Bos();
                // The type is loaded by name with throwOnError true, so a runtime without
                // Mono.Security fails here with an exception rather than a null.
                listener = sertifika == null ? new HttpListener() : (HttpListener)Type
                    .GetType("Mono.Security.Interface.MonoTlsProviderFactory, Mono.Security, Version=4.0.0.0, Culture=neutral, PublicKeyToken=0738eb9f132ed756", true)
                    .GetMethod("CreateHttpListener").Invoke(null, new object[] { sertifika, null, null });
                // HttpListener prefixes must end in "/". The scheme follows whether a certificate
                // was given.
                listener.Prefixes.Add($"{(sertifika == null ? "http" : "https")}://127.0.0.1:{Port}/");
                listener.Start();
                Task.Run(async () =>
                {
                    while (listener.IsListening)
                    {
                        HttpListenerContext ctx;
                        // Close makes GetContextAsync throw, and the catch turns that into the end
                        // of the loop.
                        try { ctx = await listener.GetContextAsync(); } catch { return; }
                        string body = new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd();
                        // SOAP clients send a quoted SOAPAction, so the quotes are trimmed. A
                        // request without the header, such as Dordador's REST call, is recorded
                        // under its HTTP method, e.g. "GET".
                        string islem = ctx.Request.Headers["SOAPAction"]?.Trim('"') ?? ctx.Request.HttpMethod;
                        lock (Istekler) Istekler.Add((islem, ctx.Request.Url.PathAndQuery, body));
                        // The request is recorded before answer runs. answer gets AbsolutePath,
                        // which has no query string.
                        byte[] cevap = Encoding.UTF8.GetBytes(answer(islem, ctx.Request.Url.AbsolutePath, body));
                        ctx.Response.ContentType = icerikTuru;
                        ctx.Response.OutputStream.Write(cevap, 0, cevap.Length);
                        ctx.Response.Close();
                    }
                });
            }

            public void Dispose() => listener.Close();
        }

        /// <summary>
        /// Matches on local name only, so elements are found whatever namespace the serializer
        /// used. First throws if no such element exists.
        /// </summary>
        static XElement Eleman(XContainer x, string ad) => x.Descendants().First(e => e.Name.LocalName == ad);

        [Fact]
        public async Task DordadorOrderIsSavedInTheStoreAndRecordedLocally()
        {
            BLAyar ayar = Statik.GetAyarlar();
            // The order's carrier paired with the store's as the carrier pairing window saves it.
            DBIslemleri.KargorFirmaEslestirmeEkle(new BLKargoEslestirme { Platform = EntegrasyonTipi.Dordador, OmniKargoFirmaID = "aras", OmniKargoFrimaTanim = "ARAS", CalderelKargoFirmaID = 3, CalderelKargoFirmaTanim = "Aras" });
            ayar.MailGonderilsin = true;
            ayar.LocalDBSiparisKontrolEt = true;
            ayar.DordadorAyar.ApiKey = "api-key";
            Statik.YetkiKodu = "yetki-1";
            // The random suffix keeps the package number unique, so the Single lookups at the end
            // find only this order's records.
            string siparisNo = "O-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // Each value here is checked later. "ARAS" meets the carrier pairing above (store id
            // 3), offer_sku "KCT_7" leads to variation 7, and quantity 2 at 120 each gives the
            // amounts checked below.
            string siparisJson = "{\"orders\":[{\"order_id\":\"" + siparisNo + "\",\"order_state\":\"SHIPPING\",\"created_date\":\"2024-05-01T10:00:00Z\"," +
                "\"customer_notification_email\":\"ayse@example.com\",\"customer\":{\"firstname\":\"Ayse\",\"lastname\":\"Yilmaz\"," +
                "\"billing_address\":{\"firstname\":\"Ayse\",\"lastname\":\"Yilmaz\",\"street_1\":\"Cadde 1\",\"city\":\"Istanbul\",\"state\":\"Kadikoy\",\"zip_code\":\"34000\",\"phone\":\"5321112233\"}," +
                "\"shipping_address\":{\"firstname\":\"Ayse\",\"lastname\":\"Yilmaz\",\"street_1\":\"Cadde 1\",\"city\":\"Istanbul\",\"state\":\"Kadikoy\",\"zip_code\":\"34000\",\"phone\":\"5321112233\"}}," +
                "\"order_additional_fields\":[],\"shipping_company\":\"ARAS\",\"shipping_price\":0,\"shipping_tracking\":\"TR1\"," +
                "\"order_lines\":[{\"order_line_id\":\"L-1\",\"offer_sku\":\"KCT_7\",\"product_title\":\"Lamba\",\"quantity\":2,\"price_unit\":120}]}],\"total_count\":1}";

            // The certificate the https store listener presents.
            var sertifika = new X509Certificate2(Convert.FromBase64String(SertifikaPfx), "");
            // Accepts any chain without errors, or the test certificate matched by hash. The
            // callback is static and stays set for the rest of the process.
            ServicePointManager.ServerCertificateValidationCallback = (s, c, ch, e) => e == System.Net.Security.SslPolicyErrors.None || c.GetCertHashString() == sertifika.GetCertHashString();

            // The marketplace listener gives the same JSON to every request, whatever its path.
            using (var pazaryeri = new Dinleyici(null, "application/json", (islem, path, body) => siparisJson))
            using (var magaza = new Dinleyici(sertifika, "text/xml; charset=utf-8", (islem, path, body) =>
            {
                switch (islem.Substring(islem.LastIndexOf('/') + 1))
                {
                    case "SelectVaryasyon":
                        // VAT rate 20 is what splits the 120 unit price into net and tax.
                        return SoapYaniti("SelectVaryasyon", typeof(List<Varyasyon>), new List<Varyasyon> { new Varyasyon { ID = 7, KdvOrani = 20, AlisFiyati = 50 } });
                    case "SaveSiparis":
                        // Store order id 555 appears again in the integration link, in the job's
                        // result and in the local status record.
                        return SoapYaniti("SaveSiparis", typeof(WebSiparisSaveResponse), new WebSiparisSaveResponse { IsError = false, SiparisDetayi = new WebSiparis { ID = 555 } });
                    default:
                        // Every other operation, SaveEntegrasyonId among them, gets a plain
                        // success.
                        return SoapYaniti(islem.Substring(islem.LastIndexOf('/') + 1), typeof(MarketPlace.Calderel.Custom.WebServisResponse), new MarketPlace.Calderel.Custom.WebServisResponse { IsError = false });
                }
            }))
            {
                // Set only now, because the store's port is known only after its listener starts.
                Statik.AlanAdi = "127.0.0.1:" + magaza.Port;
                // The request path must begin with "/api", as the first assertion checks.
                var dordador = new Dordador { RequestAdress = $"http://127.0.0.1:{pazaryeri.Port}/api" };

                // The fetched order list goes straight into SiparisleriAktar, which returns one
                // result per order.
                List<OrderResultModel> sonuc = await Task.Run(() => Statik.SiparisleriAktar(dordador.SiparisGetir(new SiparisListeRequestModel { Saat = 24 })));

                // Single also proves the job made exactly one request to the marketplace.
                Assert.StartsWith("/api/v1/orders?", pazaryeri.Istekler.Single().Path);
                var kaydedilen = magaza.Istekler.Single(i => i.Islem == "http://tempuri.org/ISiparisServis/SaveSiparis");
                Assert.EndsWith("/Servis/SiparisServis.svc", kaydedilen.Path);
                XDocument istek = XDocument.Parse(kaydedilen.Body);
                Assert.Equal("yetki-1", Eleman(istek, "UyeKodu").Value);
                // The store's order number is the marketplace number with the "KCTAS_" prefix.
                Assert.Equal("KCTAS_" + siparisNo, Eleman(istek, "SiparisNo").Value);
                Assert.Equal("3", Eleman(istek, "KargoFirmaId").Value);
                var urun = Eleman(istek, "Urunler").Elements().Single();
                Assert.Equal("7", Eleman(urun, "UrunID").Value);
                // The SOAP body writes numbers with '.', so they are parsed with the invariant
                // culture.
                Assert.Equal(2, double.Parse(Eleman(urun, "Adet").Value, System.Globalization.CultureInfo.InvariantCulture));
                // The VAT-inclusive unit price 120 at the variation's 20 percent: 100 net, 20 VAT.
                Assert.Equal(100, double.Parse(Eleman(urun, "Tutar").Value, System.Globalization.CultureInfo.InvariantCulture), 6);
                // The precision argument rounds both values to six decimal places before comparing
                // them.
                Assert.Equal(20, double.Parse(Eleman(urun, "KdvTutari").Value, System.Globalization.CultureInfo.InvariantCulture), 6);

                // The store order id is linked to the package number in the store's integration table.
                var entegrasyon = XDocument.Parse(magaza.Istekler.Single(i => i.Islem.EndsWith("/SaveEntegrasyonId")).Body);
                // The link pairs the marketplace number without its prefix (AlanDeger) with the
                // store's id (Deger).
                Assert.Equal(siparisNo, Eleman(entegrasyon, "AlanDeger").Value);
                Assert.Equal("555", Eleman(entegrasyon, "Deger").Value);

                var basarili = Assert.Single(sonuc);
                // On failure, the result's own ErrorMessage is shown as the assertion message.
                Assert.False(basarili.IsError, basarili.ErrorMessage);
                Assert.Equal(555, basarili.CalderelSiparisID);
            }

            // The local status record that keeps the store order id for the order's later status
            // and payment jobs (one per package and platform), and the order log.
            SiparisDurum durum = DBIslemleri.PlatformSiparisDurum("DORDADOR", DateTime.Now).Single(d => d.PackageNumber == siparisNo);
            // Checked after both listeners are closed, so only local data is read from here on.
            Assert.Equal(555, durum.CalderelSiparisId);
            // It stays marked transferred, which the next order run's duplicate check reads.
            Assert.Equal(1, DBIslemleri.SiparisDurumBilgisi(siparisNo, "DORDADOR").SiparisAktarildi);
            // The order log holds a single entry for this package, marked transferred.
            Assert.Equal(1, DBIslemleri.SiparisLogListele(siparisNo).Single().Aktarildi);
        }
    }
}
