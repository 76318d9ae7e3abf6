/*
 * A WPF control that keeps a list of Amazon barcode exemptions, either by brand name typed by the
 * user or by product type picked from definitions read through the Amazon API. The constructor
 * fills the combobox, loads the stored exemptions and builds the grid. Each add or delete edits
 * the shared muafiyetler object in memory, saves the whole object as JSON through
 * DBLocal.AmazonMuafiyetUpdate, shows a success popup and rebuilds the grid with Fill_Mevcut. Grid
 * rows are flattened copies, so deletes find the stored entry again by its _Key. Help buttons are
 * shown or hidden from a help document list.
 */
namespace SoldeVan.Views.Amazon;

using static SoldeVan.AmazonClasses;
using MarketPlace.Model;
using MarketPlace.Model.MarketplaceApi;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using SoldeVan.BL;
using SoldeVan.BL.AmazonApi;
using SoldeVan.Views.Shared;

/// <summary>
/// BarcodeExemption.xaml için etkileşim mantığı
/// </summary>
public partial class BarcodeExemption : UserControl
{
    AmazonHelper helperAmazon = new AmazonHelper();
    AmazonApi apiAmazon = new AmazonApi(EntegrasyonTipi.AmazonTR);
    /// <summary>
    /// The one piece of state the handlers share: its Markalar and Turler lists are edited in place
    /// and then saved as a whole.
    /// </summary>
    AmazonBarkodMuafiyeti muafiyetler;

    /// <summary>
    /// A grid row type. Tur is 0 for a brand and 1 for a product type, and TurTanim joins the key
    /// and a suffix, so a brand key "X" becomes "X- Marka".
    /// </summary>
    public class MevcutBarkodMuafiyetler
    {
        public string _Key { get; set; }
        public string _Value { get; set; }
        public int Tur { get; set; }
        public string TurTanim { get; set; }
    }

    public BarcodeExemption()
    {
        InitializeComponent();

        var productDefinitions = apiAmazon.GetProductDefinitions();
        // _Key holds the Turkish definition name and _Value the definition name; adding a product
        // type later checks for duplicates by _Value.
        List<ComboboxPairs> comboboxProduct = productDefinitions.Select(p => new ComboboxPairs() { _Key = p.DefinitionNameTR, _Value = p.DefinitionName }).ToList();
        cmbUrunTipi.ItemsSource = comboboxProduct;

        muafiyetler = helperAmazon.GetMuafiyetler();

        // When nothing has been stored yet, an empty instance is used so the handlers still have
        // an object to edit and save.
        if (muafiyetler == null)
        {
            muafiyetler= new AmazonBarkodMuafiyeti();
        }

        Fill_Mevcut();
        fill_HelpVisible();
    }

    /// <summary>
    /// Builds a new list each time, brands first and then product types, and assigns it as a new
    /// ItemsSource so the grid shows the current state.
    /// </summary>
    private void Fill_Mevcut()
    {
        List<MevcutBarkodMuafiyetler> liste = new List<MevcutBarkodMuafiyetler>();
        if (muafiyetler != null && muafiyetler.Markalar != null)
        {
            liste.AddRange(muafiyetler.Markalar.Select(c => new MevcutBarkodMuafiyetler() { _Key = c._Key, _Value = c._Value, Tur = 0, TurTanim = c._Key + "- Marka" }));
        }
        if (muafiyetler != null && muafiyetler.Turler != null)
        {
            liste.AddRange(muafiyetler.Turler.Select(c => new MevcutBarkodMuafiyetler() { _Key = c._Key, _Value = c._Value, Tur = 1, TurTanim = c._Key + "- Ürün Tipi" }));
        }
        dgMevcutlar.ItemsSource = liste;

    }

    private void btnHelp_Click(object sender, RoutedEventArgs e)
    {
        var popup = new PopupWindow("BarkodMuafiyet_5", "BarkodMuafiyet_6", InfoStatus.Attention).ShowDialog();
    }

