using MarketPlace.Model;
using RestSharp;

namespace SoldeVan.BL
{
    /// <summary>
    /// The transport and logs of the OmniChannel package reads. No file shows the package and
    /// order addresses or the request helper, so a call fails with DesteklenmeyenPazaryeri's
    /// NotSupportedException (the package reads pass it on; the label read logs it).
    /// </summary>
    partial class OmniChannel
    {
        private string PackageLink => throw DesteklenmeyenPazaryeri.Hata(nameof(OmniChannel));

        private string OrderLink => throw DesteklenmeyenPazaryeri.Hata(nameof(OmniChannel));

        private WebResponse MakeResponse(string url, string body, Method method, string contentType, ref int pageStart, ref int totalCount) => throw DesteklenmeyenPazaryeri.Hata(nameof(OmniChannel));

        private string MakeResponse(string url, string body, string method, string contentType) => throw DesteklenmeyenPazaryeri.Hata(nameof(OmniChannel));

        /// <summary>Writes one label request and its answer to the program's log.</summary>
        private void LogKaydet(BarcodeLog log)
        {
            Statik.LogKaydet(new Log
            {
                Code = "OmniChannelBarcode",
                Message = log.PackageNumber + " | " + log.Request + " | " + log.Response,
                Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.OmniChannel)
            });
        }
    }

    /// <summary>A label request of GetBarcode: the address asked, the package and the answer.</summary>
    public class BarcodeLog
    {
        public string Request { get; set; }
        public string PackageNumber { get; set; }
        public string Response { get; set; }
    }

    /// <summary>A job's timing record (code, message, seconds), written to the program's log.</summary>
    public static class DetailLogTimeService
    {
        public class DetailLog : ProductTransfer.ErrorLog.ErrorLogEntry
        {
        }

        public static void SaveDetailLog(DetailLog log)
        {
            ProductTransfer.ErrorLog.LogDB(log);
        }
    }
}
