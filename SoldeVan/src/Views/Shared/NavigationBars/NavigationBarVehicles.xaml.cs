/*
 * Settings-and-tools navigation bar that highlights entries like the other bars. For each clicked
 * entry it either loads a page into the main window or handles settings and log files in the
 * folder at Statik.MarketPlaceKlasorYolu. Uploading copies a chosen JSON file over defaults.json
 * in that folder, runs the import step and restarts the application. Both exports call a Statik
 * writer first, then pack the single resulting file into a zip at the path the user picked. The
 * marketplace settings-files entry is shown only to users whose session user name ends with a
 * fixed domain suffix.
 */
using Ionic.Zip;
using Microsoft.Win32;
using System.Diagnostics;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using SoldeVan.BL;
using SoldeVan.Views.Shared.UserControls;

namespace SoldeVan.Views.Shared.NavigationBars
{
    /// <summary>
    /// Interaction logic for NavigationBarVehicles.xaml
    /// </summary>
    public partial class NavigationBarVehicles : UserControl
    {
        public NavigationBarVehicles(string activeMenuName = "")
        {
            InitializeComponent();

            // Visibility is set once here from SessionInfo.UserName, so it reflects the user
            // logged in when the bar is built.
            if (!SoldeVan.BL.SessionInfo.UserName.EndsWith("@marketplaceapp.com"))
                menuMarketplaceSettingFiles.Visibility = Visibility.Collapsed;
            else
                menuMarketplaceSettingFiles.Visibility = Visibility.Visible;

            if (!string.IsNullOrEmpty(activeMenuName))
            {
                foreach (MenuItem item in menu.Items)
                {
                    if (item.Name == activeMenuName)
                    {
                        item.Foreground = Brushes.Yellow;
                        item.BorderBrush = Brushes.Yellow;
                        item.BorderThickness = new Thickness(0, 0, 0, 4);
                    }
                }
            }
        }

        private void btnMenu_Click(object sender, RoutedEventArgs e)
        {
            RemoveBorderAllMenu();

            var menu = sender as MenuItem;
            menu.Foreground = Brushes.Yellow;
            menu.BorderBrush = Brushes.Yellow;
            menu.BorderThickness = new Thickness(0, 0, 0, 4);

            if (menu.Name == "menuTablesSync")
            {
                var page = new TablesSync();
                MainWindow.main.LoadContent(page);
            }
            else if (menu.Name == "menuUploadSettingFile")
            {
                // Cancelling the dialog leaves the settings untouched and nothing restarts.
                OpenFileDialog ofd = new OpenFileDialog();
                ofd.Filter = "json|*.json";
                if (ofd.ShowDialog() == true)
                {
                    // The copy overwrites any existing defaults.json in place.
                    File.Copy(ofd.FileName, Statik.MarketPlaceKlasorYolu + "\\defaults.json", true);
                    MessageBox.Show("Yüklemiş olduğunuz dosya içerisindeki yapılandırma ayarları sisteme tanımlandı.\nSistemi yeniden yüklemek istiyor musunuz?", "Bilgilendirme", MessageBoxButton.OK, MessageBoxImage.Information);

                    // Import runs after the copy so it sees the new file, and a new process is
                    // started before shutting down so the application comes back with the imported
                    // settings.
                    Statik.ImportSettingsAfterProccess();
                    Process.Start(Application.ResourceAssembly.Location);
                    Application.Current.Shutdown();
                }
            }
            else if (menu.Name == "menuProductTransferJobs")
            {
                var page = new BulkTransactions();
                MainWindow.main.LoadContent(page);
            }
            else if (menu.Name == "menuExportSettingFile")
            {
                SaveFileDialog ofd = new SaveFileDialog();
                ofd.Filter = "Setting File|*.zip";
                if (ofd.ShowDialog() == true)
                {
                    // This runs before AddFile reads defaults.json, so the archive gets whatever
                    // this call leaves in that file.
                    Statik.AyarlariDosyayaYaz();
                    using (ZipFile zip = new ZipFile())
                    {
                        // An empty directory path puts the file at the archive root, and the entry
                        // count check means nothing is saved if no entry was added.
                        zip.AddFile(Statik.MarketPlaceKlasorYolu + "\\defaults.json", "");
                        if (zip.EntryFileNames.Count > 0)
                            zip.Save(ofd.FileName);
                    }
                    MessageBox.Show("İşlem başarıyla tamamlandı.", "Bilgilendirme", MessageBoxButton.OK, MessageBoxImage.Information);
                }
            }
            else if (menu.Name == "menuExportAppLog")
            {
                SaveFileDialog ofd = new SaveFileDialog();
                ofd.Filter = "Setting File|*.zip";
                if (ofd.ShowDialog() == true)
                {
                    // Same pattern as the settings export, with AppLogs.txt written by this call
                    // and archived instead.
                    Statik.UygulamaLogunuDosyayaYaz();
                    using (ZipFile zip = new ZipFile())
                    {
                        zip.AddFile(Statik.MarketPlaceKlasorYolu + "\\AppLogs.txt", "");
                        if (zip.EntryFileNames.Count > 0)
                            zip.Save(ofd.FileName);
                    }
                    MessageBox.Show("İşlem başarıyla tamamlandı.\nDışarıya dışa aktarılan dosyayı opere ekibine bildirdiğinizden emin olun!\nZip arşivi şifreleyerek saklamanız önerilir.", "Bilgilendirme", MessageBoxButton.OK, MessageBoxImage.Information);
                }
            }
            else if (menu.Name == "menuMarketplaceSettingFiles")
            {
                var readOnlyPage = new MarketplaceSettingsFiles();
                MainWindow.main.LoadContent(readOnlyPage);
            }
        }

        private void RemoveBorderAllMenu()
        {
            foreach (MenuItem item in menu.Items)
            {
                item.BorderBrush = Brushes.Transparent;
                item.BorderThickness = new Thickness(0, 0, 0, 0);
                item.Foreground = Brushes.White;
            }
        }
    }
}
