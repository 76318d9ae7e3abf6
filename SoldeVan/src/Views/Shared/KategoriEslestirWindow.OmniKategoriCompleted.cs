/*
 * Handles the result of a background category load, turning it into a new searchable category
 * column or, when a chosen category has no children, into the attribute panel and the Amazon
 * product-definition pickers. A top-level result clears the column area and rebuilds it as column
 * 0. A sub-level result increments the worker's column index and adds the next column, so nested
 * choices stack in order. Each column's list is kept in OmniCategoryList under its index, and
 * SonKategoriListBoxAdi holds the newest list box name. AliKategoriListesi separately flattens
 * AliExpress product groups into an id-to-name map.
 */
using MarketPlace.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using MaterialDesignThemes.Wpf;
using System.ComponentModel;
using static SoldeVan.AmazonClasses;
using MarketPlace.Tools;
using SoldeVan.BL.AmazonApi;
using SoldeVan.BL;
namespace SoldeVan.Views.Shared
{
	public partial class KategoriEslestirWindow : UserControl
	{
		/// <summary>
		/// Runs when the worker finishes and reads e.Result as an OmniKategoriWorkerResult. Any
		/// exception from the cast or the UI and API work below is caught and shown in a message
		/// box. The barcode-panel and transfer-button steps at the end run whether or not an error
		/// occurred.
		/// </summary>
		private void OmniKategoriWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			try
			{
				OmniKategoriWorkerResult omniKategoriWorkerResult = (OmniKategoriWorkerResult)e.Result;
				// The LbTip value picks the branch. UstKategoriListeleme starts a fresh hierarchy,
				// and AltKategoriListeleme extends it by one level.
				if (omniKategoriWorkerResult.LbTip == KategoriWorkerIslemTipi.UstKategoriListeleme)
				{
					List<OmniCategoryModel> kategoriler = (List<OmniCategoryModel>)omniKategoriWorkerResult.Sonuc;
					// Removes every earlier column and clears the per-level cache, so a top-level
					// load always restarts at level 0.
					gridContainer.Children.Clear();
					OmniCategoryList.Clear();
					Border child = new Border
					{
						BorderThickness = new Thickness(1.0, 1.0, 1.0, 1.0),
						BorderBrush = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF123191"),
						Width = 240.0,
						HorizontalAlignment = HorizontalAlignment.Left
					};
					StackPanel kolonPanel = new StackPanel();
					// The column is built as a fixed-width (240) vertical stack: a header label, a
					// search row, then a 200-high list box.
					kolonPanel.Name = "stPanel" + 0;
					kolonPanel.Width = 240.0;
					kolonPanel.VerticalAlignment = VerticalAlignment.Top;
					kolonPanel.HorizontalAlignment = HorizontalAlignment.Left;
					kolonPanel.Margin = new Thickness(15.0, 5.0, 5.0, 5.0);
					StackPanel baslikPanel = new StackPanel();
					baslikPanel.Name = "stLblPanel" + 0;
					baslikPanel.VerticalAlignment = VerticalAlignment.Top;
					baslikPanel.Height = 40.0;
					baslikPanel.Background = (SolidColorBrush)new BrushConverter().ConvertFrom("#FFF0F0F0");
					Label lblSeciniz = new Label
					{
						Content = _prefix + "Seçiniz",
						Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF1E1E1B"),
						VerticalContentAlignment = VerticalAlignment.Center,
						Height = 40.0,
						VerticalAlignment = VerticalAlignment.Center
					};
					baslikPanel.Children.Add(lblSeciniz);
					kolonPanel.Children.Add(baslikPanel);
					StackPanel aramaPanel = new StackPanel
					{
						VerticalAlignment = VerticalAlignment.Top,
						Orientation = Orientation.Horizontal,
						Height = 40.0
					};
					TextBox txtArama = new TextBox
					{
						Name = "txtOmniKategorileArama" + 0,
						Text = "",
						Margin = new Thickness(3.0, 0.0, 0.0, 0.0),
						Width = 150.0,
						Height = 35.0,
						FontSize = 13.0,
						VerticalAlignment = VerticalAlignment.Top,
						BorderBrush = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF123191"),
						BorderThickness = new Thickness(1.0, 1.0, 1.0, 1.0),
						Padding = new Thickness(2.0),
						HorizontalAlignment = HorizontalAlignment.Left,
						Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF1E1E1B")
					};
					// Each column's search box shares the same handlers, so those handlers must
					// work out from the sender which column they act on.
					txtArama.TextChanged += txtCategorySearch_TextChanged;
					txtArama.GotFocus += TextBoxSearch_GotFocus;
					aramaPanel.Children.Add(txtArama);
					PackIcon aramaIkon = new PackIcon();
					aramaIkon.Kind = PackIconKind.Magnify;
					aramaIkon.Height = 30.0;
					aramaIkon.Width = 30.0;
					aramaIkon.HorizontalAlignment = HorizontalAlignment.Left;
					aramaIkon.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF3A4765");
					// The negative left margin pulls the magnifier icon back over the right edge
					// of the 150-wide search box.
					aramaIkon.Margin = new Thickness(-27.0, 0.0, 0.0, 0.0);
					aramaPanel.Children.Add(aramaIkon);
					kolonPanel.Children.Add(aramaPanel);
					ListBox lbKategoriler = new ListBox();
					lbKategoriler.HorizontalAlignment = HorizontalAlignment.Left;
					lbKategoriler.VerticalAlignment = VerticalAlignment.Top;
					lbKategoriler.Height = 200.0;
					lbKategoriler.Margin = new Thickness(2.0);
					lbKategoriler.BorderThickness = new Thickness(1.0);
					lbKategoriler.BorderBrush = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF123191");
					lbKategoriler.DisplayMemberPath = "CatName";
					// The selected value is the category's Id if any item has Id -1, and its
					// CatCode otherwise. For example, a list holding one placeholder item with Id
					// -1 makes SelectedValue return Id for every item in that column.
					lbKategoriler.SelectedValuePath = ((kategoriler.Any((OmniCategoryModel c) => c.Id == -1) ? "Id" : "CatCode"));
					lbKategoriler.Name = "lbCategoryListOmni" + 0;
					// The list box is bound to a sequence sorted by CatName, not to kategoriler
					// itself, so positions in the box follow alphabetical order rather than the
					// worker's order.
					lbKategoriler.ItemsSource = kategoriler.OrderBy((OmniCategoryModel c) => c.CatName);
					lbKategoriler.SelectionChanged += LbOmni_SelectionChanged;
					kolonPanel.Children.Add(lbKategoriler);
					gridContainer.Children.Add(kolonPanel);
					// SonKategoriListBoxAdi always points at the newest column, which search and selection
					// code can use to find the active list.
					SonKategoriListBoxAdi = lbKategoriler.Name;
					// Writes level 0 through the indexer when the key already exists, because
					// Dictionary.Add would throw on a duplicate key.
					if (OmniCategoryList.ContainsKey(0))
					{
						OmniCategoryList[0] = kategoriler.JsonConvertClone();
					}
					else
					{
						OmniCategoryList.Add(0, kategoriler.JsonConvertClone());
					}
				}
				else if (omniKategoriWorkerResult.LbTip == KategoriWorkerIslemTipi.AltKategoriListeleme)
				{
					List<OmniCategoryModel> kategoriler = (List<OmniCategoryModel>)omniKategoriWorkerResult.Sonuc;
					gridContainerAlt.Children.Clear();
					// A null or empty child list means the clicked category is a leaf. That case
					// goes to the else branch, which loads attributes instead of adding a column.
					if (kategoriler != null && kategoriler.Count > 0)
					{
						_Sonkategoriwrklst = false;
						// Pre-increment writes the new value back into the result and uses it. A
						// selection made in column 2 yields lbIndex 3, giving names
						// lbCategoryListOmni3 and txtOmniKategorileArama3 and cache key 3.
						int lbIndex = ++omniKategoriWorkerResult.LbIndex;
						Border child2 = new Border
						{
							BorderThickness = new Thickness(1.0, 1.0, 1.0, 1.0),
							BorderBrush = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF123191"),
							Width = 240.0,
							HorizontalAlignment = HorizontalAlignment.Left
						};
						StackPanel kolonPanel = new StackPanel();
						kolonPanel.Name = "stPanel" + 0;
						kolonPanel.Width = 240.0;
						kolonPanel.VerticalAlignment = VerticalAlignment.Top;
						kolonPanel.HorizontalAlignment = HorizontalAlignment.Left;
						kolonPanel.Margin = new Thickness(5.0);
						StackPanel baslikPanel = new StackPanel();
						baslikPanel.Name = "stLblPanel" + 0;
						baslikPanel.VerticalAlignment = VerticalAlignment.Top;
						baslikPanel.Height = 40.0;
						baslikPanel.Background = (SolidColorBrush)new BrushConverter().ConvertFrom("#FFF0F0F0");
						Label lblSeciniz = new Label
						{
							Content = _prefix + "Seçiniz",
							Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF1E1E1B"),
							VerticalContentAlignment = VerticalAlignment.Center,
							Height = 40.0,
							VerticalAlignment = VerticalAlignment.Center
						};
						baslikPanel.Children.Add(lblSeciniz);
						kolonPanel.Children.Add(baslikPanel);
						StackPanel aramaPanel = new StackPanel
						{
							VerticalAlignment = VerticalAlignment.Top,
							Orientation = Orientation.Horizontal,
							Height = 40.0
						};
						TextBox txtArama = new TextBox
						{
							Name = "txtOmniKategorileArama" + lbIndex,
							Text = "",
							Margin = new Thickness(3.0, 0.0, 0.0, 0.0),
							Width = 150.0,
							Height = 35.0,
							VerticalAlignment = VerticalAlignment.Top,
							BorderBrush = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF123191"),
							BorderThickness = new Thickness(1.0, 1.0, 1.0, 1.0),
							Padding = new Thickness(2.0),
							HorizontalAlignment = HorizontalAlignment.Left,
							Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF1E1E1B"),
							FontSize = 13.0
						};
						txtArama.TextChanged += txtCategorySearch_TextChanged;
						txtArama.GotFocus += TextBoxSearch_GotFocus;
						aramaPanel.Children.Add(txtArama);
						PackIcon aramaIkon = new PackIcon();
						aramaIkon.Kind = PackIconKind.Magnify;
						aramaIkon.Height = 30.0;
						aramaIkon.Width = 30.0;
						aramaIkon.HorizontalAlignment = HorizontalAlignment.Left;
						aramaIkon.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF3A4765");
						aramaIkon.Margin = new Thickness(-27.0, 0.0, 0.0, 0.0);
						aramaPanel.Children.Add(aramaIkon);
						kolonPanel.Children.Add(aramaPanel);
						ListBox lbKategoriler = new ListBox();
						lbKategoriler.HorizontalAlignment = HorizontalAlignment.Left;
						lbKategoriler.VerticalAlignment = VerticalAlignment.Top;
						lbKategoriler.Height = 200.0;
						lbKategoriler.Margin = new Thickness(2.0);
						lbKategoriler.BorderThickness = new Thickness(1.0);
						lbKategoriler.BorderBrush = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF123191");
						lbKategoriler.DisplayMemberPath = "CatName";
						lbKategoriler.SelectedValuePath = (kategoriler.Any((OmniCategoryModel c) => c.Id == -1) ? "Id" : "CatCode");
						lbKategoriler.Name = "lbCategoryListOmni" + lbIndex;
						lbKategoriler.ItemsSource = kategoriler.OrderBy((OmniCategoryModel c) => c.CatName);
						lbKategoriler.SelectionChanged += LbOmni_SelectionChanged;
						kolonPanel.Children.Add(lbKategoriler);
						gridContainer.Children.Add(kolonPanel);
						SonKategoriListBoxAdi = lbKategoriler.Name;
						// Stores this level's categories under lbIndex, replacing any list left
						// from an earlier pass at the same depth.
						if (OmniCategoryList.ContainsKey(lbIndex))
						{
							OmniCategoryList[lbIndex] = kategoriler.JsonConvertClone();
						}
						else
						{
							OmniCategoryList.Add(lbIndex, kategoriler.JsonConvertClone());
						}
					}
					else
					{
						// Marks that the last selection reached a leaf category before the
						// attribute panel for that leaf is loaded.
						_Sonkategoriwrklst = true;
						OzellikleriDegistir(omniKategoriWorkerResult.Tip, omniKategoriWorkerResult.OmniKategoriItem);
						// Product-definition and ID-type pickers are filled only for the three
						// Amazon integration types.
						if (omniKategoriWorkerResult.Tip == EntegrasyonTipi.Amazon || omniKategoriWorkerResult.Tip == EntegrasyonTipi.AmazonV2 || omniKategoriWorkerResult.Tip == EntegrasyonTipi.AmazonDE)
						{
							if (omniKategoriWorkerResult.OmniKategori != null)
							{
								// If OmniKategori does not parse as a long, TryParse leaves
								// productTypeId at 0 and that value is still sent to the API calls
								// below.
								long.TryParse(omniKategoriWorkerResult.OmniKategori.ToString(), out long productTypeId);
								amazonKategori.Text = "Seçili Kategori : " + omniKategoriWorkerResult.OmniKategori?.ToString();
								List<ProductDefinitions> urunTanimlari = amazonApi.GetProductDefinitions(productTypeId, "");
								// When the lookup by product type returns nothing, the same number
								// is retried as a browse node id.
								if (urunTanimlari == null || urunTanimlari.Count == 0)
								{
									urunTanimlari = amazonApi.GetProductDefinationByBrowseNodeId(productTypeId);
								}
								List<ComboboxPairs> standardProductIDTypes = amazonApi.GetStandardProductIDTypes();
								amazonProperties.Visibility = Visibility.Visible;
								cbxProductDefination.SelectedValuePath = "DefinitionName";
								cbxProductDefination.DisplayMemberPath = "DisplayName";
								cbxProductDefination.ItemsSource = urunTanimlari;
								cbxStandardProductType.SelectedValuePath = "_Key";
								cbxStandardProductType.DisplayMemberPath = "_Value";
								cbxStandardProductType.ItemsSource = standardProductIDTypes;
								if (urunTanimlari.Count > 0)
								{
									if (_apiKategori != null)
									{
										// With a saved mapping, only a definition whose
										// DefinitionName equals KeyValue2 is preselected. If none
										// matches, the combo box keeps no selection.
										if (urunTanimlari.Any((ProductDefinitions a) => a.DefinitionName == _apiKategori.KeyValue2))
										{
											cbxProductDefination.SelectedItem = urunTanimlari.Where((ProductDefinitions a) => a.DefinitionName == _apiKategori.KeyValue2).FirstOrDefault();
										}
									}
									else
									{
										// With no saved mapping, the first definition is selected
										// by default.
										cbxProductDefination.SelectedIndex = 0;
									}
								}
								if (standardProductIDTypes.Count > 0)
								{
									if (_apiKategori != null)
									{
										if (standardProductIDTypes.Any((ComboboxPairs a) => a._Key == _apiKategori.KeyValue3))
										{
											// Restores the saved standard product ID type by
											// matching _Key against KeyValue3.
											cbxStandardProductType.SelectedItem = standardProductIDTypes.Where((ComboboxPairs a) => a._Key == _apiKategori.KeyValue3).FirstOrDefault();
										}
									}
									else
									{
										// With no saved mapping, the selection is set to a newly
										// created pair whose key and value are both "-1".
										cbxStandardProductType.SelectedItem = new ComboboxPairs
										{
											_Key = "-1",
											_Value = "-1"
										};
									}
								}
							}
						}
					}
				}
				// Re-enables and shows the column area after either branch succeeds. This step is
				// skipped when an exception jumps to the catch block.
				gridContainer.IsEnabled = true;
				gridContainer.Visibility = Visibility.Visible;
			}
			catch (Exception ex)
			{
				// The inner exception message is appended straight after the outer one, with no
				// separator.
				MessageBox.Show("Aktarım Sırasında Beklenmedik Hata Oluştu." + Environment.NewLine + "Hata Mesajı : " + ex.Message + ((ex.InnerException != null) ? ex.InnerException.Message : ""), "Hata");
				// Drops the saved mapping and re-enables the save button so the user can retry
				// after a failure.
				_apiKategori = null;
				btnEslestirmeKaydet.IsEnabled = true;
			}
			pnlBarkodListesi.Visibility = Visibility.Collapsed;
			// The matched-product transfer button is shown only when isShow is set and the
			// integration is not one of the two Hepsiburada types.
			if (isShow && _entegrasyonTipi != EntegrasyonTipi.Hepsiburada && _entegrasyonTipi != EntegrasyonTipi.HepsiburadaV2)
			{
				btnEslestirmeliUrunAktarim.Visibility = Visibility.Visible;
			}
		}

