using System.Windows;

namespace SoldeVan
{
    /// <summary>
    /// The WPF application; it opens with the login window (StartupUri). UserName is the signed-in
    /// store user, set by the login window and read by the marketplace clients.
    /// </summary>
    public partial class App : Application
    {
        public static string UserName { get; set; }
    }
}
