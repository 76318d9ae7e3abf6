/*
 * Handles the main window's menu clicks. Each handler sets the header label text, replaces the
 * navigation bars in contentPanel and loads a page into the content area. Highlighting is shared
 * in two steps: SetFormatDefault greys every menu entry, then SetFormatIsActive bolds and colours
 * the clicked one. They must run in that order, or the reset would wipe the new highlight. The
 * marketplace settings handler instead picks its navigation bar and settings page from the
 * activeMarketPlace field. The shared settings handler accepts either a menu entry or a button
 * whose text matches a menu label.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using MarketPlace.Model;
using SoldeVan.Views.AliCheck;
using SoldeVan.Views.AliCheck.Util;
using SoldeVan.Views.Shared.NavigationBars;
using SoldeVan.Views.Shared.UserControls;

namespace SoldeVan.Views.Shared
{
    public partial class MainWindow : System.Windows.Window
    {
        internal void ChangeVALUE(EntegrasyonTipi entegrasyonTipi, string name)
        {
            try
            {
                // Dispatcher.Invoke runs the delegate synchronously on the window's UI thread, so
                // a caller on a background thread waits until it has run.
                this.Dispatcher.Invoke(() =>
                {

                });
            }
            catch { }
        }

        /// <summary>
        /// Opens the shared settings page from either a menu entry or a button, and highlights the
        /// matching menu entry in both cases.
        /// </summary>
        private void btnSharedSettings_Click(object sender, RoutedEventArgs e)
        {
            lblMarketPlace.Content = "SettingsAndInfo";
            SharedSettings sharedSettings = new SharedSettings();
            // The page goes to main.LoadContent before contentPanel is cleared, so this page shows
            // with no navigation bar strip above it.
            main.LoadContent(sharedSettings);
            contentPanel.Children.Clear();

            // The as-casts leave exactly one of mi and btn non-null when the sender is a MenuItem
            // or a Button, and that decides which highlighting path runs.
            MenuItem mi = sender as MenuItem;
            Button btn = sender as Button;
            if(mi != null)
            {
                // Reset first so that only the clicked entry stays bold and coloured after
                // SetFormatIsActive.
                SetFormatDefault();
                SetFormatIsActive(mi);
                
            } else
            {
                // Button path: finds the menu entry whose header WrapPanel holds a Label with the
                // same text as the button. This path does not call SetFormatDefault or
                // SetFormatChange, so it only adds highlighting. For example, a button whose
                // Content is "Settings" highlights the entry with a Label reading "Settings".
                foreach(MenuItem item in menu.Items)
                {
                    if(item.HasHeader)
                    {
                        if(item.Header is WrapPanel)
                        {
                            foreach(var child in ((WrapPanel)item.Header).Children)
                            {
                                if (child is Label)
                                {
                                    Label label = (child as Label);
                                    // The match is exact string equality on ToString of both
                                    // contents, so a difference in case or spacing finds no entry.
                                    if (label.Content.ToString() == btn.Content.ToString()) {
                                        // BrushConverter parses the PRIMARY_COLOR string into a
                                        // brush on every match. The result comes back as object
                                        // and is cast to Brush.
                                        label.Foreground = (Brush)(new BrushConverter().ConvertFrom(ColorUtil.PRIMARY_COLOR));
                                        item.FontWeight = FontWeights.UltraBold;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Opens the carrier pairing window, where each marketplace's carrier is paired with the
        /// store's for the order transfer.
        /// </summary>
        private void btnKargoFirmaEslestirme_Click(object sender, RoutedEventArgs e)
        {
            // Show opens the window modelessly and returns at once, so each click opens another
            // window alongside any already open.
            new KargoFirmaEslestirmeWindow().Show();
        }

        /// <summary>
        /// Marks one menu entry as active: ultra-bold text and primary-coloured labels in its
        /// header. The header must be a WrapPanel, because the direct cast throws
        /// InvalidCastException otherwise, and a null entry throws NullReferenceException.
        /// </summary>
        private void SetFormatIsActive(MenuItem mi)
        {
            mi.FontWeight = FontWeights.UltraBold;
            foreach (var child in ((WrapPanel)mi.Header).Children)
            {
                if (child is Label)
                {
                    (child as Label).Foreground = (Brush)(new BrushConverter().ConvertFrom(ColorUtil.PRIMARY_COLOR));
                }
            }

            // SetFormatChange runs only after the new highlight is applied.
            SetFormatChange();
        }

        /// <summary>
        /// Returns every top-level menu entry to the inactive look: normal weight with grey item
        /// and label text.
        /// </summary>
        private void SetFormatDefault()
        {

            // The foreach casts each entry in menu.Items to MenuItem, so any other kind of item
            // there throws InvalidCastException.
            foreach (MenuItem item in menu.Items)
            {
                item.FontWeight = FontWeights.Normal;
                // The labels are greyed separately below, because a Label that has its own
                // Foreground set does not take the item's colour.
                item.Foreground = new SolidColorBrush(Colors.Gray);
                if (item.HasHeader)
                {
                    if (item.Header is WrapPanel)
                    {
                        foreach (var child in ((WrapPanel)item.Header).Children)
                        {
                            if (child is Label)
                            {
                                (child as Label).Foreground = new SolidColorBrush(Colors.Gray);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Opens the settings page of the marketplace held in activeMarketPlace. Each branch puts
        /// that marketplace's NavigationBar into contentPanel and loads its Settings page through
        /// main.LoadContent. It does not change lblMarketPlace or the menu highlighting.
        /// </summary>
        private void btnOpenOmniSettings_Click(object sender, RoutedEventArgs e)
        {
            // The panel is cleared before the branch is chosen. If activeMarketPlace matches no
            // branch, the panel stays empty while the content area keeps the page it had.
            contentPanel.Children.Clear();
            if (activeMarketPlace == EntegrasyonTipi.TRENDYOL)
            {
                // Every branch passes the same "Marketplace_Trendyol" string to its NavigationBar
                // constructor, whichever marketplace it handles.
                SoldeVan.Views.Trendyol.NavigationBar navigationBarTrendyol = new SoldeVan.Views.Trendyol.NavigationBar("Marketplace_Trendyol");
                contentPanel.Children.Add(navigationBarTrendyol);

                SoldeVan.Views.Trendyol.Settings trendyolSettingsPage = new SoldeVan.Views.Trendyol.Settings();
                main.LoadContent(trendyolSettingsPage);

            }
            else if (activeMarketPlace == EntegrasyonTipi.N11)
            {
                SoldeVan.Views.N11.NavigationBar nbTrendyol =
                    new SoldeVan.Views.N11.NavigationBar("Marketplace_Trendyol");
                contentPanel.Children.Add(nbTrendyol);

                SoldeVan.Views.N11.Settings trendyolSettingsPage =
                    new SoldeVan.Views.N11.Settings();
                main.LoadContent(trendyolSettingsPage);

            }
            else if (activeMarketPlace == EntegrasyonTipi.HEPSIBURADA)
            {
                SoldeVan.Views.HepsiBurada.NavigationBar nbTrendyol = new SoldeVan.Views.HepsiBurada.NavigationBar("Marketplace_Trendyol");
                contentPanel.Children.Add(nbTrendyol);

                SoldeVan.Views.HepsiBurada.Settings trendyolSettingsPage = new SoldeVan.Views.HepsiBurada.Settings();
                main.LoadContent(trendyolSettingsPage);

            }
            else if (activeMarketPlace == EntegrasyonTipi.TRENDYOLGO)
            {
                // TRENDYOLGO has its own namespace and pages, separate from the TRENDYOL branch
                // above.
                SoldeVan.Views.TrendyolGO.NavigationBar nbTrendyol = new SoldeVan.Views.TrendyolGO.NavigationBar("Marketplace_Trendyol");
                contentPanel.Children.Add(nbTrendyol);

                SoldeVan.Views.TrendyolGO.Settings trendyolSettingsPage = new SoldeVan.Views.TrendyolGO.Settings();
                main.LoadContent(trendyolSettingsPage);

            }
            else if (activeMarketPlace == EntegrasyonTipi.RADIUM)
            {
                SoldeVan.Views.Radium.NavigationBar navigationBarTrendyol = new SoldeVan.Views.Radium.NavigationBar("Marketplace_Trendyol");
                contentPanel.Children.Add(navigationBarTrendyol);

                SoldeVan.Views.Radium.Settings trendyolSettingsPage = new SoldeVan.Views.Radium.Settings();
                main.LoadContent(trendyolSettingsPage);

            }
            else if (activeMarketPlace == EntegrasyonTipi.BRADENEX)
            {
                SoldeVan.Views.BradeNex.NavigationBar navigationBar = new SoldeVan.Views.BradeNex.NavigationBar("Marketplace_Trendyol");
                contentPanel.Children.Add(navigationBar);

                SoldeVan.Views.BradeNex.Settings settingsPage = new SoldeVan.Views.BradeNex.Settings();
                main.LoadContent(settingsPage);

            }
            else if (activeMarketPlace == EntegrasyonTipi.FLO)
            {
                SoldeVan.Views.Flo.NavigationBar navigationBar = new SoldeVan.Views.Flo.NavigationBar("Marketplace_Trendyol");
                contentPanel.Children.Add(navigationBar);

                SoldeVan.Views.Flo.Settings settingsPage = new SoldeVan.Views.Flo.Settings();
                main.LoadContent(settingsPage);

            }
            else if (activeMarketPlace == EntegrasyonTipi.Amazon)
            {
                // Amazon and AmazonDE are separate enum values, each with its own navigation bar
                // and settings page.
                SoldeVan.Views.Amazon.NavigationBar navigationBar = new SoldeVan.Views.Amazon.NavigationBar("Marketplace_Trendyol");
                contentPanel.Children.Add(navigationBar);

                SoldeVan.Views.Amazon.Settings settingsPage = new SoldeVan.Views.Amazon.Settings();
                main.LoadContent(settingsPage);

            }
            else if (activeMarketPlace == EntegrasyonTipi.CicekSepeti)
            {
                SoldeVan.Views.CicekSepeti.NavigationBar navigationBar = new SoldeVan.Views.CicekSepeti.NavigationBar("Marketplace_Trendyol");
                contentPanel.Children.Add(navigationBar);

                SoldeVan.Views.CicekSepeti.Settings settingsPage = new SoldeVan.Views.CicekSepeti.Settings();
                main.LoadContent(settingsPage);

            }
           else if (activeMarketPlace == EntegrasyonTipi.Aliexpress)
            {
                SoldeVan.Views.Aliexpress.NavigationBar navigationBar = new SoldeVan.Views.Aliexpress.NavigationBar("Marketplace_Trendyol");
                contentPanel.Children.Add(navigationBar);

                SoldeVan.Views.Aliexpress.Settings settingsPage = new SoldeVan.Views.Aliexpress.Settings();
                main.LoadContent(settingsPage);

            } 
            else if (activeMarketPlace == EntegrasyonTipi.HepsiGlobal)
            {
                SoldeVan.Views.HepsiGlobal.NavigationBar navigationBar = new SoldeVan.Views.HepsiGlobal.NavigationBar("Marketplace_Trendyol");
                contentPanel.Children.Add(navigationBar);

                SoldeVan.Views.HepsiGlobal.Settings settingsPage = new SoldeVan.Views.HepsiGlobal.Settings();
                main.LoadContent(settingsPage);

            } 
            else if (activeMarketPlace == EntegrasyonTipi.Modanisa)
            {
                SoldeVan.Views.Modanisa.NavigationBar navigationBar = new SoldeVan.Views.Modanisa.NavigationBar("Marketplace_Trendyol");
                contentPanel.Children.Add(navigationBar);

                SoldeVan.Views.Modanisa.Settings settingsPage = new SoldeVan.Views.Modanisa.Settings();
                main.LoadContent(settingsPage);

            } 
            else if(activeMarketPlace == EntegrasyonTipi.Pazarama)
            {
                SoldeVan.Views.Pazarama.NavigationBar navigationBar = new SoldeVan.Views.Pazarama.NavigationBar("Marketplace_Trendyol");
                contentPanel.Children.Add(navigationBar);

                SoldeVan.Views.Pazarama.Settings settingsPage = new SoldeVan.Views.Pazarama.Settings();
                main.LoadContent(settingsPage);

            }
            else if (activeMarketPlace == EntegrasyonTipi.HepsiExpress)
            {
                SoldeVan.Views.HepsiExpress.NavigationBar navigationBar = new SoldeVan.Views.HepsiExpress.NavigationBar("Marketplace_Trendyol");
                contentPanel.Children.Add(navigationBar);

                SoldeVan.Views.HepsiExpress.Settings settingsPage = new SoldeVan.Views.HepsiExpress.Settings();
                main.LoadContent(settingsPage);

            } else if (activeMarketPlace == EntegrasyonTipi.Hopishop)
            {
                SoldeVan.Views.Hopishop.NavigationBar navigationBar = new SoldeVan.Views.Hopishop.NavigationBar("Marketplace_Trendyol");
                contentPanel.Children.Add(navigationBar);

                SoldeVan.Views.Hopishop.Settings settingsPage = new SoldeVan.Views.Hopishop.Settings();
                main.LoadContent(settingsPage);
            }
            else if (activeMarketPlace == EntegrasyonTipi.Getir)
            {
                SoldeVan.Views.Getir.NavigationBar navigationBar = new SoldeVan.Views.Getir.NavigationBar("Marketplace_Trendyol");
                contentPanel.Children.Add(navigationBar);

                SoldeVan.Views.Getir.Settings settingsPage = new SoldeVan.Views.Getir.Settings();
                main.LoadContent(settingsPage);
            }
            else if (activeMarketPlace == EntegrasyonTipi.Vodafone)
            {
                SoldeVan.Views.Vodafone.NavigationBar navigationBar = new SoldeVan.Views.Vodafone.NavigationBar("Marketplace_Trendyol");
                contentPanel.Children.Add(navigationBar);

                SoldeVan.Views.Vodafone.Settings settingsPage = new SoldeVan.Views.Vodafone.Settings();
                main.LoadContent(settingsPage);
            }
            else if (activeMarketPlace == EntegrasyonTipi.Beymen)
            {
                SoldeVan.Views.Beymen.NavigationBar navigationBar = new SoldeVan.Views.Beymen.NavigationBar("Marketplace_Trendyol");
                contentPanel.Children.Add(navigationBar);

                SoldeVan.Views.Beymen.Settings settingsPage = new SoldeVan.Views.Beymen.Settings();
                main.LoadContent(settingsPage);
            }
            else if (activeMarketPlace == EntegrasyonTipi.Fruugo)
            {
                SoldeVan.Views.Fruugo.NavigationBar navigationBar = new SoldeVan.Views.Fruugo.NavigationBar("Marketplace_Trendyol");
                contentPanel.Children.Add(navigationBar);

                SoldeVan.Views.Fruugo.Settings settingsPage = new SoldeVan.Views.Fruugo.Settings();
                main.LoadContent(settingsPage);
            }
            else if (activeMarketPlace == EntegrasyonTipi.Dordador)
            {
                SoldeVan.Views.Dordador.NavigationBar navigationBar = new SoldeVan.Views.Dordador.NavigationBar("Marketplace_Trendyol");
                contentPanel.Children.Add(navigationBar);

                SoldeVan.Views.Dordador.Settings settingsPage = new SoldeVan.Views.Dordador.Settings();
                main.LoadContent(settingsPage);
            }
            else if (activeMarketPlace == EntegrasyonTipi.Etsy)
            {
                SoldeVan.Views.Etsy.NavigationBar navigationBar = new SoldeVan.Views.Etsy.NavigationBar("Marketplace_Trendyol");
                contentPanel.Children.Add(navigationBar);

                SoldeVan.Views.Etsy.Settings settingsPage = new SoldeVan.Views.Etsy.Settings();
                main.LoadContent(settingsPage);
            }
            else if (activeMarketPlace == EntegrasyonTipi.Boyner)
            {
                SoldeVan.Views.Boyner.NavigationBar navigationBar = new SoldeVan.Views.Boyner.NavigationBar("Marketplace_Trendyol");
                contentPanel.Children.Add(navigationBar);

                SoldeVan.Views.Boyner.Settings settingsPage = new SoldeVan.Views.Boyner.Settings();
                main.LoadContent(settingsPage);
            }
            else if (activeMarketPlace == EntegrasyonTipi.AmazonDE)
            {
                SoldeVan.Views.AmazonDE.NavigationBar navigationBar = new SoldeVan.Views.AmazonDE.NavigationBar("Marketplace_Trendyol");
                contentPanel.Children.Add(navigationBar);

                SoldeVan.Views.AmazonDE.Settings settingsPage = new SoldeVan.Views.AmazonDE.Settings();
                main.LoadContent(settingsPage);
            }
            else if (activeMarketPlace == EntegrasyonTipi.PttAVM)
            {
                SoldeVan.Views.PttAVM.NavigationBar navigationBar = new SoldeVan.Views.PttAVM.NavigationBar("Marketplace_Trendyol");
                contentPanel.Children.Add(navigationBar);

                SoldeVan.Views.PttAVM.Settings settingsPage = new SoldeVan.Views.PttAVM.Settings();
                main.LoadContent(settingsPage);
            }
            else if (activeMarketPlace == EntegrasyonTipi.eMag)
            {
                // The enum value eMag pairs with the Emag namespace, so the two spellings differ
                // here.
                SoldeVan.Views.Emag.NavigationBar navigationBar = new SoldeVan.Views.Emag.NavigationBar("Marketplace_Trendyol");
                contentPanel.Children.Add(navigationBar);

                SoldeVan.Views.Emag.Settings settingsPage = new SoldeVan.Views.Emag.Settings();
                main.LoadContent(settingsPage);
            }
            else if (activeMarketPlace == EntegrasyonTipi.LcWaikiki)
            {
                SoldeVan.Views.LcWaikiki.NavigationBar navigationBar = new SoldeVan.Views.LcWaikiki.NavigationBar("Marketplace_Trendyol");
                contentPanel.Children.Add(navigationBar);

                SoldeVan.Views.LcWaikiki.Settings settingsPage = new SoldeVan.Views.LcWaikiki.Settings();
                main.LoadContent(settingsPage);
            }
			else if(activeMarketPlace == EntegrasyonTipi.Skroutz)
			{
				var navigationBar = new SoldeVan.Views.Skroutz.NavigationBar("Marketplace_Trendyol");
                contentPanel.Children.Add(navigationBar);
				var settingsPage = new SoldeVan.Views.Skroutz.Settings();
				main.LoadContent(settingsPage);
			}
			else if(activeMarketPlace == EntegrasyonTipi.TrendyolIhracatMerkezi)
			{
				var navigationBar = new SoldeVan.Views.TrendyolIhracatMerkezi.NavigationBar("Marketplace_Trendyol");
				contentPanel.Children.Add(navigationBar);
				var settingsPage = new SoldeVan.Views.TrendyolIhracatMerkezi.Settings();
				main.LoadContent(settingsPage);
			} 
			else if(activeMarketPlace == EntegrasyonTipi.Idefix)
			{
				// The last branch. A new marketplace needs its own else-if here with its enum
				// value, NavigationBar and Settings types, or it falls through with an empty
				// panel.
				var navigationBar = new SoldeVan.Views.Idefix.NavigationBar("Marketplace_Trendyol");
				contentPanel.Children.Add(navigationBar);
				var settingsPage = new SoldeVan.Views.Idefix.Settings();
				main.LoadContent(settingsPage);
			}
		}

        /// <summary>
        /// Shows the bulk transaction page under the vehicles navigation bar. The sender must be a
        /// MenuItem, since SetFormatIsActive throws on the null a Button sender would give.
        /// </summary>
        private void btnVehicles_Click(object sender, RoutedEventArgs e)
        {
            lblMarketPlace.Content = "TransactionRunning";
            contentPanel.Children.Clear();

            NavigationBarVehicles navigationBarTrendyol = new NavigationBarVehicles("TransactionRunningOpt");
            contentPanel.Children.Add(navigationBarTrendyol);

            SetFormatDefault();
            MenuItem mi = sender as MenuItem;
            SetFormatIsActive(mi);

            // Uses the window's own LoadContent, not main.LoadContent as the settings handlers do.
            LoadContent(new BulkTransactions());
        }

        /// <summary>
        /// Shows the operation logs page under the logs navigation bar. It follows the same order
        /// as the other menu handlers: label, navigation bar, highlight reset and apply, then
        /// content.
        /// </summary>
        private void btnLogs_Click(object sender, RoutedEventArgs e)
        {
            lblMarketPlace.Content = "Logs";
            contentPanel.Children.Clear();

            NavigationBarLogs navigationBarTrendyol = new NavigationBarLogs("OperationLogs");
            contentPanel.Children.Add(navigationBarTrendyol);

            SetFormatDefault();
            MenuItem mi = sender as MenuItem;
            SetFormatIsActive(mi);

            // ProductTransferLogs receives null here when it is opened from the menu.
            LoadContent(new ProductTransferLogs(null));
        }
        /// <summary>
        /// Shows the order tracking page under its navigation bar, starting on the "PendingOrders"
        /// entry. The sender must be a MenuItem for the highlight step.
        /// </summary>
        private void btnOrderTracking_Click(object sender, RoutedEventArgs e)
        {
            lblMarketPlace.Content = "OrderTracking";
            contentPanel.Children.Clear();

            NavigationBarOrderTracking navigationBarTrendyol = new NavigationBarOrderTracking("PendingOrders");
            contentPanel.Children.Add(navigationBarTrendyol);

            SetFormatDefault();
            MenuItem mi = sender as MenuItem;
            SetFormatIsActive(mi);

            // The page is loaded last, after the navigation bar and the menu highlight are already
            // updated.
            LoadContent(new NotOrderTransfers());
        }
    }
}
