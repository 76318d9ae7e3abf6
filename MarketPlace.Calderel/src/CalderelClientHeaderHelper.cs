/*
 * Creates service clients for the Uye, Urun, Siparis and Custom services from a domain name and a
 * version. Each method builds a fresh CalderelService and returns the client it creates, so calls
 * share no state and every call yields a new client.
 */
namespace MarketPlace.Calderel
{
    public class CalderelClientHeaderHelper
    {
        public static Calderel.Uye.UyeServisClient AddUyeServisHeader(string domainName, string version)
        {
            CalderelService calderel = new CalderelService();
            // Domain name and version pass through unchanged; this method adds no headers itself.
            return calderel.CreateCalderelUyeServisClient(domainName, version);
        }
        public static Calderel.Urun.UrunServisClient AddUrunServisHeader(string domainName, string version)
        {
            CalderelService calderel = new CalderelService();
            return calderel.CreateCalderelUrunServisClient(domainName, version);
        }
        public static Calderel.CalderelSiparisServis.SiparisServisClient AddSiparisServisHeader(string domainName, string version)
        {
            CalderelService calderel = new CalderelService();
            return calderel.CreateCalderelSiparisServisClient(domainName, version);
        }
        public static Calderel.Custom.CustomServisClient AddCustomServisHeader(string domainName, string version)
        {
            CalderelService calderel = new CalderelService();
            return calderel.CreateCalderelCustomServisClient(domainName, version);
        }
    }
}
