/*
 * Lets the user drill down through a marketplace category tree one column at a time and, on
 * reaching a leaf category, shows that category's required attributes. The constructor starts a
 * BackgroundWorker that fetches the category list and keeps only the roots. Its completion
 * handler, which runs on the UI thread, builds the first column: a header, a search box and a list
 * box. Picking an item trims the columns to its right and runs the worker again to get that item's
 * subCategories. A non-empty result adds a column, and an empty one loads the required attributes
 * into DgV1. Each column's list is cached in dCategoryCache under the column index, which the
 * handlers parse back out of control names such as "lbOmni_N" and "txtCategorySearch_N".
 */
using MarketPlace.Model;
using MarketPlace.Tools;
using MaterialDesignThemes.Wpf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using SoldeVan.BL;

namespace SoldeVan
{
    public partial class KategoriZorunluOzellikWindow : UserControl
    {
        /// <summary>
        /// Wires both worker events before the first RunWorkerAsync so the completion handler sees
        /// the root load, then starts that load. _tip decides which marketplace is queried and
        /// which labels are rewritten.
        /// </summary>
        public KategoriZorunluOzellikWindow(EntegrasyonTipi _tip)
        {
            InitializeComponent();
            tip = _tip;
            omniKategoriWorker.DoWork += new DoWorkEventHandler(OmniKategoriWorker_DoWork);
            omniKategoriWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(OmniKategoriWorker_RunWorkerCompleted);
            // Only TRENDYOL rewrites the labels and sets MarketPlaceAdi. For any other type the
            // name stays empty, so each column header reads just " Kategorileri".
            if (tip == EntegrasyonTipi.TRENDYOL)
            {
                LbInfo.Content = LbInfo.Content.ToString().Replace("Hepsiburada", "Trendyol");
                lblBaslik.Content = lblBaslik.Content.ToString().Replace("Hepsiburada", "Trendyol");
                MarketPlaceAdi = "Trendyol";
            }
            // ServicePointManager.SecurityProtocol is a process-wide static, so this TLS 1.2
            // setting applies to every later connection in the process, not just the category
            // requests started below.
            System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            OmniKategoriWorkerParams param = new OmniKategoriWorkerParams()
            {
                Tip = tip,
                LbTip = KategoriWorkerIslemTipi.UstKategoriListeleme,
            };
            // The worker is freshly created here, so it cannot be busy and RunWorkerAsync will not
            // throw.
            omniKategoriWorker.RunWorkerAsync(param);
        }

        EntegrasyonTipi tip;
        /// <summary>
        /// Set true when the last selection turned out to be a leaf (no subcategories) and false
        /// when another column was added.
        /// </summary>
        bool OzellikGrid;
        private BackgroundWorker omniKategoriWorker = new BackgroundWorker();
        BLAyar ayar = BL.Statik.GetAyarlar();
        BL.Trendyol TYM = new BL.Trendyol();
        /// <summary>
        /// Holds the full category list from the last root load. It is replaced on every root load
        /// and stays empty when tip is not TRENDYOL, so that case yields no root categories.
        /// </summary>
        List<OmniCategoryModel> TrendyolKategoriList = new List<OmniCategoryModel>();
        /// <summary>
        /// Holds the name of the most recently added list box.
        /// </summary>
        string CatFilter = "";
        /// <summary>
        /// Maps a column index to the list that column shows, and the search boxes filter from it.
        /// Entries for trimmed columns are not removed here. They are overwritten when a column at
        /// that index is built again, and all are cleared on a root load.
        /// </summary>
        Dictionary<int, List<OmniCategoryModel>> dCategoryCache = new Dictionary<int, List<OmniCategoryModel>>();
        string MarketPlaceAdi = "";

        /// <summary>
        /// Navigates back to the category pairings view only for TRENDYOL and TRENDYOL_DIGER. For
        /// other types the click does nothing.
        /// </summary>
        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            if (tip == EntegrasyonTipi.TRENDYOL || tip == EntegrasyonTipi.TRENDYOL_DIGER)
            {
                SoldeVan.Views.Trendyol.CategoryPairings categoryPairings = new SoldeVan.Views.Trendyol.CategoryPairings();
                SoldeVan.Views.Shared.MainWindow.main.LoadContent(categoryPairings);
            }
        }

