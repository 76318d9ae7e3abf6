using System.Collections.Generic;
using MarketPlace.Model;
using SoldeVan.BL;

namespace A
{
    internal partial class SiparisMarketplaceAktarim
    {
        /// <summary>
        /// The marketplace's settlement rows of orders, with the members the update requests read.
        /// </summary>
        public class OdemeDetayResponse
        {
            public List<OdemeDetay> content { get; set; }

            public class OdemeDetay
            {
                public string orderItemNumber { get; set; }
                public double paymentDate { get; set; }
                public string orderTransactionType { get; set; }
                public string orderAreasValueName { get; set; }
                public string orderAreasValueValue { get; set; }
                public double orderAreasValueTaxIncluded { get; set; }
                public double orderAreasValueTaxExcluded { get; set; }
                public double totalAmount { get; set; }
            }
        }

        /// <summary>
        /// The log call as this file makes it, handed on to the program's log.
        /// </summary>
        internal static class Log4NetBase
        {
            internal class LogModel : Log
            {
            }

            internal static void LogEkle(Log log) => Statik.LogKaydet(log);
        }
    }
}
