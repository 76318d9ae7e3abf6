/*
 * Maintains the AmazonDE barcode exemption list, which holds brands typed in as free text and
 * product types picked from the product definitions. The constructor fills the type combo box,
 * loads the stored exemptions and shows them in the grid. Each add or remove handler changes the
 * in-memory Muafiyetler object and serialises the whole object to JSON into the
 * AmazonDEAyar.Muafiyet setting. It then saves the settings, shows a popup and calls
 * MuafiyetListele, so the grid is rebuilt from the same object that was just saved.
 */
using static SoldeVan.AmazonClasses;
using MarketPlace.Model.MarketplaceApi;
using SoldeVan.BL.AmazonApi;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using static SoldeVan.Views.Shared.MainWindow;

namespace SoldeVan.Views.AmazonDE
{
    public partial class BarcodeExemption : UserControl
    {
        /// <summary>
        /// Working copy of the exemptions, shared by every handler; the delete and add paths
        /// replace or edit it and then persist it in full.
        /// </summary>
        private SoldeVan.BL.AmazonBarkodMuafiyeti Muafiyetler;
        private AmazonHelperDE AmazonHelper = new AmazonHelperDE();
        AmazonApi amz = new AmazonApi(MarketPlace.Model.EntegrasyonTipi.AmazonDE);
        public BarcodeExemption()
        {
            InitializeComponent();
            var ProductTypeList = amz.GetProductDefinitions();
            // _Key holds the localized display name and _Value the definition name; btnEkle_Click
            // checks for duplicate types by _Value.
            var amazonurunler = ProductTypeList.Select(d => new AmazonClasses.ComboboxPairs() { _Key = d.DefinitionNameTR, _Value = d.DefinitionName }).ToList();
            cbMuafiyetKategori.ItemsSource = amazonurunler;
            Muafiyetler = AmazonHelper.GetMuafiyetler();
            // A missing stored value is replaced by a new empty object, so the handlers always
            // have an instance to edit.
            if (Muafiyetler == null)
                Muafiyetler = new SoldeVan.BL.AmazonBarkodMuafiyeti();
            MuafiyetListele();
            HelpDocumentDataBind();
        }

        /// <summary>
        /// Flat row shown in the grid, built from either list. Tur is 0 for brand rows and 1 for
        /// type rows. TurTanim is the key plus a localized suffix that differs between the two
        /// kinds.
        /// </summary>
        public class MevcutBarkodMuafiyetler
        {
            public string _Key { get; set; }
            public string _Value { get; set; }
            public int Tur { get; set; }
            public string TurTanim { get; set; }
        }

        /// <summary>
        /// Builds a new list on every call and assigns it as ItemsSource, so the grid shows the
        /// current state after each change. Brand rows come first, then type rows.
        /// </summary>
        private void MuafiyetListele()
        {
            var Muafiyet = new List<MevcutBarkodMuafiyetler>();
            if (Muafiyetler != null)
            {
                if (Muafiyetler.Markalar != null)
                {
                    // For example, a brand with key "X" becomes a row with Tur 0 and TurTanim "X"
                    // followed by the Lang(237446) text; btnSil_Click relies on that suffix.
                    Muafiyet.AddRange(Muafiyetler.Markalar.Select(c => new SoldeVan.Views.AmazonDE.BarcodeExemption.MevcutBarkodMuafiyetler { _Key = c._Key, _Value = c._Value, Tur = 0, TurTanim = c._Key + SoldeVan.BL.Helper.Lang(237446) }).ToList());
                }
            }

            if (Muafiyetler != null)
            {
                if (Muafiyetler.Turler != null)
                {
                    Muafiyet.AddRange(Muafiyetler.Turler.Select(c => new SoldeVan.Views.AmazonDE.BarcodeExemption.MevcutBarkodMuafiyetler { _Key = c._Key, _Value = c._Value, Tur = 1, TurTanim = c._Key + SoldeVan.BL.Helper.Lang(780193) }).ToList());
                }
            }
            dgMuafiyetler.ItemsSource = Muafiyet;
        }

