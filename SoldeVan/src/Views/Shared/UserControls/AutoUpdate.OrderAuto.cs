/*
 * Handles the order-automation switch, the platform pickers and the store-matching button for the
 * AutoUpdate control. Toggling the switch refreshes the order picker's summary text, starts or
 * stops the platform job, then saves the order job's entry into StaticVariables.Pazaryerleri and
 * persists that whole list. The picker handlers only rewrite their combo box's summary text from
 * the ticked items.
 */
using MarketPlace.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using MarketPlace.Tools;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;


namespace SoldeVan.Views.Shared.UserControls
{
    public partial class AutoUpdate : UserControl
    {
        private void tgOrderAuto_Checked(object sender, RoutedEventArgs e)
        {
            try
            {
                // Seçili checkbox'ları al
                List<string> selectedMarketPlaces = new List<string>();
                // Every item is cast to ComboBoxCheckBoxItem; any exception in this block is
                // swallowed, so the start or stop logic below still runs.
                foreach (ComboBoxCheckBoxItem item in cmbSiparisPazaryerleri.Items)
                {
                    if (item.IsChecked)
                    {
                        selectedMarketPlaces.Add(item.Value);
                    }
                }              
                // The text shows a count, not names: two ticked platforms give "2 seçildi", none
                // gives the prompt.
                if (selectedMarketPlaces.Count > 0)
                {
                    cmbSiparisPazaryerleri.Text = $"{selectedMarketPlaces.Count} seçildi";
                }
                else
                {
                    cmbSiparisPazaryerleri.Text = "Pazaryeri seçiniz...";
                }

            }
            catch (Exception)
            {
            }


            // IsChecked is a nullable bool, so a null state takes the stop branch.
            if (tgOrderAuto.IsChecked == true)
            {
                PlatformAutoStart();
                lblOrderAutoTitle.Content = "Durdur";
            }
            else
            {
                OrderPlatformAutoStop();
                lblOrderAutoTitle.Content = "Başlat";
            }
            // Runs after the start or stop call, so the saved active flag is whatever
            // StaticVariables.isEnableTimerWorker holds at that point.
            SaveSaleOrderSettings();
        }

        /// <summary>
        /// Saves the order job's entry as the switch left it: the platforms ticked in
        /// cmbSiparisPazaryerleri and whether the job runs.
        /// </summary>
        void SaveSaleOrderSettings()
        {
            // Each item's Value must be a numeric string; "3" becomes (EntegrasyonTipi)3, and a
            // non-numeric value throws here.
            SeciliPazaryerleri aktarim = new SeciliPazaryerleri
            {
                AktarimTip = "orderTimerAPI",
                AktarimAktif = StaticVariables.isEnableTimerWorker,
                Pazaryeri = cmbSiparisPazaryerleri.Items.Cast<ComboBoxCheckBoxItem>().Where(i => i.IsChecked).Select(i => (EntegrasyonTipi)Convert.ToInt32(i.Value)).ToList()
            };
            // Only the first entry whose AktarimTip is "orderTimerAPI" is replaced, so repeated
            // saves keep a single order entry.
            int index = StaticVariables.Pazaryerleri.FindIndex(p => p.AktarimTip == "orderTimerAPI");
            if (index > -1)
                StaticVariables.Pazaryerleri[index] = aktarim;
            else
                StaticVariables.Pazaryerleri.Add(aktarim);
            // The whole list is persisted, including entries for other job types.
            SoldeVan.BL.DBIslemleri.OtomatikAktarimlarKaydet(StaticVariables.Pazaryerleri);
        }

        /// <summary>
        /// Only updates the product picker's summary text; nothing is saved here.
        /// </summary>
        private void cmbUrunPazaryerleri_Checked(object sender, RoutedEventArgs e)
        {
            List<string> selectedMarketPlaces = new List<string>();
            foreach (ComboBoxCheckBoxItem item in cmbUrunPazaryerleri.Items)
            {
                if (item.IsChecked)
                {
                    selectedMarketPlaces.Add(item.Value);
                }
            }            
            if (selectedMarketPlaces.Count > 0)
            {
                cmbUrunPazaryerleri.Text = $"{selectedMarketPlaces.Count} seçildi";
            }
            else
            {
                cmbUrunPazaryerleri.Text = "Pazaryeri seçiniz...";
            }
        }

        /// <summary>
        /// Same summary rule as the switch handler, for the order picker.
        /// </summary>
        private void cmbSiparisPazaryerleri_Checked(object sender, RoutedEventArgs e)
        {
            List<string> selectedMarketPlaces = new List<string>();
            foreach (ComboBoxCheckBoxItem item in cmbSiparisPazaryerleri.Items)
            {
                if (item.IsChecked)
                {
                    selectedMarketPlaces.Add(item.Value);
                }
            }          
            if (selectedMarketPlaces.Count > 0)
            {
                cmbSiparisPazaryerleri.Text = $"{selectedMarketPlaces.Count} seçildi";
            }
            else
            {
                cmbSiparisPazaryerleri.Text = "Pazaryeri seçiniz...";
            }
        }

        private void btnMagazaEslestir_Click(object sender, RoutedEventArgs e)
        {
            var window = new MagazaEslestirmeWindow();
            // Show is modeless, so each click opens another window.
            window.Show();
        }
    }
}
