/*
 * Builds the auto-update panel when the control is created: it loads settings, wires the shared
 * order worker, then walks the licensed application codes to decide which platforms appear in the
 * order and product combo boxes and which tabs become visible. For each code, the platform type is
 * resolved and its saved settings are read. A code reaches the branch that adds list items and
 * shows a tab only if its settings were saved and its token check returns false. After the lists
 * are bound, saved selections from StaticVariables.Pazaryerleri tick matching items and set the
 * three always-run checkboxes. The constructor ends by storing the control in autoUpdate, filling
 * the integration date fields and calling IpToAreaCheck.
 */
using MarketPlace.Amazon;
using MarketPlace.Model;
using MarketPlace.Model.MarketplaceApi;
using MarketPlace.Calderel;
using MarketPlace.Tools;
using Newtonsoft.Json;
using RabbitMQ.Client;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using SoldeVan.BL;

namespace SoldeVan.Views.Shared.UserControls
{
    /// <summary>
    /// AutoUpdate.xaml etkileşim mantığı
    /// </summary>
    public partial class AutoUpdate : System.Windows.Controls.UserControl
    {
        #region Global

        /// <summary>
        /// A worker owned by this control instance, separate from the shared siparisWorker that the
        /// constructor subscribes to; being readonly, it is created with the control and cannot be
        /// replaced later.
        /// </summary>
        private readonly System.ComponentModel.BackgroundWorker backgroundWorker = new System.ComponentModel.BackgroundWorker();