    private void btnSil_Click(object sender, RoutedEventArgs e)
    {
        var button = sender as Button;
        // The CommandParameter is read as a TurTanim text. Its suffix picks the list, and
        // stripping the suffix gives back the key, so "X- Marka" removes brand "X". Any text
        // without "- Marka" is looked up in Turler.
        var key= button.CommandParameter.ToString();
        if (key.EndsWith("- Marka"))
        {
         // FindIndex returns only the first match, so one entry is removed per click.
         int silinecekindex = muafiyetler.Markalar.FindIndex(x => x._Key == key.Replace("- Marka", ""));
            if(silinecekindex>-1 )
            {
                muafiyetler.Markalar.RemoveAt(silinecekindex);
            
            }
        }
        else
        {
            int silinecekindex = muafiyetler.Turler.FindIndex(x => x._Key == key.Replace("- Ürün Tipi", ""));
            if (silinecekindex>-1)
            {
                muafiyetler.Turler.RemoveAt(silinecekindex);
            }
        }
        // The save and the success popup run even when no entry matched.
        DBLocal.AmazonMuafiyetUpdate(JsonConvert.SerializeObject(muafiyetler));
        var popup = new PopupWindow("Success_3", "Success_5", InfoStatus.Success).ShowDialog();
        Fill_Mevcut();
    }

