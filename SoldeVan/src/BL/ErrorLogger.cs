using System;
using System.Collections.Generic;
using System.Linq;
using MarketPlace.Model;
using ProductTransfer;

namespace SoldeVan.BL
{
    /// <summary>
    /// A log entry as the main window writes it.
    /// </summary>
    public class ErrorModel : ErrorLog.ErrorLogEntry
    {
        /// <summary>
        /// The error text a marketplace returned; it is logged after the message.
        /// </summary>
        public string IsErrorStr { get; set; }
    }

    /// <summary>
    /// A timing record of a finished job (Code, Message, SureSaniye), kept in the same log.
    /// </summary>
    public class IslemKaydiModel : ErrorLog.ErrorLogEntry
    {
    }

    /// <summary>
    /// A failed store (Calderel) service call, as CalderelServis reports it to the user.
    /// </summary>
    public class CalderelPopUpMessage : ErrorModel
    {
    }

    public static class ErrorLogger
    {
        public static void CreateErrorLog(ErrorModel model)
        {
            if (!string.IsNullOrEmpty(model.IsErrorStr))
                model.Message += " " + model.IsErrorStr;
            ErrorLog.LogDB(model);
        }
    }

    /// <summary>
    /// The program's log (ErrorLog table) under the name the order timer uses: OSLog and
    /// OSProcessLog entries are written as ErrorLogger writes its entries.
    /// </summary>
    public static class OSOrderRepository
    {
        public class OSLog : ErrorLog.ErrorLogEntry
        {
        }

        public class OSProcessLog : ErrorLog.ErrorLogEntry
        {
        }

        /// <summary>
        /// The entries that DBIslemleri.SelectErrorLogs selects, newest first.
        /// </summary>
        public static List<ErrorLog.ErrorLogEntry> GetLogs(DateTime? baslangic, DateTime? bitis, string code, FiltreTipi? filtreTipi, bool? isError)
        {
            return DBIslemleri.SelectErrorLogs(baslangic, bitis, code, filtreTipi, isError).OrderByDescending(x => x.LogDate).ToList();
        }

        public static void Log(OSLog log)
        {
            ErrorLog.Log(log);
        }

        public static void LogSave(OSProcessLog log)
        {
            ErrorLog.LogDB(log);
        }
    }
}
