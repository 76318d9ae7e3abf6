/*
 * Lets the user edit the default value of one mapping option, using an input control that matches
 * the option's field type. The constructor reads the option's field type and its current default,
 * then starts OmniWorker. For list types, the worker loads the candidate values in the background.
 * When it completes, the window builds a combo box, check box or text box and runs the search once
 * to pre-fill that control. Saving writes the chosen value through DBIslemleri, refreshes the
 * owning EslestirmeSecenekWindow's list and closes this window.
 */
using MarketPlace.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using SoldeVan.BL;
using SoldeVan.Views.Shared;

namespace SoldeVan
{
    /// <summary>
    /// Interaction logic for EslestirmeVarsayilanDegerKaydetWindow.xaml
    /// </summary>
    public partial class EslestirmeVarsayilanDegerKaydetWindow : Window
    {
        /// <summary>
        /// The option row being edited; it supplies SecenekID, OmniTanim, OmniID and the existing
        /// DefaultDeger.
        /// </summary>
        Eslestirmeler_Secenek_Grid secilenSecenek_ = null;
        string DefaultDeger = null;
        BLEslestirme CalderelKategori_;
        /// <summary>
        /// Integration type; on save it decides whether a list choice is stored by Name or by
        /// Value.
        /// </summary>
        EntegrasyonTipi Tip;
        /// <summary>
        /// Candidate values for list-typed options. The background worker fills it, and the UI
        /// thread reads it only after the worker completes.
        /// </summary>
        List<Eslestirmeler_Deger> EDegerList = new List<Eslestirmeler_Deger>();
        /// <summary>
        /// Chooses which input control is built and which save branch runs.
        /// </summary>
        OmniFieldAttributeType OmniTipi;
        BackgroundWorker OmniWorker = new BackgroundWorker();

        public EslestirmeVarsayilanDegerKaydetWindow(Eslestirmeler_Secenek_Grid secilenSecenek, EntegrasyonTipi tip, BLEslestirme kategori)
        {
            InitializeComponent();
            secilenSecenek_ = secilenSecenek;
            Tip = tip;
            CalderelKategori_ = kategori;
            // Looks up the option's mapping record; when none is found, the field type falls back
            // to String on the next line.
            var omniEslestirme = DBLocal.SelectEslestirmeSecenek(Tip, "", kategori.CalderelKategoriID, false, secilenSecenek.SecenekID).FirstOrDefault();
            OmniTipi = omniEslestirme != null ? omniEslestirme.OmniFieldAttributeType : OmniFieldAttributeType.String;
            DefaultDeger = secilenSecenek_.DefaultDeger;
            TitleLabel.Content = secilenSecenek_.OmniTanim;
            // The search box starts with the stored default, so the first search pass pre-fills
            // the value control with it.
            ValueTextBox.Text = DefaultDeger;
            OmniWorker.DoWork += OmniWorker_DoWork;
            OmniWorker.RunWorkerCompleted += OmniWorker_RunWorkerCompleted;
            LoadingPanel.Visibility = System.Windows.Visibility.Collapsed;
            StatusLabel.Content = SoldeVan.BL.Helper.Lang(38827);
            // Must come after the handlers are attached on the lines above, or the completion step
            // would never build the value control.
            OmniWorker.RunWorkerAsync();
        }

