/*
 * Runs the category matching screen: a background worker loads the Calderel category list, and its
 * completion handler flattens the tree into an ID-to-path dictionary bound to the lbCalderel combo
 * box. Changing that selection starts OmniKategoriWorker to list the marketplace's top categories.
 * Each pick in a marketplace level list asks the same worker for the next level's children. The
 * Calderel list lives in _calderelKategoriler, which is written on the worker thread and read
 * after completion, and OmniKategoriWorker.IsBusy keeps a second run from starting while one is
 * active. The recursive *SubCategoryInsert helpers turn marketplace-specific category trees into
 * nested OmniCategoryModel nodes, and the close button returns to the current marketplace's
 * pairing list.
 */
using MarketPlace.Amazon;
using MarketPlace.Model;
using MaterialDesignThemes.Wpf;
using SoldeVan.BL;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using MarketPlace.Calderel.Urun;

namespace SoldeVan.Views.Shared
{
    public partial class KategoriEslestirWindow : UserControl
    {
        /// <summary>
        /// Chooses the CategoryPairings view that matches _entegrasyonTipi and hands it to
        /// MainWindow.main.LoadContent. The test types TrendyolTest and HepsiBuradaTest reuse their
        /// live counterparts' views. A type with no branch here, such as GittiGidiyor, matches
        /// nothing, so the click does nothing.
        /// </summary>
        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            if (_entegrasyonTipi == EntegrasyonTipi.Trendyol || _entegrasyonTipi == EntegrasyonTipi.TrendyolTest) {
                var window = new Views.Trendyol.CategoryPairings();
                MainWindow.main.LoadContent(window);
            } else  if (_entegrasyonTipi == EntegrasyonTipi.N11) {
                var window = new Views.N11.CategoryPairings();
                MainWindow.main.LoadContent(window);
            } else  if (_entegrasyonTipi == EntegrasyonTipi.HepsiBurada || _entegrasyonTipi == EntegrasyonTipi.HepsiBuradaTest) {
                var window = new Views.HepsiBurada.CategoryPairings();
                MainWindow.main.LoadContent(window);
            } else  if (_entegrasyonTipi == EntegrasyonTipi.Amazon) {
                var window = new Views.Amazon.CategoryPairings();
                MainWindow.main.LoadContent(window);
            } else  if (_entegrasyonTipi == EntegrasyonTipi.CicekSepeti) {
                var window = new Views.CicekSepeti.CategoryPairings();
                MainWindow.main.LoadContent(window);
            } else  if (_entegrasyonTipi == EntegrasyonTipi.Flo) {
                var window = new Views.Flo.CategoryPairings();
                MainWindow.main.LoadContent(window);
            } else  if (_entegrasyonTipi == EntegrasyonTipi.Maximum) {
                var window = new Views.Maximum.CategoryPairings();
                MainWindow.main.LoadContent(window);
            } else  if (_entegrasyonTipi == EntegrasyonTipi.Radium) {
                var window = new Views.Radium.CategoryPairings();
                MainWindow.main.LoadContent(window);
            } else  if (_entegrasyonTipi == EntegrasyonTipi.BradeNex) {
                var window = new Views.BradeNex.CategoryPairings();
                MainWindow.main.LoadContent(window);
            } else  if (_entegrasyonTipi == EntegrasyonTipi.Pazarama) {
                var window = new Views.Pazarama.CategoryPairings();
                MainWindow.main.LoadContent(window);
            } else  if (_entegrasyonTipi == EntegrasyonTipi.AliExpress) {
                var window = new Views.Aliexpress.CategoryPairings();
                MainWindow.main.LoadContent(window);
            } else  if (_entegrasyonTipi == EntegrasyonTipi.HepsiGlobal) {
                var window = new Views.HepsiGlobal.CategoryPairings();
                MainWindow.main.LoadContent(window);
            } else  if (_entegrasyonTipi == EntegrasyonTipi.Modanisa) {
                var window = new Views.Modanisa.CategoryPairings();
                MainWindow.main.LoadContent(window);
            } else  if (_entegrasyonTipi == EntegrasyonTipi.Hopi) {
                var window = new Views.Hopishop.CategoryPairings();
                MainWindow.main.LoadContent(window);
            } else  if (_entegrasyonTipi == EntegrasyonTipi.HepsiExpress) {
                var window = new Views.HepsiExpress.CategoryPairings();
                MainWindow.main.LoadContent(window);
            } else  if (_entegrasyonTipi == EntegrasyonTipi.TrendyolGo) {
                var window = new Views.TrendyolGO.CategoryPairings();
                MainWindow.main.LoadContent(window);
            } else  if (_entegrasyonTipi == EntegrasyonTipi.Vodafone) {
                var window = new Views.Vodafone.CategoryPairings();
                MainWindow.main.LoadContent(window);
            } else  if (_entegrasyonTipi == EntegrasyonTipi.Beymen) {
                var window = new Views.Beymen.CategoryPairings();
                MainWindow.main.LoadContent(window);
            } else  if (_entegrasyonTipi == EntegrasyonTipi.DordadorTurkiye) {
                var window = new Views.Dordador.CategoryPairings();
                MainWindow.main.LoadContent(window);
            } else  if (_entegrasyonTipi == EntegrasyonTipi.Etsy) {
                var window = new Views.Etsy.CategoryPairings();
                MainWindow.main.LoadContent(window);
            } else  if (_entegrasyonTipi == EntegrasyonTipi.Boyner) {
                var window = new Views.Boyner.CategoryPairings();
                MainWindow.main.LoadContent(window);
            } 
            else  if (_entegrasyonTipi == EntegrasyonTipi.Fruugo) {
                var window = new Views.Fruugo.CategoryPairings();
                MainWindow.main.LoadContent(window);
            }
            else  if (_entegrasyonTipi == EntegrasyonTipi.AmazonDE) {
                var window = new Views.AmazonDE.CategoryPairings();
                MainWindow.main.LoadContent(window);
            }
            else  if (_entegrasyonTipi == EntegrasyonTipi.PttAVM) {
                var window = new Views.PttAVM.CategoryPairings();
                MainWindow.main.LoadContent(window);
            }
            else  if (_entegrasyonTipi == EntegrasyonTipi.Emag) {
                var window = new Views.Emag.CategoryPairings();
                MainWindow.main.LoadContent(window);
            }
            else  if (_entegrasyonTipi == EntegrasyonTipi.LCWaikiki) {
                var window = new Views.LcWaikiki.CategoryPairings();
                MainWindow.main.LoadContent(window);
            } else  if (_entegrasyonTipi == EntegrasyonTipi.TrendyolIhracatMerkezi) {
                var window = new Views.TrendyolIhracatMerkezi.CategoryPairings();
                MainWindow.main.LoadContent(window);
            } 
            else  if (_entegrasyonTipi == EntegrasyonTipi.Idefix) {
                var window = new Views.Idefix.CategoryPairings();
                MainWindow.main.LoadContent(window);
            }
        }

