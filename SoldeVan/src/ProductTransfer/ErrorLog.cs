using System;
using System.Data;
using System.Data.SQLite;
using SoldeVan.BL;

namespace ProductTransfer
{
    /// <summary>
    /// The program's log: each entry is one row of the local ErrorLog table, which the system log
    /// page and the main window's error banner read back through DBIslemleri.SelectErrorLogs.
    /// </summary>
    public static class ErrorLog
    {
        public class ErrorLogEntry
        {
            public string Code { get; set; }
            public string Message { get; set; }
            public bool IsError { get; set; }
            /// <summary>
            /// When the entry was made; callers that leave it unset log the moment of creation.
            /// </summary>
            public DateTime LogDate { get; set; } = DateTime.Now;
            public string Pazaryeri { get; set; }
            public Exception ErrorException { get; set; }
            /// <summary>
            /// How long the logged operation took, in whole seconds.
            /// </summary>
            public long SureSaniye { get; set; }
        }

        /// <summary>
        /// Writes the entry as one row; the exception is kept as its full text.
        /// </summary>
        public static void LogDB(ErrorLogEntry entry)
        {
            using (SQLiteConnection con = new SQLiteConnection(DBIslemleri.ConnectionString))
            {
                con.Open();
                using (SQLiteCommand cmd = new SQLiteCommand(@"INSERT INTO ErrorLog (Code, Message, IsError, LogDate, Pazaryeri, ErrorException, SureSaniye)
                    VALUES (@Code, @Message, @IsError, @LogDate, @Pazaryeri, @ErrorException, @SureSaniye)", con))
                {
                    cmd.Parameters.Add("@Code", DbType.String).Value = (object)entry.Code ?? DBNull.Value;
                    cmd.Parameters.Add("@Message", DbType.String).Value = (object)entry.Message ?? DBNull.Value;
                    cmd.Parameters.Add("@IsError", DbType.Boolean).Value = entry.IsError;
                    cmd.Parameters.Add("@LogDate", DbType.DateTime).Value = entry.LogDate;
                    cmd.Parameters.Add("@Pazaryeri", DbType.String).Value = (object)entry.Pazaryeri ?? DBNull.Value;
                    cmd.Parameters.Add("@ErrorException", DbType.String).Value = (object)entry.ErrorException?.ToString() ?? DBNull.Value;
                    cmd.Parameters.Add("@SureSaniye", DbType.Int64).Value = entry.SureSaniye;
                    cmd.ExecuteNonQuery();
                }
            }
        }

        public static void Log(ErrorLogEntry entry)
        {
            LogDB(entry);
        }
    }
}