		private void TextBoxSearch_GotFocus(object sender, RoutedEventArgs e)
		{
			TextBox textBox = (TextBox)sender;
			// Every time a search box gains focus its filter is cleared. If the box held text,
			// this change raises TextChanged, so the list is filtered again with an empty query.
			textBox.Text = "";
		}

		/// <summary>
		/// Builds a map from group id to display name using only two levels of groups. For example,
		/// group 5 "Shoes" with child 7 "Boots" gives {5: "Shoes", 7: "Shoes/Boots"}.
		/// </summary>
		private Dictionary<long, string> AliKategoriListesi()
		{
			Dictionary<long, string> dictionary = new Dictionary<long, string>();
			List<Top.Api.Response.AliexpressProductProductgroupsGetResponse.AeopAeProductTreeGroupDomain> list = aliExpress.GetUrunGruplari();
			if (list == null || list.Count == 0)
			{
				// An empty or null group list returns an empty map rather than null.
				return dictionary;
			}
			foreach (Top.Api.Response.AliexpressProductProductgroupsGetResponse.AeopAeProductTreeGroupDomain item in list)
			{
				// Add throws if a GroupId appears twice, whether it repeats among parents or
				// between a parent and a child. A null top-level name is stored as an empty
				// string.
				dictionary.Add(item.GroupId, item.GroupName ?? "");
				if (item.ChildGroupList != null && item.ChildGroupList.Count > 0)
				{
					foreach (Top.Api.Response.AliexpressProductProductgroupsGetResponse.AeopAeProductChildGroupDomain childGroup in item.ChildGroupList)
					{
						// A child is keyed by its own GroupId and named with its parent's name as
						// a prefix. A null part in the concatenation becomes empty, so a parent
						// with a null name gives "/Boots".
						dictionary.Add(childGroup.GroupId, item.GroupName + "/" + childGroup.GroupName);
					}
				}
			}
			return dictionary;
		}
	}
}
