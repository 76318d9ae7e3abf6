using System;

namespace SoldeVan.BL
{
    /// <summary>
    /// The signed-in session. Statik.GirisYap fills it at sign-in.
    /// </summary>
    public static class SessionInfo
    {
        public static string UserName { get; set; } = string.Empty;
    }

    /// <summary>
    /// The session under the name the screens use; it reads SessionInfo.
    /// </summary>
    public static class CurrentSession
    {
        public static string UserName
        {
            get { return SessionInfo.UserName; }
        }

        /// <summary>
        /// Sends the invoice links of the invoiced orders to their marketplaces: one run of the
        /// invoice-link job, which does nothing unless that job is switched on in the settings. It
        /// runs on the window's thread, as the job's timer does.
        /// </summary>
        public static void BasariliFaturalaSendMpStatik()
        {
            System.Windows.Application.Current.Dispatcher.Invoke(() => MarketplaceTimers.GetInstense().FaturaLinkGuncelle(null, EventArgs.Empty));
        }
    }
}
