/*
 * Builds HTTPS endpoint addresses for the shop's WCF services from a host name and hands out
 * generated clients already pointed at them. GetServiceUrl maps a CalderelServiceType to a path
 * segment under the host. Each Create method constructs a client, attaches an
 * HttpHeadersEndpointBehavior carrying a User-Agent header, and sets the endpoint from
 * GetServiceUrl. The clients are returned unopened, and closing them is left to the caller.
 */
using System;
using System.Collections.Generic;

namespace MarketPlace.Calderel
{
    public class CalderelService
    {
        /// <summary>
        /// AlanAdi is inserted as-is into the {0} slot, so it must be a bare host with no scheme or
        /// trailing slash; a null AlanAdi formats as an empty host. For ProductService, {1} becomes
        /// UrunServis, giving a path of /Servis/UrunServis.svc under that host.
        /// </summary>
        public string GetServiceUrl(CalderelServiceType type, string AlanAdi)
        {
            // Holds the template first; every branch below overwrites it with the finished URL or
            // an empty string.
            string domain = "https://{0}/Servis/{1}.svc";

            switch (type)
            {
                case CalderelServiceType.MemberService:
                    domain = string.Format(domain, AlanAdi, "UyeServis");
                    break;
                case CalderelServiceType.ProductService:
                    domain = string.Format(domain, AlanAdi, "UrunServis");
                    break;
                case CalderelServiceType.OrderService:
                    domain = string.Format(domain, AlanAdi, "SiparisServis");
                    break;
                case CalderelServiceType.CustomService:
                    domain = string.Format(domain, AlanAdi, "CustomServis");
                    break;
                case CalderelServiceType.CalderelCustomService:
                    domain = string.Format(domain, AlanAdi, "CalderelCustom");
                    break;
                // An unknown type yields an empty string, which fails when it is used to build an
                // EndpointAddress.
                default:
                    domain = "";
                    break;
            }
            return domain;
        }

        /// <summary>
        /// Each factory replaces the client's configured address with one built from DomainName and
        /// adds a User-Agent of the form "NorvivelMarketPlace.Calderel/" plus Version, e.g. Version
        /// "1.2" gives "NorvivelMarketPlace.Calderel/1.2".
        /// </summary>
        public Calderel.Urun.UrunServisClient CreateCalderelUrunServisClient(string DomainName, string Version)
        {
            Calderel.Urun.UrunServisClient client = new Calderel.Urun.UrunServisClient();
            // The header list and behavior are created fresh on each call, so clients made by
            // separate calls share no header state. A null Version still concatenates, leaving
            // just the product prefix with a trailing slash.
            HttpHeadersEndpointBehavior behavio = new HttpHeadersEndpointBehavior(new List<KeyValuePair<string, string>>
            { new KeyValuePair<string, string>("User-Agent", "NorvivelMarketPlace.Calderel/" + Version) });

            // The address must be set before the client opens, because a WCF client cannot change
            // its endpoint once the channel exists.
            client.Endpoint.Address = new System.ServiceModel.EndpointAddress(GetServiceUrl(CalderelServiceType.ProductService, DomainName));
            // Behaviors are applied when the channel is created, so the behavior is added here
            // before any call opens the client.
            client.Endpoint.EndpointBehaviors.Add(behavio);

            // The client is returned unopened; WCF opens it on the first service call, after the
            // address and behavior are already in place.
            return client;
        }

        public Calderel.Uye.UyeServisClient CreateCalderelUyeServisClient(string DomainName, string Version)
        {
            Calderel.Uye.UyeServisClient client = new Calderel.Uye.UyeServisClient();
            HttpHeadersEndpointBehavior behavio = new HttpHeadersEndpointBehavior(new List<KeyValuePair<string, string>>
            { new KeyValuePair<string, string>("User-Agent", "NorvivelMarketPlace.Calderel/" + Version) });

            // MemberService resolves to the UyeServis path, following the same address and
            // behavior order as the product client.
            client.Endpoint.Address = new System.ServiceModel.EndpointAddress(GetServiceUrl(CalderelServiceType.MemberService, DomainName));
            client.Endpoint.EndpointBehaviors.Add(behavio);

            return client;
        }

        public Calderel.CalderelSiparisServis.SiparisServisClient CreateCalderelSiparisServisClient(string DomainName, string Version)
        {
            Calderel.CalderelSiparisServis.SiparisServisClient client = new Calderel.CalderelSiparisServis.SiparisServisClient();
            HttpHeadersEndpointBehavior behavio = new HttpHeadersEndpointBehavior(new List<KeyValuePair<string, string>>
            { new KeyValuePair<string, string>("User-Agent", "NorvivelMarketPlace.Calderel/" + Version) });

            // OrderService resolves to the SiparisServis path; this client type comes from the
            // CalderelSiparisServis namespace, unlike the other three.
            client.Endpoint.Address = new System.ServiceModel.EndpointAddress(GetServiceUrl(CalderelServiceType.OrderService, DomainName));
            client.Endpoint.EndpointBehaviors.Add(behavio);

            return client;
        }

        public Calderel.Custom.CustomServisClient CreateCalderelCustomServisClient(string DomainName, string Version)
        {
            Calderel.Custom.CustomServisClient client = new Calderel.Custom.CustomServisClient();
            HttpHeadersEndpointBehavior behavio = new HttpHeadersEndpointBehavior(new List<KeyValuePair<string, string>>
            { new KeyValuePair<string, string>("User-Agent", "NorvivelMarketPlace.Calderel/" + Version) });

            // CustomService resolves to the CustomServis path, not to CalderelCustom, which
            // belongs to the separate CalderelCustomService type.
            client.Endpoint.Address = new System.ServiceModel.EndpointAddress(GetServiceUrl(CalderelServiceType.CustomService, DomainName));
            client.Endpoint.EndpointBehaviors.Add(behavio);

            return client;
        }
    }
}
