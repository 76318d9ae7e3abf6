/*
 * Reacts to a checkbox being checked by reading the selected marketplaces and reconfiguring the
 * matching integration-type list, with product and order selections each driving their own list.
 * Each handler sets the list's enabled state and items from the AktarimTip values of the selected
 * items, then selects every item.
 */
using MarketPlace.Amazon;
using MarketPlace.Model;
using MarketPlace.Tools;
using Newtonsoft.Json;
using System;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using SoldeVan.BL;
using MP_TI = MarketPlace.Calderel;
using MP_TO = MarketPlace.Tools;
using SoldeVan.Views.Shared;

namespace SoldeVan.Views.Shared.UserControls
{
    /// <summary>
    /// Interaction logic for AutoUpdate.xaml
    /// </summary>
    public partial class AutoUpdate : UserControl
    {
        /// <summary>
        /// Enabled state and item set are decided separately: for enabling, 145617 wins over
        /// 144544, while for the item set 145260 wins.
        /// </summary>
        private void cmbUrunPazaryerleri_Checked(object sender, RoutedEventArgs e)
        {
            // The direct cast throws if sender is not a CheckBox, and Cast below throws if any
            // selected item is not SeciliPazaryerleri.
            CheckBox chk = (CheckBox)sender;
            if (chk.IsChecked == true)
            {
                if (cmbUrunPazaryerleri.SelectedItems.Cast<SeciliPazaryerleri>().Count(p => p.AktarimTip == 145617) > 0)
                {
                    chkEntegrasyonTipiUrun.IsEnabled = true;
                }
                else if (cmbUrunPazaryerleri.SelectedItems.Cast<SeciliPazaryerleri>().Count(p => p.AktarimTip == 144544) > 0)
                {
                    // If no selected item has 145617 or 144544, IsEnabled keeps its previous
                    // value.
                    chkEntegrasyonTipiUrun.IsEnabled = false;
                }
                if (cmbUrunPazaryerleri.SelectedItems.Cast<SeciliPazaryerleri>().Count(p => p.AktarimTip == 145260) > 0)
                {
                    // Items here are display strings from GetStringValue2, while the else branch
                    // binds raw enum values.
                    chkEntegrasyonTipiUrun.ItemsSource = Enum.GetValues(typeof(EntegrasyonTipi)).Cast<EntegrasyonTipi>().Select(m => Statik.GetStringValue2(m));
                }
                else if(cmbUrunPazaryerleri.SelectedItems.Cast<SeciliPazaryerleri>().Count(p => p.AktarimTip == 144544) > 0)
                {
                    chkEntegrasyonTipiUrun.ItemsSource = Enum.GetValues(typeof(EntegrasyonTipi)).Cast<EntegrasyonTipi>().Select(m => Statik.GetStringValue2(m)).Where(m => m != Statik.GetStringValue2(EntegrasyonTipi.URUN_GORSEL));
                }
                else
                {
                    chkEntegrasyonTipiUrun.ItemsSource = Enum.GetValues(typeof(EntegrasyonTipi)).Cast<EntegrasyonTipi>().Select(m => m).Where(m => m != EntegrasyonTipi.URETICI_AKTAR_WM && m != EntegrasyonTipi.IPTAL_URUN_SADECE_PTT);
                }
                // Runs after ItemsSource is replaced, so all of the new items end up selected.
                chkEntegrasyonTipiUrun.SelectAll();
            }
        }

        private void cmbSiparisPazaryerleri_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox chk = (CheckBox)sender;
            if (chk.IsChecked == true)
            {
                // Checks 144544 before 145617, the reverse of the product handler, so with both
                // selected the list is enabled.
                if (cmbSiparisPazaryerleri.SelectedItems.Cast<SeciliPazaryerleri>().Count(p => p.AktarimTip == 144544) > 0)
                {
                    chkEntegrasyonTipiSiparis.IsEnabled = true;
                }
                else if (cmbSiparisPazaryerleri.SelectedItems.Cast<SeciliPazaryerleri>().Count(p => p.AktarimTip == 145617) > 0)
                {
                    chkEntegrasyonTipiSiparis.IsEnabled = false;
                }
                // The item set ignores the selection: every enum value except URUN_ADET_FIYAT_PO.
                chkEntegrasyonTipiSiparis.ItemsSource = Enum.GetValues(typeof(EntegrasyonTipi)).Cast<EntegrasyonTipi>().Select(m => m).Where(m =>m != EntegrasyonTipi.URUN_ADET_FIYAT_PO);
                chkEntegrasyonTipiSiparis.SelectAll();
            }
        }
    }
}
