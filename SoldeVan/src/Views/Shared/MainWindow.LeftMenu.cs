/*
 * Handles clicks on the main window's left-hand marketplace menu. It clears the previous menu
 * header, navigation bar and progress area, highlights the clicked button, and works out which
 * EntegrasyonTipi the button stands for. If the matching MarketplaceDurumList entry says the
 * platform is not available, it shows an upgrade notice with a per-platform sale link and leaves
 * no marketplace selected. Otherwise it asks DBIslemleri whether settings were saved for that
 * marketplace, shows either an information panel or the marketplace's own settings view, adds that
 * marketplace's navigation bar, and finally calls AddProgressBar with the value held in the
 * currentMarketplace field.
 */
using MarketPlace.Model;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using SoldeVan.BL;
using SoldeVan.Views.HepsiExpress;
using System.Security.Cryptography;
using MaterialDesignThemes.Wpf;

namespace SoldeVan.Views.Shared
{
    /// <summary>
    /// MainWindow.xaml etkileşim mantığı
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Shared by every left-menu button. The sender is cast with "as" and then read directly
        /// (Name, Background, CommandParameter), so the handler expects a Button. The work runs in
        /// a fixed order: reset the view, resolve the marketplace, check availability, check saved
        /// settings, then build the content and navigation bar.
        /// </summary>
        private void btnLeftMenu_Click(object sender, RoutedEventArgs e)
        {
            // The clicked button's Name is the routing key: it is matched, without regard to case,
            // against the EntegrasyonTipi member names and, separately, against the Platform names
            // in MarketplaceDurumList, so renaming a button changes which marketplace opens.
            var btnLeftMenu = (sender as Button);
            // The header is emptied first. Only the available-platform branch writes it again,
            // from CommandParameter, so an unavailable platform leaves the header blank.
            Menu.Content = string.Empty;
            // The clicked button is coloured only after both reset calls, so whatever colours they
            // restore cannot replace the highlight set on it below.
            ButtonColorReset();
            ResetLeftMenu();
            // BrushConverter parses the eight-digit hex string as ARGB, so the leading FF makes
            // the brush fully opaque.
            btnLeftMenu.Background = (SolidColorBrush)(new BrushConverter().ConvertFrom("#FF007BFF"));
            // Removes the navigation bar added by the previous click. Without this, each click
            // would add another bar under the old ones.
            MenuItem.Children.Clear();
            // Clears the progress area filled by AddProgressBar on an earlier click, so it only
            // ever shows the current marketplace.
            ProgressPanel.Children.Clear();
            // Reset before parsing so that a failed parse cannot leave the marketplace from the
            // previous click in the shared field.
            currentMarketplace = MarketPlace.Model.EntegrasyonTipi.None;
            // A name that is no member's name leaves None.
            EntegrasyonTipi settingType;
            // The true argument ignores case. For example, a button named "trendyol" parses to
            // EntegrasyonTipi.Trendyol, and later code then sees Trendyol.
            if (Enum.TryParse(btnLeftMenu.Name, true, out settingType))
                currentMarketplace = settingType;
            // This check comes after TryParse, so it overrides whatever the parse produced. A
            // button named "getir212" is handled as Pazarama: the Pazarama settings state is
            // fetched and the Pazarama views are loaded. Its availability, however, is still
            // looked up by the name "getir212".
            if(btnLeftMenu.Name == "getir212")
            {
                currentMarketplace = MarketPlace.Model.EntegrasyonTipi.Pazarama;
            }
            // Both sides are lowercased, so the button name and the Platform text only need to
            // match apart from case. The lookup uses the button name, not the parsed enum value,
            // so availability is decided per button name even where two names lead to the same
            // EntegrasyonTipi.
            var platformInfo = MarketplaceDurumList.FirstOrDefault(x => x.Platform.ToLower() == btnLeftMenu.Name.ToLower());
            // Always true at this point. It reaches the notice only as ButtonIsVisible.
            var youtube = true;
            // An unavailable platform takes the upgrade-notice path. In that path the settings
            // lookup, the navigation bar and the progress bar are all skipped.
            if (!platformInfo.IsAvailable)
            {
                // Each case below either appends a platform domain to this prefix or replaces the
                // whole value with a fixed address. A platform name not listed in the switch keeps
                // the prefix alone.
                string saleUrl = "https://www.";
                switch (platformInfo.Platform)
                {                      
                    case "Idefix_Online": saleUrl = "https://www.calderel.com.tr"; break;
                    case "TrendyolIhracat": saleUrl = "https://www.calderel.com.tr"; break;
                    case "LcWaikiki": saleUrl = "https://www.calderel.com.tr"; break;
                    case "Modanisa": saleUrl += "modanisa.com.tr"; break;
                    case "Fruugo": saleUrl = "https://www.calderel.com.tr"; break;
                    case "Boyner": saleUrl = "https://www.calderel.com.tr"; break;
                    case "Etsy": saleUrl = "https://www.calderel.com.tr"; break;
                    case "N11": saleUrl += "n11.com.tr"; break;
                    case "Hopi": saleUrl += "hopi.com.tr"; break;
                    case "Emag": saleUrl = "https://www.calderel.com.tr"; break;
                    case "Flo": saleUrl += "flo.com.tr"; break;
                    case "Getir": saleUrl += "getircarsi.com.tr"; break;
                    case "Skroutz": saleUrl = "https://www.calderel.com.tr"; break;
                    case "Hepsiburada": saleUrl += "hepsiburada.com.tr"; break;
                    case "Dordador": saleUrl = "https://www.calderel.com.tr"; break;
                    case "Pazarama": saleUrl += "pazarama.com.tr"; break;
                    case "TrendyolGo": saleUrl += "trendyolgo.com.tr"; break;
                    case "Amazon": saleUrl += "amazon.com.tr"; break;
                    case "CicekSepeti": saleUrl += "cicek.com.tr"; break;
                    case "Maximum": saleUrl = "https://www.calderel.com.tr"; break;
                    case "Radium": saleUrl += "radium.com.tr"; break;
                    case "Trendyol": saleUrl += "trendyol.com.tr"; break;
                    case "BradeNex": saleUrl += "bradenex.com.tr"; break;
                    case "AliExpress": saleUrl += "aliexpress.com.tr"; break;
                    case "AmazonDE": saleUrl = "https://www.calderel.com.tr"; break;
                    case "HepsiExpress": saleUrl += "hepsiexpress.com.tr"; break;
                    case "Vodafone": saleUrl += "vodafonelife.com.tr"; break;
                    case "Beymen": saleUrl += "beymen.com.tr"; break;
                    case "HepsiGlobal": saleUrl += "hepsiburadaglobal.com.tr"; break;
                    case "PttAVM": saleUrl = "https://www.calderel.com.tr"; break;
                }
                // Cleared again after the parse so that an unavailable platform does not stay
                // selected in the field that other code reads.
                currentMarketplace = MarketPlace.Model.EntegrasyonTipi.None;
                // Both the main button and the help button are wired to btnOpenOmniSettings_Click.
                // The notice carries the sale link built above, the platform name from the list
                // entry in its text, and IsInfo set to false.
                Info content = new Info(new InfoWindowViewModel { Title = "Market Yerleri | İstenilen Platform Entegrasyonu Sadece Pro Pakette Mevcuttur.", SubTitle = "Market Yerleri | İstenilen Platform Entegrasyonu Sadece Pro Pakette Mevcuttur.", ClickButton = new RoutedEventHandler(btnOpenOmniSettings_Click), ClickButtonContent = @"PAKETİ YÜKSELT", Content = platformInfo.Platform + " Entegrasyonu Sadece PRO Pakette Mevcuttur.", ClickHelpButton = new RoutedEventHandler(btnOpenOmniSettings_Click), SaleUrl = saleUrl, IsInfo = false, ButtonIsVisible = youtube });
                LoadContent(content);
            }
            else
            {
                // Built before the saved-settings check, but it is shown only when AyarKayitEdildi
                // turns out to be false.
                var contentInfo = new InfoWindowViewModel
                {
                    Title = "Market Yerleri",
                    SubTitle = btnLeftMenu.CommandParameter.ToString() + " Market Yeri Ayarları",
                    ClickButton = new RoutedEventHandler(btnOpenOmniSettings_Click),
                    ClickButtonContent = btnLeftMenu.CommandParameter.ToString() + " Ayarları",
                    Content = @"Calderel E-ticaret altyapınıza " + btnLeftMenu.CommandParameter.ToString() + @" Pazaryeri entegrasyonunu dilerseniz kendi paketinizden gerçekleştirebilirsiniz.

Calderel Market Yeri Çözümü yönetebilmek için kurulum videoları aşağıdaki gibidir. Profesyonel Kullanıcı özellikleri ile bir çok paket için ücretsiz entegrasyon imkanı tanımaktadır
" + btnLeftMenu.CommandParameter.ToString() + @" Pazaryeri entegrasyonu için kurulum işlemlerinizi pro pakette ücretsiz sağlayabilirsiniz. 
Daha fazla bilgi için, destek talebi oluşturarak destek alabilirsiniz.",
                    ClickHelpButton = new RoutedEventHandler(btnOpenOmniSettings_Click),
                };
                // CommandParameter supplies the display name. That name is used here as the header
                // and in the subtitle, button caption and body text built above.
                Menu.Content = btnLeftMenu.CommandParameter.ToString();
                // The query runs with whatever value currentMarketplace holds, including None for
                // an available button whose name matches no enum member, such as Dalrolor.
                var result = DBIslemleri.AyarDurumGetir(currentMarketplace);
                // When no settings were saved, the information panel is loaded here and the switch
                // below adds only the navigation bar, with an empty type. When settings were
                // saved, this step is skipped and the switch loads the marketplace's own view
                // instead.
                if (!result.Durum.AyarKayitEdildi)
                {
                    var content = new Info(contentInfo);
                    LoadContent(content);
                }
                // Stays an empty string unless settings were saved, in which case it becomes "2".
                // It is passed to most NavigationBar constructors below, so each bar is told
                // whether settings exist.
                var type = "";
                // A marketplace value with no case here gets no navigation bar and no view from
                // this switch; it keeps only what the earlier steps loaded.
                switch (currentMarketplace)
                {
                    case MarketPlace.Model.EntegrasyonTipi.N11:
                        if (result.Durum.AyarKayitEdildi)
                        {
                            type = "2";
                            // Example: with N11 settings saved, type becomes "2", the N11 settings
                            // view is loaded, and NavigationBar("2") is added. Without saved
                            // settings, the info panel stays and NavigationBar("") is added.
                            LoadContent(new Views.N11.Settings());
                        }
                        var marketplace = new Views.N11.NavigationBar(type);
                        MenuItem.Children.Add(marketplace);
                        break;
                    case MarketPlace.Model.EntegrasyonTipi.Hopi:
                        // Hopi uses the HepsiBurada dashboard and the HepsiBurada navigation bar,
                        // not views of its own.
                        if (result.Durum.AyarKayitEdildi)
                        {
                            type = "2";
                            LoadContent(new Views.HepsiBurada.Dashboard());
                        }
                        var marketplace3 = new Views.HepsiBurada.NavigationBar(type);
                        MenuItem.Children.Add(marketplace3);
                        break;
                    case MarketPlace.Model.EntegrasyonTipi.Trendyol:

                        if (result.Durum.AyarKayitEdildi)
                        {
                            // Here the view is loaded before type is set, unlike most cases. Both
                            // steps sit in the same block, so the result is the same.
                            LoadContent(new Views.Trendyol.Settings());
                            type = "2";
                        }
                        var marketplace5 = new Views.Trendyol.NavigationBar(type);
                        MenuItem.Children.Add(marketplace5);
                        break;
                    case MarketPlace.Model.EntegrasyonTipi.Amazon:
                        if (result.Durum.AyarKayitEdildi)
                        {
                            // Amazon and AmazonDE are separate enum members, and each opens views
                            // from its own namespace.
                            LoadContent(new Views.Amazon.Settings());
                            type = "2";

                        }
                        var marketplace6 = new Views.Amazon.NavigationBar(type);
                        MenuItem.Children.Add(marketplace6);
                        break;
                    // TrendyolIhracat maps to the TrendyolIhracatMerkezi views.
                    case MarketPlace.Model.EntegrasyonTipi.TrendyolIhracat:
                        if (result.Durum.AyarKayitEdildi)
                        {
                            type = "2";
                            LoadContent(new Views.TrendyolIhracatMerkezi.Settings());
                        }
                        var marketplace37 = new Views.TrendyolIhracatMerkezi.NavigationBar(type);
                        MenuItem.Children.Add(marketplace37);
                        break;
                    case MarketPlace.Model.EntegrasyonTipi.Idefix:
                        if (result.Durum.AyarKayitEdildi)
                        {
                            type = "2";
                            LoadContent(new Views.Idefix.Settings());
                        }
                        var marketplace38 = new Views.Idefix.NavigationBar(type);
                        MenuItem.Children.Add(marketplace38);
                        break;
                    // Reached by available buttons whose name parsed to no member. Only the
                    // Dalrolor name gets content here; any other such button ends with no
                    // navigation bar.
                    case MarketPlace.Model.EntegrasyonTipi.None:
                        // Dalrolor has no EntegrasyonTipi; its button is told by its name.
                        if (btnLeftMenu.Name == "Dalrolor")
                        {
                            // Loaded whether or not settings were saved. When AyarKayitEdildi is
                            // false, this call therefore comes after the information panel has
                            // already been loaded above.
                            LoadContent(new Views.Dalrolor.Settings());
                            // This NavigationBar constructor takes no type argument, so the saved
                            // state is not passed on.
                            MenuItem.Children.Add(new Views.Dalrolor.NavigationBar());
                        }
                        break;
                    case MarketPlace.Model.EntegrasyonTipi.HepsiBurada:
                        if (result.Durum.AyarKayitEdildi)
                        {
                            type = "2";
                            // HepsiBurada opens its settings view, whereas Hopi, above, opens the
                            // HepsiBurada dashboard.
                            LoadContent(new Views.HepsiBurada.Settings());
                        }
                        MenuItem.Children.Add(new Views.HepsiBurada.NavigationBar(type));
                        break;
                    case MarketPlace.Model.EntegrasyonTipi.Akakce:
                        if (result.Durum.AyarKayitEdildi)
                        {
                            type = "2";
                            LoadContent(new Views.Akakce.Settings());
                        }
                        MenuItem.Children.Add(new Views.Akakce.NavigationBar(type));
                        break;
                    #region Pasif Pazaryerleri
                    // The cases in this region follow the same pattern: load the settings view and
                    // set type to "2" only when saved, then always add the navigation bar.
                    case MarketPlace.Model.EntegrasyonTipi.CicekSepeti:
                        if (result.Durum.AyarKayitEdildi)
                        {
                            type = "2";
                            LoadContent(new Views.CicekSepeti.Settings());
                        }
                        var marketplace7 = new Views.CicekSepeti.NavigationBar(type);
                        MenuItem.Children.Add(marketplace7);
                        break;
                    // Maximum ignores the saved state. It loads no settings view and builds a
                    // parameterless navigation bar, so unless settings were saved, only the
                    // information panel is shown.
                    case MarketPlace.Model.EntegrasyonTipi.Maximum:
                        var marketplace8 = new Views.Maximum.NavigationBar();
                        MenuItem.Children.Add(marketplace8);
                        break;
                    case MarketPlace.Model.EntegrasyonTipi.Flo:
                        if (result.Durum.AyarKayitEdildi)
                        {
                            type = "2";
                            LoadContent(new Views.Flo.Settings());
                        }
                        var marketplace11 = new Views.Flo.NavigationBar(type);
                        MenuItem.Children.Add(marketplace11);
                        break;
                    // The enum member TrendyolGo maps to the TrendyolGO namespace.
                    case MarketPlace.Model.EntegrasyonTipi.TrendyolGo:
                        if (result.Durum.AyarKayitEdildi)
                        {
                            type = "2";
                            LoadContent(new Views.TrendyolGO.Settings());
                        }
                        var marketplace16 = new Views.TrendyolGO.NavigationBar(type);
                        MenuItem.Children.Add(marketplace16);
                        break;
                    case MarketPlace.Model.EntegrasyonTipi.BradeNex:
                        if (result.Durum.AyarKayitEdildi)
                        {
                            type = "2";
                            LoadContent(new Views.BradeNex.Settings());
                        }
                        var marketplace17 = new Views.BradeNex.NavigationBar(type);
                        MenuItem.Children.Add(marketplace17);
                        break;
                    case MarketPlace.Model.EntegrasyonTipi.Radium:
                        if (result.Durum.AyarKayitEdildi)
                        {
                            type = "2";
                            LoadContent(new Views.Radium.Settings());
                        }
                        var marketplace18 = new Views.Radium.NavigationBar(type);
                        MenuItem.Children.Add(marketplace18);
                        break;
                    // AliExpress maps to the Aliexpress namespace.
                    case MarketPlace.Model.EntegrasyonTipi.AliExpress:
                        if (result.Durum.AyarKayitEdildi)
                        {
                            type = "2";
                            LoadContent(new Views.Aliexpress.Settings());
                        }
                        var marketplace19 = new Views.Aliexpress.NavigationBar(type);
                        MenuItem.Children.Add(marketplace19);
                        break;
                    // Also reached by the "getir212" button, which was mapped to Pazarama above.
                    case MarketPlace.Model.EntegrasyonTipi.Pazarama:
                        if (result.Durum.AyarKayitEdildi)
                        {
                            type = "2";
                            LoadContent(new Views.Pazarama.Settings());
                        }
                        var marketplace20 = new Views.Pazarama.NavigationBar(type);
                        MenuItem.Children.Add(marketplace20);
                        break;
                    case MarketPlace.Model.EntegrasyonTipi.HepsiGlobal:
                        if (result.Durum.AyarKayitEdildi)
                        {
                            type = "2";
                            LoadContent(new Views.HepsiGlobal.Settings());
                        }
                        var marketplace21 = new Views.HepsiGlobal.NavigationBar(type);
                        MenuItem.Children.Add(marketplace21);
                        break;
                    case MarketPlace.Model.EntegrasyonTipi.Modanisa:
                        if (result.Durum.AyarKayitEdildi)
                        {
                            type = "2";
                            LoadContent(new Views.Modanisa.Settings());
                        }
                        var marketplace22 = new Views.Modanisa.NavigationBar(type);
                        MenuItem.Children.Add(marketplace22);
                        break;
                    case MarketPlace.Model.EntegrasyonTipi.Hopishop:
                        if (result.Durum.AyarKayitEdildi)
                        {
                            type = "2";
                            LoadContent(new Views.Hopishop.Settings());
                        }
                        var marketplace25 = new Views.Hopishop.NavigationBar(type);
                        MenuItem.Children.Add(marketplace25);
                        break;
                    // The HepsiExpress namespace is also imported with a using directive at the
                    // top.
                    case MarketPlace.Model.EntegrasyonTipi.HepsiExpress:
                        if (result.Durum.AyarKayitEdildi)
                        {
                            type = "2";
                            LoadContent(new Views.HepsiExpress.Settings());
                        }
                        var marketplace26 = new Views.HepsiExpress.NavigationBar(type);
                        MenuItem.Children.Add(marketplace26);
                        break;
                    case MarketPlace.Model.EntegrasyonTipi.Getir:
                        if (result.Durum.AyarKayitEdildi)
                        {
                            type = "2";
                            LoadContent(new Views.Getir.Settings());
                        }
                        var marketplace27 = new Views.Getir.NavigationBar(type);
                        MenuItem.Children.Add(marketplace27);
                        break;
                    case MarketPlace.Model.EntegrasyonTipi.Vodafone:
                        if (result.Durum.AyarKayitEdildi)
                        {
                            type = "2";
                            LoadContent(new Views.Vodafone.Settings());
                        }
                        var marketplace28 = new Views.Vodafone.NavigationBar(type);
                        MenuItem.Children.Add(marketplace28);
                        break;
                    case MarketPlace.Model.EntegrasyonTipi.Beymen:
                        if (result.Durum.AyarKayitEdildi)
                        {
                            type = "2";
                            LoadContent(new Views.Beymen.Settings());
                        }
                        var marketplace29 = new Views.Beymen.NavigationBar(type);
                        MenuItem.Children.Add(marketplace29);
                        break;
                    case MarketPlace.Model.EntegrasyonTipi.Fruugo:
                        if (result.Durum.AyarKayitEdildi)
                        {
                            type = "2";
                            LoadContent(new Views.Fruugo.Settings());
                        }
                        var marketplace30 = new Views.Fruugo.NavigationBar(type);
                        MenuItem.Children.Add(marketplace30);
                        break;
                    case MarketPlace.Model.EntegrasyonTipi.Dordador:
                        if (result.Durum.AyarKayitEdildi)
                        {
                            type = "2";
                            LoadContent(new Views.Dordador.Settings());
                        }
                        var marketplace31 = new Views.Dordador.NavigationBar(type);
                        MenuItem.Children.Add(marketplace31);
                        break;
                    case MarketPlace.Model.EntegrasyonTipi.Etsy:
                        if (result.Durum.AyarKayitEdildi)
                        {
                            type = "2";
                            LoadContent(new Views.Etsy.Settings());
                        }
                        var marketplace32 = new Views.Etsy.NavigationBar(type);
                        MenuItem.Children.Add(marketplace32);
                        break;
                    case MarketPlace.Model.EntegrasyonTipi.Boyner:
                        if (result.Durum.AyarKayitEdildi)
                        {
                            type = "2";
                            LoadContent(new Views.Boyner.Settings());
                        }
                        var marketplace33 = new Views.Boyner.NavigationBar(type);
                        MenuItem.Children.Add(marketplace33);
                        break;
                    case MarketPlace.Model.EntegrasyonTipi.AmazonDE:
                        if (result.Durum.AyarKayitEdildi)
                        {
                            type = "2";
                            LoadContent(new Views.AmazonDE.Settings());
                        }
                        var marketplace36 = new Views.AmazonDE.NavigationBar(type);
                        MenuItem.Children.Add(marketplace36);
                        break;
                    case MarketPlace.Model.EntegrasyonTipi.Emag:
                        if (result.Durum.AyarKayitEdildi)
                        {
                            type = "2";
                            LoadContent(new Views.Emag.Settings());
                        }
                        var marketplace40 = new Views.Emag.NavigationBar(type);
                        MenuItem.Children.Add(marketplace40);
                        break;
                    case MarketPlace.Model.EntegrasyonTipi.LcWaikiki:
                        if (result.Durum.AyarKayitEdildi)
                        {
                            type = "2";
                            LoadContent(new Views.LcWaikiki.Settings());
                        }
                        var marketplace39 = new Views.LcWaikiki.NavigationBar(type);
                        MenuItem.Children.Add(marketplace39);
                        break;
                    case MarketPlace.Model.EntegrasyonTipi.Skroutz:
                        if (result.Durum.AyarKayitEdildi)
                        {
                            type = "2";
                            LoadContent(new Views.Skroutz.Settings());
                        }
                        var marketplace41 = new Views.Skroutz.NavigationBar(type);
                        MenuItem.Children.Add(marketplace41);
                        break;
                    // PttAVM is the last case in the region; it follows the same saved-state
                    // pattern.
                    case MarketPlace.Model.EntegrasyonTipi.PttAVM:
                        if (result.Durum.AyarKayitEdildi)
                        {
                            type = "2";
                            LoadContent(new Views.PttAVM.Settings());
                        }
                        var marketplace44 = new Views.PttAVM.NavigationBar(type);
                        MenuItem.Children.Add(marketplace44);
                        break;
                        #endregion                       
                }
                // Called only on the available-platform path, after the navigation bar has been
                // added, and with the final value of currentMarketplace, which may still be None,
                // for example for Dalrolor.
                AddProgressBar(currentMarketplace);
            }
        }
    }
}
