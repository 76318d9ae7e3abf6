using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.Serialization;
using System.Text;
using System.Threading.Tasks;
using System.Xml;

namespace SoldeVan.Tests
{
    /// <summary>A port on 127.0.0.1 that nothing listens on, for a test's own listener.</summary>
    internal static class YerelPort
    {
        internal static int Bos()
        {
            var tcp = new TcpListener(IPAddress.Loopback, 0);
            tcp.Start();
            int port = ((IPEndPoint)tcp.LocalEndpoint).Port;
            tcp.Stop();
            return port;
        }
    }

    /// <summary>
    /// A listener of the test's own on 127.0.0.1, at Adres until it is disposed. Each request is
    /// handed to cevap with its body; what cevap returns is the reply, sent as XML when the request
    /// names a SOAPAction and as JSON otherwise, unless cevap set the reply's status or type itself.
    /// </summary>
    internal sealed class YerelDinleyici : IDisposable
    {
        readonly HttpListener listener = new HttpListener();
        internal string Adres { get; } = $"http://127.0.0.1:{YerelPort.Bos()}/";

        internal YerelDinleyici(Func<HttpListenerContext, string, string> cevap)
        {
            listener.Prefixes.Add(Adres);
            listener.Start();
            _ = Task.Run(async () =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext ctx;
                    try { ctx = await listener.GetContextAsync(); } catch { return; }
                    string govde = new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd();
                    byte[] bytes = Encoding.UTF8.GetBytes(cevap(ctx, govde) ?? "");
                    if (ctx.Response.ContentType == null)
                        ctx.Response.ContentType = ctx.Request.Headers["SOAPAction"] != null ? "text/xml; charset=utf-8" : "application/json";
                    ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    ctx.Response.Close();
                }
            });
        }

        public void Dispose() => ((IDisposable)listener).Dispose();
    }

    /// <summary>
    /// Hands each request for the prefixes it is registered under (WebRequest.RegisterPrefix) to
    /// the same path under Hedef, a listener of the test's own. A prefix is registered once per
    /// run, by the first test class that asks, so every instance shares the one Hedef that the
    /// running test set.
    /// </summary>
    internal sealed class Yonlendirici : IWebRequestCreate
    {
        static string hedef;
        public string Hedef { get => hedef; set => hedef = value; }
        public WebRequest Create(Uri uri) => WebRequest.Create(Hedef + uri.PathAndQuery.TrimStart('/'));
    }

    /// <summary>The replies of the test listeners that stand in for a SOAP service.</summary>
    internal static class MagazaSoap
    {
        /// <summary>A SOAP 1.1 reply of the store's service: the result under {operation}Result, as the data contract serializer writes it (empty when no type is given).</summary>
        internal static string SoapYaniti(string islem, Type tip, object sonuc)
        {
            var sb = new StringBuilder();
            using (var w = XmlWriter.Create(sb, new XmlWriterSettings { OmitXmlDeclaration = true }))
            {
                w.WriteStartElement("s", "Envelope", "http://schemas.xmlsoap.org/soap/envelope/");
                w.WriteStartElement("s", "Body", "http://schemas.xmlsoap.org/soap/envelope/");
                w.WriteStartElement(islem + "Response", "http://tempuri.org/");
                if (tip == null)
                    w.WriteElementString(islem + "Result", "http://tempuri.org/", "");
                else
                    new DataContractSerializer(tip, islem + "Result", "http://tempuri.org/").WriteObject(w, sonuc);
                w.WriteEndElement();
                w.WriteEndElement();
                w.WriteEndElement();
            }
            return sb.ToString();
        }
    }
}
