/*
 * A WPF window that links store records from a remote lookup to integration platforms and keeps
 * those links in a local store. The constructor fills the platform combo, loads the store combo
 * and binds the grid to the saved links. Saving builds a link from the two combos plus either the
 * depot combo or the text box. It then inserts the link, or updates the saved row with the same
 * platform and external ID. The grid and the duplicate check share one in-memory list, which is
 * reloaded after inserts and deletes.
 */
using MarketPlace.Model;
using MarketPlace.Calderel;
using MarketPlace.Calderel.CalderelSiparisServis;
using MarketPlace.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Markup;

using SoldeVan.BL;



namespace SoldeVan
{
    public partial class MagazaEslestirmeWindow : Window
    {
        #region Global_Degiskenler
		private BackgroundWorker bd = new BackgroundWorker();
        /// <summary>
        /// The links last read by FillDataGrid; the grid shows this list and the save handler
        /// searches it for an existing row.
        /// </summary>
        private List<BLMagazaEslestirme> magazaEslestirmelistesi = new List<BLMagazaEslestirme>();
        SiparisServisClient ssc = new SiparisServisClient();
        #endregion
        public MagazaEslestirmeWindow()
        {
			InitializeComponent();
            EnumArrangeCombo();
            FillCombo();
            FillDataGrid();
        }

        #region Button_Clicks

        private void EnumArrangeCombo()
        {
            // Enum entries whose display text is empty are left out of the combo.
            var liste = EnumHelper.GetAllCombobox<EntegrasyonTipi>().Where(x => !string.IsNullOrEmpty(x.Value)).ToList();
            // Getir and Trendyol Go carry no application code, but their pages read store rows.
            liste.AddRange(new[] { EntegrasyonTipi.Getir, EntegrasyonTipi.TrendyolGo }.Select(t => new KeyValuePair<int, string>((int)t, Statik.GetStringValue2(t))));
            // SelectedValue is then the integer key, which the save and selection handlers turn
            // back into the enum.
            cmbPlatform.SelectedValuePath = "Key";
            cmbPlatform.DisplayMemberPath = "Value";
            cmbPlatform.ItemsSource = liste;
        }
        private void FillCombo()
        {
            Result result = Ozel.SelectMagaza(Statik.AlanAdi, Statik.YetkiKodu, Helper.GetVersion());
            // When the lookup returns null the store combo stays empty.
            if (result != null)
            {
                var liste = (List<WebMagaza>)result.Model;
                cmbMagazalar.SelectedValuePath = "ID";
                cmbMagazalar.DisplayMemberPath = "Tanim";
                // The "Tümü" entry is added last with ID 0, so saving with it stores the same ID
                // as saving with no store picked.
                var tumuSecenegi = new WebMagaza();
                tumuSecenegi.Tanim = "Tümü";
                tumuSecenegi.ID = 0;
                liste.Add(tumuSecenegi);
                cmbMagazalar.ItemsSource = liste;
            }

        }

        private void FillDataGrid()
        {
            magazaEslestirmelistesi = DBIslemleri.MagazaEslestirmeSec();
            dgMagazalar.ItemsSource = magazaEslestirmelistesi;
        }
        private void btnEslestirmeKaydet_Click(object sender, RoutedEventArgs e)
        {
            // Only the platform is required here; with no store selected the link is saved with ID
            // 0 and an empty name.
            if (cmbPlatform.SelectedValue == null)
            {
                MessageBox.Show("Platform ve Mağaza Seçmelisiniz");
                return;
            }
            var magaza = new BLMagazaEslestirme
            {
                CalderelMagazaID = (cmbMagazalar.SelectedItem as WebMagaza)?.ID ?? 0,
                CalderelMagazaTanim = (cmbMagazalar.SelectedItem as WebMagaza)?.Tanim ?? "",
                Platform = (EntegrasyonTipi)Convert.ToInt32(cmbPlatform.SelectedValue)
            };
            // For OzelEntegrasyon the ID comes from the depot combo's "id" value; with nothing
            // picked there, the save stops with a message.
            if (magaza.Platform == EntegrasyonTipi.OzelEntegrasyon)
            {
                if (cmbOzelEntegrasyon.SelectedValue == null)
                {
                    MessageBox.Show("Platform ve Mağaza Seçmelisiniz");
                    return;
                }
                magaza.OmniMagazaID = cmbOzelEntegrasyon.SelectedValue.ToString();
            }
            else
            {
                magaza.OmniMagazaID = txtOmniMagazaID.Text;
            }
            // A row counts as the same link when both platform and external ID match; the store is
            // not compared. For example, a second save for the same platform and ID "42" with
            // another store updates the first row instead of adding one.
            var flt = magazaEslestirmelistesi.Where(x => x.Platform == magaza.Platform && x.OmniMagazaID == magaza.OmniMagazaID).FirstOrDefault();
            if (flt == null)
            {
                magaza.ID = DBIslemleri.MagazaEslestirmeEkle(magaza);
                // Only a positive returned ID counts as success; otherwise no message is shown and
                // the grid is not reloaded.
                if (magaza.ID > 0)
                {
                    FillDataGrid();
                    var tsdsdsd = MessageBox.Show("Kaydedildi");
                }

            }
            else
            {
                // The update reuses the found row's ID, and the grid is not reloaded on this path.
                magaza.ID = flt.ID;
                DBIslemleri.MagazaEslestirmeGuncelle(magaza);
                MessageBox.Show("Daha önceden kaydedilmiş");
            }



        }