        private void btnHelp_Click(object sender, RoutedEventArgs e)
        {
            new SoldeVan.Views.Shared.PopupWindow(SoldeVan.BL.Helper.Lang(237376), SoldeVan.BL.Helper.Lang(237407), MarketPlace.Model.InfoStatus.Error).ShowDialog();
        }

        private void btnSil_Click(object sender, RoutedEventArgs e)
        {
            // The row kind is inferred from the suffix on the CommandParameter string. The brand
            // suffix is tested first, and any other string is treated as a type, with the type
            // suffix stripped before the key lookup. FindIndex removes only the first entry with a
            // matching key.
            var _Senkron = (sender as Button).CommandParameter.ToString();
            if (_Senkron.EndsWith(SoldeVan.BL.Helper.Lang(237446)))
            {
                var Kategori = Muafiyetler.Markalar.FindIndex(c => c._Key == _Senkron.Replace(SoldeVan.BL.Helper.Lang(237446), ""));
                if (Kategori > -1)
                {
                    Muafiyetler.Markalar.RemoveAt(Kategori);
                }
            }
            else
            {
                var Tur = Muafiyetler.Turler.FindIndex(c => c._Key == _Senkron.Replace(SoldeVan.BL.Helper.Lang(780193), ""));
                if (Tur > -1)
                {
                    Muafiyetler.Turler.RemoveAt(Tur);
                }
            }
            // Persisting step shared by all handlers: the settings are fetched fresh, only the
            // exemption field is overwritten, and the whole settings object is saved before the
            // grid is refreshed.
            var MuafiyetText = JsonConvert.SerializeObject(Muafiyetler);
            var Ayarlar = SoldeVan.BL.Statik.GetAyarlar();
            Ayarlar.AmazonDEAyar.Muafiyet = MuafiyetText;

            SoldeVan.BL.DBIslemleri.AyarKaydet(Ayarlar, true);
            new SoldeVan.Views.Shared.PopupWindow(SoldeVan.BL.Helper.Lang(32608), SoldeVan.BL.Helper.Lang(38172), MarketPlace.Model.InfoStatus.Success).ShowDialog();
            MuafiyetListele();
        }

        private void btnSecimiSil_Click(object sender, RoutedEventArgs e)
        {
            // Multi-row delete uses the row's Tur field to pick the list, not the text suffix.
            // Rows are copied to a list before any change, and each removes the first entry with
            // the same key.
            var SilinecekDeger = dgMuafiyetler.SelectedItems.Cast<MevcutBarkodMuafiyetler>().ToList();
            if (SilinecekDeger.Count > 0)
            {
                foreach (var item in SilinecekDeger)
                {
                    if (item.Tur == 0)
                    {
                        var Kategori = Muafiyetler.Markalar.FindIndex(c => c._Key == item._Key);
                        if (Kategori > -1)
                        {
                            Muafiyetler.Markalar.RemoveAt(Kategori);
                        }
                    }
                    else
                    {
                        var Tur = Muafiyetler.Turler.FindIndex(c => c._Key == item._Key);
                        if (Tur > -1)
                        {
                            Muafiyetler.Turler.RemoveAt(Tur);
                        }
                    }
                }
                var MuafiyetText = JsonConvert.SerializeObject(Muafiyetler);
                var Ayarlar = SoldeVan.BL.Statik.GetAyarlar();
                Ayarlar.AmazonDEAyar.Muafiyet = MuafiyetText;

                SoldeVan.BL.DBIslemleri.AyarKaydet(Ayarlar, true);
                new SoldeVan.Views.Shared.PopupWindow(SoldeVan.BL.Helper.Lang(32608), SoldeVan.BL.Helper.Lang(38172), MarketPlace.Model.InfoStatus.Success).ShowDialog();
                MuafiyetListele();
            }
            else
            {
                // An empty selection only shows a message; nothing is changed or saved.
                new SoldeVan.Views.Shared.PopupWindow(SoldeVan.BL.Helper.Lang(38095), SoldeVan.BL.Helper.Lang(147756), MarketPlace.Model.InfoStatus.Success).ShowDialog();
            }
        }

