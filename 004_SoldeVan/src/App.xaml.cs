using System.Windows;

namespace SoldeVan
{
    /// <summary>
    /// The WPF application. UserName is the signed-in store user, read by the marketplace clients.
    /// </summary>
    public partial class App : Application
    {
        public static string UserName { get; set; }
    }
}
