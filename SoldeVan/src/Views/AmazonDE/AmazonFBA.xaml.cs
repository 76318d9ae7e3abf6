/*
 * Shows Amazon DE FBA inventory with checkable rows. Two buttons start the same background worker,
 * which fetches inventory summaries through one shared API client. A flag set before each start
 * tells the completion handler what to do. For the stock listing, the handler binds the items that
 * have stock; for the list-all button, it leaves the grid untouched. Row and header check boxes
 * write into each item's IsChecked, which SelectedProduct reads back.
 */
using MarketPlace.Model;
using MarketPlace.Model.MarketplaceApi;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using SoldeVan.BL;
using SoldeVan.BL.AmazonApi;
using static SoldeVan.BL.AmazonApi.InventoryRespons;
using SoldeVan.Views.Shared;

namespace SoldeVan.Views.AmazonDE
{
	public partial class AmazonFBA : UserControl
	{
		/// <summary>
		/// This is true when the list-all button started the run. The completion handler then skips
		/// every UI update, including showing errors.
		/// </summary>
		private bool isListAll;

		private BackgroundWorker backGroundWorker = new BackgroundWorker();

		/// <summary>
		/// Built once per control and reused by every worker run.
		/// </summary>
		private AmazonApi amazonApi = new AmazonApi(EntegrasyonTipi.Amazon_DE);

		private BLAyar _ayar;

		private BLAyar ayar
		{
			get
			{
				return _ayar;
			}
			set
			{
				_ayar = value;
			}
		}

		public AmazonFBA()
		{
			InitializeComponent();
			backGroundWorker.DoWork += WorkerUrunListele_DoWork;
			backGroundWorker.RunWorkerCompleted += WorkerUrunListele_RunWorkerCompleted;
			ayar = Statik.GetAyarlar();
			BindAdres();
		}

		public void BindAdres()
		{
		}

		private void WorkerUrunListele_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			if (!isListAll)
			{
				btnFBAStokListele.IsEnabled = true;
				if (e.Error != null)
				{
					MessageBox.Show(e.Error.Message);
					return;
				}
				List<InventorySummary> list = (List<InventorySummary>)e.Result;
				// This is a deferred query, evaluated once by Count and again by the grid. For
				// quantities 0, 2 and 5, the grid shows two rows.
				IEnumerable<InventorySummary> item = from x in list
					where x.totalQuantity > 0
					select x;
				if (item.Count() <= 0)
				{
					MessageBox.Show("FBA stoğnuza dahil ürün bulunamadı");
				}
				// The grid is bound even when the result is empty, so rows from a previous listing
				// are cleared.
				dgFBAUrunler.ItemsSource = item;
			}
		}

		private void WorkerUrunListele_DoWork(object sender, DoWorkEventArgs e)
		{
			e.Result = amazonApi.FBAUrunList();
		}

		/// <summary>
		/// Copies the header check box state to every item, then Refresh redraws the rows so their
		/// boxes show it. A sender that is not a CheckBox changes nothing.
		/// </summary>
		private void CheckAllUrun(object btn, DataGrid dgList)
		{
			if (!(btn is System.Windows.Controls.CheckBox checkBox))
			{
				return;
			}
			foreach (InventorySummary item in dgList.Items)
			{
				item.IsChecked = checkBox.IsChecked.Value;
			}
			dgList.Items.Refresh();
		}

		private void chb_Urunler_Click(object sender, RoutedEventArgs e)
		{
		}

		private void chb_FBAUrunler_Click(object sender, RoutedEventArgs e)
		{
			CheckAllUrun(sender, dgFBAUrunler);
		}

		private void btnSecilenleriAktar_Click(object sender, RoutedEventArgs e)
		{
		}

		private void chb_Checked(object sender, RoutedEventArgs e)
		{
			// Keeps the item's flag in step with its row box, so SelectedProduct's fallback sees
			// the same state.
			System.Windows.Controls.CheckBox checkBox = sender as System.Windows.Controls.CheckBox;
			(((FrameworkElement)sender).DataContext as InventorySummary).IsChecked = checkBox.IsChecked.Value;
		}

		/// <summary>
		/// A row counts as selected when its generated container holds a checked "CheckBoxName"
		/// box; otherwise it counts when the item's own IsChecked is set. Each row is added at most
		/// once.
		/// </summary>
		private List<InventorySummary> SelectedProduct(DataGrid dt)
		{
			List<InventorySummary> list = new List<InventorySummary>();
			for (int i = 0; i < dt.Items.Count; i++)
			{
				System.Windows.Controls.CheckBox checkBox = Statik.FindChild<System.Windows.Controls.CheckBox>((DataGridRow)dt.ItemContainerGenerator.ContainerFromIndex(i), "CheckBoxName");
				if (checkBox != null && checkBox.IsChecked == true)
				{
					InventorySummary item = dt.Items[i] as InventorySummary;
					list.Add(item);
				}
				else
				{
					InventorySummary inventorySummary = dt.Items[i] as InventorySummary;
					if (inventorySummary.IsChecked)
					{
						list.Add(inventorySummary);
					}
				}
			}
			return list;
		}

		private void HelpClick(object sender, RoutedEventArgs e)
		{
			HelpDocumentModel documentByCode = SoldeVan.BL.Statik.GetHelpDocument((sender as System.Windows.Controls.Button).Name);
			if (documentByCode != null)
			{
				MainWindow.main.PopupShow(documentByCode.HelpTitle, documentByCode.HelpDescription, InfoStatus.Deactive);
			}
		}

		private void btnAmazonListele_Click(object sender, RoutedEventArgs e)
		{
			// The IsBusy check drops clicks while a run is active instead of starting an
			// overlapping one.
			if (!backGroundWorker.IsBusy)
			{
				isListAll = true;
				backGroundWorker.RunWorkerAsync();
			}
		}

		private void btnUrunGonderimi_Click(object sender, RoutedEventArgs e)
		{
		}

		private void btnFBAStokListele_Click(object sender, RoutedEventArgs e)
		{
			if (!backGroundWorker.IsBusy)
			{
				isListAll = false;
				backGroundWorker.RunWorkerAsync();
			}
		}

		private void chb_CheckedUrun(object sender, RoutedEventArgs e)
		{
			System.Windows.Controls.CheckBox checkBox = sender as System.Windows.Controls.CheckBox;
			(((FrameworkElement)sender).DataContext as InventorySummary).IsChecked = checkBox.IsChecked.Value;
		}

		private void btnFBAStokAktar_Click(object sender, RoutedEventArgs e)
		{
		}

		private void btnAdresKaydet_Click(object sender, RoutedEventArgs e)
		{
		}
	}
}