    private void btnSecimiSil_Click(object sender, RoutedEventArgs e)
    {

        // The selection is copied into a list first, because Fill_Mevcut replaces the grid's
        // source after the removals.
        List<MevcutBarkodMuafiyetler> selectedmuafiyetler = dgMevcutlar.SelectedItems.Cast<MevcutBarkodMuafiyetler>().ToList();

        if (selectedmuafiyetler.Count > 0)
        {
            foreach (var muafiyet in selectedmuafiyetler)
            {
                // Tur picks the list, and the row's _Key is matched directly with no suffix to
                // strip.
                if (muafiyet.Tur == 0)
                {
                    int silinecekindex = muafiyetler.Markalar.FindIndex(x => x._Key == muafiyet._Key);
                    if (silinecekindex > -1)
                    {
                        muafiyetler.Markalar.RemoveAt(silinecekindex);
                    }
                }
                else
                {
                    int silinecekindex = muafiyetler.Turler.FindIndex(x => x._Key == muafiyet._Key);
                    if (silinecekindex > -1)
                    {
                        muafiyetler.Turler.RemoveAt(silinecekindex);
                    }
                }
            }
            DBLocal.AmazonMuafiyetUpdate(JsonConvert.SerializeObject(muafiyetler));
            var pop = new PopupWindow("Success_3", "Success_5", InfoStatus.Success).ShowDialog();
            Fill_Mevcut();
        }
        else
        {
            // Runs when no rows are selected.
            new PopupWindow("Attention_3", "Help_6", InfoStatus.Success).ShowDialog();

        }


    }
    private void btnTumuSil_Click(object sender, RoutedEventArgs e)
    {
        // On Yes, both lists are cleared at once by replacing the whole object with a new empty
        // one, which is then saved.
        if (MessageBox.Show("OperationCancel_11", "Attention_3", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
        {
            muafiyetler = new AmazonBarkodMuafiyeti();
            DBLocal.AmazonMuafiyetUpdate(JsonConvert.SerializeObject(muafiyetler));
            var popup = new PopupWindow("Success_3", "Success_5", InfoStatus.Success).ShowDialog();
            Fill_Mevcut();
        }
    }

    private void btnEkle_Click(object sender, RoutedEventArgs e)
    {
        // This branch handles the product-type radio button and the next handles the brand one; if
        // neither is checked, nothing happens.
        if (rdbProductType.IsChecked.Value)
        {
            if (cmbUrunTipi.SelectedItem != null)
            {
                var selectedproductType = (ComboboxPairs)cmbUrunTipi.SelectedItem;
                // Duplicates are found by the definition name (_Value) with case-sensitive Equals,
                // and a duplicate only shows a warning.
                if (!muafiyetler.Turler.Any(c => c._Value.Equals(selectedproductType._Value)))
                {
                    muafiyetler.Turler.Add(new ComboboxPairs() { _Key = selectedproductType._Key, _Value = selectedproductType._Value });
                    DBLocal.AmazonMuafiyetUpdate(JsonConvert.SerializeObject(muafiyetler));
                    var pop = new PopupWindow("Success_3", "Success_5", InfoStatus.Success).ShowDialog();
                    Fill_Mevcut();
                }
                else
                {
                    var popup = new PopupWindow("Attention_3", "Attention_4", InfoStatus.Attention).ShowDialog();
                }
            
            }
            else
            {
                var popup = new PopupWindow("Attention_3", "BarkodMuafiyet_16", InfoStatus.Attention).ShowDialog();
            }


        }
        else if (rdMuafiyetMarka.IsChecked.Value)
        {
            if (!string.IsNullOrEmpty(txtMuafiyetMarka.Text))
            {
                var marka = txtMuafiyetMarka.Text;
                // The typed text is stored as both key and value, so a brand differing only in
                // letter case counts as new.
                if (!muafiyetler.Markalar.Any(c => c._Value.Equals(marka)))
                {
                    // The textbox is cleared only when the brand is really added, so rejected
                    // input stays for editing.
                    txtMuafiyetMarka.Text = "";
                    muafiyetler.Markalar.Add(new ComboboxPairs() { _Value = marka, _Key = marka });
                    DBLocal.AmazonMuafiyetUpdate(JsonConvert.SerializeObject(muafiyetler));
                    var pop = new PopupWindow("Success_3", "Success_5", InfoStatus.Success).ShowDialog();
                    Fill_Mevcut();
                }
                else
                {
                    var popup = new PopupWindow("Attention_3", "Attention_4", InfoStatus.Attention).ShowDialog();
                }

            }
            else
            {
                var popup = new PopupWindow("Attention_3", "BarkodMuafiyet_16", InfoStatus.Attention).ShowDialog();
            }
        }
    }

    /// <summary>
    /// Both radio buttons share this handler, and the sender's Name prefix decides which panel to
    /// show.
    /// </summary>
    private void rdMuafiyetMarka_Checked(object sender, RoutedEventArgs e)
    {
        var rb = sender as RadioButton;
        if (rb.IsChecked.Value)
        {
            if (rb.Name.StartsWith("rdMuafiyetMarka"))
            {
                // The panels can still be null while the XAML is loading and Checked fires, so
                // they are only touched once they exist.
                if (spMarkaMuafiyeti != null)
                {
                    spMarkaMuafiyeti.Visibility = Visibility.Visible;
                    spUrunGrubuMuafiyeti.Visibility = Visibility.Collapsed;
                }
            }
            else
            {
                if (spMarkaMuafiyeti != null && spUrunGrubuMuafiyeti!=null)
                {
                    spMarkaMuafiyeti.Visibility = Visibility.Collapsed;
                    spUrunGrubuMuafiyeti.Visibility = Visibility.Visible;
                }
            }
        }

    }

    private void HelpClick(object sender, RoutedEventArgs e)
    {

        // The help entry is looked up by the name of the clicked button, and nothing is shown when
        // no entry exists.
        var help = SoldeVan.BL.Statik.GetHelpDocument((sender as Button).Name);
        if (help != null)
        {
            MainWindow.main.PopupShow(help.HelpTitle, help.HelpDescription, InfoStatus.Attention);
        }
    }

    private void fill_HelpVisible()
    {
        // Each entry's HelpCode names a button on this control; FindName finds it, and Active sets
        // whether it is visible. Codes that match no button are skipped.
        var helps=SoldeVan.BL.Statik.GetHelpDocumentList("Amazon/BarcodeExemption");
        if (helps != null)
        {
            foreach (var item in helps)
            {
                Button btn=(Button) this.FindName(item.HelpCode);
                if (btn != null)
                {
                    btn.Visibility = item.Active ? Visibility.Visible : Visibility.Collapsed;
                }
            }
        }
    }
}