        private void LbOmni_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // While a load is running the selection change is ignored entirely. Calling
            // RunWorkerAsync on a busy worker would throw InvalidOperationException.
            if (omniKategoriWorker.IsBusy == false)
            {
                var item = (System.Windows.Controls.ListBox)sender;
                // The column index comes from the list box name, e.g. "lbOmni_1" gives 1. With 4
                // columns and a click in column 1, the RemoveRange below removes Math.Min(10, 4 -
                // 1 - 1) = 2 columns, leaving columns 0 and 1.
                int index = Convert.ToInt32(item.Name.Replace("lbOmni_", ""));

                // Drops every column to the right of the one the user clicked, so the strip only
                // shows the chosen path. At most 10 columns are removed, bounded by the children
                // that exist.
                wpOmni.Children.RemoveRange(index + 1, Math.Min(10, wpOmni.Children.Count - index - 1));

                // SelectedValue is the category id because SelectedValuePath is "id". The whole
                // selected item is also passed, so the worker can read its subCategories without
                // another request.
                OmniKategoriWorkerParams param = new OmniKategoriWorkerParams()
                {
                    Tip = tip,
                    LbTip = KategoriWorkerIslemTipi.AltKategoriListeleme,
                    UstKategori = item.SelectedValue,
                    LbIndex = index,
                    OmniKategori = item.SelectedValue,
                    OmniKategoriItem = item.SelectedItem,
                };
                // Disables the strip until the completion handler enables it again, so no second
                // selection can race the running load. The info label is hidden once the user has
                // made a first choice.
                wpOmni.IsEnabled = false;
                LbInfo.Visibility = Visibility.Collapsed;
                omniKategoriWorker.RunWorkerAsync(param);
            }
        }
        /// <summary>
        /// Runs on a thread-pool thread and touches no UI. It copies the request details into the
        /// result so the completion handler knows which operation ran and which column to build.
        /// </summary>
        private void OmniKategoriWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            OmniKategoriWorkerParams workerResul = (OmniKategoriWorkerParams)e.Argument;
            OmniKategoriWorkerResult result = new OmniKategoriWorkerResult()
            {
                LbTip = workerResul.LbTip,
                Tip = workerResul.Tip,
                LbIndex = workerResul.LbIndex,
                OmniKategori = workerResul.OmniKategori,
                OmniKategoriItem = workerResul.OmniKategoriItem,
            };
            // A category counts as a root if any one of these holds: parentId is 0, parentCode is
            // null or empty, or parentCode is "0".
            if (workerResul.LbTip == KategoriWorkerIslemTipi.UstKategoriListeleme)
            {
                TrendyolKategoriList = new List<OmniCategoryModel>();

                if (workerResul.Tip == EntegrasyonTipi.TRENDYOL)
                {
                    // Network call. An exception here ends the worker with e.Error set instead of
                    // a result.
                    TYCategoryModel categoryList = TYM.GetCategories();
                    TrendyolKategoriList = categoryList.categories;
                }
                result.Sonuc = TrendyolKategoriList.Where(x => x.parentId == 0 || string.IsNullOrEmpty(x.parentCode) || x.parentCode == "0").ToList();
            }
            else if (workerResul.LbTip == KategoriWorkerIslemTipi.AltKategoriListeleme)
            {
                // Subcategories come from the tree already loaded at the root step, so no request
                // is made. For types outside the list below, Sonuc stays null and the completion
                // handler treats the item as a leaf.
                OmniCategoryModel SelectedItem = (OmniCategoryModel)workerResul.OmniKategoriItem;
                if (SelectedItem != null)
                {
                    if (workerResul.Tip == EntegrasyonTipi.TRENDYOL || workerResul.Tip == EntegrasyonTipi.TRENDYOL_EXPORT ||
                        workerResul.Tip == EntegrasyonTipi.HB || workerResul.Tip == EntegrasyonTipi.Hepsigun || workerResul.Tip == EntegrasyonTipi.HEPSIGUN_HB)
                    {
                        result.Sonuc = SelectedItem.subCategories;
                    }
                }
            }
            e.Result = result;
        }
        /// <summary>
        /// Any exception while building the UI is reported to the user. The loader is still hidden after the
        /// try block, so a failed load never leaves the spinner showing.
        /// </summary>
        private void OmniKategoriWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // When DoWork threw, reading e.Result rethrows that error wrapped in a
                // TargetInvocationException, which lands in the catch below.
                OmniKategoriWorkerResult result = (OmniKategoriWorkerResult)e.Result;
                if (result.LbTip == KategoriWorkerIslemTipi.UstKategoriListeleme)
                {
                    var source = (List<OmniCategoryModel>)result.Sonuc;
                    // A root load starts from scratch: every column and every cached list is
                    // dropped.
                    wpOmni.Children.Clear();
                    dCategoryCache.Clear();
                    #region YeniProje
                    Border border = new Border();
                    border.BorderThickness = new Thickness(1, 1, 1, 1);
                    border.BorderBrush = (System.Windows.Media.Brush)new System.Windows.Media.BrushConverter().ConvertFrom("#E3C800");
                    border.Width = 240;
                    border.HorizontalAlignment = HorizontalAlignment.Left;
                    StackPanel sp = new StackPanel();
                    sp.Name = "lbPanel_" + 0;
                    sp.Width = 240;
                    sp.VerticalAlignment = VerticalAlignment.Top;
                    sp.HorizontalAlignment = HorizontalAlignment.Left;
                    sp.Margin = new Thickness(15, 5, 5, 5);
                    var cntHeader = new StackPanel();
                    cntHeader.Name = "cntHeader_" + 0;
                    cntHeader.VerticalAlignment = VerticalAlignment.Top;
                    cntHeader.Height = 40;
                    cntHeader.Background = (System.Windows.Media.Brush)new System.Windows.Media.BrushConverter().ConvertFrom("#4C001C49");
                    var baslık = new Label();
                    baslık.Content = MarketPlaceAdi + " Kategorileri";
                    baslık.Foreground = (System.Windows.Media.Brush)new System.Windows.Media.BrushConverter().ConvertFrom("#FFF7F3F7");
                    baslık.VerticalContentAlignment = VerticalAlignment.Center;
                    baslık.Height = 40;
                    baslık.VerticalAlignment = VerticalAlignment.Center;
                    cntHeader.Children.Add(baslık);
                    sp.Children.Add(cntHeader);


                    var cntSearch = new StackPanel();
                    cntSearch.VerticalAlignment = VerticalAlignment.Top;
                    cntSearch.Orientation = Orientation.Horizontal;
                    cntSearch.Height = 40;
                    // The placeholder is the box's real Text. TextChanged skips exactly that
                    // string, and GotFocus clears it. The suffix 0 ties the box to column 0 and
                    // cache key 0.
                    TextBox txt = new TextBox();
                    txt.Name = "txtCategorySearch_" + 0;
                    txt.Text = "Kategori Arama...";
                    txt.Margin = new Thickness(3, 0, 0, 0);
                    txt.Width = 150;
                    txt.Height = 35;
                    txt.FontSize = 13;
                    txt.VerticalAlignment = VerticalAlignment.Top;
                    txt.BorderBrush = (System.Windows.Media.Brush)new System.Windows.Media.BrushConverter().ConvertFrom("#E1BEE7");
                    txt.BorderThickness = new Thickness(1, 1, 1, 1);
                    txt.Padding = new Thickness(2, 2, 2, 2);
                    txt.HorizontalAlignment = HorizontalAlignment.Left;
                    txt.Foreground = (System.Windows.Media.Brush)new System.Windows.Media.BrushConverter().ConvertFrom("#FF26031A");
                    txt.TextChanged += txtCategorySearch_TextChanged;
                    txt.GotFocus += TextBoxSearch_GotFocus;
                    cntSearch.Children.Add(txt);

                    // The negative left margin pulls the icon back over the right end of the text
                    // box.
                    PackIcon iconSearch = new PackIcon { Kind = PackIconKind.Magnify };
                    iconSearch.Height = 30;
                    iconSearch.Width = 30;
                    iconSearch.HorizontalAlignment = HorizontalAlignment.Left;
                    iconSearch.Foreground = (System.Windows.Media.Brush)new System.Windows.Media.BrushConverter().ConvertFrom("#FF000100");
                    iconSearch.Margin = new Thickness(-27, 0, 0, 0);
                    cntSearch.Children.Add(iconSearch);

                    sp.Children.Add(cntSearch);

                    ListBox lb = new ListBox();
                    lb.HorizontalAlignment = HorizontalAlignment.Left;
                    lb.VerticalAlignment = VerticalAlignment.Top;
                    lb.Height = 200;
                    lb.Margin = new Thickness(2);
                    lb.BorderThickness = new Thickness(1);
                    lb.BorderBrush = (System.Windows.Media.Brush)new System.Windows.Media.BrushConverter().ConvertFrom("#E3C800");
                    lb.DisplayMemberPath = "name";
                    // SelectedValuePath resolves to "id", so SelectedValue is the category id
                    // passed on to the next load.
                    lb.SelectedValuePath = source.Any(x => x.id > 0) ? "id" : "id";
                    lb.Name = "lbOmni_" + 0;
                    // The list box shows the roots sorted by name, while the cache below keeps the
                    // unsorted source that searches start from.
                    lb.ItemsSource = source.OrderBy(x => x.name);
                    lb.SelectionChanged += LbOmni_SelectionChanged;
                    sp.Children.Add(lb);
                    wpOmni.Children.Add(sp);
                    // Records the name of the column just added.
                    CatFilter = lb.Name;

                    // The cache was cleared above, so on this path key 0 is always new and the Add
                    // branch runs.
                    if (dCategoryCache.ContainsKey(0))
                    {
                        dCategoryCache[0] = source.JsonConvertClone<List<OmniCategoryModel>>();
                    }
                    else
                    {
                        dCategoryCache.Add(0, source.JsonConvertClone<List<OmniCategoryModel>>());
                    }
                    #endregion
                }
                else if (result.LbTip == KategoriWorkerIslemTipi.AltKategoriListeleme)
                {
                    var source = (List<OmniCategoryModel>)result.Sonuc;
                    // Null or empty children mark the selected category as a leaf. That leads to
                    // the attribute view instead of a new column.
                    if (source != null && source.Count > 0)
                    {
                        OzellikGrid = false;

                        // The new column takes the clicked index plus one: a click in "lbOmni_1"
                        // builds "lbOmni_2" and cache key 2. The columns to its right were already
                        // trimmed, so it is appended right after the clicked column.
                        int index = ++result.LbIndex;

                        Border border = new Border();
                        border.BorderThickness = new Thickness(1, 1, 1, 1);
                        border.BorderBrush = (System.Windows.Media.Brush)new System.Windows.Media.BrushConverter().ConvertFrom("#E3C800");
                        border.Width = 240;
                        border.HorizontalAlignment = HorizontalAlignment.Left;
                        StackPanel sp = new StackPanel();
                        // Only the list box and search box names carry the column index, and those
                        // are the names the handlers parse. The panel and header keep the 0
                        // suffix.
                        sp.Name = "lbPanel_" + 0;
                        sp.Width = 240;
                        sp.VerticalAlignment = VerticalAlignment.Top;
                        sp.HorizontalAlignment = HorizontalAlignment.Left;
                        sp.Margin = new Thickness(5);
                        var cntHeader = new StackPanel();
                        cntHeader.Name = "cntHeader_" + 0;
                        cntHeader.VerticalAlignment = VerticalAlignment.Top;
                        cntHeader.Height = 40;
                        cntHeader.Background = (System.Windows.Media.Brush)new System.Windows.Media.BrushConverter().ConvertFrom("#4C001C49");
                        var baslık = new Label();
                        baslık.Content = MarketPlaceAdi + " Kategorileri";
                        baslık.Foreground = (System.Windows.Media.Brush)new System.Windows.Media.BrushConverter().ConvertFrom("#FFF7F3F7");
                        baslık.VerticalContentAlignment = VerticalAlignment.Center;
                        baslık.Height = 40;
                        baslık.VerticalAlignment = VerticalAlignment.Center;
                        cntHeader.Children.Add(baslık);
                        sp.Children.Add(cntHeader);


                        var cntSearch = new StackPanel();
                        cntSearch.VerticalAlignment = VerticalAlignment.Top;
                        cntSearch.Orientation = Orientation.Horizontal;
                        cntSearch.Height = 40;

                        TextBox txt = new TextBox();
                        txt.Name = "txtCategorySearch_" + index.ToString();
                        txt.Text = "Kategori Arama...";
                        txt.Margin = new Thickness(3, 0, 0, 0);
                        txt.Width = 150;
                        txt.Height = 35;
                        txt.VerticalAlignment = VerticalAlignment.Top;
                        txt.BorderBrush = (System.Windows.Media.Brush)new System.Windows.Media.BrushConverter().ConvertFrom("#E1BEE7");
                        txt.BorderThickness = new Thickness(1, 1, 1, 1);
                        txt.Padding = new Thickness(2, 2, 2, 2);
                        txt.HorizontalAlignment = HorizontalAlignment.Left;
                        txt.Foreground = (System.Windows.Media.Brush)new System.Windows.Media.BrushConverter().ConvertFrom("#FF26031A");
                        txt.FontSize = 13;
                        txt.TextChanged += txtCategorySearch_TextChanged;
                        txt.GotFocus += TextBoxSearch_GotFocus;
                        cntSearch.Children.Add(txt);

                        PackIcon iconSearch = new PackIcon { Kind = PackIconKind.Magnify };
                        iconSearch.Height = 30;
                        iconSearch.Width = 30;
                        iconSearch.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;
                        iconSearch.Foreground = (System.Windows.Media.Brush)new System.Windows.Media.BrushConverter().ConvertFrom("#FF000100");
                        iconSearch.Margin = new Thickness(-27, 0, 0, 0);
                        cntSearch.Children.Add(iconSearch);
                        sp.Children.Add(cntSearch);
                        ListBox lb = new ListBox();
                        lb.HorizontalAlignment = HorizontalAlignment.Left;
                        lb.VerticalAlignment = VerticalAlignment.Top;
                        lb.Height = 200;
                        lb.Margin = new Thickness(2);
                        lb.BorderThickness = new Thickness(1); //ListBox borderı
                        lb.BorderBrush = (System.Windows.Media.Brush)new System.Windows.Media.BrushConverter().ConvertFrom("#E3C800");
                        lb.DisplayMemberPath = "name";
                        lb.SelectedValuePath = source.Any(x => x.id > 0) ? "id" : "id";
                        lb.Name = "lbOmni_" + index;
                        lb.ItemsSource = source.OrderBy(x => x.name);
                        lb.SelectionChanged += LbOmni_SelectionChanged;
                        sp.Children.Add(lb);
                        wpOmni.Children.Add(sp);
                        CatFilter = lb.Name;

                        // A column at this index may have existed before a trim, so an existing
                        // entry is overwritten rather than added twice.
                        if (dCategoryCache.ContainsKey(index))
                        {
                            dCategoryCache[index] = source.JsonConvertClone<List<OmniCategoryModel>>();
                        }
                        else
                        {
                            dCategoryCache.Add(index, source.JsonConvertClone<List<OmniCategoryModel>>());
                        }
                        // Going one level deeper hides any attribute grid shown for an earlier
                        // leaf.
                        grdOzellik.Visibility = Visibility.Collapsed;
                    }
                    else
                    {
                        // The selected category has no children, so its required attributes are
                        // loaded and shown.
                        OzellikGrid = true;
                        ShowTrendyolOzellikCanDataGrid(result.Tip, result.OmniKategoriItem);
                    }
                }
                // The strip is disabled while a child load runs (see LbOmni_SelectionChanged) and
                // is enabled again here, or in the catch when an exception occurs.
                wpOmni.IsEnabled = true;
                // The strip is shown again after a successful load.
                wpOmni.Visibility = Visibility.Visible;
            }
            catch (Exception)
            {
                wpOmni.IsEnabled = true;
                MessageBox.Show("Kategoriler yüklenirken hata oluştu, lütfen tekrar deneyiniz.");
            }
            cntlLoader.Visibility = Visibility.Collapsed;
        }
        /// <summary>
        /// Runs on the UI thread because it is called from the completion handler, so the attribute
        /// request blocks the window until it returns. Only TRENDYOL is handled, and for any other
        /// type nothing is shown.
        /// </summary>
        private void ShowTrendyolOzellikCanDataGrid(EntegrasyonTipi TYPE, object CategoryItem)
        {
            OmniCategoryModel SelectedKatItem = (OmniCategoryModel)CategoryItem;
            if (TYPE == EntegrasyonTipi.TRENDYOL)
            {
                try
                {

                    // Keeps only attributes marked required and projects each to an object with
                    // just a name, so the grid receives nothing else.
                    var ozellikList = TYM.GetCategoryAttribute(Convert.ToInt32(SelectedKatItem.id), false)
                            .categoryAttributes.Where(x => x.required == true)
                            .Select(x => new
                            {
                                name = x.attribute.name
                            }).ToList();
                    // The count drives the title: 3 required attributes gives "3 Zorunlu Özellik".
                    // With none, the grid is hidden and a hint is shown instead.
                    if (ozellikList.Count > 0)
                    {
                        LbTitle.Content = ozellikList.Count.ToString() + " Zorunlu Özellik";
                        DgV1.ItemsSource = ozellikList;
                        DgV1.Visibility = Visibility.Visible;
                        grdOzellik.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        LbTitle.Content = "Herhangi bir özellik gözükmüyorsa ilgili kategoriye türüne göre ürün ekleyerek tekrar deneyiniz";
                        grdOzellik.Visibility = Visibility.Visible;
                        DgV1.Visibility = Visibility.Collapsed;
                    }
                }
                catch (Exception)
                {
                    // Any failure in the request or the projection ends here, and the attribute
                    // area is hidden.
                    MessageBoxResult result = MessageBox.Show("Ürün kategorisi " + "Trendyol" + " </br>" + "sarı ok üzerinden iş akışı devam ederek bir alt kategori seçerek, özellikleri görülebilir..." + "\n" + "Hata Kodu 646 : ");
                    grdOzellik.Visibility = Visibility.Collapsed;
                }
            }
        }
        /// <summary>
        /// Clears the text on every focus, not only when the placeholder is shown. Clearing it
        /// raises TextChanged with an empty string, and an empty string matches every name, so that
        /// column's full cached list comes back.
        /// </summary>
        private void TextBoxSearch_GotFocus(object sender, RoutedEventArgs e)
        {
            TextBox s = sender as TextBox;
            s.Text = "";
        }
        private void Window_Closing(object sender, CancelEventArgs e)
        {
        }
        /// <summary>
        /// Typing "Elek" in "txtCategorySearch_1" filters cache entry 1 to names whose lowercase
        /// form contains "elek". The result is sorted by name and assigned to the second list box
        /// found.
        /// </summary>
        private void txtCategorySearch_TextChanged(object sender, TextChangedEventArgs e)
        {
            var item = sender as TextBox;
            if (item.Text != "Kategori Arama...")
            {
                // Parses the column index from the box name, in the same way the list box handler
                // does.
                int catIndex = Convert.ToInt32(item.Name.Replace("txtCategorySearch_", ""));

                if (wpOmni.Children.Count > 0)
                {
                    // catIndex is used as a position in the returned list, so the n-th list box
                    // found under wpOmni has to be column n for the filter to reach the right
                    // column.
                    var lbc = BL.Statik.FindChildByList<ListBox>(wpOmni, "");
                    if (lbc[catIndex] != null)
                    {
                        // Filters a JsonConvertClone of the cached list, so the cache entry itself
                        // is never replaced by a filtered copy. The typed text is trimmed and
                        // lowercased, and each name is lowercased before the Contains check.
                        var filteredList = dCategoryCache[catIndex]
                            .JsonConvertClone<List<OmniCategoryModel>>()
                            .Where(x => x.name.ToLower().Contains(item.Text.ToLower().Trim())).OrderBy(y => y.name);

                        lbc[catIndex].ItemsSource = filteredList;
                    }
                }
            }
        }
        private void txtCategorySearch_GotFocus(object sender, RoutedEventArgs e)
        {
        }
        private void txtCategorySearch_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
        }
        /// <summary>
        /// Marks the Space key as handled so it is not typed into the box.
        /// </summary>
        private void Txt_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Space)
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Blocks any text input that contains a character other than a digit. Together with the
        /// Space handler this limits typing in the box to digits.
        /// </summary>
        private void Txt_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            Regex regex = new Regex(@"[^0-9]+");
            e.Handled = regex.IsMatch(e.Text);
        }
    }
}
