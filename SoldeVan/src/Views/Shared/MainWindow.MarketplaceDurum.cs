/*
 * Part of the main window that turns a marketplace application code into a display model and keeps
 * the scrolling content area sized to the window. GetMarketplaceDurumModel combines the code, the
 * settings state and an availability flag into a MarketplaceDurumModel that carries enabled state,
 * platform labels and an icon path. LoadContent swaps the single user control shown in
 * DockerPanelMain. Size, state and focus events all funnel into Control_SizeChanged, which
 * recomputes ScrollViewerPanel's height from the current ActualHeight of MainGrid and
 * data_stackOzel. RunOnUiThread marshals a call onto the window's dispatcher thread.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Win32;
using System.Security.Policy;
using Newtonsoft.Json;
using MarketPlace.Tools;
using System.Xml.Serialization;
using System.Windows.Threading;
using System.Web.UI.WebControls;
using System.Windows.Media.TextFormatting;
using MarketPlace.Model;
using SoldeVan.BL;
using System.Timers;
using System.Windows.Controls.Primitives;

namespace SoldeVan.Views.Shared
{
    /// <summary>
    /// MainWindow.xaml etkileşim mantığı
    /// </summary>
    public partial class MainWindow : Window
    {
       
        /// <summary>
        /// Builds one marketplace entry: the flags are set first, then a chain of exact,
        /// case-sensitive string comparisons picks the labels and icon. A code that matches no
        /// branch still gets IsAvailable, IsEnabled and ApplicationCode, but ShortPlatform,
        /// Platform and ImageUrl keep whatever a new MarketplaceDurumModel holds.
        /// </summary>
        private MarketplaceDurumModel GetMarketplaceDurumModel(string ApplicationCode, AyarDurumModel _AyarDurumModel, bool _IsAvailable = true)
        {
            MarketplaceDurumModel Marketplace = new MarketplaceDurumModel();
            Marketplace.IsAvailable = _IsAvailable;
            // Enabled only when the shared settings are saved and the entry is available, e.g.
            // saved=false, available=true gives false.
            Marketplace.IsEnabled = _AyarDurumModel.OrtakAyarKayitEdildi && _IsAvailable;
            Marketplace.ApplicationCode = ApplicationCode;

            
            // An unavailable entry is enabled regardless of the settings, so saved=false,
            // available=false ends with IsEnabled=true while the icon below still takes the second
            // path.
            if(!_IsAvailable)
            {
                Marketplace.IsEnabled = true;
            }
            if (ApplicationCode == "AMAZ")
            {
                Marketplace.ShortPlatform = "AMAZ";
                Marketplace.Platform = "AMAZ";
                // The first path is used only when settings are saved and the entry is available;
                // otherwise the path with the Degil suffix is used.
                Marketplace.ImageUrl = (_AyarDurumModel.OrtakAyarKayitEdildi && _IsAvailable) ? "/Views/Images/MarketplaceAmazon.png" : "/Views/Images/MarketplaceAmazonDegil.png";
            }
            else if (ApplicationCode == "DAHAA")
            {
                Marketplace.ShortPlatform = "Dah";
                Marketplace.Platform = "Dhg";
                Marketplace.ImageUrl = (_AyarDurumModel.OrtakAyarKayitEdildi && _IsAvailable) ? "/Views/Images/MarketplaceDahaa.png" : "/Views/Images/MarketplaceDahaaDegil.png";
            }
            else if (ApplicationCode == "HEPPP")
            {
                Marketplace.ShortPlatform = "Hep";
                Marketplace.Platform = "Hep";
                Marketplace.ImageUrl = (_AyarDurumModel.OrtakAyarKayitEdildi && _IsAvailable) ? "/Views/Images/MarketplaceHepsi.png" : "/Views/Images/MarketplaceHepsiDegil.png";
            }
            else if (ApplicationCode == "TRENN")
            {
                Marketplace.ShortPlatform = "Tre";
                Marketplace.Platform = "Tre";
                Marketplace.ImageUrl = (_AyarDurumModel.OrtakAyarKayitEdildi && _IsAvailable) ? "/Views/Images/MarketplaceTrendyol.png" : "/Views/Images/MarketplaceTrendyolDegil.png";
            }
            else if (ApplicationCode == "CICEE")
            {
                Marketplace.ShortPlatform = "Çiç";
                Marketplace.Platform = "Çiçek Sepeti";
                Marketplace.ImageUrl = (_AyarDurumModel.OrtakAyarKayitEdildi && _IsAvailable) ? "/Views/Images/MarketplaceCiceksepeti.png" : "/Views/Images/MarketplaceCiceksepetiDegil.png";
            }
            else if (ApplicationCode == "N11CC" || ApplicationCode == "N11EE")
            {
                Marketplace.ShortPlatform = "N11";
                Marketplace.Platform = "N11";
                Marketplace.ImageUrl = (_AyarDurumModel.OrtakAyarKayitEdildi && _IsAvailable) ? "/Views/Images/MarketplaceN11.png" : "/Views/Images/MarketplaceN11Degil.png";
            }
            else if (ApplicationCode == "PAZArMA")
            {
                Marketplace.ShortPlatform = "PaM";
                Marketplace.Platform = "PaM";
                // Here both outcomes of the condition name the same image, so the icon does not
                // change with the settings or availability state.
                Marketplace.ImageUrl = (_AyarDurumModel.OrtakAyarKayitEdildi && _IsAvailable) ? "/Views/Images/MarketplacePazarama.png" : "/Views/Images/MarketplacePazarama.png";
            }
            else if (ApplicationCode == "PazARM")
            {
                Marketplace.ShortPlatform = "PaR";
                Marketplace.Platform = "PazarM";
                Marketplace.ImageUrl = (_AyarDurumModel.OrtakAyarKayitEdildi && _IsAvailable) ? "/Views/Images/MarketplacePazarama.png" : "/Views/Images/MarketplacePazaramDegil.png";
            }
            else if (ApplicationCode == "MORHI")
            {
                Marketplace.ShortPlatform = "Hip";
                Marketplace.Platform = "Hip";
                Marketplace.ImageUrl = (_AyarDurumModel.OrtakAyarKayitEdildi && _IsAvailable) ? "/Views/Images/MarketplaceMorhipo.png" : "/Views/Images/MarketplaceMorhipoDegil.png";
            }
            else if (ApplicationCode == "SIPAY")
            {
                Marketplace.ShortPlatform = "Sip";
                Marketplace.Platform = "Sip";
                Marketplace.ImageUrl = (_AyarDurumModel.OrtakAyarKayitEdildi && _IsAvailable) ? "/Views/Images/MarketplaceSipay.png" : "/Views/Images/MarketplaceSipayDegil.png";
            }
            else if (ApplicationCode == "ERLOO")
            {
                Marketplace.ShortPlatform = "Erl";
                Marketplace.Platform = "Erl";
                Marketplace.ImageUrl = (_AyarDurumModel.OrtakAyarKayitEdildi && _IsAvailable) ? "/Views/Images/MarketplaceErlo.png" : "/Views/Images/MarketplaceErloDegil.png";
            }
            else if (ApplicationCode == "UUCCC")
            {
                Marketplace.ShortPlatform = "UCC";
                Marketplace.Platform = "UCC";
                Marketplace.ImageUrl = (_AyarDurumModel.OrtakAyarKayitEdildi && _IsAvailable) ? "/Views/Images/MarketplaceUrunCepte.png" : "/Views/Images/MarketplaceUrunCepteDegil.png";
            }
            else if (ApplicationCode == "KARMA")
            {
                Marketplace.ShortPlatform = "Kar";
                Marketplace.Platform = "Kar";
                Marketplace.ImageUrl = (_AyarDurumModel.OrtakAyarKayitEdildi && _IsAvailable) ? "/Views/Images/MarketplaceOpencart.png" : "/Views/Images/MarketplaceOpencartDegil.png";
            }
            else if (ApplicationCode == "PTTAA")
            {
                Marketplace.ShortPlatform = "PEy";
                Marketplace.Platform = "PEy";
                Marketplace.ImageUrl = (_AyarDurumModel.OrtakAyarKayitEdildi && _IsAvailable) ? "/Views/Images/MarketplacePazaryeriPttavm.png" : "/Views/Images/MarketplacePazaryeriPttavmDegil.png";
            }
            else if (ApplicationCode == "PARAA")
            {
                Marketplace.ShortPlatform = "Par";
                Marketplace.Platform = "Par";
                // As with several codes below, both paths name the same image, so only IsEnabled
                // tells the states apart for this entry.
                Marketplace.ImageUrl = (_AyarDurumModel.OrtakAyarKayitEdildi && _IsAvailable) ? "/Views/Images/MarketplacePaypara.png" : "/Views/Images/MarketplacePaypara.png";
            }
            else if (ApplicationCode == "BITII")
            {
                Marketplace.ShortPlatform = "Bit";
                Marketplace.Platform = "Bit";
                Marketplace.ImageUrl = (_AyarDurumModel.OrtakAyarKayitEdildi && _IsAvailable) ? "/Views/Images/MarketplaceBitbuy.png" : "/Views/Images/MarketplaceBitbuy.png";
            }
            else if (ApplicationCode == "FSHIR")
            {
                Marketplace.ShortPlatform = "Fsr";
                Marketplace.Platform = "Fsr";
                Marketplace.ImageUrl = (_AyarDurumModel.OrtakAyarKayitEdildi && _IsAvailable) ? "/Views/Images/MarketplaceFlowershiro.png" : "/Views/Images/MarketplaceFlowershiro.png";
            }
            else if (ApplicationCode == "GLOBB")
            {
                Marketplace.ShortPlatform = "Glo";
                Marketplace.Platform = "Glo";
                Marketplace.ImageUrl = (_AyarDurumModel.OrtakAyarKayitEdildi && _IsAvailable) ? "/Views/Images/MarketplaceGlobus.png" : "/Views/Images/MarketplaceGlobus.png";
            }
            else if (ApplicationCode == "TIKTO")
            {
                Marketplace.ShortPlatform = "Tik";
                Marketplace.Platform = "Tik";
                Marketplace.ImageUrl = (_AyarDurumModel.OrtakAyarKayitEdildi && _IsAvailable) ? "/Views/Images/MarketplaceTiktok.png" : "/Views/Images/MarketplaceTiktok.png";
            }
            else if (ApplicationCode == "WOOOO")
            {
                Marketplace.ShortPlatform = "Woo";
                Marketplace.Platform = "Woo";
                Marketplace.ImageUrl = (_AyarDurumModel.OrtakAyarKayitEdildi && _IsAvailable) ? "/Views/Images/MarketplaceWooCommerce.png" : "/Views/Images/MarketplaceWooCommerce.png";
            }
            else if (ApplicationCode == "ZALLA")
            {
                Marketplace.ShortPlatform = "Zal";
                Marketplace.Platform = "Zal";
                Marketplace.ImageUrl = (_AyarDurumModel.OrtakAyarKayitEdildi && _IsAvailable) ? "/Views/Images/MarketplaceZalla.png" : "/Views/Images/MarketplaceZalla.png";
            }
            else if (ApplicationCode == "ETSYA")
            {
                Marketplace.ShortPlatform = "Ets";
                Marketplace.Platform = "Ets";
                Marketplace.ImageUrl = (_AyarDurumModel.OrtakAyarKayitEdildi && _IsAvailable) ? "/Views/Images/MarketplaceEtsy.png" : "/Views/Images/MarketplaceEtsy.png";
            }
            else if (ApplicationCode == "ICCTT")
            {
                Marketplace.ShortPlatform = "Ict";
                // Platform repeats the value set in the CICEE branch, so Platform alone does not
                // identify the code; ShortPlatform differs.
                Marketplace.Platform = "Çiçek Sepeti";
                Marketplace.ImageUrl = (_AyarDurumModel.OrtakAyarKayitEdildi && _IsAvailable) ? "/Views/Images/MarketplaceIciTicaret.png" : "/Views/Images/MarketplaceIciTicaret.png";
            }
            else if (ApplicationCode == "OPENN")
            {
                // ShortPlatform is the whole code here, so ShortPlatform values are not a fixed
                // length.
                Marketplace.ShortPlatform = "OPENN";
                Marketplace.Platform = "OPENN";
                Marketplace.ImageUrl = (_AyarDurumModel.OrtakAyarKayitEdildi && _IsAvailable) ? "/Views/Images/MarketplaceOpencart.png" : "/Views/Images/MarketplaceOpencart.png";
            }
            else if (ApplicationCode == "ALLLE")
            {
                Marketplace.ShortPlatform = "All";
                Marketplace.Platform = "All";
                Marketplace.ImageUrl = (_AyarDurumModel.OrtakAyarKayitEdildi && _IsAvailable) ? "/Views/Images/MarketplaceAllegro.png" : "/Views/Images/MarketplaceAllegro.png";
            }
            else if (ApplicationCode == "PRESH")
            {
                Marketplace.ShortPlatform = "PRESH";
                Marketplace.Platform = "Pre";
                Marketplace.ImageUrl = (_AyarDurumModel.OrtakAyarKayitEdildi && _IsAvailable) ? "/Views/Images/MarketplacePresta.png" : "/Views/Images/MarketplacePresta.png";
            }
            else if (ApplicationCode == "TEMUU")
            {
                Marketplace.ShortPlatform = "Tem";
                Marketplace.Platform = "Tem";
                Marketplace.ImageUrl = (_AyarDurumModel.OrtakAyarKayitEdildi && _IsAvailable) ? "/Views/Images/MarketplaceTemu.png" : "/Views/Images/MarketplaceTemuDegil.png";
            }
            else if (ApplicationCode == "WORDD")
            {
                Marketplace.ShortPlatform = "Wor";
                Marketplace.Platform = "Wor";
                Marketplace.ImageUrl = (_AyarDurumModel.OrtakAyarKayitEdildi && _IsAvailable) ? "/Views/Images/MarketplaceWordpress.png" : "/Views/Images/MarketplaceWordpress.png";
            }
            else if (ApplicationCode == "GETIR")
            {
                Marketplace.ShortPlatform = "Get";
                Marketplace.Platform = "Get";
                Marketplace.ImageUrl = (_AyarDurumModel.OrtakAyarKayitEdildi && _IsAvailable) ? "/Views/Images/MarketplaceGetir.png" : "/Views/Images/MarketplaceGetirDegil.png";
            }
            // The same new instance is returned on every call; nothing is cached between calls.
            return Marketplace;
        }
        /// <summary>
        /// Shows the given control as the only child of DockerPanelMain. The height update runs
        /// before the swap, so it uses the ActualHeight values from the last layout pass, not from
        /// the incoming control.
        /// </summary>
        public void LoadContent(UserControl userControl)
        {
            Control_SizeChanged();
            // Clearing first keeps the panel at one child, so a repeated call replaces the view
            // instead of stacking them.
            DockerPanelMain.Children.Clear();
            DockerPanelMain.Children.Add(userControl);
        }
        /// <summary>
        /// Any change to the window size recomputes the scroll area height.
        /// </summary>
        private void Window_SizeChanged(object sender, SizeChangedEventArgs e)
        {
    
            Control_SizeChanged();
        }

        /// <summary>
        /// Sets ScrollViewerPanel's height from two measured heights. Example: grid 600, stack 800
        /// gives 750; grid 900, stack 800 gives 900.
        /// </summary>
        private void Control_SizeChanged()
        {
            try
            {
                // The heights are written to the console to trace the layout values before the
                // choice is made.
                Console.WriteLine(DockerPanelMain.ActualHeight);
                Console.WriteLine(MainGrid.ActualHeight);
                // When the grid is no taller than the stack, the viewer is sized from the stack
                // minus 50; equal heights also take this path.
                if (MainGrid.ActualHeight <= data_stackOzel.ActualHeight)
                {
                    // A stack shorter than 50 yields a negative value, which WPF rejects for
                    // Height, so that case lands in the catch below.
                    ScrollViewerPanel.Height = data_stackOzel.ActualHeight - 50;
                }
                else
                {
                    ScrollViewerPanel.Height = MainGrid.ActualHeight;
                }
                // Logs the window height next to the new viewer height for the same trace.
                Console.WriteLine(Height.ToString() + "  ==> " + ScrollViewerPanel.Height.ToString());

            }
            catch
            {

            }
                
        }

        /// <summary>
        /// Minimizing, maximizing or restoring the window recomputes the height, since those
        /// changes alter MainGrid's measured size.
        /// </summary>
        private void MarketplaceWin_StateChanged(object sender, EventArgs e)
        {
            Control_SizeChanged();
        }

        /// <summary>
        /// GotFocus is a bubbling routed event, so focus moving between child elements also
        /// triggers a recompute.
        /// </summary>
        private void MarketplaceWin_GotFocus(object sender, RoutedEventArgs e)
        {
            Control_SizeChanged();
        }

        /// <summary>
        /// Dispatcher.Invoke runs the delegate on the window's dispatcher thread and blocks the
        /// caller until it completes; a call made on that thread runs inline. Any exception from
        /// the call is caught and discarded.
        /// </summary>
        internal void RunOnUiThread(string version)
        {
           
            try
            {
                Dispatcher.Invoke(() =>
                {
                });

            }
            catch { }
        }
    }
}
