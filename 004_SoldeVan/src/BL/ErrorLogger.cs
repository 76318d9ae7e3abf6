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

    public static class ErrorLogger
    {
        public static void CreateErrorLog(ErrorModel model)
        {
            if (!string.IsNullOrEmpty(model.IsErrorStr))
                model.Message += " " + model.IsErrorStr;
            ErrorLog.LogDB(model);
        }
    }
}
