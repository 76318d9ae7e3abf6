/*
 * Event handlers for the main window. Menu clicks set the header label and swap the user control
 * in ContentDock, then clear text and highlight the clicked item. The menu panel opens and closes
 * by changing grid column spans, and help actions open pages in the external browser. Timers poll
 * for a new version, which adds a menu item that updates and restarts the app, and start a
 * background worker that sends invoices and refreshes the announcement count on the UI thread.
 * PopupShow renders HTML into HelpBrowser, whose navigations are redirected outward and whose
 * height follows its content.
 */
using Newtonsoft.Json;
using RabbitMQ.Client;
using RabbitMQ.Client.Events;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Navigation;
using System.Windows.Threading;
using SoldeVan.BL;
using MarketPlace.Model;
using MarketPlace.Model.WmsModel;
using MarketPlace.Tools;
using ProductTransfer;
using SoldeVan.Views.Shared.UserControls;

namespace SoldeVan.Views.Shared
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        private void btnOrderTrackingNumber_Click(object sender, RoutedEventArgs e)
        {
            // The header is set and the dock cleared before the control is built, so when the
            // control is not shown the dock stays empty behind the warning popup.
            ContentLabel.Content = TitleHelper.GetTitle("MenuOrderTracking");
            ContentDock.Children.Clear();
            OrderTrackingNumber userControl = new OrderTrackingNumber();
            // The control is loaded only when its pageVisible flag is true; otherwise a warning
            // popup appears instead.
            if (userControl.pageVisible)
            {
                LoadContent(userControl);
            }
            else
                new PopupWindow(TitleHelper.GetTitle("InfoTitle"), TitleHelper.GetTitle("HepsiburadaIntegrationNotAvailablePlan"), InfoStatus.Warning).Show();

            // These two calls run whether or not the control was loaded.
            textEmpty();
            // The sender is cast with as, so a sender that is not a MenuItem reaches SetColor as
            // null.
            var page = sender as MenuItem;
            SetColor(page);
        }

        private void btnAutoUpdate_Click(object sender, RoutedEventArgs e)
        {
            ContentLabel.Content = TitleHelper.GetTitle("UpgradeSoftware");
            ContentDock.Children.Clear();
            AutoUpdate userControl = new AutoUpdate();
            LoadContent(userControl);
            textEmpty();
            var page = sender as MenuItem;
            SetColor(page);
        }

        private void menuClose_Click(object sender, RoutedEventArgs e)
        {
            // Shutdown ends the whole application, not just this window.
            App.Current.Shutdown();
        }

        private void menusize_Click(object sender, RoutedEventArgs e)
        {
            WindowState = WindowState.Minimized;
        }


        private void MarketplaceWin_Closed(object sender, EventArgs e)
        {
        }

        private void menuDuyuru_Click(object sender, RoutedEventArgs e)
        {
            HaberWindow win = new HaberWindow(0);
            win.Owner = this;
            win.Show();
        }


        private void ButtonOpenMenu_Click(object sender, RoutedEventArgs e)
        {
            OpenMenuButton.Visibility = Visibility.Collapsed;
            // Opening the menu shrinks the main grid from three columns to two and the secondary
            // grid and menu panel to one, so content and menu share the width.
            Grid.SetColumnSpan(MainGrid, 2);
            Grid.SetColumnSpan(SecondaryGrid, 1);
            Grid.SetColumnSpan(MenuPanel, 1);
            MenuFocusableChanged();

        }

        private void ButtonCloseMenu_Click(object sender, RoutedEventArgs e)
        {
            OpenMenuButton.Visibility = Visibility.Visible;
            // Closing the menu sets all three spans back to three and shows the open button again.
            Grid.SetColumnSpan(MainGrid, 3);
            Grid.SetColumnSpan(SecondaryGrid, 3);
            Grid.SetColumnSpan(MenuPanel, 3);
            MenuFocusableChanged();

        }

        private void txtHelpSearch_KeyUp(object sender, KeyEventArgs e)
        {
            // Only the Return key opens the help page; the typed search text is not passed along.
            if (e.Key == Key.Return)
            {
                Extends.launchBrowser("https://help.example/");
            }
        }

        private void btnHelpMe_Click(object sender, RoutedEventArgs e)
        {
            Extends.launchBrowser("https://help.example/");
        }

        private void MarketplaceWin_FocusableChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            MenuFocusableChanged();
        }

        private void MarketplaceWin_Loaded(object sender, RoutedEventArgs e)
        {
            // The layout height is copied once at load; later window resizes are not followed by
            // this handler.
            LayoutGrid.Height = this.Height;
            // The news window takes this window as its owner, so it opens once this one is shown.
            NotificationKontrol();
        }

        private void txtHelpSearch_FocusableChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Any focusable change clears the help search box.
            HelpSearchBox.Text = "";
        }



        private void timerVersionControl_Tick(object sender, EventArgs e)
        {
            try
            {
                // Once a new version is found, the menu item is added and the timer stops, so the
                // item appears only once; if the check throws, the timer keeps running and tries
                // again on the next tick.
                if (Statik.YeniVersiyonVarmi())
                {
                    MenuItem mi = new MenuItem();
                    mi.Header = "Yeni Sürüm";
                    mi.ToolTip = "En Son Sürüme Güncelle !";

                    MaterialDesignThemes.Wpf.PackIcon packIcon = new MaterialDesignThemes.Wpf.PackIcon();
                    packIcon.Kind = MaterialDesignThemes.Wpf.PackIconKind.Restart;
                    mi.Icon = packIcon;

                    mi.Height = 30;

                    mi.Click += RestartApp;

                    MainMenu.Items.Add(mi);
                    timerVersionControl.Stop();
                }
            }
            catch
            {

            }

        }

        private void RestartApp(object sender, RoutedEventArgs e)
        {


            try
            {

                // The ClickOnce update runs first; if the app is not network-deployed or the
                // update fails, the exception leads to the warning message and no restart happens.
                bool isUpdated = System.Deployment.Application.ApplicationDeployment.CurrentDeployment.Update();
                // Restart launches a new instance before Shutdown closes this one.
                System.Windows.Forms.Application.Restart();
                App.Current.Shutdown();
            }
            catch (Exception) { MessageBox.Show("Güncelleme başarısız!\r\nLütfen şuanda açık uygulamaları kapatarak tekrar deneyin", "Hata", MessageBoxButton.OK, MessageBoxImage.Warning); }
        }

        private void timerMarketplaceApiKontrol_Tick(object sender, EventArgs e)
        {
            try
            {

                // The status text is set before starting the worker; DoWork clears it when it
                // finishes.
                Statik.SetDurumLabel("Entegrasyon kontrolü yapılıyor ...");
                // If the worker is still busy from an earlier tick, RunWorkerAsync throws and this
                // tick is skipped.
                marketplaceApiWorker.RunWorkerAsync();
            }
            catch { }
        }


        #region RabbitMQ
        private void HepsiExpressSiparisTest()
        {
            // Reads stored order records with a fixed order number and type and replays the first
            // one's RabbitData to the order-create queue; when nothing matches, FirstOrDefault
            // gives null and the member access throws.
            var data = DBIslemleri.AktarilanSiparisler.Sec(new DLAktarilanSiparisler() { SiparisNo = "12345", IslemTipi = "Siparis", PlatformTipi = EntegrasyonTipi.HepsiExpress });
            SiparisKuyruklari.HepsiExpressOrderCreate(data.FirstOrDefault().RabbitData);
        }


        #endregion

        private void marketplaceApiWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Runs on the worker thread; the count refresh is marshalled to the UI thread with
                // Dispatcher.Invoke, which waits until it completes.
                CurrentSession.BasariliFaturalaSendMpStatik();
                Dispatcher.Invoke(() => DuyuruSayiGuncelle(false));
            }
            catch { }

            // Runs after the try block, so the status label is cleared whether the work succeeded
            // or failed.
            Statik.SetDurumLabel("");
        }


        public void PaketEkleKontrol()
        {
            // A limit greater than zero shows the package menu item; zero or a negative value
            // hides it.
            if (DBIslemleri.GetPaketLimit() > 0)
            {
                PaketMenuItem.Visibility = Visibility.Visible;
            }
            else
            {
                PaketMenuItem.Visibility = Visibility.Collapsed;
            }
        }

        private void mnPaketOnaylama_Click(object sender, RoutedEventArgs e)
        {
            try
            {

                MarketPlacePaketOnaylaWindow win = new MarketPlacePaketOnaylaWindow(null);
                win.Show();
            }
            catch { PaketEkleKontrol(); }
        }


        private void Button_Click(object sender, RoutedEventArgs e)
        {
            InfoPopup.IsOpen = false;
        }
        public void PopupShow(string title, string content = "", InfoStatus type = InfoStatus.Info)
        {
            PopupTitleLabel.Content = title;
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(@"<html>"); sb.AppendLine(@"<head>");
            sb.AppendLine(@" <link href=""https://fonts.googleapis.com/css?family=Lato | Muli|Nunito |Playfair+Display | Rubik${family}${display=swap}"" rel=""stylesheet"">");
            sb.AppendLine(@"<style>");
            sb.AppendLine(@":root{");
            sb.AppendLine(@"--main-font-family:'Rubik','Nunito','Muli','Lato',sans-serif;");
            sb.AppendLine(@"}");

            sb.AppendLine(@".max-one {");
            sb.AppendLine(@"max-height:600px;");
            sb.AppendLine(@"}");
            sb.AppendLine(@"</style>");
            sb.AppendLine(@"</head>");
            sb.AppendLine(@"<body>");
            // The content string is inserted into the body as is, so any markup in it is rendered
            // by the browser.
            sb.AppendLine(@"<div id=""sniper-popup"">"); sb.AppendLine(content);
            sb.AppendLine(@"</div>"); sb.AppendLine(@"</body>"); sb.AppendLine(@"</html>");

            HelpBrowser.NavigateToString(sb.ToString());

            // Only OK, Error and Warning change the icon; for Info, the default, the icon keeps
            // its kind and colour from the previous call.
            if (type == InfoStatus.OK)
            {
                InfoIcon.Kind = MaterialDesignThemes.Wpf.PackIconKind.CheckCircleOutline;
                InfoIcon.Foreground = (Brush)new BrushConverter().ConvertFrom("#36b923");

            }
            else if (type == InfoStatus.Error)
            {
                InfoIcon.Kind = MaterialDesignThemes.Wpf.PackIconKind.AlertCircleOutline;
                InfoIcon.Foreground = (Brush)new BrushConverter().ConvertFrom("#ce1616");
            }
            else if (type == InfoStatus.Warning)
            {
                InfoIcon.Kind = MaterialDesignThemes.Wpf.PackIconKind.InfoCircleOutline;
                InfoIcon.Foreground = (Brush)new BrushConverter().ConvertFrom("#dbce17");
            }

            InfoPopup.IsOpen = true;
        }
        private void MyBrowser_Navigating(object sender, System.Windows.Navigation.NavigatingCancelEventArgs e)
        {
            // Navigations with a null Uri go ahead in place; any other is cancelled and opened in
            // the external browser instead.
            if (e.Uri != null)
            {
                e.Cancel = true;
                Extends.launchBrowser(e.Uri.OriginalString);
            }

        }

        private void browser_LoadCompleted(object sender, NavigationEventArgs e)
        {
            WebBrowser webBrowser = HelpBrowser;
            // The height is read from the loaded document's body scrollHeight through a dynamic
            // COM object, so the browser grows to fit the rendered content.
            webBrowser.Height = ((dynamic)HelpBrowser.Document).body.scrollHeight;
        }

        private void btnHelpJalvolixCap_Click(object sender, RoutedEventArgs e)
        {
            Extends.launchBrowser($"http://support.example/");
        }

        /// <summary>
        /// This second overload has the same name but takes RoutedEventArgs, and it clears the
        /// search box in the same way.
        /// </summary>
        private void txtHelpSearch_FocusableChanged(object sender, RoutedEventArgs e)
        {
            HelpSearchBox.Text = "";
        }
    }
}
