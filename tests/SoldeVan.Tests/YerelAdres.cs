using System;
using System.Net;
using System.Net.Sockets;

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
}