        /// <summary>
        /// Runs on the worker thread, so it only fills _calderelKategoriler and touches no control.
        /// RunWorkerCompleted reads the list afterwards on the UI thread.
        /// </summary>
        private void CalderelKategoriWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            _calderelKategoriler = Statik.GetKategoriler();

            // For these four integrations a synthetic top-level entry with ID -1 and PID 0 is
            // appended, so it shows as a root choice. The Any check keeps it from being added a
            // second time when the loaded list already holds it.
            if (_entegrasyonTipi == EntegrasyonTipi.Trendyol || _entegrasyonTipi == EntegrasyonTipi.GittiGidiyor || _entegrasyonTipi == EntegrasyonTipi.Radium || _entegrasyonTipi == EntegrasyonTipi.TrendyolIhracatMerkezi)
            {
                if (!_calderelKategoriler.Any(k => k.Tanim.Contains("STANDART KATEGORİ") && k.ID == -1))
                    _calderelKategoriler.Add(new Kategori
                    {
                        Aktif = true,
                        ID = -1,
                        Kod = "ST",
                        Icerik = "STANDART KATEGORİ",
                        PID = 0,
                        Sira = 0,
                        Tanim = "STANDART KATEGORİ",
                        Url = "",
                        SeoAnahtarKelime = "",
                        SeoSayfaAciklama = "",
                        SeoSayfaBaslik = ""
                    });
            }
        }
        /// <summary>
        /// Takes the top-level categories (PID 0) and adds each one to the dictionary, followed
        /// depth-first by its descendants through CategoryInsert. For example, root 5 "Giyim" with
        /// child 12 "Kadın" gives "(ID: 5) =&gt; Giyim" and then "(ID: 12) =&gt; Giyim --&gt;
        /// Kadın".
        /// </summary>
        private void CalderelKategoriWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            var basekategoriler = _calderelKategoriler.Where(k => k.PID == 0).ToList();
            var kategoriSource = new Dictionary<int, string>();
            foreach (var item in basekategoriler)
            {
                string tanim = string.Format("(ID: {1}) => {0}", item.Tanim, item.ID);
                // A root with the same ID and Tanim as an earlier one produces identical text and
                // is skipped. Without this check, Add would throw on the repeated key.
                if (kategoriSource.Any(k => k.Value == tanim))
                    continue;

                kategoriSource.Add(item.ID, tanim);

                // A null Tanim becomes an empty path prefix for the root's descendants.
                CategoryInsert(_calderelKategoriler, item, item.Tanim ?? "", ref kategoriSource);
            }
            // The items are KeyValuePair<int, string>, so SelectedValue is the category ID and the
            // path text is what the user sees.
            lbCalderel.SelectedValuePath = "Key";
            lbCalderel.DisplayMemberPath = "Value";
            lbCalderel.ItemsSource = kategoriSource;
            // When the source is not empty, selecting the first entry raises the combo box's
            // SelectionChanged event.
            lbCalderel.SelectedIndex = 0;

            // A VirtualizingStackPanel creates item containers only for visible rows, which keeps
            // a long flattened tree cheap to show. IsEditable lets the user type into the box.
            var factory = new FrameworkElementFactory(typeof(VirtualizingStackPanel));
            lbCalderel.IsEditable = true;
            lbCalderel.ItemsPanel = new ItemsPanelTemplate { VisualTree = factory };

        }

        /// <summary>
        /// Finds the children of item (entries whose PID equals item.ID) and adds one entry per
        /// child, labelled with the full path from the root. It then recurses with the path
        /// extended by that child's Tanim, so with parent "Giyim", child 12 "Kadın" becomes "(ID:
        /// 12) =&gt; Giyim --&gt; Kadın" and its own children get the prefix "Giyim --&gt; Kadın".
        /// Every call rescans the whole list, so the cost grows with list size times node count.
        /// </summary>
        private void CategoryInsert(List<Kategori> categoriler, Kategori item, string parent, ref Dictionary<int, string> kategoriSource)
        {
            var _altKategoriler = categoriler.Where(a => a.PID == item.ID).ToList();
            for (int i = 0; i < _altKategoriler.Count; i++)
            {
                var _curSource = string.Format("(ID: {2}) => {0} --> {1}", parent, _altKategoriler[i].Tanim, _altKategoriler[i].ID);
                try
                {
                    // A child whose text is already present is neither added nor descended into,
                    // so the same subtree is not listed twice. If Add throws on a reused ID with
                    // different text, the empty catch swallows it and that child's subtree is left
                    // out.
                    if (!kategoriSource.Any(k => k.Value == _curSource))
                    {
                        kategoriSource.Add(_altKategoriler[i].ID, _curSource);
                        CategoryInsert(categoriler, _altKategoriler[i], parent + " --> " + _altKategoriler[i].Tanim, ref kategoriSource);
                    }
                }
                catch { }
            }
        }

        //Seçilen Calderel kategorisi değiştiğinde
        private void LbCalderel_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ComboBox comboBox = (ComboBox)sender;
            calderelIsBusy = true;
            // When a marketplace load is already running, this change starts no new request.
            if (!OmniKategoriWorker.IsBusy)
            {
                OmniKategoriWorkerParams par = new OmniKategoriWorkerParams
                {
                    Tip = _entegrasyonTipi,
                    LbTip = KategoriWorkerIslemTipi.UstKategoriListeleme
                };

                // Radium and TrendyolIhracatMerkezi load no marketplace tree: the selection panel
                // is hidden and _isInited is set instead. For all other types the panel stays
                // disabled until the worker finishes.
                if (_entegrasyonTipi != EntegrasyonTipi.Radium && _entegrasyonTipi != EntegrasyonTipi.TrendyolIhracatMerkezi)
                {
                    WrapPanelContainer.IsEnabled = false;
                    OmniKategoriWorker.RunWorkerAsync(par);
                }
                else
                {
                    WrapPanelContainer.Visibility = Visibility.Collapsed;
                    _isInited = true;
                }
            }
        }

        /// <summary>
        /// Each marketplace category level is its own ListBox inside gridContainer. Picking an item
        /// in one level discards all deeper levels and asks the worker for the picked item's
        /// children.
        /// </summary>
        private void LbOmni_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (!OmniKategoriWorker.IsBusy)
            {
                ListBox listBox = (ListBox)sender;
                // The list box name is "lbCategoryListOmni" followed by its level number.
                int lbIndex = Convert.ToInt32(listBox.Name.Replace("lbCategoryListOmni", ""));
                // Child positions in gridContainer are taken to equal level numbers, so every
                // child after lbIndex is removed. For example, with four levels (Count 4) and a
                // pick in level 1, RemoveRange(2, 2) drops levels 2 and 3.
                gridContainer.Children.RemoveRange(lbIndex + 1, gridContainer.Children.Count - lbIndex - 1);

                OmniKategoriWorkerParams par = new OmniKategoriWorkerParams
                {
                    Tip = _entegrasyonTipi,
                    LbTip = KategoriWorkerIslemTipi.AltKategoriListeleme,
                    UstKategori = listBox.SelectedValue,
                    LbIndex = lbIndex,
                    OmniKategori = listBox.SelectedValue,
                    OmniKategoriItem = listBox.SelectedItem
                };
                // Disabling the panel blocks further picks until the worker completes, because a
                // pick made while IsBusy would be ignored.
                WrapPanelContainer.IsEnabled = false;
                if (_entegrasyonTipi != EntegrasyonTipi.Radium && _entegrasyonTipi != EntegrasyonTipi.TrendyolIhracatMerkezi)
                    pnlTopluKategoriEslestir.Visibility = Visibility.Visible;

                // The bulk matching panel becomes visible for every type except Radium and
                // TrendyolIhracatMerkezi, while its label is hidden for all types.
                lblTopluKategoriEslestir.Visibility = Visibility.Collapsed;
                OmniKategoriWorker.RunWorkerAsync(par);

            }
        }

        /// <summary>
        /// Copies Modanisa's nested sub_categories into item.subCategories, recursing so every
        /// depth becomes an OmniCategoryModel with id, name and parentId. Each new node gets an
        /// empty list before the recursive call, because that call adds to it. The caller's item
        /// must already have a non-null subCategories list. Null or empty input adds nothing.
        /// </summary>
        private void ModanisaSubCategoryInsert(ref OmniCategoryModel item, List<SoldeVan.BL.Modanisa.ModanisaSubCategories> _altKategoriler)
        {
            if (_altKategoriler != null)
                if (_altKategoriler.Count > 0)
                    foreach (var category in _altKategoriler)
                    {
                        OmniCategoryModel model = new OmniCategoryModel();
                        model.id = category.id;
                        model.name = category.name;
                        model.parentId = category.parent_id;
                        model.subCategories = new List<OmniCategoryModel>();

                        ModanisaSubCategoryInsert(ref model, category.sub_categories);

                        item.subCategories.Add(model);
                    }
        }

        /// <summary>
        /// Follows the same pattern for Hopi children, but copies only id and name, so parentId is
        /// left unset on these nodes.
        /// </summary>
        private void HopiShopSubCategoryInsert(ref OmniCategoryModel item, List<SoldeVan.BL.HopiKategoriResponseChildren> _altKategoriler)
        {
            if (_altKategoriler != null)
                if (_altKategoriler.Count > 0)
                    foreach (var category in _altKategoriler)
                    {
                        OmniCategoryModel model = new OmniCategoryModel();
                        model.id = category.id;
                        model.name = category.name;
                        model.subCategories = new List<OmniCategoryModel>();

                        HopiShopSubCategoryInsert(ref model, category.children);

                        item.subCategories.Add(model);
                    }
        }

        /// <summary>
        /// Fruugo nodes store their Id in code instead of id, so code that reads Fruugo nodes must
        /// look at code.
        /// </summary>
        private void FruugoSubCategoryInsert(ref OmniCategoryModel item, List<SoldeVan.BL.Fruugo.FruugoCategoryChild> _altKategoriler)
        {
            if (_altKategoriler != null)
                if (_altKategoriler.Count > 0)
                    foreach (var category in _altKategoriler)
                    {
                        OmniCategoryModel model = new OmniCategoryModel();
                        model.code = category.Id;
                        model.name = category.Name;
                        model.subCategories = new List<OmniCategoryModel>();

                        FruugoSubCategoryInsert(ref model, category.Children);

                        item.subCategories.Add(model);
                    }
        }

        /// <summary>
        /// Follows the same pattern for Etsy, copying id and name and recursing through children.
        /// </summary>
        private void EtsySubCategoryInsert(ref OmniCategoryModel item, List<SoldeVan.BL.EtsyCategoryRespons.Child> _altKategoriler)
        {
            if (_altKategoriler != null)
                if (_altKategoriler.Count > 0)
                    foreach (var category in _altKategoriler)
                    {
                        OmniCategoryModel model = new OmniCategoryModel();
                        model.id = category.id;
                        model.name = category.name;
                        model.subCategories = new List<OmniCategoryModel>();
                        EtsySubCategoryInsert(ref model, category.children);
                        item.subCategories.Add(model);
                    }
        }

        /// <summary>
        /// Follows the same pattern for Boyner, copying id, name and parentId and recursing through
        /// each response's subCategories.
        /// </summary>
        private void BoynerSubCategoryInsert(ref OmniCategoryModel item, List<SoldeVan.BL.Boyner.GetCategoriesResponse> _altKategoriler)
        {
            if (_altKategoriler != null)
                if (_altKategoriler.Count > 0)
                    foreach (var category in _altKategoriler)
                    {
                        OmniCategoryModel model = new OmniCategoryModel();
                        model.id = category.id;
                        model.name = category.name;
                        model.parentId = category.parentId;
                        model.subCategories = new List<OmniCategoryModel>();

                        BoynerSubCategoryInsert(ref model, category.subCategories);

                        item.subCategories.Add(model);
                    }
        }
    }
}