        private void btnTumuSil_Click(object sender, RoutedEventArgs e)
        {
            // Deleting everything needs a Yes in the confirmation box; any other answer leaves the
            // data untouched.
            if (MessageBox.Show(SoldeVan.BL.Helper.Lang(237461), SoldeVan.BL.Helper.Lang(38095), MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
            {
                // A new default object replaces both lists at once, and this empty state is what
                // gets saved.
                Muafiyetler = new SoldeVan.BL.AmazonBarkodMuafiyeti();
                var MuafiyetText = JsonConvert.SerializeObject(Muafiyetler);
                var Ayarlar = SoldeVan.BL.Statik.GetAyarlar();
                Ayarlar.AmazonDEAyar.Muafiyet = MuafiyetText;

                SoldeVan.BL.DBIslemleri.AyarKaydet(Ayarlar, true);
                new SoldeVan.Views.Shared.PopupWindow(SoldeVan.BL.Helper.Lang(32608), SoldeVan.BL.Helper.Lang(38172), MarketPlace.Model.InfoStatus.Success).ShowDialog();
                MuafiyetListele();
            }
        }

        private void btnEkle_Click(object sender, RoutedEventArgs e)
        {
            // The type radio button takes priority; the brand branch is checked only when the type
            // button is not checked.
            if (rdMuafiyetTur.IsChecked.Value)
            {
                if (cbMuafiyetKategori.SelectedItem != null)
                {
                    var item = (ComboboxPairs)cbMuafiyetKategori.SelectedItem;
                    // The duplicate test compares the definition name (_Value), so two definitions
                    // with the same display name can both be added.
                    if (!Muafiyetler.Turler.Any(c => c._Value.Equals(item._Value)))
                    {
                        // A new pair is stored rather than the combo box item itself, copying its
                        // key and value.
                        Muafiyetler.Turler.Add(new ComboboxPairs() { _Key = item._Key, _Value = item._Value });
                        var MuafiyetText = JsonConvert.SerializeObject(Muafiyetler);
                        var Ayarlar = SoldeVan.BL.Statik.GetAyarlar();
                        Ayarlar.AmazonDEAyar.Muafiyet = MuafiyetText;

                        SoldeVan.BL.DBIslemleri.AyarKaydet(Ayarlar, true);
                        new SoldeVan.Views.Shared.PopupWindow(SoldeVan.BL.Helper.Lang(32608), SoldeVan.BL.Helper.Lang(38172), MarketPlace.Model.InfoStatus.Success).ShowDialog();
                        MuafiyetListele();
                    }
                    else
                    {
                        new SoldeVan.Views.Shared.PopupWindow(SoldeVan.BL.Helper.Lang(38095), SoldeVan.BL.Helper.Lang(38106), MarketPlace.Model.InfoStatus.Error).ShowDialog();
                    }
                }
                else
                {
                    new SoldeVan.Views.Shared.PopupWindow(SoldeVan.BL.Helper.Lang(38095), SoldeVan.BL.Helper.Lang(237556), MarketPlace.Model.InfoStatus.Error).ShowDialog();
                }
            }
            else
            {
                // If neither radio button is checked, the click does nothing.
                if (rdMuafiyetMarka.IsChecked.Value)
                {
                    if (!String.IsNullOrEmpty(txtMuafiyetKategori.Text))
                    {
                        var item = txtMuafiyetKategori.Text;
                        // Brands use the typed text as both key and value, and the duplicate test
                        // is an exact, case-sensitive string comparison.
                        if (!Muafiyetler.Markalar.Any(c => c._Value.Equals(item)))
                        {
                            // The text box is cleared only after a successful add; a duplicate or
                            // empty entry keeps the typed text.
                            txtMuafiyetKategori.Text = "";
                            Muafiyetler.Markalar.Add(new ComboboxPairs() { _Value = item, _Key = item });
                            var MuafiyetText = JsonConvert.SerializeObject(Muafiyetler);
                            var Ayarlar = SoldeVan.BL.Statik.GetAyarlar();
                            Ayarlar.AmazonDEAyar.Muafiyet = MuafiyetText;

                            SoldeVan.BL.DBIslemleri.AyarKaydet(Ayarlar, true);
                            new SoldeVan.Views.Shared.PopupWindow(SoldeVan.BL.Helper.Lang(32608), SoldeVan.BL.Helper.Lang(38172), MarketPlace.Model.InfoStatus.Success).ShowDialog();
                            MuafiyetListele();
                        }
                        else
                        {
                            new SoldeVan.Views.Shared.PopupWindow(SoldeVan.BL.Helper.Lang(38095), SoldeVan.BL.Helper.Lang(38106), MarketPlace.Model.InfoStatus.Error).ShowDialog();
                        }
                    }
                    else
                    {
                        new SoldeVan.Views.Shared.PopupWindow(SoldeVan.BL.Helper.Lang(38095), SoldeVan.BL.Helper.Lang(237556), MarketPlace.Model.InfoStatus.Error).ShowDialog();
                    }
                }
            }
        }

        /// <summary>
        /// Toggles which input group is visible. A name starting with the Lang(237589) text shows
        /// the brand group, and any other checked radio shows the type group. The null checks cover
        /// the event firing while the XAML is still loading, before the named groups are assigned.
        /// </summary>
        private void rdMuafiyetMarka_Checked(object sender, RoutedEventArgs e)
        {
            var radio = sender as RadioButton;
            if (radio.IsChecked.Value)
            {
                if (radio.Name.StartsWith(SoldeVan.BL.Helper.Lang(237589)))
                {
                    if (grIlgiliMarka != null)
                    {
                        grIlgiliMarka.Visibility = Visibility.Visible;
                        grIlgiliTur.Visibility = Visibility.Collapsed;
                    }
                }
                else
                {
                    if (grIlgiliMarka != null && grIlgiliTur != null)
                    {
                        grIlgiliMarka.Visibility = Visibility.Collapsed;
                        grIlgiliTur.Visibility = Visibility.Visible;
                    }

                }
            }


        }


        /// <summary>
        /// The clicked button's Name is the help code used for the lookup. If no document is found,
        /// nothing is shown.
        /// </summary>
        private void HelpClick(object sender, RoutedEventArgs e)
        {
            var Button = sender as Button;
            var help = SoldeVan.BL.Statik.GetHelpDocument(Button.Name);
            if (help != null)
            {
                // main comes from the static import of MainWindow.
                main.PopupShow(help.HelpTitle, help.HelpDescription);
            }
        }

        private void HelpDocumentDataBind()
        {

            // Loads the help entries for this page's key and shows or hides the matching buttons.
            var helpList = SoldeVan.BL.Statik.GetHelpDocumentList(SoldeVan.BL.Helper.Lang(240792));
            if (helpList != null)
            {
                foreach (var item in helpList)
                {
                    // Each HelpCode is resolved as an element name in this control. Codes with no
                    // matching Button are skipped, and buttons with no entry keep the visibility
                    // set in XAML.
                    var tooltipButton = this.FindName(item.HelpCode) as Button;
                    if (tooltipButton != null)
                    {
                        tooltipButton.Visibility = item.Active ? Visibility.Visible : Visibility.Collapsed;
                    }
                }
            }
        }

    }
}
