/*
 * Drives a marketplace-attribute wizard in three steps: pick a marketplace, tick the category
 * pairings to change, then fill in a property form and save it onto every ticked pairing.
 * btnStepOne_Click stores the chosen marketplace in the entegrasyonTipi field and loads the
 * pairings into lstCategoryPairing. btnStepTwo_Click copies the ticked pairings into the
 * eslestirmeler field and builds the form through LoadProperties. btnEslestir_Click reads each
 * form row back as a title/value pair, writes it to the local database and then saves all the
 * pairings at once. btnPrevious_Click steps the wizard back by toggling the same three panels.
 */
using MarketPlace.Model;
using MarketPlace.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using SoldeVan.BL;

namespace SoldeVan.Views.Shared.UserControls
{
    public partial class CargoBulkTransaction : UserControl
    {
        /// <summary>
        /// Marketplace chosen in step one, with TrendyolV2 already folded into Trendyol. Every
        /// later step reads this field, so btnStepOne_Click must run first.
        /// </summary>
        EntegrasyonTipi entegrasyonTipi;
        /// <summary>
        /// Settings loaded once when the control is created. LoadProperties reads the N11 API key
        /// and secret from it.
        /// </summary>
        BLAyar ayar = BL.Statik.GetAyarlar();
        /// <summary>
        /// LoadProperties uses this client to fill the Trendyol cargo provider list.
        /// </summary>
        BL.Trendyol Trendyol = new BL.Trendyol();
        BL.Modanisa Modanisa = new BL.Modanisa();
        BL.Flo Flo = new BL.Flo();
        BL.HepsiBuradaV2 Hepsiburada = new BL.HepsiBuradaV2();
        BL.HepsiBuradaV2 HepsiBuradaV2 = new BL.HepsiBuradaV2();
        BL.Ciceksepeti Ciceksepeti = new BL.Ciceksepeti();
        BL.Pazarama Pazarama = new BL.Pazarama();
        BL.PttAVM PttAvm = new BL.PttAVM();
        BL.Etsy Etsy = new BL.Etsy();

