/*
 * A WPF window that edits a set of barcode exemptions, made of a brand list (Markalar) and a
 * product-type list (Turler), and saves it as JSON. The constructor loads the stored set through a
 * helper chosen by integration type, fills the product-type combo from API product definitions and
 * mirrors both lists into listboxes. The add and remove handlers change only the in-memory
 * Muafiyetler and rebuild the listboxes through ListboxDoldur. Nothing is written until the save
 * button serializes the whole object; cancel closes and drops the edits.
 */
using static SoldeVan.AmazonClasses;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using SoldeVan.BL;
using SoldeVan.BL.AmazonApi;
using SoldeVan.Views.Shared;

namespace SoldeVan
{
    /// <summary>
    /// Interaction logic for AmazonMuafiyetAyarlariWindow.xaml
    /// </summary>
    public partial class AmazonMuafiyetAyarlariWindow : Window
    {

        /// <summary>
        /// The one in-memory copy that every handler edits; only the constructor assigns it.
        /// </summary>
        AmazonBarkodMuafiyeti Muafiyetler;
        AmazonApi AmazonApiClass;

        public AmazonMuafiyetAyarlariWindow(MarketPlace.Model.EntegrasyonTipi tip)
        {
            AmazonApiClass = new AmazonApi(tip);

            // Amazon_Alman loads through AmazonHelperDE and every other type through AmazonHelper;
            // both give the same AmazonBarkodMuafiyeti shape.
            if (tip == MarketPlace.Model.EntegrasyonTipi.Amazon_Alman)
            {
                AmazonHelperDE ghdtree = new AmazonHelperDE();
                Muafiyetler = ghdtree.GetMuafiyetler();
            }
            else
            {
                AmazonHelper gHelper = new AmazonHelper();
                Muafiyetler = gHelper.GetMuafiyetler();
            }
          

            // The combo and listboxes only exist after InitializeComponent, so the steps below
            // must come after it.
            InitializeComponent();

            // Each item shows DefinitionNameTR as _Key and keeps DefinitionName as _Value; the
            // duplicate and removal checks compare _Value.
            List<ComboboxPairs> urunTurleri = AmazonApiClass.GetProductDefinitions(0, "").Select(c => new ComboboxPairs() { _Key = c.DefinitionNameTR, _Value = c.DefinitionName }).ToList();
            cmbUrunTurleriAdd.ItemsSource = urunTurleri;

            // A null load becomes a fresh object, so the handlers and the save still have an
            // instance to use.
            if (Muafiyetler == null)
            {
                Muafiyetler = new AmazonBarkodMuafiyeti();
            }

            ListboxDoldur();


        }


        /// <summary>
        /// Clears and refills each listbox from its list, so every edit redraws the whole list; a
        /// null list leaves its listbox as it was.
        /// </summary>
        private void ListboxDoldur()
        {
            if (Muafiyetler != null)
            {
                if (Muafiyetler.Markalar != null)
                {
                    lstMarkalar.Items.Clear();
                    foreach (var item in Muafiyetler.Markalar)
                    {
                        int index = lstMarkalar.Items.Add(item);
                    }
                }
            }


            if (Muafiyetler != null)
            {
                if (Muafiyetler.Turler != null)
                {
                    lstTurler.Items.Clear();
                    foreach (var item in Muafiyetler.Turler)
                    {
                        int index = lstTurler.Items.Add(item);
                    }
                }
            }
        }


        private void Ekle_Marka_Click(object sender, RoutedEventArgs e)
        {
            // The duplicate test is an exact, case-sensitive Equals on _Value, so "Acme" and
            // "acme" both get in.
            string adeGelen = txtYeniMarkaAdi.Text;

            var r = Muafiyetler.Markalar.Where(c => c._Value.Equals(adeGelen)).Any();
            if (r == false)
            {
                // The text box is cleared only on success, so a rejected duplicate stays in it for
                // correction.
                txtYeniMarkaAdi.Text = "";
                // A typed brand has no separate display text, so the same string fills _Key and
                // _Value.
                Muafiyetler.Markalar.Add(new ComboboxPairs() { _Value = adeGelen, _Key = adeGelen });
                ListboxDoldur();
            }
            else
            {
                PopupWindow pw = new PopupWindow("Bilgi", "Mevcut listede belirttiğiniz marka bulunmaktadır.", MarketPlace.Model.InfoStatus.Warning);
                pw.ShowDialog();
            }
            
        }

        private void Sil_Marka_Click(object sender, RoutedEventArgs e)
        {

            if (lstMarkalar.SelectedItem != null)
            {
                ComboboxPairs gelen = (ComboboxPairs)lstMarkalar.SelectedItem;

                // RemoveAll by _Value drops every entry with that value, not just the selected
                // instance.
                var r = Muafiyetler.Markalar.RemoveAll(c => c._Value.Equals(gelen._Value));

                ListboxDoldur();
            }
            else
            {
                PopupWindow pw = new PopupWindow("Bilgi", "Marka seçimi yapmadan silme işlemi yapamazsınız.", MarketPlace.Model.InfoStatus.Warning);
                pw.ShowDialog();
            }
         
        }

        private void Sil_UrunTuru_Click(object sender, RoutedEventArgs e)
        {
            if (lstTurler.SelectedItem != null)
            {
                ComboboxPairs gelen = (ComboboxPairs)lstTurler.SelectedItem;

                // Like brand removal, this drops every type whose _Value matches the selection.
                var r = Muafiyetler.Turler.RemoveAll(c => c._Value.Equals(gelen._Value));

                ListboxDoldur();
            }
            else
            {
                PopupWindow pw = new PopupWindow("Bilgi", "Marka seçimi yapmadan silme işlemi yapamazsınız.", MarketPlace.Model.InfoStatus.Warning);
                pw.ShowDialog();
            }
     
        }

        private void Ekle_UrunTuru_Click(object sender, RoutedEventArgs e)
        {
            if (cmbUrunTurleriAdd.SelectedItem != null)
            {
                ComboboxPairs gelen = (ComboboxPairs)cmbUrunTurleriAdd.SelectedItem;
                var r = Muafiyetler.Turler.Where(c => c._Value.Equals(gelen._Value)).Any();
                if (r == false)
                {
                    // A new pair is added instead of the combo's own item, so the list and the
                    // combo share no instances.
                    Muafiyetler.Turler.Add(new ComboboxPairs() { _Key = gelen._Key, _Value = gelen._Value });
                    ListboxDoldur();
                }
                else
                {
                    PopupWindow pw = new PopupWindow("Bilgi", "Mevcut listede belirttiğiniz marka bulunmaktadır.", MarketPlace.Model.InfoStatus.Warning);
                    pw.ShowDialog();
                }
            }
            else
            {
                PopupWindow pw = new PopupWindow("Bilgi", "Marka seçimi yapmadan silme işlemi yapamazsınız.", MarketPlace.Model.InfoStatus.Warning);
                pw.ShowDialog();
            }
           
        }

        private void btnIptal_Click(object sender, RoutedEventArgs e)
        {
            // Closes without saving; changes to Muafiyetler are lost with the window.
            this.Close();
        }

        private void btnKaydet_Click(object sender, RoutedEventArgs e)
        {
            // Both lists go out in one JSON string, then a success popup shows before the window
            // closes.
            DBLocal.AmazonMuafiyetUpdate(JsonConvert.SerializeObject(Muafiyetler));
            PopupWindow pw = new PopupWindow("Bilgi", "Barkod muafiyet ayarları kaydedildi.", MarketPlace.Model.InfoStatus.Success);
            pw.ShowDialog();
            this.Close();
        }
    }
}
