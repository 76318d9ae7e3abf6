/*
 * Shows a window for mapping a country to two price fields, listing the saved mappings in a grid
 * and letting the user add, update or delete them. The constructor fills the three combo boxes and
 * then loads the grid. `ViewGrid` reloads `FiyatEslestirmeler` from `DBIslemleri`, and that list
 * is both the grid's source and the list the save handler searches for an existing country. The
 * save handler reads the combos' selected codes. The delete handler sends the grid's selected rows
 * to the database off the UI thread and then reloads the grid.
 */
using MarketPlace.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using SoldeVan.BL;

namespace SoldeVan
{
    public partial class UlkeFiyatEslestirmeWindow : Window
    {
        System.ComponentModel.BackgroundWorker bwMalzemeVers = new System.ComponentModel.BackgroundWorker();
        /// <summary>
        /// Holds the rows from the last `ViewGrid` call; the save handler's country lookup is only
        /// as current as this list.
        /// </summary>
        List<BLFiyatEslestirme> FiyatEslestirmeler = new List<BLFiyatEslestirme>();
        List<BLFiyatEslestirme> liste = new List<BLFiyatEslestirme>();
        public UlkeFiyatEslestirmeWindow()
        {
            // Runs before the combo and grid setup because those methods use controls that
            // `InitializeComponent` creates.
            InitializeComponent();
            FiyatEslestirmeComboDoldur();
            ViewGrid();
        }


        /// <summary>
        /// Binds every combo so that `SelectedValue` is the code in `Ozellik` and the visible text
        /// is the Turkish label in `Deger`. The first combo gets 19 country entries, starting with
        /// a placeholder whose code is an empty string.
        /// </summary>
        void FiyatEslestirmeComboDoldur()
        {
            List<OzellikDeger> dilCombo = new List<OzellikDeger>();

            dilCombo = new List<OzellikDeger>();
            dilCombo.Add(new OzellikDeger { Ozellik = "", Deger = "Seçiniz" });
            dilCombo.Add(new OzellikDeger { Ozellik = "TURKEY", Deger = "Türkiye" });
            dilCombo.Add(new OzellikDeger { Ozellik = "AUSTRALIA", Deger = "Avusturalya" });
            dilCombo.Add(new OzellikDeger { Ozellik = "BELGIUM", Deger = "Belçika" });
            dilCombo.Add(new OzellikDeger { Ozellik = "CZECH_REPUBLIC", Deger = "Çek Cumhuriyeti" });
            dilCombo.Add(new OzellikDeger { Ozellik = "DENMARK", Deger = "Danimarka" });
            dilCombo.Add(new OzellikDeger { Ozellik = "FRANCE", Deger = "Fransa" });
            dilCombo.Add(new OzellikDeger { Ozellik = "GERMANY", Deger = "Almanya" });
            dilCombo.Add(new OzellikDeger { Ozellik = "ITALY", Deger = "İtalya" });
            dilCombo.Add(new OzellikDeger { Ozellik = "NETHERLANDS", Deger = "Hollanda" });
            dilCombo.Add(new OzellikDeger { Ozellik = "POLAND", Deger = "Polonya" });
            dilCombo.Add(new OzellikDeger { Ozellik = "PORTUGAL", Deger = "Portekiz" });
            dilCombo.Add(new OzellikDeger { Ozellik = "QATAR", Deger = "Katar" });
            dilCombo.Add(new OzellikDeger { Ozellik = "ARABIAN", Deger = "Suudi Arabistan" });
            dilCombo.Add(new OzellikDeger { Ozellik = "SWEDEN", Deger = "İsveç" });
            dilCombo.Add(new OzellikDeger { Ozellik = "SWITZERLAND", Deger = "İsviçre" });
            dilCombo.Add(new OzellikDeger { Ozellik = "UAE", Deger = "Birleşik Arap Emirlikleri" });
            dilCombo.Add(new OzellikDeger { Ozellik = "UK", Deger = "Birleşik Krallık" });
            dilCombo.Add(new OzellikDeger { Ozellik = "USA", Deger = "Amerika Birleşik Devletleri" });
            cmbCombo_1.SelectedValuePath = "Ozellik";
            cmbCombo_1.DisplayMemberPath = "Deger";
            cmbCombo_1.ItemsSource = dilCombo;

            // Builds the price-field list: three fixed fields, then the numbered price lists.
            dilCombo = new List<OzellikDeger>();
            dilCombo.Add(new OzellikDeger { Ozellik = "RecommendedRetailPrice", Deger = "Tavsiye Edilen Perekande Satış Fiyatı" });
            dilCombo.Add(new OzellikDeger { Ozellik = "Price", Deger = "Fiyat" });

            dilCombo.Add(new OzellikDeger { Ozellik = "MinimumPrice", Deger = "Minimum Fiyat" });


            // The range 1 to 20 adds twenty entries; for example, i = 3 gives the code
            // "PriceList3" shown as "Fiyat Liste 3", so the list ends with 23 items.
            for (int i = 1; i < 21; i++)
            {
                dilCombo.Add(new OzellikDeger { Ozellik = "PriceList" + i.ToString(), Deger = "Fiyat Liste " + i.ToString() });
            }
            cmbCombo_2.SelectedValuePath = "Ozellik";
            cmbCombo_2.DisplayMemberPath = "Deger";
            cmbCombo_2.ItemsSource = dilCombo;

            // The second and third combos are given the same list object, so both offer the same
            // 23 price fields.
            cmbCombo_3.SelectedValuePath = "Ozellik";
            cmbCombo_3.DisplayMemberPath = "Deger";
            cmbCombo_3.ItemsSource = dilCombo;
        }