        /// <summary>
        /// The steps run in a fixed order. The XAML elements must exist before any tab or combo box
        /// is touched. The combo box sources must be bound before saved selections are matched
        /// against their Items. autoUpdate is set only after that selection state has been
        /// restored.
        /// </summary>
        public AutoUpdate()
        {
            // Creates the named elements (tabs, combo boxes, checkboxes, date picker) from the
            // XAML; every later step that sets Visibility, ItemsSource or IsChecked would hit a
            // null reference if this call came after them.
            InitializeComponent();

            gelenAyarlar = Statik.GetAyarlar();

            MainWindow.main.MarketplaceVersionUpdate();

            // Both objects are fetched before the handler wiring below, which dereferences
            // backgroundWorkers.siparisWorker.
            backgroundWorkers = BackgroundWorkers.GetInstense();

            timers = MarketplaceTimers.GetInstense();

            // These handlers are attached to the worker held by the shared BackgroundWorkers
            // instance, not to a per-control worker. They belong to that instance and serve the
            // timed order import while this control is closed, so they stay attached; each is
            // removed first, so a rebuilt control does not add a second subscription.
            backgroundWorkers.siparisWorker.DoWork -= backgroundWorkers.siparisWorker_DoWork;
            backgroundWorkers.siparisWorker.DoWork += backgroundWorkers.siparisWorker_DoWork;

            backgroundWorkers.siparisWorker.RunWorkerCompleted -= backgroundWorkers.siparisWorker_RunWorkerCompleted;
            backgroundWorkers.siparisWorker.RunWorkerCompleted += backgroundWorkers.siparisWorker_RunWorkerCompleted;

            // Two parallel lists. The first feeds the order platform combo box and takes its
            // initial ticks from StaticVariables.orderPlatforms. The second feeds the product
            // combo box and takes its ticks from StaticVariables.autoProductPlatforms. A platform
            // normally gets one entry in each, with the same Text and Value.
            var pazaryerIsimleri = new List<ComboBoxCheckBoxItem>();

            var urunAktarPazaryerIsimleri = new List<ComboBoxCheckBoxItem>();

            // Walks the licensed application codes in their stored order, which is also the order
            // in which entries appear in both combo boxes. A code adds nothing when its settings
            // were never saved, when its token check returns true, or when it matches none of the
            // branches below.
            foreach (var item in SoldeVan.BL.Statik.UygulamaKodlar)
            {
                // The integration type is found by matching the enum's value text against the
                // licensed application code. The code is not the display name. For example,
                // "EntegratorV3" resolves to Ciceksepeti and "ValrivexCom" to Pazarama.
                var pazaryeri = MarketPlace.Model.EnumHelper.GetAllV2<MarketPlace.Model.EntegrasyonTipi>().Where(p => p.Value == item.ApplicationCode).FirstOrDefault();

                // The enum Key is cast straight to the platform type. That value, not the
                // application code, drives the settings lookup and the token check; the
                // application code alone picks the branch below.
                var platform = (EntegrasyonTipi)pazaryeri.Key;

                // The application code "YurticiKargoPTT" has its own entry in the type map, but
                // its settings and token state are stored under Pelvorix. The platform is
                // overridden here, before the settings lookup and the token check. Without this,
                // the later "YurticiKargoPTT" branch would be judged by the wrong platform's saved
                // state.
                if (item.ApplicationCode == @"YurticiKargoPTT")
                {
                    platform = EntegrasyonTipi.Pelvorix;
                }

                // Reads the saved settings record for the resolved platform; its PlatformTipi and
                // Durum.AyarKayitEdildi decide the two skips that follow.
                var ayar = DBIslemleri.AyarDurumGetir(platform);
                // Calderel is never offered in this panel, whatever its saved state.
                if (ayar.PlatformTipi == EntegrasyonTipi.Calderel)
                    continue;

                // A platform whose settings were never saved is left out of both lists and keeps
                // its tab at its initial visibility, so its settings have to be saved before it
                // can be picked in this panel.
                if (!ayar.Durum.AyarKayitEdildi)
                    continue;

                // Items are added only when Helper.TokenPlatformCheck returns false for the
                // platform; a true result skips the code the same way unsaved settings do. For the
                // YurticiKargoPTT code the check runs against Pelvorix, because of the override
                // above.
                if (!Helper.TokenPlatformCheck(platform))
                {
                    // The branches compare the raw application code with ordinal, case-sensitive
                    // string equality, so codes such as "mngcargo" and "OpenCart" must match the
                    // stored text exactly. A code that passes the checks but matches no branch
                    // adds no entry and reveals no tab.
                    if (item.ApplicationCode == "Trendyol")
                    {
                        // Value holds the platform's enum number as text, and the restore loop
                        // further down converts it back with Convert.ToInt32 to compare it with
                        // saved selections. If a platform's enum number were 4, Value would be
                        // "4", and a saved entry of 4 would tick it.
                        pazaryerIsimleri.Add(new ComboBoxCheckBoxItem() { Text = "Trendyol", Value = Convert.ToInt32(EntegrasyonTipi.Trendyol).ToString(), IsChecked = StaticVariables.orderPlatforms.Contains(EntegrasyonTipi.Trendyol) });

                        urunAktarPazaryerIsimleri.Add(new ComboBoxCheckBoxItem() { Text = "Trendyol", Value = Convert.ToInt32(EntegrasyonTipi.Trendyol).ToString(), IsChecked = StaticVariables.autoProductPlatforms.Contains(EntegrasyonTipi.Trendyol) });

                        // In this constructor tabs are only switched to Visible, never hidden, so
                        // a tab that no branch reaches keeps the visibility it had after
                        // InitializeComponent.
                        trendyolTab.Visibility = Visibility.Visible;
                    }
                    else if (item.ApplicationCode == "N11")
                    {
                        pazaryerIsimleri.Add(new ComboBoxCheckBoxItem() { Text = "N11", Value = Convert.ToInt32(EntegrasyonTipi.N11).ToString(), IsChecked = StaticVariables.orderPlatforms.Contains(EntegrasyonTipi.N11) });

                        urunAktarPazaryerIsimleri.Add(new ComboBoxCheckBoxItem() { Text = "N11", Value = Convert.ToInt32(EntegrasyonTipi.N11).ToString(), IsChecked = StaticVariables.autoProductPlatforms.Contains(EntegrasyonTipi.N11) });

                        n11Tab.Visibility = Visibility.Visible;
                    }
                    else if (item.ApplicationCode == "HepsiBuradaEntegrasyon")
                    {
                        pazaryerIsimleri.Add(new ComboBoxCheckBoxItem() { Text = "HepsiBurada", Value = Convert.ToInt32(EntegrasyonTipi.HepsiBurada).ToString(), IsChecked = StaticVariables.orderPlatforms.Contains(EntegrasyonTipi.HepsiBurada) });

                        urunAktarPazaryerIsimleri.Add(new ComboBoxCheckBoxItem() { Text = "HepsiBurada", Value = Convert.ToInt32(EntegrasyonTipi.HepsiBurada).ToString(), IsChecked = StaticVariables.autoProductPlatforms.Contains(EntegrasyonTipi.HepsiBurada) });

                        hepsiBuradaTab.Visibility = Visibility.Visible;
                    }
                    else if (item.ApplicationCode == "EntegratorV3")
                    {
                        pazaryerIsimleri.Add(new ComboBoxCheckBoxItem() { Text = "Ciceksepeti", Value = Convert.ToInt32(EntegrasyonTipi.Ciceksepeti).ToString(), IsChecked = StaticVariables.orderPlatforms.Contains(EntegrasyonTipi.Ciceksepeti) });

                        urunAktarPazaryerIsimleri.Add(new ComboBoxCheckBoxItem() { Text = "Ciceksepeti", Value = Convert.ToInt32(EntegrasyonTipi.Ciceksepeti).ToString(), IsChecked = StaticVariables.autoProductPlatforms.Contains(EntegrasyonTipi.Ciceksepeti) });

                        cicekSepetiTab.Visibility = Visibility.Visible;

                        // The shared general-features section is shown by the EntegratorV3,
                        // Pazaryeri23 and Pazaryeri14 branches. Setting Visible again is harmless,
                        // so once any of these branches runs the section stays shown.
                        entegratorGenelOzellikler.Visibility = Visibility.Visible;
                    }
                    else if (item.ApplicationCode == "Hepsiburada2")
                    {
                        pazaryerIsimleri.Add(new ComboBoxCheckBoxItem() { Text = "Hepsiburada2", Value = Convert.ToInt32(EntegrasyonTipi.Hepsiburada2).ToString(), IsChecked = StaticVariables.orderPlatforms.Contains(EntegrasyonTipi.Hepsiburada2) });

                        urunAktarPazaryerIsimleri.Add(new ComboBoxCheckBoxItem() { Text = "Hepsiburada2", Value = Convert.ToInt32(EntegrasyonTipi.Hepsiburada2).ToString(), IsChecked = StaticVariables.autoProductPlatforms.Contains(EntegrasyonTipi.Hepsiburada2) });

                        hepsiBurada2Tab.Visibility = Visibility.Visible;
                    }
                    else if (item.ApplicationCode == "Pazaryeri6")
                    {
                        pazaryerIsimleri.Add(new ComboBoxCheckBoxItem() { Text = "Pazaryeri 6", Value = Convert.ToInt32(EntegrasyonTipi.Pazaryeri6).ToString(), IsChecked = StaticVariables.orderPlatforms.Contains(EntegrasyonTipi.Pazaryeri6) });

                        urunAktarPazaryerIsimleri.Add(new ComboBoxCheckBoxItem() { Text = "Pazaryeri 6", Value = Convert.ToInt32(EntegrasyonTipi.Pazaryeri6).ToString(), IsChecked = StaticVariables.autoProductPlatforms.Contains(EntegrasyonTipi.Pazaryeri6) });

                        pazaryeri6Tab.Visibility = Visibility.Visible;
                    }
                    else if (item.ApplicationCode == "YurticiKargoPTT")
                    {
                        // The YurticiKargoPTT code is listed under the Pelvorix name, and its
                        // Value carries the Pelvorix enum number. A saved Pelvorix selection
                        // therefore ticks this entry.
                        pazaryerIsimleri.Add(new ComboBoxCheckBoxItem() { Text = "Pelvorix", Value = Convert.ToInt32(EntegrasyonTipi.Pelvorix).ToString(), IsChecked = StaticVariables.orderPlatforms.Contains(EntegrasyonTipi.Pelvorix) });

                        urunAktarPazaryerIsimleri.Add(new ComboBoxCheckBoxItem() { Text = "Pelvorix", Value = Convert.ToInt32(EntegrasyonTipi.Pelvorix).ToString(), IsChecked = StaticVariables.autoProductPlatforms.Contains(EntegrasyonTipi.Pelvorix) });

                        pelvorixTab.Visibility = Visibility.Visible;
                    }
                    else if (item.ApplicationCode == "zenginclhepsiburadaentegratoru")
                    {
                        pazaryerIsimleri.Add(new ComboBoxCheckBoxItem() { Text = "Zaldetra", Value = Convert.ToInt32(EntegrasyonTipi.Zaldetra).ToString(), IsChecked = StaticVariables.orderPlatforms.Contains(EntegrasyonTipi.Zaldetra) });

                        urunAktarPazaryerIsimleri.Add(new ComboBoxCheckBoxItem() { Text = "Zaldetra", Value = Convert.ToInt32(EntegrasyonTipi.Zaldetra).ToString(), IsChecked = StaticVariables.autoProductPlatforms.Contains(EntegrasyonTipi.Zaldetra) });

                        zaldetraTab.Visibility = Visibility.Visible;
                    }
                    else if (item.ApplicationCode == "turkerentegrasyon")
                    {
                        pazaryerIsimleri.Add(new ComboBoxCheckBoxItem() { Text = "Welvatro", Value = Convert.ToInt32(EntegrasyonTipi.Welvatro).ToString(), IsChecked = StaticVariables.orderPlatforms.Contains(EntegrasyonTipi.Welvatro) });

                        urunAktarPazaryerIsimleri.Add(new ComboBoxCheckBoxItem() { Text = "Welvatro", Value = Convert.ToInt32(EntegrasyonTipi.Welvatro).ToString(), IsChecked = StaticVariables.autoProductPlatforms.Contains(EntegrasyonTipi.Welvatro) });

                        welvatroTab.Visibility = Visibility.Visible;
                    }
                    else if (item.ApplicationCode == "eptthepsiburada")
                    {
                        pazaryerIsimleri.Add(new ComboBoxCheckBoxItem() { Text = "EpttAvm", Value = Convert.ToInt32(EntegrasyonTipi.ePttAvm).ToString(), IsChecked = StaticVariables.orderPlatforms.Contains(EntegrasyonTipi.ePttAvm) });

                        urunAktarPazaryerIsimleri.Add(new ComboBoxCheckBoxItem() { Text = "EpttAvm", Value = Convert.ToInt32(EntegrasyonTipi.ePttAvm).ToString(), IsChecked = StaticVariables.autoProductPlatforms.Contains(EntegrasyonTipi.ePttAvm) });

                        ePttTab.Visibility = Visibility.Visible;
                    }
                    else if (item.ApplicationCode == "mngcargo")
                    {
                        pazaryerIsimleri.Add(new ComboBoxCheckBoxItem() { Text = "Mng", Value = Convert.ToInt32(EntegrasyonTipi.Mng).ToString(), IsChecked = StaticVariables.orderPlatforms.Contains(EntegrasyonTipi.Mng) });

                        urunAktarPazaryerIsimleri.Add(new ComboBoxCheckBoxItem() { Text = "Mng", Value = Convert.ToInt32(EntegrasyonTipi.Mng).ToString(), IsChecked = StaticVariables.autoProductPlatforms.Contains(EntegrasyonTipi.Mng) });

                        mngTab.Visibility = Visibility.Visible;
                    }
                    else if (item.ApplicationCode == "ValrivexCom")
                    {
                        pazaryerIsimleri.Add(new ComboBoxCheckBoxItem() { Text = "Pazarama", Value = Convert.ToInt32(EntegrasyonTipi.Pazarama).ToString(), IsChecked = StaticVariables.orderPlatforms.Contains(EntegrasyonTipi.Pazarama) });

                        urunAktarPazaryerIsimleri.Add(new ComboBoxCheckBoxItem() { Text = "Pazarama", Value = Convert.ToInt32(EntegrasyonTipi.Pazarama).ToString(), IsChecked = StaticVariables.autoProductPlatforms.Contains(EntegrasyonTipi.Pazarama) });

                        pazaramaTab.Visibility = Visibility.Visible;
                    }
                    else if (item.ApplicationCode == "woocommerceentegrator2")
                    {
                        pazaryerIsimleri.Add(new ComboBoxCheckBoxItem() { Text = "WooCommerce", Value = Convert.ToInt32(EntegrasyonTipi.WooCommerce).ToString(), IsChecked = StaticVariables.orderPlatforms.Contains(EntegrasyonTipi.WooCommerce) });

                        urunAktarPazaryerIsimleri.Add(new ComboBoxCheckBoxItem() { Text = "WooCommerce", Value = Convert.ToInt32(EntegrasyonTipi.WooCommerce).ToString(), IsChecked = StaticVariables.autoProductPlatforms.Contains(EntegrasyonTipi.WooCommerce) });

                        wooCommerceTab.Visibility = Visibility.Visible;
                    }
                    else if (item.ApplicationCode == "Pazaryeri23")
                    {
                        pazaryerIsimleri.Add(new ComboBoxCheckBoxItem() { Text = "Pazaryeri 23", Value = Convert.ToInt32(EntegrasyonTipi.Pazaryeri23).ToString(), IsChecked = StaticVariables.orderPlatforms.Contains(EntegrasyonTipi.Pazaryeri23) });

                        urunAktarPazaryerIsimleri.Add(new ComboBoxCheckBoxItem() { Text = "Pazaryeri 23", Value = Convert.ToInt32(EntegrasyonTipi.Pazaryeri23).ToString(), IsChecked = StaticVariables.autoProductPlatforms.Contains(EntegrasyonTipi.Pazaryeri23) });

                        pazaryeri23Tab.Visibility = Visibility.Visible;
                        entegratorGenelOzellikler.Visibility = Visibility.Visible;
                    }
                    else if (item.ApplicationCode == "Pazaryeri14")
                    {
                        pazaryerIsimleri.Add(new ComboBoxCheckBoxItem() { Text = "Pazaryeri 14", Value = Convert.ToInt32(EntegrasyonTipi.Pazaryeri14).ToString(), IsChecked = StaticVariables.orderPlatforms.Contains(EntegrasyonTipi.Pazaryeri14) });

                        urunAktarPazaryerIsimleri.Add(new ComboBoxCheckBoxItem() { Text = "Pazaryeri 14", Value = Convert.ToInt32(EntegrasyonTipi.Pazaryeri14).ToString(), IsChecked = StaticVariables.autoProductPlatforms.Contains(EntegrasyonTipi.Pazaryeri14) });

                        pazaryeri14Tab.Visibility = Visibility.Visible;
                        entegratorGenelOzellikler.Visibility = Visibility.Visible;
                    }
                    else if (item.ApplicationCode == "moyasoftruby")
                    {
                        pazaryerIsimleri.Add(new ComboBoxCheckBoxItem() { Text = "Jalbevia", Value = Convert.ToInt32(EntegrasyonTipi.Jalbevia).ToString(), IsChecked = StaticVariables.orderPlatforms.Contains(EntegrasyonTipi.Jalbevia) });

                        urunAktarPazaryerIsimleri.Add(new ComboBoxCheckBoxItem() { Text = "Jalbevia", Value = Convert.ToInt32(EntegrasyonTipi.Jalbevia).ToString(), IsChecked = StaticVariables.autoProductPlatforms.Contains(EntegrasyonTipi.Jalbevia) });

                        jalbeviaTab.Visibility = Visibility.Visible;
                    }
                    else if (item.ApplicationCode == "Pazaruvam")
                    {
                        pazaryerIsimleri.Add(new ComboBoxCheckBoxItem() { Text = "Pazaruvam", Value = Convert.ToInt32(EntegrasyonTipi.Pazaruvam).ToString(), IsChecked = StaticVariables.orderPlatforms.Contains(EntegrasyonTipi.Pazaruvam) });

                        urunAktarPazaryerIsimleri.Add(new ComboBoxCheckBoxItem() { Text = "Pazaruvam", Value = Convert.ToInt32(EntegrasyonTipi.Pazaruvam).ToString(), IsChecked = StaticVariables.autoProductPlatforms.Contains(EntegrasyonTipi.Pazaruvam) });

                        pazaruvamTab.Visibility = Visibility.Visible;
                    }
                    else if (item.ApplicationCode == "OpenCart")
                    {
                        pazaryerIsimleri.Add(new ComboBoxCheckBoxItem() { Text = "OpenCart", Value = Convert.ToInt32(EntegrasyonTipi.OpenCart).ToString(), IsChecked = StaticVariables.orderPlatforms.Contains(EntegrasyonTipi.OpenCart) });

                        urunAktarPazaryerIsimleri.Add(new ComboBoxCheckBoxItem() { Text = "OpenCart", Value = Convert.ToInt32(EntegrasyonTipi.OpenCart).ToString(), IsChecked = StaticVariables.autoProductPlatforms.Contains(EntegrasyonTipi.OpenCart) });

                        openCartTab.Visibility = Visibility.Visible;
                    }

                    else if (item.ApplicationCode == "MediaMarkt")
                    {
                        pazaryerIsimleri.Add(new ComboBoxCheckBoxItem() { Text = "MediaMarkt", Value = Convert.ToInt32(EntegrasyonTipi.MediaMarkt).ToString(), IsChecked = StaticVariables.orderPlatforms.Contains(EntegrasyonTipi.MediaMarkt) });
                        urunAktarPazaryerIsimleri.Add(new ComboBoxCheckBoxItem() { Text = "MediaMarkt", Value = Convert.ToInt32(EntegrasyonTipi.MediaMarkt).ToString(), IsChecked = StaticVariables.autoProductPlatforms.Contains(EntegrasyonTipi.MediaMarkt) });
                        mediamarktTab.Visibility = Visibility.Visible;
                    }

                    else if (item.ApplicationCode == "SiparisEntegrasyon")
                    {
                        // Here Value is built with an int cast instead of Convert.ToInt32. Both
                        // give the same digits, so the restore loop matches this entry like the
                        // others.
                        pazaryerIsimleri.Add(new ComboBoxCheckBoxItem() { Text = "WalmartCA", Value = ((int)MarketPlace.Model.EntegrasyonTipi.WalmartCA).ToString(), IsChecked = StaticVariables.orderPlatforms.Contains(MarketPlace.Model.EntegrasyonTipi.WalmartCA) });
                        urunAktarPazaryerIsimleri.Add(new ComboBoxCheckBoxItem() { Text = "WalmartCA", Value = ((int)MarketPlace.Model.EntegrasyonTipi.WalmartCA).ToString(), IsChecked = StaticVariables.autoProductPlatforms.Contains(MarketPlace.Model.EntegrasyonTipi.WalmartCA) });
                        walmartCATab.Visibility = Visibility.Visible;
                    }
                    else if (item.ApplicationCode == "Pazaryeri29")
                    {
                        pazaryerIsimleri.Add(new ComboBoxCheckBoxItem() { Text = "Pazaryeri 29", Value = Convert.ToInt32(EntegrasyonTipi.Pazaryeri29).ToString(), IsChecked = StaticVariables.orderPlatforms.Contains(EntegrasyonTipi.Pazaryeri29) });

                        urunAktarPazaryerIsimleri.Add(new ComboBoxCheckBoxItem() { Text = "Pazaryeri 29", Value = Convert.ToInt32(EntegrasyonTipi.Pazaryeri29).ToString(), IsChecked = StaticVariables.autoProductPlatforms.Contains(EntegrasyonTipi.Pazaryeri29) });

                        pazaryeri29Tab.Visibility = Visibility.Visible;
                    }
                    else if (item.ApplicationCode == "Pazaryeri33")
                    {
                        pazaryerIsimleri.Add(new ComboBoxCheckBoxItem() { Text = "Pazaryeri 33", Value = Convert.ToInt32(EntegrasyonTipi.Pazaryeri33).ToString(), IsChecked = StaticVariables.orderPlatforms.Contains(EntegrasyonTipi.Pazaryeri33) });

                        urunAktarPazaryerIsimleri.Add(new ComboBoxCheckBoxItem() { Text = "Pazaryeri 33", Value = Convert.ToInt32(EntegrasyonTipi.Pazaryeri33).ToString(), IsChecked = StaticVariables.autoProductPlatforms.Contains(EntegrasyonTipi.Pazaryeri33) });

                        pazaryeri33Tab.Visibility = Visibility.Visible;
                    }
                    else if (item.ApplicationCode == "Pazaryeri30")
                    {
                        pazaryerIsimleri.Add(new ComboBoxCheckBoxItem() { Text = "Pazaryeri 30", Value = Convert.ToInt32(EntegrasyonTipi.Pazaryeri30).ToString(), IsChecked = StaticVariables.orderPlatforms.Contains(EntegrasyonTipi.Pazaryeri30) });

                        urunAktarPazaryerIsimleri.Add(new ComboBoxCheckBoxItem() { Text = "Pazaryeri 30", Value = Convert.ToInt32(EntegrasyonTipi.Pazaryeri30).ToString(), IsChecked = StaticVariables.autoProductPlatforms.Contains(EntegrasyonTipi.Pazaryeri30) });

                        pazaryeri30Tab.Visibility = Visibility.Visible;
                    }
                    else if (item.ApplicationCode == "Pazaryeri31")
                    {
                        pazaryerIsimleri.Add(new ComboBoxCheckBoxItem() { Text = "Pazaryeri 31", Value = Convert.ToInt32(EntegrasyonTipi.Pazaryeri31).ToString(), IsChecked = StaticVariables.orderPlatforms.Contains(EntegrasyonTipi.Pazaryeri31) });

                        urunAktarPazaryerIsimleri.Add(new ComboBoxCheckBoxItem() { Text = "Pazaryeri 31", Value = Convert.ToInt32(EntegrasyonTipi.Pazaryeri31).ToString(), IsChecked = StaticVariables.autoProductPlatforms.Contains(EntegrasyonTipi.Pazaryeri31) });

                        pazaryeri31Tab.Visibility = Visibility.Visible;
                    }
                    else if (item.ApplicationCode == "Pazaryeri32")
                    {
                        pazaryerIsimleri.Add(new ComboBoxCheckBoxItem() { Text = "Pazaryeri 32", Value = Convert.ToInt32(EntegrasyonTipi.Pazaryeri32).ToString(), IsChecked = StaticVariables.orderPlatforms.Contains(EntegrasyonTipi.Pazaryeri32) });

                        urunAktarPazaryerIsimleri.Add(new ComboBoxCheckBoxItem() { Text = "Pazaryeri 32", Value = Convert.ToInt32(EntegrasyonTipi.Pazaryeri32).ToString(), IsChecked = StaticVariables.autoProductPlatforms.Contains(EntegrasyonTipi.Pazaryeri32) });

                        pazaryeri32Tab.Visibility = Visibility.Visible;
                    }
                    else if (item.ApplicationCode == "Pazaryeri35")
                    {
                        pazaryerIsimleri.Add(new ComboBoxCheckBoxItem() { Text = "Pazaryeri 35", Value = Convert.ToInt32(EntegrasyonTipi.Pazaryeri35).ToString(), IsChecked = StaticVariables.orderPlatforms.Contains(EntegrasyonTipi.Pazaryeri35) });
                    }
                    else if (item.ApplicationCode == "Pazaryeri36")
                    {
                        pazaryerIsimleri.Add(new ComboBoxCheckBoxItem() { Text = "Pazaryeri 36", Value = Convert.ToInt32(EntegrasyonTipi.Pazaryeri36).ToString(), IsChecked = StaticVariables.orderPlatforms.Contains(EntegrasyonTipi.Pazaryeri36) });

                        urunAktarPazaryerIsimleri.Add(new ComboBoxCheckBoxItem() { Text = "Pazaryeri 36", Value = Convert.ToInt32(EntegrasyonTipi.Pazaryeri36).ToString(), IsChecked = StaticVariables.autoProductPlatforms.Contains(EntegrasyonTipi.Pazaryeri36) });

                        pazaryeri36Tab.Visibility = Visibility.Visible;
                    }
                    else if (item.ApplicationCode == "Pazaryeri37")
                    {
                        pazaryerIsimleri.Add(new ComboBoxCheckBoxItem() { Text = "Pazaryeri 37", Value = Convert.ToInt32(EntegrasyonTipi.Pazaryeri37).ToString(), IsChecked = StaticVariables.orderPlatforms.Contains(EntegrasyonTipi.Pazaryeri37) });

                        urunAktarPazaryerIsimleri.Add(new ComboBoxCheckBoxItem() { Text = "Pazaryeri 37", Value = Convert.ToInt32(EntegrasyonTipi.Pazaryeri37).ToString(), IsChecked = StaticVariables.autoProductPlatforms.Contains(EntegrasyonTipi.Pazaryeri37) });

                        pazaryeri37Tab.Visibility = Visibility.Visible;
                    }
                }
            }

            // The lists are bound only after the loop, so the combo boxes show items in loop
            // order. The restore passes below iterate Items, which yields these same
            // ComboBoxCheckBoxItem objects, so ticking them changes the bound entries.
            cmbSiparisPazaryerleri.ItemsSource = pazaryerIsimleri;
            cmbUrunPazaryerleri.ItemsSource = urunAktarPazaryerIsimleri;

            // Only the first saved record whose Entegrasyon is Siparis is used. If that record is
            // missing or its Pazaryeri list is empty, the order box ticks and cbAlwaysOrders stay
            // as set above.
            var seciliPazaryeri = StaticVariables.Pazaryerleri.Where(p => p.Entegrasyon == EnmEntegrasyon.Siparis).FirstOrDefault();

            if (seciliPazaryeri != null)
            {
                if (seciliPazaryeri.Pazaryeri.Count > 0)
                {
                    foreach (var item in seciliPazaryeri.Pazaryeri)
                    {
                        // For each saved platform, every list item is compared by integer value. A
                        // saved platform that is not in the list, such as one skipped by the
                        // checks above, ticks nothing. This pass only sets IsChecked to true, so
                        // items already ticked from orderPlatforms stay ticked even when they are
                        // not saved here.
                        foreach (ComboBoxCheckBoxItem secilenPazaryeri in cmbSiparisPazaryerleri.Items)
                        {
                            if (Convert.ToInt32(secilenPazaryeri.Value) == Convert.ToInt32(item))
                            {
                                secilenPazaryeri.IsChecked = true;
                            }
                        }
                        // The caption counts the saved entries, not the ticked ones. With three
                        // saved platforms of which only two are listed, it still reads "3
                        // Pazaryeri Seçildi".
                        cmbSiparisPazaryerleri.Text = $"{seciliPazaryeri.Pazaryeri.Count} Pazaryeri Seçildi";
                    }
                    // Unlike the stock and product flags below, this copies AktarimAktif as it is,
                    // so a false value clears cbAlwaysOrders.
                    cbAlwaysOrders.IsChecked = seciliPazaryeri.AktarimAktif;
                }
            }

            // The same restore, run for the stock record against the product combo box
            // cmbUrunPazaryerleri. The order and product boxes hold the same kind of items but
            // take their saved ticks from different records.
            var seciliPazaryeri2 = StaticVariables.Pazaryerleri.Where(p => p.Entegrasyon == EnmEntegrasyon.Stok).FirstOrDefault();

            if (seciliPazaryeri2 != null)
            {
                if (seciliPazaryeri2.Pazaryeri.Count > 0)
                {
                    foreach (var item in seciliPazaryeri2.Pazaryeri)
                    {
                        foreach (ComboBoxCheckBoxItem secilenPazaryeri in cmbUrunPazaryerleri.Items)
                        {
                            if (Convert.ToInt32(secilenPazaryeri.Value) == Convert.ToInt32(item))
                            {
                                secilenPazaryeri.IsChecked = true;
                            }
                        }
                        cmbUrunPazaryerleri.Text = $"{seciliPazaryeri2.Pazaryeri.Count} Pazaryeri Seçildi";
                    }
                    // cbAlwaysUpdateStock is only set to true here; a false AktarimAktif leaves
                    // the checkbox at its XAML default.
                    if (seciliPazaryeri2.AktarimAktif)
                    {
                        cbAlwaysUpdateStock.IsChecked = seciliPazaryeri2.AktarimAktif;
                    }
                }
            }

            // The product record ticks no list items. It only drives cbAlwaysUploadProduct, and
            // only when the record has at least one platform and its flag is true; otherwise the
            // checkbox keeps its XAML default.
            var seciliPazaryeri3 = StaticVariables.Pazaryerleri.Where(p => p.Entegrasyon == EnmEntegrasyon.Urun).FirstOrDefault();

            if (seciliPazaryeri3 != null)
            {
                if (seciliPazaryeri3.Pazaryeri.Count > 0 && seciliPazaryeri3.AktarimAktif)
                {
                    cbAlwaysUploadProduct.IsChecked = seciliPazaryeri3.AktarimAktif;
                }
            }

            // Assigned once the lists, ticks and three checkboxes are in place; the date fields
            // and IpToAreaCheck below still run after this assignment.
            autoUpdate = this;
            // The date is read for the platform set in StaticVariables.autoProductPlatforms, the
            // same set that gave the product list its initial ticks, not for the saved stock or
            // product records.
            dpAutoUpdateEntegrationDate.SelectedDate = DBLocal.GetEntegrasyonTarihi(StaticVariables.autoProductPlatforms, false);

            // The checkbox is set from Statik.EntegrasyonTarihiniKullan, independently of the date
            // loaded into the picker above.
            cbAutoUpdateUseEntegrationDate.IsChecked = Statik.EntegrasyonTarihiniKullan;

            // Runs last, after every control this constructor sets up has its final state.
            IpToAreaCheck();
        }
        #endregion
    }
}
