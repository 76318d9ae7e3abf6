/*
 * Imports one quick-delivery order from a queue message into the store and logs the result, one
 * row per order, platform and operation type. The rest handles window events: the logo resets the
 * view to a fresh dashboard and shows a hand cursor while hovered, one button runs a network shell
 * command, and another opens a campaign page in a popup.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using MarketPlace.Model;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RabbitMQ.Client;
using SoldeVan.BL;

namespace SoldeVan.Views.Shared
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Imports one quick-delivery order from a queue message into the store and records the
        /// outcome in the order operation log (AktarilanSiparisler).
        /// </summary>
        public void TrendyolGoSiparisSiteyeAktar(string message)
        {
            // Parsing sits outside the try, so a message that is not valid JSON throws to the
            // caller.
            JObject jObject = JObject.Parse(message);
            try
            {
                // Only the message's "Data" property carries the order.
                var siparis = JsonConvert.DeserializeObject<MarketPlace.Model.TrendyolGOModels.Response.Order>(jObject["Data"].ToString());
                if (siparis != null)
                {
                    List<Package> pkgs = new List<Package>();
                    TrendyolGOV2 bl = new TrendyolGOV2();
                    // The order is wrapped in a one-element list because SiparisleriAktar takes a
                    // batch, and FirstOrDefault takes that single order's result.
                    var pkg = bl.ToPackage(siparis);
                    pkgs.Add(pkg);
                    var sonuc = Statik.SiparisleriAktar(pkgs).FirstOrDefault();
                    // The lookup keys on order number, "Siparis Oku" and platform, so a
                    // redelivered message updates the existing row instead of adding a second one.
                    List<DLAktarilanSiparisler> rbtLog = DBIslemleri.AktarilanSiparisler.Sec(new DLAktarilanSiparisler() { SiparisNo = sonuc.OrderNumber, IslemTipi = "Siparis Oku", PlatformTipi = EntegrasyonTipi.TrendyolGoV2 });
                    DLAktarilanSiparisler log = rbtLog.FirstOrDefault();
                    if (log == null && sonuc != null)
                    {
                        // AktarimDurum is 1 on success and 0 on error. The raw message is kept in
                        // RabbitData.
                        DBIslemleri.AktarilanSiparisler.Ekle(new DLAktarilanSiparisler()
                        {
                            IslemTipi = "Siparis Oku",
                            SiparisNo = sonuc.OrderNumber,
                            CalderelSiparisID = sonuc.CalderelSiparisID,
                            PaketNo = "",
                            PlatformRequest = "",
                            PlatformResponse = "",
                            PlatformTipi = EntegrasyonTipi.TrendyolGoV2,
                            RabbitData = message,
                            Aciklama = sonuc.ErrorMessage,
                            AktarimDurum = sonuc.IsError == false ? 1 : 0,
                            IslemTarih = DateTime.Now,
                            PlatformTanim = Statik.GetStringValue2(EntegrasyonTipi.TrendyolGoV2),
                        });
                    }
                    else if (sonuc != null)
                    {
                        // On an existing row only the description, status and time are refreshed.
                        // The stored message and IDs stay as first written.
                        log.Aciklama = sonuc.ErrorMessage;
                        log.AktarimDurum = sonuc.IsError == false ? 1 : 0;
                        log.IslemTarih = DateTime.Now;
                        DBIslemleri.AktarilanSiparisler.Guncelle(log);
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        private void txtMessage_Loaded(object sender, RoutedEventArgs e)
        {
        }
        private void btnUpdateCheck_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Process process = new Process();
                // Runs netsh through cmd to switch the "Wi-Fi" interface's DNS back to DHCP.
                // Failures are swallowed.
                Process.Start("cmd", "/C netsh interface ip set dns \"Wi-Fi\" dhcp");
                process.Close();
            }
            catch (Exception)
            {
            }
        }
        private void imgLogo_MouseDown(object sender, MouseButtonEventArgs e)
        {
            Dashboard dashboard = new Dashboard();
            // Clears the navigation history, page title and search cookies before loading the
            // dashboard, so no state from the previous page remains.
            dockHistory.Children.Clear();
            lblPageTitle.Content = string.Empty;
            AramaCookieleriniTemizle();
            LoadContent(dashboard);
        }
        private void imgLogo_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            System.Windows.Input.Mouse.OverrideCursor = System.Windows.Input.Cursors.Hand;
        }
        private void imgLogo_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            // Clearing the override restores the normal cursor set on entry.
            System.Windows.Input.Mouse.OverrideCursor = null;
        }
        private void btnCampaign_Click(object sender, RoutedEventArgs e)
        {
            // Show opens the popup without blocking the main window.
            var popupWindow = new PopupWindow("https://marketplace-panel.example/kampanyalar", "Entegrasyon Kampanyalar", InfoStatus.Open);
            popupWindow.Show();
        }
    }
}
