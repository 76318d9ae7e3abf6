using ProductTransfer;

namespace SoldeVan.BL
{
    /// <summary>
    /// The log entries the screens and the stock transfer write (Code, Message, IsError, LogDate,
    /// Pazaryeri, ErrorException, SureSaniye): the same row as ErrorLog.ErrorLogEntry, stored in the
    /// program's ErrorLog table.
    /// </summary>
    public static class Loglama
    {
        public class LogModel : ErrorLog.ErrorLogEntry
        {
        }

        public class ApiLog : ErrorLog.ErrorLogEntry
        {
        }

        /// <summary>
        /// The product transfer log: each result goes to the UrunAktarimLog table.
        /// </summary>
        public class IslemLogu
        {
            public void TransactionLogYaz(MarketPlace.Model.UrunAktarimLogModel log)
            {
                DBIslemleri.UrunAktarimLogKaydet(log);
            }
        }

        public static void ToLogDB(this LogModel log)
        {
            ErrorLog.LogDB(log);
        }

        public static void ApiBilgisiYaz(ApiLog log)
        {
            ErrorLog.Log(log);
        }
    }
}
