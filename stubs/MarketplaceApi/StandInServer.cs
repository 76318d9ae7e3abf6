// Stand-in for the sign-in and licence service (MarketplaceApi) that the program's login window calls
// through SoldeVan.BL.MarketplaceNewWebApi. It answers over HTTP on this machine: it signs in any user
// who gives a store domain, a user name and a password, and it grants no licence: no application codes,
// no licensed package and no marketplace approval. It holds no news and no help topics. It keeps the
// last "program is on/off" notice of each store domain, and mails no one when the notices stop.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace MarketplaceApi.StandIn
{
    public class StandInServer : IDisposable
    {
        readonly HttpListener listener = new HttpListener();
        readonly Thread thread;

        /// <summary>
        /// The last program on/off notice of each store domain (api/Program/Acik, api/Program/Kapat):
        /// the notice as sent, with Acik (on or off) and Tarih (when it came).
        /// </summary>
        public readonly ConcurrentDictionary<string, JObject> Programlar = new ConcurrentDictionary<string, JObject>(StringComparer.OrdinalIgnoreCase);

        /// <summary>The address it answers on, ending with '/'.</summary>
        public string Address { get; }

        /// <summary>Starts answering on the given address, e.g. "http://localhost:5080/".</summary>
        public StandInServer(string address)
        {
            Address = address.EndsWith("/") ? address : address + "/";
            listener.Prefixes.Add(Address);
            listener.Start();
            thread = new Thread(Listen) { IsBackground = true };
            thread.Start();
        }

        /// <summary>Starts on a free port of this machine.</summary>
        public static StandInServer StartOnFreePort()
        {
            var probe = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return new StandInServer("http://localhost:" + port + "/");
        }

        void Listen()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); }
                catch (Exception) { return; }
                try { Answer(context); }
                catch (Exception ex) { Write(context.Response, 500, new { IsError = true, Message = ex.Message }); }
            }
        }

        void Answer(HttpListenerContext context)
        {
            string path = context.Request.Url.AbsolutePath.TrimEnd('/').ToLowerInvariant();
            string method = context.Request.HttpMethod;
            string body;
            using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                body = reader.ReadToEnd();

            if (method == "POST" && path == "/api/account/login")
            {
                var giris = string.IsNullOrEmpty(body) ? new JObject() : JObject.Parse(body);
                string alanAdi = (string)giris["AlanAdi"], kullaniciAdi = (string)giris["KullaniciAdi"], sifre = (string)giris["Sifre"];
                if (string.IsNullOrWhiteSpace(alanAdi) || string.IsNullOrWhiteSpace(kullaniciAdi) || string.IsNullOrEmpty(sifre))
                {
                    Write(context.Response, 200, new { IsError = true, Message = "Alan adı, kullanıcı adı ve şifre gereklidir." });
                    return;
                }
                // Signed in, with no store authorisation code and no licensed application code.
                Write(context.Response, 200, new { IsError = false, Message = "", KullaniciAdi = kullaniciAdi, AlanAdi = alanAdi, YetkiKodu = "", SiteDili = "tr", UygulamaKodlar = new object[0] });
            }
            else if (method == "GET" && (path == "/api/news" || path == "/api/helpsubject"))
                Write(context.Response, 200, new object[0]);
            else if (method == "GET" && path == "/api/licence/marketplacekontrol")
                Write(context.Response, 200, new { Code = "NoLicence", Object = (object)null });
            else if (method == "POST" && path == "/api/licence/marketplacekontrol")
                Write(context.Response, 200, new { IsError = true, Message = "Lisanslı paket bulunamadı." });
            else if (method == "POST" && (path == "/api/program/acik" || path == "/api/program/kapat"))
            {
                var bildirim = string.IsNullOrEmpty(body) ? new JObject() : JObject.Parse(body);
                bildirim["Acik"] = path == "/api/program/acik";
                bildirim["Tarih"] = DateTime.Now;
                Programlar[(string)bildirim["AlanAdi"] ?? ""] = bildirim;
                Write(context.Response, 200, new { IsError = false, Message = "" });
            }
            else
                Write(context.Response, 404, new { IsError = true, Message = "Bilinmeyen istek: " + method + " " + path });
        }

        static void Write(HttpListenerResponse response, int status, object answer)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(answer));
            response.StatusCode = status;
            response.ContentType = "application/json; charset=utf-8";
            response.ContentLength64 = bytes.Length;
            response.OutputStream.Write(bytes, 0, bytes.Length);
            response.OutputStream.Close();
        }

        public void Dispose()
        {
            listener.Stop();
            listener.Close();
        }

        /// <summary>Runs the stand-in at the address given (default http://localhost:5080/) until Enter.</summary>
        public static void Main(string[] args)
        {
            using (var server = new StandInServer(args.Length > 0 ? args[0] : "http://localhost:5080/"))
            {
                Console.WriteLine("MarketplaceApi stand-in: " + server.Address);
                Console.ReadLine();
            }
        }
    }
}
