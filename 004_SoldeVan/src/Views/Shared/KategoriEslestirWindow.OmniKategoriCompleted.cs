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
		/// Runs on the UI thread when the category worker finishes. The result decides the work: a
		/// top-level result rebuilds the first list column, and a sub-level result either adds a
		/// deeper column or, when empty, treats the parent as the last level and shows its details.
		/// </summary>
		private void OmniKategoriWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			try
			{
				OmniKategoriWorkerResult omniKategoriWorkerResult = (OmniKategoriWorkerResult)e.Result;
				if (omniKategoriWorkerResult.LbTip == KategoriWorkerIslemTipi.UstKategoriListeleme)
				{
					List<OmniCategoryModel> list = (List<OmniCategoryModel>)omniKategoriWorkerResult.Sonuc;
					gridContainer.Children.Clear();
					OmniCategoryList.Clear();
					Border child = new Border
					{
						BorderThickness = new Thickness(1.0, 1.0, 1.0, 1.0),
						BorderBrush = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF123191"),
						Width = 240.0,
						HorizontalAlignment = HorizontalAlignment.Left
					};
					StackPanel stackPanel = new StackPanel();
					stackPanel.Name = "stPanel" + 0;
					stackPanel.Width = 240.0;
					stackPanel.VerticalAlignment = VerticalAlignment.Top;
					stackPanel.HorizontalAlignment = HorizontalAlignment.Left;
					stackPanel.Margin = new Thickness(15.0, 5.0, 5.0, 5.0);
					StackPanel stackPanel2 = new StackPanel();
					stackPanel2.Name = "stLblPanel" + 0;
					stackPanel2.VerticalAlignment = VerticalAlignment.Top;
					stackPanel2.Height = 40.0;
					stackPanel2.Background = (SolidColorBrush)new BrushConverter().ConvertFrom("#FFF0F0F0");
					Label value = new Label
					{
						Content = _prefix + "Seçiniz",
						Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF1E1E1B"),
						VerticalContentAlignment = VerticalAlignment.Center,
						Height = 40.0,
						VerticalAlignment = VerticalAlignment.Center
					};
					stackPanel2.Children.Add(value);
					stackPanel.Children.Add(stackPanel2);
					StackPanel stackPanel3 = new StackPanel
					{
						VerticalAlignment = VerticalAlignment.Top,
						Orientation = Orientation.Horizontal,
						Height = 40.0
					};
					TextBox obj = new TextBox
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
					obj.TextChanged += txtCategorySearch_TextChanged;
					obj.GotFocus += TextBoxSearch_GotFocus;
					stackPanel3.Children.Add(obj);
					PackIcon packIcon = new PackIcon();
					packIcon.Kind = PackIconKind.Magnify;
					packIcon.Height = 30.0;
					packIcon.Width = 30.0;
					packIcon.HorizontalAlignment = HorizontalAlignment.Left;
					packIcon.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF3A4765");
					packIcon.Margin = new Thickness(-27.0, 0.0, 0.0, 0.0);
					stackPanel3.Children.Add(packIcon);
					stackPanel.Children.Add(stackPanel3);
					ListBox listBox = new ListBox();
					listBox.HorizontalAlignment = HorizontalAlignment.Left;
					listBox.VerticalAlignment = VerticalAlignment.Top;
					listBox.Height = 200.0;
					listBox.Margin = new Thickness(2.0);
					listBox.BorderThickness = new Thickness(1.0);
					listBox.BorderBrush = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF123191");
					listBox.DisplayMemberPath = "CatName";
					// Any item with Id -1 switches the whole list to select by Id rather than
					// CatCode, so selection handlers must handle both kinds of value.
					listBox.SelectedValuePath = ((list.Any((OmniCategoryModel c) => c.Id == -1) ? "Id" : "CatCode"));
					listBox.Name = "lbCategoryListOmni" + 0;
					// The list is sorted by CatName for display only. OmniCategoryList keeps the
					// unsorted clone, so positions in the ListBox do not match positions in the
					// stored list.
					listBox.ItemsSource = list.OrderBy((OmniCategoryModel c) => c.CatName);
					listBox.SelectionChanged += LbOmni_SelectionChanged;
					stackPanel.Children.Add(listBox);
					gridContainer.Children.Add(stackPanel);
					// SonKategoriListBoxAdi always points at the newest column, which search and selection
					// code can use to find the active list.
					SonKategoriListBoxAdi = listBox.Name;
					// Level 0 is overwritten on each reload, so a stale top list never survives a
					// refresh. The stored copy is a JSON clone, separate from the ListBox source.
					if (OmniCategoryList.ContainsKey(0))
					{
						OmniCategoryList[0] = list.JsonConvertClone();
					}
					else
					{
						OmniCategoryList.Add(0, list.JsonConvertClone());
					}
				}
				else if (omniKategoriWorkerResult.LbTip == KategoriWorkerIslemTipi.AltKategoriListeleme)
				{
					List<OmniCategoryModel> list2 = (List<OmniCategoryModel>)omniKategoriWorkerResult.Sonuc;
					// Only the lower container is cleared here; new sub lists are appended to
					// gridContainer, so earlier levels stay visible beside the new one.
					gridContainerAlt.Children.Clear();
					if (list2 != null && list2.Count > 0)
					{
						_Sonkategoriwrklst = false;
						// The pre-increment writes the new level back into the result object as
						// well. A result at level n produces column n+1 and its controls use the
						// suffix n+1.
						int lbIndex = ++omniKategoriWorkerResult.LbIndex;
						Border child2 = new Border
						{
							BorderThickness = new Thickness(1.0, 1.0, 1.0, 1.0),
							BorderBrush = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF123191"),
							Width = 240.0,
							HorizontalAlignment = HorizontalAlignment.Left
						};
						StackPanel stackPanel4 = new StackPanel();
						stackPanel4.Name = "stPanel" + 0;
						stackPanel4.Width = 240.0;
						stackPanel4.VerticalAlignment = VerticalAlignment.Top;
						stackPanel4.HorizontalAlignment = HorizontalAlignment.Left;
						stackPanel4.Margin = new Thickness(5.0);
						StackPanel stackPanel5 = new StackPanel();
						stackPanel5.Name = "stLblPanel" + 0;
						stackPanel5.VerticalAlignment = VerticalAlignment.Top;
						stackPanel5.Height = 40.0;
						stackPanel5.Background = (SolidColorBrush)new BrushConverter().ConvertFrom("#FFF0F0F0");
						Label lblSeciniz = new Label
						{
							Content = _prefix + "Seçiniz",
							Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF1E1E1B"),
							VerticalContentAlignment = VerticalAlignment.Center,
							Height = 40.0,
							VerticalAlignment = VerticalAlignment.Center
						};
						stackPanel5.Children.Add(lblSeciniz);
						stackPanel4.Children.Add(stackPanel5);
						StackPanel stackPanel6 = new StackPanel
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
						stackPanel6.Children.Add(txtArama);
						PackIcon packIcon2 = new PackIcon();
						packIcon2.Kind = PackIconKind.Magnify;
						packIcon2.Height = 30.0;
						packIcon2.Width = 30.0;
						packIcon2.HorizontalAlignment = HorizontalAlignment.Left;
						packIcon2.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF3A4765");
						packIcon2.Margin = new Thickness(-27.0, 0.0, 0.0, 0.0);
						stackPanel6.Children.Add(packIcon2);
						stackPanel4.Children.Add(stackPanel6);
						ListBox listBox2 = new ListBox();
						listBox2.HorizontalAlignment = HorizontalAlignment.Left;
						listBox2.VerticalAlignment = VerticalAlignment.Top;
						listBox2.Height = 200.0;
						listBox2.Margin = new Thickness(2.0);
						listBox2.BorderThickness = new Thickness(1.0);
						listBox2.BorderBrush = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF123191");
						listBox2.DisplayMemberPath = "CatName";
						listBox2.SelectedValuePath = (list2.Any((OmniCategoryModel c) => c.Id == -1) ? "Id" : "CatCode");
						listBox2.Name = "lbCategoryListOmni" + lbIndex;
						listBox2.ItemsSource = list2.OrderBy((OmniCategoryModel c) => c.CatName);
						listBox2.SelectionChanged += LbOmni_SelectionChanged;
						stackPanel4.Children.Add(listBox2);
						gridContainer.Children.Add(stackPanel4);
						SonKategoriListBoxAdi = listBox2.Name;
						// Re-selecting a parent replaces the stored list for that level instead of
						// throwing on a duplicate key.
						if (OmniCategoryList.ContainsKey(lbIndex))
						{
							OmniCategoryList[lbIndex] = list2.JsonConvertClone();
						}
						else
						{
							OmniCategoryList.Add(lbIndex, list2.JsonConvertClone());
						}
					}
					else
					{
						// An empty or null child list marks the end of the tree. This flag tells
						// later steps that the current selection is a leaf.
						_Sonkategoriwrklst = true;
						OzellikleriDegistir(omniKategoriWorkerResult.Tip, omniKategoriWorkerResult.OmniKategoriItem);
						if (omniKategoriWorkerResult.Tip == EntegrasyonTipi.Amazon || omniKategoriWorkerResult.Tip == EntegrasyonTipi.AmazonV2 || omniKategoriWorkerResult.Tip == EntegrasyonTipi.AmazonDE)
						{
							if (omniKategoriWorkerResult.OmniKategori != null)
							{
								// If parsing fails, productTypeId stays 0, and both Amazon lookups
								// below run with 0.
								long.TryParse(omniKategoriWorkerResult.OmniKategori.ToString(), out long productTypeId);
								amazonKategori.Text = "Seçili Kategori : " + omniKategoriWorkerResult.OmniKategori?.ToString();
								List<ProductDefinitions> list3 = amazonApi.GetProductDefinitions(productTypeId, "");
								if (list3 == null || list3.Count == 0)
								{
									// Falls back to a lookup by browse node id when no product
									// definitions come back for the value used as a product type.
									list3 = amazonApi.GetProductDefinationByBrowseNodeId(productTypeId);
								}
								List<ComboboxPairs> standardProductIDTypes = amazonApi.GetStandardProductIDTypes();
								amazonProperties.Visibility = Visibility.Visible;
								cbxProductDefination.SelectedValuePath = "DefinitionName";
								cbxProductDefination.DisplayMemberPath = "DisplayName";
								cbxProductDefination.ItemsSource = list3;
								cbxStandardProductType.SelectedValuePath = "_Key";
								cbxStandardProductType.DisplayMemberPath = "_Value";
								cbxStandardProductType.ItemsSource = standardProductIDTypes;
								// With a stored mapping, the saved definition is reselected only
								// if it is still offered; otherwise nothing is selected. A new
								// mapping defaults to the first definition.
								if (list3.Count > 0)
								{
									if (_apiKategori != null)
									{
										if (list3.Any((ProductDefinitions a) => a.DefinitionName == _apiKategori.KeyValue2))
										{
											cbxProductDefination.SelectedItem = list3.Where((ProductDefinitions a) => a.DefinitionName == _apiKategori.KeyValue2).FirstOrDefault();
										}
									}
									else
									{
										cbxProductDefination.SelectedIndex = 0;
									}
								}
								if (standardProductIDTypes.Count > 0)
								{
									if (_apiKategori != null)
									{
										if (standardProductIDTypes.Any((ComboboxPairs a) => a._Key == _apiKategori.KeyValue3))
										{
											cbxStandardProductType.SelectedItem = standardProductIDTypes.Where((ComboboxPairs a) => a._Key == _apiKategori.KeyValue3).FirstOrDefault();
										}
									}
									else
									{
										// This new object is not one of the ItemsSource entries,
										// so unless ComboboxPairs defines equality, the combo box
										// shows no selection. This default is not picked from the
										// loaded list.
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
				gridContainer.IsEnabled = true;
				gridContainer.Visibility = Visibility.Visible;
			}
			catch (Exception ex)
			{
				// Any failure while building the UI clears the loaded mapping and turns the save
				// button back on, so the user can retry.
				MessageBox.Show("Aktarım Sırasında Beklenmedik Hata Oluştu." + Environment.NewLine + "Hata Mesajı : " + ex.Message + ((ex.InnerException != null) ? ex.InnerException.Message : ""), "Hata");
				_apiKategori = null;
				btnEslestirmeKaydet.IsEnabled = true;
			}
			// This runs on success and on failure, so the barcode panel always closes once the
			// worker finishes.
			pnlBarkodListesi.Visibility = Visibility.Collapsed;
			// Hepsiburada integrations never show the mapped-product transfer button.
			if (isShow && _entegrasyonTipi != EntegrasyonTipi.Hepsiburada && _entegrasyonTipi != EntegrasyonTipi.HepsiburadaV2)
			{
				btnEslestirmeliUrunAktarim.Visibility = Visibility.Visible;
			}
		}

		/// <summary>
		/// Focusing a search box clears its text, so each search starts from the full list and
		/// TextChanged fires with an empty filter.
		/// </summary>
		private void TextBoxSearch_GotFocus(object sender, RoutedEventArgs e)
		{
			TextBox textBox = (TextBox)sender;
			textBox.Text = "";
		}

		/// <summary>
		/// Builds a flat map from group id to display path. Top groups map to their own name, and
		/// child groups map to "Parent/Child". An empty or null API result gives an empty
		/// dictionary. For example, group 5 "Shoes" with child 9 "Boots" gives {5:"Shoes",
		/// 9:"Shoes/Boots"}.
		/// </summary>
		private Dictionary<long, string> AliKategoriListesi()
		{
			Dictionary<long, string> dictionary = new Dictionary<long, string>();
			List<Top.Api.Response.AliexpressProductProductgroupsGetResponse.AeopAeProductTreeGroupDomain> list = aliExpress.GetUrunGruplari();
			if (list == null || list.Count == 0)
			{
				return dictionary;
			}
			foreach (Top.Api.Response.AliexpressProductProductgroupsGetResponse.AeopAeProductTreeGroupDomain item in list)
			{
				// Dictionary.Add throws if a group id appears twice, including when a child id
				// matches a top-level id.
				dictionary.Add(item.GroupId, item.GroupName ?? "");
				if (item.ChildGroupList != null && item.ChildGroupList.Count > 0)
				{
					foreach (Top.Api.Response.AliexpressProductProductgroupsGetResponse.AeopAeProductChildGroupDomain childGroup in item.ChildGroupList)
					{
						dictionary.Add(childGroup.GroupId, item.GroupName + "/" + childGroup.GroupName);
					}
				}
			}
			return dictionary;
		}
	}
}