        void ViewGrid()
        {
           
            // Replaces the cached list with a fresh load and rebinds the grid to it.
            FiyatEslestirmeler = DBIslemleri.FiyatEslestirmeSec(null);



            dtgrdFiyatEslestirme.ItemsSource = FiyatEslestirmeler;






        }



        private void btnEslestirmeKaydet_Click(object sender, RoutedEventArgs e)
        {
            // The three checks run in order, and the first failing one shows its message and stops
            // the save.
            if (cmbCombo_1.SelectedValue == null)
            {
                MessageBoxResult result = MessageBox.Show("Kod için ülke fiyat eşleştirmesi ZORUNLUDUR!");//dikkat!
                return;
            }
            if (cmbCombo_2.SelectedValue == null || cmbCombo_2.SelectedValue.ToString() == "Seçiniz")
            {
                MessageBoxResult result = MessageBox.Show("Para Birimi ZORUNLUDUR!");//dikkat!
                return;
            }
            if (cmbCombo_3.SelectedValue == null || cmbCombo_3.SelectedValue.ToString() == "Seçiniz")
            {
                MessageBoxResult result = MessageBox.Show("Para Birimi ZORUNLUDUR!");//dikkat!
                return;
            }


            // The first price combo's code goes to `PriceType`, the second's to `PriceType2` and
            // the country combo's code to `Country`.
            var item = new BLFiyatEslestirme();
            item.PriceType = cmbCombo_2.SelectedValue.ToString();
            item.PriceType2 = cmbCombo_3.SelectedValue.ToString();
            item.Country = cmbCombo_1.SelectedValue.ToString();
            // An existing row is matched on the country alone, so picking a new primary or
            // secondary price for a country that already has a mapping updates that row instead
            // of adding a second one.
            var itemUrun = FiyatEslestirmeler.Where(p => p.Country == item.Country).FirstOrDefault();
            if (itemUrun == null)
            {
                // The returned ID is stored on the new item; only an ID above zero reloads the
                // grid, which also brings the new row into the cached list, and shows the success
                // message.
                item.ID = DBIslemleri.FiyatEslestirmeEkle(item);
                if (item.ID > 0)
                {
                    ViewGrid();
                    MessageBoxResult result = MessageBox.Show("Ülke/Fiyat Eşleşmesi Eklendi!");

                }

            }
            else
            {
                // Copies the matched row's ID so the update is applied to that existing mapping.
                item.ID = itemUrun.ID;
                DBIslemleri.FiyatEslestirmeGuncelle(item);
                MessageBox.Show("Ülke Fiyat Eşleşmesi Güncellendi!");
            }




        }

        /// <summary>
        /// Disables the button and shows a wait message while it works, and re-enables it at the
        /// end whether or not anything was deleted.
        /// </summary>
        private async void btnSecilenleriSil_Click(object sender, RoutedEventArgs e)
        {
            btnSecilenleriSil.IsEnabled = false;
            lblSayac.Content = "Lütfen bekleyiniz...";
            // Copies the selected rows into a separate list before the background work starts, so
            // the task uses a fixed set of rows.
            var silinecekler = dtgrdFiyatEslestirme.SelectedItems.Cast<BLFiyatEslestirme>().ToList();

            if (silinecekler.Count > 0)
            {

                // The delete runs on a background task, and exceptions are caught inside it, so
                // the await always returns and the grid is reloaded even after a failure.
                await Task.Factory.StartNew(delegate
                {
                    try
                    {
                        DBIslemleri.FiyatEslestirmeSil(silinecekler);
                        MessageBox.Show("Seçilen Ülkeler Silindi.");

                    }
                    catch (Exception ex)
                    {
                        MessageBoxResult result = MessageBox.Show("Sorun Oluştu: " + ex.Message);//dikkat!

                    }

                });
                ViewGrid();

            }
            else
            {
                // With no rows selected, nothing is sent to the database and the grid is not
                // reloaded.
                MessageBox.Show("Seçili Hiçbir Kayıt Yok!", "Uyarı", MessageBoxButton.OK, MessageBoxImage.Information);
            }



            // Restores the button and clears the wait message on both the delete path and the
            // empty-selection path.
            btnSecilenleriSil.IsEnabled = true;
            lblSayac.Content = "";
        }
    }
}