        private void cmbPlatform_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var platform = (EntegrasyonTipi)Convert.ToInt32(cmbPlatform.SelectedValue);
            lblOmniMagazaID.Visibility = Visibility.Visible;
            if (platform == EntegrasyonTipi.OzelEntegrasyon)
            {
                // The depot list is fetched again every time this platform is chosen.
                txtOmniMagazaID.Visibility = Visibility.Hidden;
                cmbOzelEntegrasyon.Visibility = Visibility.Visible;
                var dr = new TesDropshipping();
                cmbOzelEntegrasyon.ItemsSource = dr.GetCustomerDepotAsync().items;
                cmbOzelEntegrasyon.SelectedValuePath = "id";
                cmbOzelEntegrasyon.DisplayMemberPath = "name";

            }
            else if (platform == EntegrasyonTipi.BlimakCommerce || platform == EntegrasyonTipi.GittiGidiy || platform == EntegrasyonTipi.HepsiExpress || platform == EntegrasyonTipi.TrendyolGo)
            {
                // Only the text box and its label are shown for these platforms; the depot combo's
                // visibility is left as it was.
                txtOmniMagazaID.Visibility = Visibility.Visible;
                lblOmniMagazaID.Visibility = Visibility.Visible;

            }
            else
            {
                // For every other platform the ID text is cleared, so a save stores an empty
                // external ID.
                lblOmniMagazaID.Visibility = Visibility.Hidden;
                txtOmniMagazaID.Text = string.Empty;
                txtOmniMagazaID.Visibility = Visibility.Hidden;
                cmbOzelEntegrasyon.Visibility = Visibility.Hidden;
            }
        }

        private async void btnSecilenleriSil_Click(object sender, RoutedEventArgs e)
        {
            btnSecilenleriSil.IsEnabled = false;

            lblSecilenleriSilWarning.Content = "Aktarım Devam Ediyor..";
            // The selection is copied to a list before the background task starts, so the task
            // never reads the grid.
            var secilenler = dgMagazalar.SelectedItems.Cast<BLMagazaEslestirme>().ToList();
            if (secilenler.Count > 0)
            {
                // Awaiting brings the method back to the UI thread, where the grid reload and the
                // button reset run.
                await Task.Factory.StartNew(() =>
                {
                    try
                    {
                        DBIslemleri.MagazaEslestirmeSil(secilenler);
                        var result = MessageBox.Show("Silme İşlemi Tamamlandı..");
                    }
                    catch (Exception ex)
                    {
                        var result = MessageBox.Show("Silinirken bir hata oluştu. \n" + ex.Message);
                    }
                });
                // The reload runs even when the delete failed, because the exception is caught
                // inside the task.
                FillDataGrid();
            }
            else
            {
                System.Windows.MessageBox.Show("Lütfen Silinecek Sipariş Seçiniz", "Uyarı", MessageBoxButton.OK, MessageBoxImage.Asterisk);


            }
            // The button and label are reset on both the delete path and the empty-selection path.
            btnSecilenleriSil.IsEnabled = true;
            lblSecilenleriSilWarning.Content = "";
        }
        #endregion

    }
}