        /// <summary>
        /// Runs on the UI thread once loading ends. A worker exception is shown in a popup and the
        /// window closes without building any control.
        /// </summary>
        private void OmniWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                new PopupWindow(SoldeVan.BL.Helper.Lang(38453), e.Error.Message, InfoStatus.Error).ShowDialog();
                this.Close();
                return;
            }
            // durumuna gore duzenle.
            if (OmniTipi == OmniFieldAttributeType.List || OmniTipi == OmniFieldAttributeType.LinkedList)
            {
                ComboBox comboBox = new ComboBox();
                comboBox.Width = 200;
                comboBox.Name = "cmb";
                comboBox.IsTextSearchEnabled = true;
                comboBox.SelectedValuePath = "OmniTanim";
                comboBox.DisplayMemberPath = "OmniTanim";
                // The combo box gets the list as loaded; the next lines replace the field with a
                // copy deduplicated by OmniTanim and sorted, and the search filters that copy.
                comboBox.ItemsSource = EDegerList;
                ValuesPanel.Children.Add(comboBox);
                EDegerList = EDegerList.DistinctBy(n => n.OmniTanim).OrderBy(n => n.OmniTanim).ToList();
                SearchPanel.Visibility = System.Windows.Visibility.Visible;
            }
            else if (OmniTipi == OmniFieldAttributeType.Bool)
            {
                CheckBox checkbox = new CheckBox();
                checkbox.Name = "omnibool";
                ValuesPanel.Children.Add(checkbox);
            }
            else if (OmniTipi == OmniFieldAttributeType.String)
            {
                TextBox textbox = new TextBox();
                textbox.Name = "omnistring";
                textbox.Width = 200;
                ValuesPanel.Children.Add(textbox);
            }
            // Runs the search with the current ValueTextBox text, which holds the stored default
            // on first load, so the new control is pre-filled.
            BtnDegerAra_Click(null, null);
            StatusLabel.Content = "";
            LoadingPanel.Visibility = System.Windows.Visibility.Visible;
        }

        /// <summary>
        /// Runs on a background thread and only loads data for List and LinkedList types; other
        /// types need nothing loaded. Any exception is passed on to RunWorkerCompleted as e.Error.
        /// </summary>
        private void OmniWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            if (OmniTipi == OmniFieldAttributeType.List || OmniTipi == OmniFieldAttributeType.LinkedList)
            {
                EDegerList = DBLocal.SelectEslestirmeDeger(secilenSecenek_.SecenekID, "", "", false);
                // If the local store has no values yet, BLOmniDegerGetir.omniDegerleriGuncelle is
                // called and the store is read again; the list can still end up empty.
                if (EDegerList.Count == 0)
                {
                    BLOmniDegerGetir.omniDegerleriGuncelle(CalderelKategori_, secilenSecenek_);
                    EDegerList = DBLocal.SelectEslestirmeDeger(secilenSecenek_.SecenekID, "", "", false);
                }
            }
        }

        private void btnSecenekIptal_Click(object sender, RoutedEventArgs e)
        {
            // Closes without saving anything.
            CalderelKategori_ = null;
            this.Close();
        }

        /// <summary>
        /// Each branch finds its own control in ValuesPanel. On success it saves, rebinds the owner
        /// list, focuses the owner and closes. The owner must be an EslestirmeSecenekWindow for the
        /// rebind cast to work.
        /// </summary>
        private void btnSecenekKaydet_Click(object sender, RoutedEventArgs e)
        {
            if (OmniTipi == OmniFieldAttributeType.List || OmniTipi == OmniFieldAttributeType.LinkedList)
            {
                foreach (var item in ValuesPanel.Children)
                {
                    if (item is ComboBox)
                    {
                        var selectedItem = (item as ComboBox).SelectedItem as EslestirmeAlanlari;
                        // Rejects a missing selection, an empty Value, or the literal text "null",
                        // and keeps the window open.
                        if (selectedItem == null || string.IsNullOrEmpty(selectedItem.Value) || selectedItem.Value == "null")
                        {
                            new PopupWindow(SoldeVan.BL.Helper.Lang(38453), SoldeVan.BL.Helper.Lang(38492), InfoStatus.Error).ShowDialog();
                            return;
                        }
                        string value = selectedItem.DegerID;
                        // For n11, Etsy and IdeaSoft the item's Name is stored; every other type
                        // stores Value, so the DegerID assigned above is always overwritten.
                        if (Tip == EntegrasyonTipi.n11 || Tip == EntegrasyonTipi.Etsy || Tip == EntegrasyonTipi.IdeaSoft)
                            value = selectedItem.Name;
                        else
                            value = selectedItem.Value;

                        DBIslemleri.EslestirmeSecenekVarsayilanDegerGuncelle(value, CalderelKategori_.CalderelKategoriID, secilenSecenek_.OmniTanim, Tip, secilenSecenek_.OmniID);
                        (Owner as EslestirmeSecenekWindow).BindEslestirmeListesi(Tip, CalderelKategori_);
                        this.Owner.Focus();
                        this.Close();
                        CalderelKategori_ = null;
                    }
                }
            }
            else if (OmniTipi == OmniFieldAttributeType.Bool)
            {
                foreach (var item in ValuesPanel.Children)
                {
                    if (item is CheckBox)
                    {
                        // Stores the text "True" or "False", the same text the search branch
                        // compares against when pre-filling the check box.
                        DBIslemleri.EslestirmeSecenekVarsayilanDegerGuncelle((item as CheckBox).IsChecked.Value ? "True" : "False", CalderelKategori_.CalderelKategoriID, secilenSecenek_.OmniTanim, Tip, secilenSecenek_.OmniID);
                        (Owner as EslestirmeSecenekWindow).BindEslestirmeListesi(Tip, CalderelKategori_);
                        this.Owner.Focus();
                        this.Close();
                        CalderelKategori_ = null;
                    }
                }
            }
            else if (OmniTipi == OmniFieldAttributeType.String)
            {
                foreach (var item in ValuesPanel.Children)
                {
                    if (item is TextBox)
                    {
                        // Input is trimmed, so text made only of spaces counts as empty and is
                        // rejected.
                        var txtData = (item as TextBox).Text.Trim();
                        if (string.IsNullOrEmpty(txtData))
                        {
                            new PopupWindow(SoldeVan.BL.Helper.Lang(38453), SoldeVan.BL.Helper.Lang(38492), InfoStatus.Error).ShowDialog();
                            return;
                        }
                        DBIslemleri.EslestirmeSecenekVarsayilanDegerGuncelle(txtData, CalderelKategori_.CalderelKategoriID, secilenSecenek_.OmniTanim, Tip, secilenSecenek_.OmniID);
                        (Owner as EslestirmeSecenekWindow).BindEslestirmeListesi(Tip, CalderelKategori_);
                        this.Owner.Focus();
                        this.Close();
                        CalderelKategori_ = null;
                    }
                }
            }
        }

        /// <summary>
        /// Filters the loaded values for list types; for other types it copies the search text into
        /// the value control. When a list type loaded no values, none of the branches runs and
        /// nothing happens.
        /// </summary>
        private void BtnDegerAra_Click(object sender, RoutedEventArgs e)
        {
            if (EDegerList.Count > 0)
            {
                // Both the query and each OmniTanim are normalised the same way. For example,
                // "Çanta" becomes "canta", and "ÇANTA BÜYÜK" becomes "canta buyuk", which matches
                // in StartsWith mode.
                var field = TurkishCharacterFixer(ValueTextBox.Text).ToLowerInvariant();
                List<Eslestirmeler_Deger> elements;
                // The mode comes from the text of the search-type combo's selected value. Either
                // mode also accepts an exact match on DegerID or OmniID, and results are capped at
                // 250.
                if (SearchTypeComboBox.SelectedValue.ToString().Contains("StartsWith"))
                {
                    elements = EDegerList.Where(x => TurkishCharacterFixer(x.OmniTanim).ToLowerInvariant().StartsWith(field) || x.DegerID.ToString() == field || x.OmniID.ToString() == field).Take(250).ToList();
                }
                else
                {
                    elements = EDegerList.Where(x => TurkishCharacterFixer(x.OmniTanim).ToLowerInvariant().Contains(field) || x.DegerID.ToString() == field || x.OmniID.ToString() == field).Take(250).ToList();
                }
                // The search button's caption is updated with the number of matches.
                SearchButton.Content = String.Format(SoldeVan.BL.Helper.Lang(38602), elements.Count);
                foreach (var item in ValuesPanel.Children)
                {
                    if (item is ComboBox)
                    {
                        var comboBox = item as ComboBox;
                        CalderelEslestirmeAlanlari.FillEslestirmeDegerleriCombobox(comboBox, null, secilenSecenek_, true, Tip, elements);
                        try
                        {
                            // Selects the entry at index 1 after refilling; any exception from
                            // this assignment is ignored. Only the first combo box is refilled
                            // because of the break.
                            comboBox.SelectedIndex = 1;
                        }
                        catch
                        {

                        }
                        break;
                    }
                }
            }
            else if (OmniTipi == OmniFieldAttributeType.Bool)
            {
                foreach (var item in ValuesPanel.Children)
                {
                    if (item is CheckBox)
                    {
                        var checkbox = item as CheckBox;
                        // The check is case-sensitive, so "true" leaves the box unchecked.
                        checkbox.IsChecked = ValueTextBox.Text == "True";
                    }
                }
            }
            else if (OmniTipi == OmniFieldAttributeType.String)
            {
                foreach (var item in ValuesPanel.Children)
                {
                    if (item is TextBox)
                    {
                        var textBox = item as TextBox;
                        textBox.Text = ValueTextBox.Text;
                    }
                }
            }
        }

        /// <summary>
        /// Replaces Turkish letters with ASCII ones. Dotted "İ" becomes "I" and dotless "ı" becomes
        /// "i", so after ToLowerInvariant both compare as "i".
        /// </summary>
        string TurkishCharacterFixer(string character)
        {
            return character.Replace("İ", "I").Replace("Ş", "S").Replace("Ğ", "G").Replace("Ü", "U").Replace("Ö", "O").Replace("Ç", "C").Replace("ş", "s").Replace("ğ", "g").Replace("ü", "u").Replace("ö", "o").Replace("ç", "c").Replace("ı", "i");
        }
    }
}
