/*
 * Loads products from the local database for comma-separated barcodes, lists them in a grid, and
 * flags the checked rows as buybox products. The lookup runs on a BackgroundWorker; the click
 * handler disables the search button and the completion handler re-enables it and binds the
 * result. Saving compares the number of checked rows with the remaining quota, the limit minus a
 * buybox count read from the database, and refreshes that count afterwards.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using MarketPlace.Model;
using SoldeVan.BL;
using SoldeVan.Views.Shared;

namespace SoldeVan.Views.Amazon
{
    /// <summary>
    /// Interaction logic for BuyboxListing.xaml
    /// </summary>
    public partial class BuyboxListing : UserControl
    {
        private BLAyar ayarlar = null;
        private System.ComponentModel.BackgroundWorker workerBindProduct = new System.ComponentModel.BackgroundWorker();
        private int buyboxCount;
        /// <summary>
        /// With the limit at 1, one row can be saved while the count is 0, and any selection is
        /// rejected once the count reaches 1.
        /// </summary>
        private int buyboxLimit = 1;
        public BuyboxListing()
        {
            this.InitializeComponent();
            this.ayarlar = BL.Statik.GetAyarlar();
            this.workerBindProduct.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerBindProduct_DoWork);
            this.workerBindProduct.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerBindProduct_RunWorkerCompleted);
            this.BindCount();
        }
        public void BindCount()
        {
            this.buyboxCount = DBLocal.AmazonUrun_BuyBoxUrunCount();
            this.lblCountBb.Content = this.buyboxCount.ToString();
        }
        /// <summary>
        /// Runs on the UI thread after DoWork; an empty result leaves the grid's previous rows in
        /// place.
        /// </summary>
        private void workerBindProduct_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            MainWindow.main.ShowSplashPage("");
            this.btnCalderelListing.IsEnabled = true;
            if (e.Error != null)
            {
                new PopupWindow("Uyarı", e.Error.Message, InfoStatus.Error).ShowDialog();
                return;
            }
            List<AmazonUrunler> source = (List<AmazonUrunler>)e.Result;
            if (source.Count > 0)
            {
                this.grdBuyboxList.ItemsSource = source;
            }
        }
        /// <summary>
        /// The argument is the trimmed barcode list built in the click handler; it is passed as the
        /// last filter while the other filters stay zero or empty.
        /// </summary>
        private void workerBindProduct_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            MainWindow.main.ShowSplashPage("Ürünler Aktarılıyor..");
            List<string> barkods = e.Argument as List<string>;
            List<AmazonUrunler> list = DBLocal.SelectAmazonUrunler(0, 0, "", "", "", 0, 0, "", false, barkods).ToList<AmazonUrunler>();
            e.Result = list;
        }
        /// <summary>
        /// Sets the flag on every bound item, then refreshes the grid so the row checkboxes re-read
        /// it.
        /// </summary>
        private void CheckUnCheckAll(object sender, RoutedEventArgs e)
        {
            CheckBox checkBox = sender as CheckBox;
            if (checkBox == null)
            {
                return;
            }
            IEnumerator enumerator = ((IEnumerable)this.grdBuyboxList.Items).GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    AmazonUrunler obj = (AmazonUrunler)enumerator.Current;
                    obj.IsChecked = checkBox.IsChecked.Value;
                }
            }
            finally
            {
                IDisposable disposable;
                if ((disposable = (enumerator as IDisposable)) != null)
                {
                    disposable.Dispose();
                }
            }
            this.grdBuyboxList.Items.Refresh();
        }
        /// <summary>
        /// Copies the checkbox state onto the bound item so CheckedRowsGetir can still see the
        /// selection where no row container exists.
        /// </summary>
        private void chb_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox checkBox = sender as CheckBox;
            (((FrameworkElement)sender).DataContext as AmazonUrunler).IsChecked = checkBox.IsChecked.Value;
        }
        /// <summary>
        /// A row counts as selected when its checkbox is found and checked, or otherwise when the
        /// bound item's IsChecked is true.
        /// </summary>
        private List<AmazonUrunler> CheckedRowsGetir(DataGrid grid)
        {
            List<AmazonUrunler> list = new List<AmazonUrunler>();
            for (int i = 0; i < grid.Items.Count; i++)
            {
                // ContainerFromIndex returns null for rows that have no generated container, in
                // which case the item flag decides.
                CheckBox checkBox = Statik.FindChild<CheckBox>((DataGridRow)grid.ItemContainerGenerator.ContainerFromIndex(i), "chb");
                AmazonUrunler amazonUrunler;
                if (checkBox != null && checkBox.IsChecked.Value)
                {
                    amazonUrunler = (grid.Items[i] as AmazonUrunler);
                    list.Add(amazonUrunler);
                }
                else
                {
                    amazonUrunler = (grid.Items[i] as AmazonUrunler);
                    if (amazonUrunler.IsChecked)
                    {
                        list.Add(amazonUrunler);
                    }
                }
            }
            return list;
        }
        private void btnCalderelListing_Click(object sender, RoutedEventArgs e)
        {
            // Ignores clicks while a lookup is still running, since a busy BackgroundWorker cannot
            // be started again.
            if (this.workerBindProduct.IsBusy)
            {
                return;
            }
            if (string.IsNullOrEmpty(this.txtCalderelListing.Text))
            {
                new PopupWindow("Uyarı", "Barkodlar Boş Geçilemez", InfoStatus.Error).ShowDialog();
                return;
            }
            this.btnCalderelListing.IsEnabled = false;
            // Example: "a, ,b," splits into "a", " ", "b", "" and keeps only "a" and "b".
            var EnumrateMethods = from barkod in this.txtCalderelListing.Text.Split(new char[]
            {
                ','
            })
                                  where !string.IsNullOrEmpty(barkod.Trim())
                                  select barkod.Trim();
            List<string> barkods = EnumrateMethods.ToList<string>();
            this.workerBindProduct.RunWorkerAsync(barkods);
        }
        private void btnProductSave_Click(object sender, RoutedEventArgs e)
        {
            List<AmazonUrunler> list = this.CheckedRowsGetir(this.grdBuyboxList);
            // Example: limit 1 and count 0 allows one checked row; two checked rows, or none, show
            // the same warning.
            if (list.Count == 0 || list.Count > this.buyboxLimit - this.buyboxCount)
            {
                new PopupWindow("Uyarı", "Aktarılacak Ürün Seçilmedi", InfoStatus.Error).ShowDialog();
                return;
            }
            DBLocal.SelectAmazonUrunler(0, 0, "", "", "", 0, 0, "", false, null).ToList<AmazonUrunler>();
            list.ForEach(delegate (AmazonUrunler x)
            {
                x.IsBuyBox = true;
            });
            using (List<AmazonUrunler>.Enumerator enumerator = list.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    AmazonUrunler amazonUrunler = enumerator.Current;
                    // Each product is updated one at a time by its EslestirmeID and UrunID with
                    // the flag just set to true.
                    DBLocal.AmazonUrun_BuyBoxUrunDurumGuncelle(amazonUrunler.EslestirmeID, amazonUrunler.UrunID, amazonUrunler.IsBuyBox);
                }
            }
            new PopupWindow("Bilgi", "Buybox işlemi Başarıyla Gerçekleşti", InfoStatus.Info).ShowDialog();
            // Re-reads the count so the next save checks against the updated quota.
            this.BindCount();
        }
    }
}
