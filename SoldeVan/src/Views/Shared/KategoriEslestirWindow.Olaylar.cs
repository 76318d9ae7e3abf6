/*
 * Event handlers for a category-matching control. They block closing while the match button is
 * disabled, open an option-matching window for a match type, and narrow category list boxes as
 * search text is typed. They also build the first HepsiGlobal category column when a marketplace
 * is picked, and filter key input in text boxes. Category lists are kept unfiltered in
 * OmniCategoryList and _dictMarketplaceCategoryList. The search handlers filter clones of those
 * lists by the number suffix shared by a search box and its list box, so the stored lists are
 * never narrowed.
 */
using MarketPlace.Model;
using MarketPlace.Model.BeymenModels;
using MarketPlace.Model.IdefixModels;
using MarketPlace.Model.TrendyolGOModels.Response;
using MarketPlace.Tools;
using MarketPlace.Calderel.Urun;
using MarketPlace.Calderel.Uye;
using MaterialDesignThemes.Wpf;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using static MarketPlace.Tools.Extends;
using ListBox = System.Windows.Controls.ListBox;
using MessageBox = System.Windows.MessageBox;
using StackPanel = System.Windows.Controls.StackPanel;
using SoldeVan.BL;

namespace SoldeVan.Views.Shared
{
    public partial class KategoriEslestirWindow : UserControl
    {
        /// <summary>
        /// Closing is cancelled only when EslestirmeEkran exists and btnEslestir is disabled. If
        /// either condition fails, the close goes ahead.
        /// </summary>
        private void Window_Closing(object sender, CancelEventArgs e)
        {
            if (EslestirmeEkran is not null)
                if (!btnEslestir.IsEnabled)
                    e.Cancel = true;
        }

    

        /// <summary>
        /// Opens EslestirmeSecenekWindow only for a Tip not already in _eslestirmeTipleri; a known
        /// Tip does nothing in either branch. The window gets the first row from
        /// DBIslemleri.EslestirmeSec, or null when no row comes back. It is shown modelessly, so
        /// this handler returns at once.
        /// </summary>
        private void BtnOzellikEslestir_TiklanmaOlayi(BL.BLEslestirme Eslestirme)
        {
            if (IsHepsiGlobalCategoryMapping)
            {
                if (!_eslestirmeTipleri.Contains(Eslestirme.Tip))
                {
                    var item = DBIslemleri.EslestirmeSec(Eslestirme.Tip, Eslestirme.CalderelKategoriID, "", 0, Eslestirme.OmniKategori.ToString(), 0).FirstOrDefault();
                    EslestirmeSecenekWindow es = new(Eslestirme.Tip, item);
                    es.Show();
                }
            }
            else
            {
                // Outside HepsiGlobal mapping, the same lookup is gated behind a Yes/No warning
                // about an option from an older integration. Only a Yes answer opens the window.
                if (!_eslestirmeTipleri.Contains(Eslestirme.Tip))
                {
                    MessageBoxResult mb = MessageBox.Show("Eski bir entegrasyona ait ürün seçeneği var. Eşleştirilen ürünler eski entegrasyona ait ürün olduğu için yeni ürün seçeneği verilmez derseniz bir sonraki güncelleme ile birlikte tekrardan çalışacaktır.", "Uyarı", MessageBoxButton.YesNo, MessageBoxImage.Question);
                    if (mb == MessageBoxResult.Yes)
                    {
                        var item = DBIslemleri.EslestirmeSec(Eslestirme.Tip, Eslestirme.CalderelKategoriID, "", 0, Eslestirme.OmniKategori.ToString(), 0).FirstOrDefault();
                        EslestirmeSecenekWindow es = new(Eslestirme.Tip, item);
                        es.Show();
                    }
                }
            }
        }

