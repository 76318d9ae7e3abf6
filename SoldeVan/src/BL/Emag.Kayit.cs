using MarketPlace.Model;

namespace SoldeVan.BL
{
    /// <summary>
    /// The log calls as Emag's files make them, handed on to the program's log.
    /// </summary>
    public partial class Emag
    {
        internal static class Logger
        {
            internal class LogModel : Log
            {
            }

            internal static void Log(Log log) => Statik.LogKaydet(log);
        }

        internal static class MessageHelper
        {
            internal class CustomMessageBox : Log
            {
            }

            internal static void CustomMessageBoxShow(Log message) => Statik.LogKaydet(message);
        }
    }
}
