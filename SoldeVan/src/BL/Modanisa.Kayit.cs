/*
 * Gives Modanisa's code several names for two log targets. LogHelper and EslestirmeLoglariModel
 * derive from BLRaporlama, and their instance methods hand one transfer log model, or a list of
 * them, to UrunStokFiyatAktarimLog, so they must be created before use. WriteLog, SendMessage and
 * Savelog are static and pass a Log to Statik.LogKaydet. LogException and Message add no members,
 * so an instance of either is taken wherever a Log is.
 */
using System.Collections.Generic;
using MarketPlace.Model;

namespace SoldeVan.BL
{
    /// <summary>
    /// The log calls as Modanisa's files make them, handed on to the program's log: transfer
    /// results to BLRaporlama, single entries to Statik.LogKaydet.
    /// </summary>
    public partial class Modanisa
    {
        internal static class Logger
        {
            internal class LogHelper : BLRaporlama
            {
                /// <summary>
                /// Writes whatever single log it is given, just as LogEkle does; nothing here
                /// checks the payment state.
                /// </summary>
                public void setOdemeBekliyorLog(UrunAktarimLogModel log) => UrunStokFiyatAktarimLog(log);
                public void LogEkle(List<UrunAktarimLogModel> logs) => UrunStokFiyatAktarimLog(logs);
            }

            internal class LogException : Log
            {
            }

            internal static void WriteLog(Log log) => Statik.LogKaydet(log);
        }

        internal class EslestirmeLoglariModel : BLRaporlama
        {
            public void LogEkle(UrunAktarimLogModel log) => UrunStokFiyatAktarimLog(log);
            public void LogListeEkle(List<UrunAktarimLogModel> logs) => UrunStokFiyatAktarimLog(logs);
        }

        internal class Message : Log
        {
        }

        internal static class ErrorHelper
        {
            internal static void SendMessage(Log log) => Statik.LogKaydet(log);
        }

        internal static class TXT
        {
            internal static void Savelog(Log log) => Statik.LogKaydet(log);
        }
    }
}