        private void txtCategorySearch_TextChanged(object sender, TextChangedEventArgs e)
        {
            TextBox tb = sender as TextBox;
            // Both branches run only for non-empty text. Clearing a search box leaves the list box
            // showing its last filtered items.
            if (tb.Text != "" && tb.Name.StartsWith("txtOmniKategorileArama"))
            {
                // A column of the category tree: txtOmniKategorileArama<n> filters the list box
                // lbCategoryListOmni<n> in gridContainer from a clone of OmniCategoryList[n].
                int n = Convert.ToInt32(tb.Name.Replace("txtOmniKategorileArama", ""));
                // Matching is a case-insensitive substring test done by lowering both sides, and
                // results are sorted by CatName. For example, typing "ayak" in
                // txtOmniKategorileArama2 lists only OmniCategoryList[2] entries whose CatName
                // contains "ayak", in lbCategoryListOmni2.
                Statik.FindChild<ListBox>(gridContainer, "lbCategoryListOmni" + n).ItemsSource = Extends.JsonConvertClone(OmniCategoryList[n]).Where(x => x.CatName.ToLower().Contains(tb.Text.ToLower())).OrderBy(x => x.CatName);
            }
            else if (tb.Text != "")
            {
                // The column index comes from the box name, so "txtListboxSearch0" gives 0. Any
                // other name that does not end in a number makes Convert.ToInt32 throw.
                int i = Convert.ToInt32(tb.Name.Replace("txtListboxSearch", ""));
                if (spMarketplaceCategory.Children.Count > 0)
                {
                    // The i-th list box found under spMarketplaceCategory is taken as the column
                    // for key i in _dictMarketplaceCategoryList. This relies on the columns being
                    // added in index order.
                    var childBoxesDown = Statik.FindChildByList<ListBox>(spMarketplaceCategory, "");
                    if (childBoxesDown[i] != null)
                    {
                        // Filtering works on a clone of the stored column list, sorted by name.
                        // The unfiltered entry in _dictMarketplaceCategoryList stays intact for
                        // the next keystroke.
                        var data = Extends.JsonConvertClone(_dictMarketplaceCategoryList[i]).Where(x => x.name.ToLower().Contains(tb.Text.ToLower())).OrderBy(x => x.name);
                        childBoxesDown[i].ItemsSource = data;
                    }
                }
            }
        }

        private void txtCategorySearch_GotFocus(object sender, RoutedEventArgs e)
        {

        }

        private void txtCategorySearch_MouseLeave(object sender, MouseEventArgs e)
        {
        }

        private void cmbHepsiGlobalPazaryeri_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                BL.HepsiGlobal hBApi = new BL.HepsiGlobal();

                int position = 1;
                // Requests HepsiGlobal categories with position 1 and 0 as the second argument.
                // Only the inner data object is used.
                BL.HepsiGlobalCategorySearchData getHepsiGlobalList = hBApi.GetCategories(position, 0).data;

                // The panel is emptied before the result is checked. When count is 0 or data is
                // null, the panel stays empty and _dictMarketplaceCategoryList keeps its previous
                // entries.
                spMarketplaceCategory.Children.Clear();

