/*
 * Checks two parts of the Calderel client: how a service URL is built from a shop domain for each
 * service type, and how a message inspector puts configured HTTP headers on an outgoing SOAP
 * message. The inspector tests build a bare message, run BeforeSendRequest on it, and read the
 * headers back from the HTTP request property stored on that message.
 */
using System.Collections.Generic;
using System.ServiceModel.Channels;
using MarketPlace.Calderel;
using Xunit;

namespace SoldeVan.Tests
{
    public class CalderelTests
    {
        [Fact]
        public void ServiceUrlsAreBuiltFromTheShopDomain()
        {
            var service = new CalderelService();

            Assert.Equal("https://shop.example.com/Servis/UrunServis.svc", service.GetServiceUrl(CalderelServiceType.ProductService, "shop.example.com"));
            Assert.Equal("https://shop.example.com/Servis/SiparisServis.svc", service.GetServiceUrl(CalderelServiceType.OrderService, "shop.example.com"));
            Assert.Equal("https://shop.example.com/Servis/UyeServis.svc", service.GetServiceUrl(CalderelServiceType.MemberService, "shop.example.com"));
            Assert.Equal("https://shop.example.com/Servis/CustomServis.svc", service.GetServiceUrl(CalderelServiceType.CustomService, "shop.example.com"));
        }

        [Fact]
        public void InspectorAddsTheUserAgentHeaderToAnOutgoingMessage()
        {
            var inspector = new HttpHeaderMessageInspector(new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("User-Agent", "NorvivelMarketPlace.Calderel/1.2")
            });
            // This message carries no HTTP request property yet, so the inspector has to create
            // one and store it under HttpRequestMessageProperty.Name for the cast below to
            // succeed.
            Message message = Message.CreateMessage(MessageVersion.Soap11, "http://tempuri.org/IUrunServis/SelectKategori");

            // A null channel is passed, so the test passes only if the header step never uses the
            // channel.
            inspector.BeforeSendRequest(ref message, null);

            var http = (HttpRequestMessageProperty)message.Properties[HttpRequestMessageProperty.Name];
            Assert.Equal("NorvivelMarketPlace.Calderel/1.2", http.Headers["User-Agent"]);
        }

        [Fact]
        public void InspectorKeepsAHeaderTheRequestAlreadyCarries()
        {
            var inspector = new HttpHeaderMessageInspector(new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("User-Agent", "NorvivelMarketPlace.Calderel/1.2"),
                new KeyValuePair<string, string>("X-Shop", "main")
            });
            Message message = Message.CreateMessage(MessageVersion.Soap11, "http://tempuri.org/ISiparisServis/SelectSiparis");
            // A property is attached before the inspector runs. The asserts expect the inspector
            // to merge into it: the caller's User-Agent wins, and the absent X-Shop is added.
            var existing = new HttpRequestMessageProperty();
            existing.Headers["User-Agent"] = "Caller/9";
            message.Properties.Add(HttpRequestMessageProperty.Name, existing);

            inspector.BeforeSendRequest(ref message, null);

            var http = (HttpRequestMessageProperty)message.Properties[HttpRequestMessageProperty.Name];
            Assert.Equal("Caller/9", http.Headers["User-Agent"]);
            Assert.Equal("main", http.Headers["X-Shop"]);
        }
    }
}