        BL.AmazonApi.AmazonApi AmazonApi = new BL.AmazonApi.AmazonApi(EntegrasyonTipi.Amazon);
        /// <summary>
        /// Pairings ticked in step two. btnEslestir_Click fills their Ozellikler and saves them. It
        /// is cleared on going back and after a successful save.
        /// </summary>
        List<BL.BLEslestirme> eslestirmeler = new List<BL.BLEslestirme>();
        public CargoBulkTransaction()
        {
            InitializeComponent();
            BL.OzellikDeger ozellikDeger = new BL.OzellikDeger();
            List<BL.OzellikDeger> list = new List<BL.OzellikDeger>();
            ozellikDeger = new BL.OzellikDeger() { Ozellik = Statik.Dil[tlKey.telefon], Deger = ((int)EntegrasyonTipi.Trendyol).ToString() };
            list.Add(ozellikDeger);
            // Offers one marketplace option. Its Tag carries the enum value that btnStepOne_Click
            // casts back, so each option added here needs an EntegrasyonTipi Tag.
            var rd = new RadioButton();
            rd.Content = Statik.Dil[tlKey.telefon];
            rd.GroupName = "rdPazaryeri";
            rd.Tag = EntegrasyonTipi.Trendyol;
            spPazaryeri.Children.Add(rd);

            // Start state: marketplace picker enabled, pairing list and property form hidden.
            spdeSelectPazaryeri.IsEnabled = true;
            spdebtnStepOne.IsEnabled = true;
            spdebtnStepOne.Visibility = Visibility.Collapsed;
            spdeProperties.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Step one. Takes the enum from the first checked radio button; if none is checked it
        /// warns and leaves the wizard where it is.
        /// </summary>
        private void btnStepOne_Click(object sender, RoutedEventArgs e)
        {
            EntegrasyonTipi entegrasyonTipi = EntegrasyonTipi.Hicbiri;
            foreach (RadioButton item in spPazaryeri.Children)
            {
                if (item.IsChecked == true)
                {
                    entegrasyonTipi = (EntegrasyonTipi)item.Tag;
                    break;
                }
            }
            // Both Trendyol variants are handled as Trendyol from here on. LoadProperties still
            // accepts TrendyolV2, but it never receives it from this path.
            if (entegrasyonTipi == EntegrasyonTipi.TrendyolV2)
                entegrasyonTipi = EntegrasyonTipi.Trendyol;
            this.entegrasyonTipi = entegrasyonTipi;
            if (entegrasyonTipi == EntegrasyonTipi.Hicbiri)
            {
                PopupWindow popup = new PopupWindow(Statik.Dil[tlKey.gloBAS056_HATASI_BASLIK], Statik.Dil[tlKey.iituciEntegrayon], InfoStatus.Warning);
                popup.ShowDialog();
                return;
            }
            // The field is assigned before this call because GetEslestirmeCategories reads
            // entegrasyonTipi.
            GetEslestirmeCategories();
            MainWindow.main.SetMessageContent("");
            btnPrevious.IsEnabled = true;
            spdeSelectPazaryeri.IsEnabled = false;
            spdebtnStepOne.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Shows a wait message and rebinds lstCategoryPairing to the stored pairings of the
        /// current marketplace. The message is cleared by the caller once the list is bound.
        /// </summary>
        private void GetEslestirmeCategories()
        {
            MainWindow.main.SetMessageContent(Statik.Dil[tlKey.gloESL369_503_MESAJ]);
            // Empties the EslestirmeSecili table before each new query, so no selection from an
            // earlier run is left in it.
            DBLocal.SqlExec("Delete From EslestirmeSecili");
            // This local list only feeds the ListBox. The eslestirmeler field stays empty until
            // step two copies the ticked rows into it.
            var eslestirmeler = DBIslemleri.EslestirmeSec(entegrasyonTipi, 0, "", 0, "", 0);
            // SelectedValue of the list then returns the marketplace category ID of the selected
            // pairing.
            lstCategoryPairing.SelectedValuePath = "PazarYeriKategoriID";
            lstCategoryPairing.ItemsSource = eslestirmeler;
        }

        /// <summary>
        /// Ticks the CheckBox inside each pairing row by looking up the row's generated
        /// ListBoxItem. The checkboxes are not bound to the data, so this only changes what is on
        /// screen.
        /// </summary>
        private void SelectAll_Checked(object sender, RoutedEventArgs e)
        {
            foreach (var item in lstCategoryPairing.Items)
            {
                if (item is BL.BLEslestirme)
                {
                    // If no CheckBox is found for a row, that row is left as it is.
                    var checkBox = Statik.FindVisualChild<CheckBox>(lstCategoryPairing.ItemContainerGenerator
                            .ContainerFromItem(item) as ListBoxItem);
                    if (checkBox != null)
                        checkBox.IsChecked = true;
                }
            }
            // Updates the header label to match the new state. SelectAll_Unchecked sets it back.
            cbSelectAll.Content = Statik.Dil[tlKey.teamAddtextSec];
        }

        /// <summary>
        /// Mirror of SelectAll_Checked: clears every row checkbox that can be found, then restores
        /// the header label.
        /// </summary>
        private void SelectAll_Unchecked(object sender, RoutedEventArgs e)
        {
            foreach (var item in lstCategoryPairing.Items)
            {
                if (item is BL.BLEslestirme)
                {
                    var checkBox = Statik.FindVisualChild<CheckBox>(lstCategoryPairing.ItemContainerGenerator
                            .ContainerFromItem(item) as ListBoxItem);
                    if (checkBox != null)
                        checkBox.IsChecked = false;
                }
            }
            cbSelectAll.Content = Statik.Dil[tlKey.ottSet12_SEC];
        }

        /// <summary>
        /// Step two. The checkboxes hold the only record of what was ticked, so the selection is
        /// read back from the visual rows here.
        /// </summary>
        private void btnStepTwo_Click(object sender, RoutedEventArgs e)
        {
            // Starts from an empty list, so going forward again after a back step does not add the
            // same pairing twice.
            eslestirmeler.Clear();
            foreach (var item in lstCategoryPairing.Items)
            {
                var eslestirme = item as BL.BLEslestirme;
                if (eslestirme != null)
                {
                    var checkBox = Statik.FindVisualChild<CheckBox>(lstCategoryPairing.ItemContainerGenerator
                            .ContainerFromItem(item) as ListBoxItem);

                    // Rows whose CheckBox cannot be found count as not ticked.
                    if (checkBox != null && checkBox.IsChecked == true)
                    {
                        eslestirmeler.Add(eslestirme);
                    }
                }
            }
            // With no ticked pairing the user gets a warning and the form is not built.
            if (eslestirmeler == null || eslestirmeler.Count <= 0)
            {
                PopupWindow popup = new PopupWindow(Statik.Dil[tlKey.gloBAS056_HATASI_BASLIK], Statik.Dil[tlKey.ESL570_SECME_HATASI], InfoStatus.Warning);
                popup.ShowDialog();
                return;
            }

            // Rebuilds the form for the chosen marketplace. btnEslestir_Click later reads back
            // every WrapPanel placed in spProperties here.
            LoadProperties(entegrasyonTipi);

            spdeProperties.Visibility = Visibility.Visible;
            spdebtnStepOne.IsEnabled = false;
        }

        /// <summary>
        /// Goes back one step. From the property form it returns to the pairing list. From the
        /// pairing list it returns to the marketplace picker and drops the selection.
        /// </summary>
        private void btnPrevious_Click(object sender, RoutedEventArgs e)
        {
            // The form is only hidden here, not cleared. LoadProperties clears it the next time
            // step two runs.
            if (spdeProperties.Visibility == Visibility.Visible)
            {
                spdeProperties.Visibility = Visibility.Collapsed;
                spdebtnStepOne.Visibility = Visibility.Visible;
                spdebtnStepOne.IsEnabled = true;
            }
            else
            if (spdebtnStepOne.Visibility == Visibility.Visible)
            {
                // Going back to the marketplace picker clears the stored pairings and the
                // select-all box. The row checkboxes are not reset here, but the next step one
                // rebinds the list anyway.
                if (spdeProperties.Visibility == Visibility.Collapsed)
                {
                    eslestirmeler.Clear();
                    cbSelectAll.IsChecked = false;
                    cbSelectAll.Content = Statik.Dil[tlKey.ottSet12_SEC];
                    spdebtnStepOne.Visibility = Visibility.Collapsed;
                    spdeSelectPazaryeri.IsEnabled = true;
                    btnPrevious.IsEnabled = false;
                }
            }
        }

        /// <summary>
        /// Save. For each selected pairing it rebuilds Ozellikler from the form rows and updates
        /// MarketPlacePairing row by row. If no validation error was raised, it then calls
        /// UpdatePairings once for the whole list.
        /// </summary>
        private void btnEslestir_Click(object sender, RoutedEventArgs e)
        {
            // The button stays disabled while the loops run and is enabled again at the end,
            // whatever the outcome.
            btnEslestir.IsEnabled = false;
            bool hata = false;
            foreach (var item in eslestirmeler)
            {
                // For a marketplace outside this list, no properties are collected, but
                // UpdatePairings is still called with the pairings as they are.
                if (entegrasyonTipi == EntegrasyonTipi.N11
                    || entegrasyonTipi == EntegrasyonTipi.HepsiBurada
                    || entegrasyonTipi == EntegrasyonTipi.Trendyol
                    || entegrasyonTipi == EntegrasyonTipi.CSal
                    || entegrasyonTipi == EntegrasyonTipi.pttAvm
                    || entegrasyonTipi == EntegrasyonTipi.Flo
                    || entegrasyonTipi == EntegrasyonTipi.Idefix
                    || entegrasyonTipi == EntegrasyonTipi.Etsy
                    || entegrasyonTipi == EntegrasyonTipi.Pazarama
                    || entegrasyonTipi == EntegrasyonTipi.Zalando
                    || entegrasyonTipi == EntegrasyonTipi.PoshMark
                    || entegrasyonTipi == EntegrasyonTipi.Modanisa
                    || entegrasyonTipi == EntegrasyonTipi.Shein
                    || entegrasyonTipi == EntegrasyonTipi.Wallmart
                    || entegrasyonTipi == EntegrasyonTipi.Ideasoft
                    || entegrasyonTipi == EntegrasyonTipi.Biggo
                    || entegrasyonTipi == EntegrasyonTipi.EbayCom
                    || entegrasyonTipi == EntegrasyonTipi.BigCommerce
                    || entegrasyonTipi == EntegrasyonTipi.HbAvm
                )
                {
                    // BLEslestirme is a reference type, so e_ is the object held in eslestirmeler.
                    // Setting Ozellikler here is what UpdatePairings later sends.
                    var e_ = item ?? new BL.BLEslestirme();
                    // A new list on each save, so values from an earlier attempt do not build up.
                    e_.Ozellikler = new List<BL.OzellikDeger>();
                    // Each form row is a WrapPanel with a Label at index 0 and the input control
                    // at index 1, as LoadProperties builds them. Any extra child after index 1 is
                    // ignored.
                    foreach (WrapPanel wp in spProperties.Children)
                    {
                        // The label text, with "<" and "*" removed and trimmed, becomes the
                        // attribute title. For example, " Weight* " gives "Weight".
                        string title = ((Label)wp.Children[0]).Content.ToString().Replace("<", "").Replace("*", "").Trim();
                        string degerSec = "";

                        if (wp.Children[1] is TextBox)
                        {
                            degerSec = ((TextBox)wp.Children[1]).Text;
                        }
                        else if (wp.Children[1] is ComboBox)
                        {
                            // Trendyol combos are read as TYAttribute items. A positive id becomes
                            // the value; no selection gives a null cast and leaves the value
                            // empty.
                            if (entegrasyonTipi == EntegrasyonTipi.Trendyol)
                            {
                                var selectedAttribute = ((ComboBox)wp.Children[1]).SelectedItem;
                                try
                                {
                                    // If the item is of another type the cast throws, and the
                                    // catch falls back to the combo's SelectedValue.
                                    BL.TYAttribute attributeObject = (BL.TYAttribute)selectedAttribute;
                                    if (attributeObject != null)
                                    {
                                        if (attributeObject.id > 0)
                                        {
                                            degerSec = attributeObject.id.ToString();
                                        }
                                    }
                                }
                                catch (Exception)
                                {
                                    // Fallback path: "-1" is the placeholder entry and counts as
                                    // no value.
                                    if (((ComboBox)wp.Children[1]).SelectedValue != null)
                                    {
                                        degerSec = ((ComboBox)wp.Children[1]).SelectedValue.ToString();
                                    }
                                    if (degerSec == "-1")
                                        degerSec = "";
                                }
                            }
                            // Same pattern for Flo with FLAttribute, except any id is taken and
                            // "-1" is not cleared in the fallback.
                            if (entegrasyonTipi == EntegrasyonTipi.Flo)
                            {
                                var selectedAttribute = ((ComboBox)wp.Children[1]).SelectedItem;
                                try
                                {
                                    BL.FLAttribute attributeObject = (BL.FLAttribute)selectedAttribute;
                                    if (attributeObject != null)
                                        degerSec = attributeObject.id.ToString();
                                }
                                catch (Exception)
                                {
                                    if (((ComboBox)wp.Children[1]).SelectedValue != null)
                                    {
                                        degerSec = ((ComboBox)wp.Children[1]).SelectedValue.ToString();
                                    }
                                }
                            }

                            // The else below belongs only to this CSal check. For Trendyol and Flo
                            // it runs too, after their own block, and replaces degerSec whenever
                            // SelectedValue is not null.
                            if (entegrasyonTipi == EntegrasyonTipi.CSal)
                            {
                                var selectedAttribute = ((ComboBox)wp.Children[1]).SelectedItem;
                                try
                                {
                                    BL.CSAttributeValue attributeObject = (BL.CSAttributeValue)selectedAttribute;
                                    if (attributeObject != null)
                                    {
                                        if (attributeObject.id > 0)
                                        {
                                            degerSec = attributeObject.id.ToString();
                                        }
                                    }
                                }
                                catch (Exception)
                                {
                                    if (((ComboBox)wp.Children[1]).SelectedValue != null)
                                    {
                                        degerSec = ((ComboBox)wp.Children[1]).SelectedValue.ToString();
                                    }
                                    if (degerSec == "-1")
                                        degerSec = "";
                                }
                            }
                            else
                            {
                                // Generic combo read: the value is the selected item's
                                // SelectedValue as a string.
                                if (((ComboBox)wp.Children[1]).SelectedValue != null)
                                {
                                    degerSec = ((ComboBox)wp.Children[1]).SelectedValue.ToString();
                                }
                                // In stCalderelKategori and stB2BFatura a "-1" is kept rather than
                                // cleared. It is still not written to the database, because of the
                                // "-1" check before the update.
                                if (!wp.Name.Equals("stCalderelKategori"))
                                {
                                    if (degerSec == "-1")
                                    {
                                        if (!wp.Name.Equals("stB2BFatura")) degerSec = "";
                                    }
                                }
                            }
                        }
                        else if (wp.Children[1] is MaterialDesignThemes.Wpf.TimePicker)
                        {
                            // Only a picked time is stored, formatted as 24-hour time, for example
                            // "14:05:00". An empty picker leaves the value empty.
                            if (((MaterialDesignThemes.Wpf.TimePicker)wp.Children[1]).SelectedTime.HasValue)
                            {
                                var date = ((MaterialDesignThemes.Wpf.TimePicker)wp.Children[1]).SelectedTime.Value;
                                degerSec = date.ToString("HH:mm:ss");
                            }
                        }
                        else if (wp.Children[1] is CheckBox)
                        {
                            // Checkbox rows are always stored as the text "true" or "false".
                            degerSec = ((CheckBox)wp.Children[1]).IsChecked.Value ? "true" : "false";
                        }
                        // CSal needs both the test mode and the Q value. When either is missing,
                        // the error is shown and break leaves only this pairing's row loop. Rows
                        // read before it have already been written, the next pairings are still
                        // processed, and the final UpdatePairings call is skipped.
                        if (entegrasyonTipi == EntegrasyonTipi.CSal)
                        {
                            if (wp.Name == "stTestMode" && string.IsNullOrEmpty(degerSec))
                            {
                                hata = true;
                                MessageBox.Show(Statik.Dil[tlKey.csalmod]);
                                break;
                            }
                            else if (wp.Name == "stQ")
                            {
                                if (string.IsNullOrEmpty(degerSec))
                                {
                                    hata = true;
                                    MessageBox.Show(Statik.Dil[tlKey.csalq]);
                                    break;
                                }

                            }
                        }
                        // An empty Trendyol difference-price text box gets the default "Diğer".
                        // The default is also written back into the box so the user sees what was
                        // saved.
                        if (entegrasyonTipi == EntegrasyonTipi.Trendyol)
                        {
                            if (wp.Name == "stDifferencePrice")
                            {
                                if (string.IsNullOrWhiteSpace(degerSec))
                                {
                                    if (wp.Children[1] is TextBox)
                                    {
                                        degerSec = "Diğer";
                                        ((TextBox)wp.Children[1]).Text = degerSec;
                                    }
                                }
                            }
                        }
                        // Only non-empty values become properties. The WrapPanel name travels as
                        // DegiskenAdi so each value can be matched to its form row.
                        if (!string.IsNullOrEmpty(degerSec))
                            e_.Ozellikler.Add(new BL.OzellikDeger()
                            {
                                Ozellik = title,
                                Deger = degerSec,
                                DegiskenAdi = wp.Name
                            });
                        // Writes the value straight into MarketPlacePairing for the pairing's
                        // category. A failure is logged and the loop goes on to the next row.
                        try
                        {
                            // The marketplace enum value picks the column pair. For example, a
                            // value of 5 updates Attribute5ID where Attribute5 equals the title.
                            int id = (int)entegrasyonTipi;
                            if (id > 0)
                            {
                                if (!string.IsNullOrEmpty(title))
                                {
                                    if (!string.IsNullOrEmpty(degerSec))
                                    {
                                        if (degerSec != "-1")
                                        {
                                            // Single quotes are doubled so that a value like
                                            // O'Neil stays inside the SQL literal.
                                            // CalderelKategoriID goes into the query unquoted, as a
                                            // number.
                                            DBLocal.SqlExec($"Update MarketPlacePairing Set Attribute{id}ID='{degerSec.Replace("'", "''")}' Where CalderelCategoryID={e_.CalderelKategoriID} And Attribute{id}='{title.Replace("'", "''")}'");
                                            // Also passes the same ID, category, title and value
                                            // to DBIslemleri.EslestirmeSenecekUpdate. A "-1"
                                            // placeholder never reaches either write, because of
                                            // the checks above.
                                            DBIslemleri.EslestirmeSenecekUpdate(id, e_.CalderelKategoriID, title, degerSec);
                                        }
                                    }
                                }
                            }

                        }
                        catch (Exception ex)
                        {
                            // Errors are logged under code BL001 with the marketplace name and are
                            // not shown to the user.
                            ErrorLogger.CreateErrorLog(new ErrorModel()
                            {
                                IsError = true,
                                Code = "BL001",
                                Message = "Category Attribute",
                                ErrorException = ex,
                                Pazaryeri = Statik.GetStringValue2(entegrasyonTipi)
                            });
                        }
                    }
                }
            }
            // The pairings are saved only when no CSal validation error was raised in any pairing.
            if (!hata)
            {
                // On success the wizard returns to the marketplace picker with everything cleared.
                // On failure it stays on the form so the user can try again.
                if (DBIslemleri.UpdatePairings(eslestirmeler))
                {
                    new PopupWindow(Statik.Dil[tlKey.ottGeneric_giris_sinav_aktarim_invoice_school_belediye_kts_omniToOpenCartTitle], Statik.Dil[tlKey.gloESL536_KAYIT_BASARILI], InfoStatus.Success).ShowDialog();
                    eslestirmeler.Clear();
                    cbSelectAll.IsChecked = false;
                    cbSelectAll.Content = Statik.Dil[tlKey.ottSet12_SEC];
                    spdeSelectPazaryeri.IsEnabled = true;
                    spdebtnStepOne.IsEnabled = true;
                    spdebtnStepOne.Visibility = Visibility.Collapsed;
                    spdeProperties.Visibility = Visibility.Collapsed;
                }
            }
            btnEslestir.IsEnabled = true;
        }

        /// <summary>
        /// Rebuilds spProperties for one marketplace. Each row is a named WrapPanel with a Label
        /// first and its input second, and btnEslestir_Click relies on that layout and on the panel
        /// names. Marketplaces without a branch here get an empty form.
        /// </summary>
        private void LoadProperties(EntegrasyonTipi entegrasyonTipi)
        {
            btnEslestir.Content = Statik.Dil[tlKey.ottSet21_KAYDETButontitle];
            btnEslestir.IsEnabled = true;
            // Drops the rows built for any earlier selection before new ones are added.
            spProperties.Children.Clear();
            // N11 form: B2B invoice, category, cargo carrier, cargo value, shipment template,
            // difference price, package type and default cargo rows.
            if (entegrasyonTipi == EntegrasyonTipi.N11)
            {
                WrapPanel wp = new WrapPanel() { Margin = new Thickness(0, 0, 0, 5), Name = "stB2BFatura" };
                var lbB2BFatura = new Label() { Content = Statik.Dil[tlKey.N11_B2BFaturaAdi], Margin = new Thickness(5, 5, 5, 0), Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#1A1A1A"), Width = 220 };
                wp.Children.Add(lbB2BFatura);
                List<BL.OzellikDeger> osB2BFatura = new List<BL.OzellikDeger>();
                // The first entry is the "-1" placeholder. For this panel btnEslestir_Click keeps
                // "-1" and only skips it at write time.
                osB2BFatura.Add(new BL.OzellikDeger() { Ozellik = Statik.Dil[tlKey.ottSet28_SeciniziniziniziYapin], Deger = "-1" });
                osB2BFatura.Add(new BL.OzellikDeger() { Ozellik = Statik.Dil[tlKey.ottSet28_Hayir], Deger = "Hayır" });
                osB2BFatura.Add(new BL.OzellikDeger() { Ozellik = Statik.Dil[tlKey.ottSet28_Evet], Deger = "1" });
                osB2BFatura.Add(new BL.OzellikDeger() { Ozellik = Statik.Dil[tlKey.ottSet28_Hepsi], Deger = "2" });
                osB2BFatura.Add(new BL.OzellikDeger() { Ozellik = Statik.Dil[tlKey.ottDEG03_301_ACIKLAMA], Deger = "Diğer" });
                osB2BFatura.Add(new BL.OzellikDeger() { Ozellik = Statik.Dil[tlKey.ottDEG04_301_ACIKLAMA], Deger = "4" });
                osB2BFatura.Add(new BL.OzellikDeger() { Ozellik = Statik.Dil[tlKey.ottDEG05_302_ACIKLAMA], Deger = "5" });
                // At or above the website version threshold, option 6 and options 7 to 20 are
                // added: 15 more entries. The loop stops before 21.
                if (Extends.WebSiteVersiyon >= new Version(8, 10, 5, 42))
                {
                    osB2BFatura.Add(new BL.OzellikDeger() { Ozellik = Statik.Dil[tlKey.ottDEG06_303_ACIKLAMA], Deger = "6" });
                    // The same list is built for stCalderelKategori below. Changing one list may
                    // need the same change in the other.
                    for (int i = 7; i < 21; i++)
                    {
                        osB2BFatura.Add(new BL.OzellikDeger() { Ozellik = Statik.Dil[tlKey.ottDEG07_304_ACIKLAMA] + i.ToString(), Deger = i.ToString() });
                    }
                }
                // SelectedIndex 0 starts the combo on the placeholder entry.
                var cbB2BFatura = new ComboBox() { Width = 200, Height = 30, SelectedValuePath = "Id", DisplayMemberPath = "Ozellik", ItemsSource = osB2BFatura, Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#1A1A1A"), Padding = new Thickness(5), BorderThickness = new Thickness(1, 1, 1, 1), BorderBrush = (SolidColorBrush)new BrushConverter().ConvertFrom("#B3B3B3"), SelectedIndex = 0 };
                wp.Children.Add(cbB2BFatura);
                spProperties.Children.Add(wp);

                // Category row. Its list differs from the B2B list: it begins with an empty-text
                // entry valued "0", and "Hayır" comes before the placeholder.
                wp = new WrapPanel() { Margin = new Thickness(0, 0, 0, 5), Name = "stCalderelKategori" };
                var lbCalderelKategori = new Label() { Content = Statik.Dil[tlKey.dsnbirlesik047_Table], Margin = new Thickness(5, 5, 5, 0), Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#1A1A1A"), Width = 220 };
                wp.Children.Add(lbCalderelKategori);
                List<BL.OzellikDeger> osCalderelKategori = new List<BL.OzellikDeger>();
                osCalderelKategori.Add(new BL.OzellikDeger() { Ozellik = "", Deger = "0" });
                osCalderelKategori.Add(new BL.OzellikDeger() { Ozellik = Statik.Dil[tlKey.ottSet28_Hayir], Deger = "Hayır" });
                osCalderelKategori.Add(new BL.OzellikDeger() { Ozellik = Statik.Dil[tlKey.ottSet28_SeciniziniziniziYapin], Deger = "-1" });
                osCalderelKategori.Add(new BL.OzellikDeger() { Ozellik = Statik.Dil[tlKey.ottSet28_Evet], Deger = "1" });
                osCalderelKategori.Add(new BL.OzellikDeger() { Ozellik = Statik.Dil[tlKey.ottSet28_Hepsi], Deger = "2" });
                osCalderelKategori.Add(new BL.OzellikDeger() { Ozellik = Statik.Dil[tlKey.ottDEG03_301_ACIKLAMA], Deger = "Diğer" });
                osCalderelKategori.Add(new BL.OzellikDeger() { Ozellik = Statik.Dil[tlKey.ottDEG04_301_ACIKLAMA], Deger = "4" });
                osCalderelKategori.Add(new BL.OzellikDeger() { Ozellik = Statik.Dil[tlKey.ottDEG05_302_ACIKLAMA], Deger = "5" });
                if (Extends.WebSiteVersiyon >= new Version(8, 10, 5, 42))
                {
                    osCalderelKategori.Add(new BL.OzellikDeger() { Ozellik = Statik.Dil[tlKey.ottDEG06_303_ACIKLAMA], Deger = "6" });
                    for (int i = 7; i < 21; i++)
                    {
                        osCalderelKategori.Add(new BL.OzellikDeger() { Ozellik = Statik.Dil[tlKey.ottDEG07_304_ACIKLAMA] + i.ToString(), Deger = i.ToString() });
                    }
                }
                var cbCalderelKategori = new ComboBox();
                cbCalderelKategori.BorderThickness = new Thickness(1, 1, 1, 1);
                cbCalderelKategori.SelectedValuePath = "Id";
                cbCalderelKategori.DisplayMemberPath = "Ozellik";
                cbCalderelKategori.ItemsSource = osCalderelKategori;
                cbCalderelKategori.SelectedValue = "Hayır";
                cbCalderelKategori.Width = 200;
                cbCalderelKategori.Height = 30;
                cbCalderelKategori.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#1A1A1A");
                cbCalderelKategori.Padding = new Thickness(5);
                cbCalderelKategori.BorderThickness = new Thickness(1, 1, 1, 1);
                cbCalderelKategori.BorderBrush = (SolidColorBrush)new BrushConverter().ConvertFrom("#B3B3B3");
                wp.Children.Add(cbCalderelKategori);
                spProperties.Children.Add(wp);

                // No SelectedIndex is set, so this combo starts empty. Unless the user picks an
                // entry, the row yields no value and is not saved.
                wp = new WrapPanel() { Margin = new Thickness(0, 0, 0, 5), Name = "stOrderCargoCarrier" };
                var lbOrderCargoCarrier = new Label() { Content = Statik.Dil[tlKey.ot_siparislistesorgulakargofirma], Margin = new Thickness(5, 5, 5, 0), Width = 220, Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#1A1A1A") };
                wp.Children.Add(lbOrderCargoCarrier);
                List<BL.OzellikDeger> osOrderCargoCarrier = new List<BL.OzellikDeger>();
                osOrderCargoCarrier.Add(new BL.OzellikDeger() { Ozellik = Statik.Dil[tlKey.panelControlOrdersButonAcik], Deger = "1" });
                osOrderCargoCarrier.Add(new BL.OzellikDeger() { Ozellik = Statik.Dil[tlKey.glo_VbCargoBulkTransaction041_select], Deger = "2" });
                var cbOrderCargoCarrier = new ComboBox();
                cbOrderCargoCarrier.SelectedValuePath = "Id";
                cbOrderCargoCarrier.DisplayMemberPath = "Ozellik";
                cbOrderCargoCarrier.ItemsSource = osOrderCargoCarrier;
                cbOrderCargoCarrier.Width = 200;
                cbOrderCargoCarrier.Height = 30;
                cbOrderCargoCarrier.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#1A1A1A");
                cbOrderCargoCarrier.Padding = new Thickness(5);
                cbOrderCargoCarrier.BorderThickness = new Thickness(1, 1, 1, 1);
                cbOrderCargoCarrier.BorderBrush = (SolidColorBrush)new BrushConverter().ConvertFrom("#B3B3B3");
                wp.Children.Add(cbOrderCargoCarrier);
                spProperties.Children.Add(wp);

                // Free-text cargo value, limited to numeric characters and with spaces blocked.
                wp = new WrapPanel() { Margin = new Thickness(0, 0, 0, 5), Name = "stCargoValue" };
                var lbCargoValue = new Label() { Content = Statik.Dil[tlKey.CSAL_TestMode], Margin = new Thickness(5, 5, 5, 0), Width = 220, Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#1A1A1A") };
                wp.Children.Add(lbCargoValue);
                var tbCargoValue = new TextBox();
                tbCargoValue.BorderThickness = new Thickness(1, 1, 1, 1);
                tbCargoValue.BorderBrush = (SolidColorBrush)new BrushConverter().ConvertFrom("#B3B3B3");
                tbCargoValue.Width = 200;
                // Both input filters are attached here, so this box rejects letters and spaces as
                // they are typed.
                tbCargoValue.PreviewTextInput += Txt_PreviewTextInput;
                tbCargoValue.PreviewKeyDown += Txt_PreviewKeyDown;
                wp.Children.Add(tbCargoValue);
                spProperties.Children.Add(wp);

                // Fetches the account's N11 shipment templates through the delivery SOAP service,
                // using the API key and secret from the settings. This call runs each time step
                // two is confirmed for N11.
                N11TeslimatServis.ShipmentServicePortClient client = new N11TeslimatServis.ShipmentServicePortClient();
                N11TeslimatServis.Authentication n11ApiAuthenticationModel = new N11TeslimatServis.Authentication();
                n11ApiAuthenticationModel.appKey = ayar.N11ApiKey;
                n11ApiAuthenticationModel.appSecret = ayar.N11SecretKey;
                //N11’e bağlı olan firma idisine göre teslimat şablonu listesini getirir.
                N11TeslimatServis.GetShipmentTemplateListRequest getShipmentTemplateListRequest = new N11TeslimatServis.GetShipmentTemplateListRequest();
                getShipmentTemplateListRequest.auth = n11ApiAuthenticationModel;

                List<N11TeslimatServis.ShipmentApiModel> liste = new List<N11TeslimatServis.ShipmentApiModel>();
                var n11Category = client.GetShipmentTemplateList(getShipmentTemplateListRequest);
                // The templates are used only when the returned status contains the localized
                // success text and the template array is non-empty. Otherwise the list stays
                // empty.
                if (n11Category.result.status.Contains(Statik.Dil[tlKey.teSource010]) && n11Category.shipmentTemplates != null)
                {
                    if (n11Category.shipmentTemplates.Length > 0)
                    {
                        liste = n11Category.shipmentTemplates.ToList();
                    }
                }
                wp = new WrapPanel() { Margin = new Thickness(0, 0, 0, 5), Name = "stShipmentTemplateList" };
                var lbShipmentTemplateList = new Label() { Content = Statik.Dil[tlKey.glo_VbCargoBulkTransaction034_return], Margin = new Thickness(5, 5, 5, 0), Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#1A1A1A"), Width = 220 };
                wp.Children.Add(lbShipmentTemplateList);
                // With templates available, the row offers a combo keyed by template name. Without
                // them, it falls back to a text box where a name can be typed.
                if (liste.Count > 0)
                {
                    var cbShipmentTemplateList = new ComboBox() { Width = 200, Height = 30, Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#1A1A1A"), Padding = new Thickness(5), BorderThickness = new Thickness(1, 1, 1, 1), BorderBrush = (SolidColorBrush)new BrushConverter().ConvertFrom("#B3B3B3"), SelectedValuePath = "templateName", DisplayMemberPath = "templateName", ItemsSource = liste, SelectedIndex = 0 };
                    wp.Children.Add(cbShipmentTemplateList);
                }
                else
                {
                    var tbShipmentTemplateList = new TextBox() { BorderThickness = new Thickness(1, 1, 1, 1), BorderBrush = (SolidColorBrush)new BrushConverter().ConvertFrom("#B3B3B3"), Width = 150 };
                    wp.Children.Add(tbShipmentTemplateList);
                }
                // This red marker is a third child of the row. btnEslestir_Click reads only index
                // 1, so the marker is ignored on save.
                lbShipmentTemplateList = new Label() { Content = "(" + Statik.Dil[tlKey.smartAcademyExamVideoSpecific] + ")", FontSize = 14, FontWeight = FontWeights.Bold, Margin = new Thickness(3, 3, 0, 0), Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#B30006"), ToolTip = Statik.Dil[tlKey.gloBAS067_HATASI_MESAJ] };
                wp.Children.Add(lbShipmentTemplateList);
                spProperties.Children.Add(wp);

                // Difference-price row for N11. It has the numeric text filter only, so spaces can
                // still be typed here.
                wp = new WrapPanel() { Margin = new Thickness(0, 0, 0, 5), Name = "stDifferencePrice" };
                var lbDifferencePrice = new Label() { Content = Statik.Dil[tlKey.glo_VbCargoBulkTransaction037_finalinvoice], Margin = new Thickness(0, 5, 0, 0), Width = 212, Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#1A1A1A") };
                wp.Children.Add(lbDifferencePrice);
                var tbDifferencePrice = new TextBox() { BorderThickness = new Thickness(1, 1, 1, 1), BorderBrush = (SolidColorBrush)new BrushConverter().ConvertFrom("#B3B3B3"), Width = 200, HorizontalAlignment = HorizontalAlignment.Left, Margin = new Thickness(0) };
                tbDifferencePrice.PreviewTextInput += Txt_PreviewTextInput;
                wp.Children.Add(tbDifferencePrice);
                spProperties.Children.Add(wp);

                // Package type starts on its "-1" placeholder, which is cleared on save unless
                // another entry is picked.
                wp = new WrapPanel() { Margin = new Thickness(0, 0, 0, 5), Name = "stPackageType" };
                var lbPackageType = new Label() { Content = Statik.Dil[tlKey.N11_PackageType], Margin = new Thickness(0, 5, 0, 0), Width = 230, Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#1A1A1A") };
                wp.Children.Add(lbPackageType);
                List<BL.OzellikDeger> osPackageType = new List<BL.OzellikDeger>();
                osPackageType.Add(new BL.OzellikDeger() { Ozellik = Statik.Dil[tlKey.ottSet28_Secim_Yapin], Deger = "-1" });
                osPackageType.Add(new BL.OzellikDeger() { Ozellik = Statik.Dil[tlKey.take029_Sample_Box], Deger = "1" });
                var cbPackageType = new ComboBox();
                cbPackageType.SelectedValuePath = "Id";
                cbPackageType.DisplayMemberPath = "Ozellik";
                cbPackageType.BorderThickness = new Thickness(1, 1, 1, 1);
                cbPackageType.Width = 200;
                cbPackageType.Height = 30;
                cbPackageType.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#1A1A1A");
                cbPackageType.Padding = new Thickness(5);
                cbPackageType.BorderThickness = new Thickness(1, 1, 1, 1);
                cbPackageType.BorderBrush = (SolidColorBrush)new BrushConverter().ConvertFrom("#B3B3B3");
                cbPackageType.ItemsSource = osPackageType;
                cbPackageType.SelectedIndex = 0;
                wp.Children.Add(cbPackageType);
                spProperties.Children.Add(wp);

                // Default cargo row. Its first entry displays "-1" but carries the value "0".
                wp = new WrapPanel();
                wp.Margin = new Thickness(0, 0, 0, 5);
                wp.Name = "stCargoSelection";
                var lbCargoSelection = new Label();
                lbCargoSelection.Content = Statik.Dil[tlKey.ottSet28_VarsayılanKargoID];
                lbCargoSelection.Margin = new Thickness(0, 5, 0, 0);
                lbCargoSelection.Width = 230;
                lbCargoSelection.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#1A1A1A");
                wp.Children.Add(lbCargoSelection);
                List<BL.OzellikDeger> osCargoSelection = new List<BL.OzellikDeger>();
                osCargoSelection.Add(new BL.OzellikDeger() { Ozellik = "-1", Deger = "0" });
                osCargoSelection.Add(new BL.OzellikDeger() { Ozellik = Statik.Dil[tlKey.ottDEG02_409_ACIKLAMA], Deger = "1" });
                osCargoSelection.Add(new BL.OzellikDeger() { Ozellik = Statik.Dil[tlKey.ottDEG08_301_ACIKLAMA], Deger = "2" });
                osCargoSelection.Add(new BL.OzellikDeger() { Ozellik = Statik.Dil[tlKey.ottDEG09_302_ACIKLAMA], Deger = "Diğer" });
                osCargoSelection.Add(new BL.OzellikDeger() { Ozellik = Statik.Dil[tlKey.ottDEG10_303_ACIKLAMA], Deger = "4" });
                osCargoSelection.Add(new BL.OzellikDeger() { Ozellik = Statik.Dil[tlKey.ottDEG11_304_ACIKLAMA], Deger = "5" });
                osCargoSelection.Add(new BL.OzellikDeger() { Ozellik = Statik.Dil[tlKey.ottDEG01_304_BASLIK], Deger = "Hayır" });
                var cbCargoSelection = new ComboBox() { Width = 200, Height = 30, Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#1A1A1A"), Padding = new Thickness(5), BorderThickness = new Thickness(1, 1, 1, 1), BorderBrush = (SolidColorBrush)new BrushConverter().ConvertFrom("#B3B3B3"), SelectedValuePath = "Id", DisplayMemberPath = "Ozellik", ItemsSource = osCargoSelection, SelectedIndex = 0 };
                wp.Children.Add(cbCargoSelection);
                spProperties.Children.Add(wp);
            }
            else if (entegrasyonTipi == EntegrasyonTipi.Trendyol || entegrasyonTipi == EntegrasyonTipi.TrendyolV2)
            {
                // Trendyol form: cargo provider and difference price rows.
                WrapPanel wp = new WrapPanel() { Margin = new Thickness(0, 0, 0, 5), Name = "stCargoProvider" };
                var lbProvider = new Label() { Content = Statik.Dil[tlKey.ciceksepetistring], Margin = new Thickness(5, 5, 5, 0), Width = 220, Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#1A1A1A") };
                wp.Children.Add(lbProvider);
                // The provider list comes live from Trendyol, mapped to name/ID pairs, and the
                // combo starts on the first provider.
                var provider = Trendyol.GetCompanyList().Select(x => new BL.OzellikDeger { Ozellik = x.name, Deger = x.id.ToString() }).ToList();
                var cbProvider = new ComboBox();
                cbProvider.Width = 200;
                cbProvider.Height = 30;
                cbProvider.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#1A1A1A");
                cbProvider.Padding = new Thickness(5);
                cbProvider.BorderThickness = new Thickness(1, 1, 1, 1);
                cbProvider.BorderBrush = (SolidColorBrush)new BrushConverter().ConvertFrom("#B3B3B3");
                cbProvider.SelectedValuePath = "Id";
                cbProvider.DisplayMemberPath = "Ozellik";
                cbProvider.ItemsSource = provider;
                cbProvider.SelectedIndex = 0;
                wp.Children.Add(cbProvider);
                spProperties.Children.Add(wp);

                // The panel name stDifferencePrice lets btnEslestir_Click fill in "Diğer" when
                // this box is left empty.
                wp = new WrapPanel() { Margin = new Thickness(0, 0, 0, 5), Name = "stDifferencePrice" };
                var lbOrderCargoCarrier = new Label() { Content = Statik.Dil[tlKey.glo_VbCargoBulkTransaction037_finalinvoice], Margin = new Thickness(5, 5, 5, 0), Width = 220, Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#1A1A1A") };
                wp.Children.Add(lbOrderCargoCarrier);
                var tbOrderCargoCarrier = new TextBox();
                tbOrderCargoCarrier.BorderThickness = new Thickness(1, 1, 1, 1);
                tbOrderCargoCarrier.BorderBrush = (SolidColorBrush)new BrushConverter().ConvertFrom("#B3B3B3");
                tbOrderCargoCarrier.Width = 200;
                tbOrderCargoCarrier.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#1A1A1A");
                tbOrderCargoCarrier.PreviewTextInput += Txt_PreviewTextInput;
                wp.Children.Add(tbOrderCargoCarrier);
                spProperties.Children.Add(wp);
            }
        }

        /// <summary>
        /// Rejects typed text that holds any character other than digits, ".", "," or "-". Setting
        /// Handled keeps the text out of the box.
        /// </summary>
        private void Txt_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            // For example, "12,5" passes and "a" is blocked, since the pattern matches any run of
            // disallowed characters.
            Regex regex = new Regex("[^0-9.,-]+");
            e.Handled = regex.IsMatch(e.Text);
        }

        /// <summary>
        /// Blocks the space key. WPF does not send a space through PreviewTextInput, so the text
        /// filter alone would let it through.
        /// </summary>
        private void Txt_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Space)
            {
                e.Handled = true;
            }
        }
    }
}