                if (getHepsiGlobalList.count > 0)
                {
                    if (getHepsiGlobalList.data != null)
                    {
                        List<OmniCategoryModel> liste = new List<OmniCategoryModel>();
                        foreach (var j in getHepsiGlobalList.data)
                        {
                            // The remote_id of each HepsiGlobal category is carried in
                            // omniOtherValue, next to its id and name.
                            liste.Add(new OmniCategoryModel
                            {
                                id = j.id,
                                name = j.name,
                                omniOtherValue = j.remote_id

                            });
                        }

                        spMarketplaceCategory.Children.Clear();
                        // Resetting the dictionary here means this new column becomes the only
                        // stored list, under key 0.
                        _dictMarketplaceCategoryList.Clear();

                        Border bMain = new()
                        {
                            BorderThickness = new Thickness(1, 1, 1, 1),
                        };
                        bMain.BorderBrush = ((System.Windows.Media.SolidColorBrush)new BrushConverter().ConvertFrom("#D3D3D3"));
                        bMain.Width = 240;
                        bMain.HorizontalAlignment = HorizontalAlignment.Left;
                        StackPanel stkMain = new StackPanel
                        {
                            Name = "StkMain0",
                            Width = 240,
                            VerticalAlignment = VerticalAlignment.Top,
                            HorizontalAlignment = HorizontalAlignment.Left,
                            Margin = new Thickness(15, 5, 5, 5),
                        };
                        StackPanel stkKatAdi = new StackPanel
                        {
                            Name = "StkKatAdi0",
                            VerticalAlignment = VerticalAlignment.Top,
                            Height = 40,
                            Background = ((System.Windows.Media.SolidColorBrush)new BrushConverter().ConvertFrom("#FF3D86C5")),

                        };
                        Label lblKatAdi = new Label()
                        {
                            Content = $"{_cmbCalderelKategoriSelectedText} Kategorisi",
                            Foreground = ((System.Windows.Media.SolidColorBrush)new BrushConverter().ConvertFrom("#FFffffff")),
                            VerticalContentAlignment = VerticalAlignment.Center,
                            Height = 40,
                            VerticalAlignment = VerticalAlignment.Center,
                        };
                        stkKatAdi.Children.Add(lblKatAdi);
                        stkMain.Children.Add(stkKatAdi);
                        StackPanel stkFilter = new StackPanel
                        {
                            VerticalAlignment = VerticalAlignment.Top,
                            Orientation = System.Windows.Controls.Orientation.Horizontal,
                            Height = 40,
                        };
                        // The name suffix 0 ties this box to key 0 in _dictMarketplaceCategoryList
                        // through txtCategorySearch_TextChanged.
                        TextBox txtSearch = new()
                        {
                            Name = "txtListboxSearch0",
                            Text = "",
                            Margin = new Thickness(3, 0, 0, 0),
                            Width = 150,
                            Height = 35,
                            FontSize = 13,
                            VerticalAlignment = VerticalAlignment.Top,
                            BorderBrush = ((System.Windows.Media.SolidColorBrush)new BrushConverter().ConvertFrom("#EDEDED")),
                            BorderThickness = new Thickness(1, 1, 1, 1),
                            Padding = new Thickness(2),
                            HorizontalAlignment = HorizontalAlignment.Left,
                            Foreground = ((System.Windows.Media.SolidColorBrush)new BrushConverter().ConvertFrom("#e3e9ef")),


                        };
                        txtSearch.TextChanged += txtCategorySearch_TextChanged;
                        txtSearch.GotFocus += TextBoxSearch_GotFocus;
                        stkFilter.Children.Add(txtSearch);
                        // The negative left margin pulls the search icon back over the right edge
                        // of the text box.
                        MaterialDesignThemes.Wpf.PackIcon packIconSarj = new PackIcon()
                        {
                            Kind = PackIconKind.Search,
                            Height = 30,
                            Width = 30,
                            HorizontalAlignment = HorizontalAlignment.Left,
                            Foreground = ((System.Windows.Media.SolidColorBrush)new BrushConverter().ConvertFrom("#FF3D86C5")),
                            Margin = new Thickness(-27, 0, 0, 0),
                        };
                        stkFilter.Children.Add(packIconSarj);
                        stkMain.Children.Add(stkFilter);
                        ListBox lbA = new ListBox()
                        {
                            HorizontalAlignment = HorizontalAlignment.Left,
                            VerticalAlignment = VerticalAlignment.Top,
                            Height = 200,
                            Margin = new Thickness(2, 2, 2, 2),
                            BorderThickness = new Thickness(1, 1, 1, 1),
                            BorderBrush = ((System.Windows.Media.SolidColorBrush)new BrushConverter().ConvertFrom("#D3D3D3")),
                            DisplayMemberPath = "name",
                            SelectedValuePath = liste.Any(x => x.id != -1) ? "omniOtherValue" : "id",
                            Name = $"lbKategori0",
                            ItemsSource = liste.OrderBy(x => x.name),
                        };
                        // Picking a category goes to LbOmni_SelectionChanged. _cbListboxName is
                        // set to "lbKategori0" just below.
                        lbA.SelectionChanged += LbOmni_SelectionChanged;
                        stkMain.Children.Add(lbA);
                        spMarketplaceCategory.Children.Add(stkMain);
                        _cbListboxName = lbA.Name;
                        // After the Clear above, key 0 is always absent at this point, so the Add
                        // branch is the one that runs. A clone is stored so the list box's ordered
                        // ItemsSource and the filter source are separate objects.
                        if (_dictMarketplaceCategoryList.ContainsKey(0))
                        {
                            _dictMarketplaceCategoryList[0] = Extends.JsonConvertClone(liste);
                        }
                        else
                        {
                            _dictMarketplaceCategoryList.Add(0, Extends.JsonConvertClone(liste));
                        }

                        // The category panel becomes usable only after a first column has been
                        // built.
                        spMarketplaceCategory.IsEnabled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, from the API call or from building the controls, is reported only
                // through its message text. The panel is left in whatever state it reached.
                MessageBoxResult mb = MessageBox.Show(ex.Message, "Göndericiye Ulaşıldı");
            }
        }




        private void Txt_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Marking Space as handled in the preview stage stops a typed space from reaching the
            // text box.
            if (e.Key == Key.Space)
            {
                e.Handled = true;
            }
        }

        private void Txt_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            // The pattern [\_] matches an underscore, so any text input containing "_" is rejected
            // before it is inserted.
            var regex = new Regex("[\\_]");
            e.Handled = regex.IsMatch(e.Text);
        }
    }
}
