/*
 * Lists orders fetched from CalderelServis for a date range and status chosen on the page, and
 * sends the selected rows on through RadiumEntegrasyon. The constructor sets the date pickers and
 * fills the status combo box. The combo box's ID value is used both in the fetch filter and to
 * choose the send path. The refresh handler calls SiparleriListele, which binds the grid to the
 * result. The send handler casts the selected rows to WebSiparis and routes them by status. Both
 * handlers disable their button while working and show exceptions in a message box.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using SoldeVan.BL;

namespace SoldeVan.Views.Radium
{
    /// <summary>
    /// Interaction logic for Orders.xaml
    /// </summary>
    public partial class Orders : UserControl
    {
        public Orders()
        {
            InitializeComponent();

            // The default range runs from five days back to five days ahead. For example, opening
            // the page on the 10th gives the 5th to the 15th.
            dtSiparisTarihiBas.SelectedDate = DateTime.Now.AddDays(-5);
            dtSiparisTarihiSon.SelectedDate = DateTime.Now.AddDays(5);
            // After binding, SelectedValue returns the ID of the chosen status, which both
            // handlers convert to an int.
            BindComboBoxes();
        }

        private void btnRadiumAktar_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The cast runs before the count check; with no selection it yields an empty list,
                // and a row of another type throws into the catch.
                List<MarketPlace.Calderel.CalderelSiparisServis.WebSiparis> Siparisler =
                    dgSiparisler.SelectedItems.Cast<MarketPlace.Calderel.CalderelSiparisServis.WebSiparis>().ToList();
                if (dgSiparisler.SelectedItems.Count > 0)
                {
                    btnRadiumAktar.Content = "Yükleniyor...";
                    btnRadiumAktar.IsEnabled = false;
                    // The status is read at click time, so it can differ from the status used to
                    // load the grid. Convert.ToInt32 turns a null value into 0, so with no status
                    // selected the rows go to SiparisleriAktar; only the value 8 goes to
                    // IptalSiparisleriAktar.
                    if (Convert.ToInt32(cbSiparisDurum.SelectedValue) != 8)
                    {
                        SiparisleriAktar(Siparisler);
                    }
                    else
                    {
                        IptalSiparisleriAktar(Siparisler);
                    }
                }
                else
                {
                    var result = System.Windows.MessageBox.Show("Lütfen önce siparişleri seçiniz..", "Bilgilendirme", MessageBoxButton.OK);
                }


            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message, "Bilgilendirme", MessageBoxButton.OK);
            }
            // These lines run after success, after the no-selection message and after a caught
            // exception, because the catch does not rethrow.
            btnRadiumAktar.Content = "Seçilenleri Aktar";
            btnRadiumAktar.IsEnabled = true;
        }

        private void btnCalderelSiparisleriYenile_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // A status is required because it becomes the SiparisDurumu filter value.
                if (cbSiparisDurum.SelectedValue != null)
                {
                    btnSiparisleriYenile.Content = "Yenileniyor...";
                    btnSiparisleriYenile.IsEnabled = false;
                    SiparleriListele();

                    // These lines sit inside the try; the catch below restores the button after
                    // an exception.
                    btnSiparisleriYenile.Content = "Siparişleri Yenile";
                    btnSiparisleriYenile.IsEnabled = true;
                }
                else
                {
                    System.Windows.MessageBox.Show("Sipariş durumu seçiniz..", "Bilgilendirme", MessageBoxButton.OK);
                }
            }
            catch (Exception ex)
            {
                btnSiparisleriYenile.Content = "Siparişleri Yenile";
                btnSiparisleriYenile.IsEnabled = true;
                System.Windows.MessageBox.Show(ex.Message, "Bilgilendirme", MessageBoxButton.OK);
            }
        }

        /// <summary>
        /// The dates are passed as the pickers' nullable SelectedDate, so a cleared picker sends
        /// null; every other filter field except the status is fixed here.
        /// </summary>
        public void SiparleriListele()
        {
            var siparisler = CalderelServis.SelectSiparis(new MarketPlace.Calderel.CalderelSiparisServis.WebSiparisFiltre
            {
                SiparisTarihiBas = dtSiparisTarihiBas.SelectedDate,
                SiparisTarihiSon = dtSiparisTarihiSon.SelectedDate,
                KampanyaGetir = false,
                KargoFirmaID = -1,
                OdemeDurumu = 1,
                OdemeTamamlandi = -1,
                PaketlemeDurumu = -1,
                EntegrasyonAktarildi = -1,
                OdemeTipi = -1,
                SiparisDurumu = Convert.ToInt32(cbSiparisDurum.SelectedValue),
                TedarikciID = -1,
                UyeID = -1
            });
            var result = siparisler;
            // Replacing ItemsSource discards the grid's previous rows and selection.
            dgSiparisler.ItemsSource = result;
        }

        public void SiparisleriAktar(List<MarketPlace.Calderel.CalderelSiparisServis.WebSiparis> Siparisler)
        {
            A.RadiumEntegrasyon sipariscek = new A.RadiumEntegrasyon();
            string response = sipariscek.SiparisleriGonder(Siparisler);
            // A non-empty response is shown as a count of failed transfers; an empty string shows
            // nothing.
            if (response != "")
            {
                System.Windows.MessageBox.Show(response + " adet hatali aktarım mevcuttur, detaylı kontrolü logs altındaki Radium_hataSingle.txt dosyasından ulasabilirsiniz");
            }
        }
        public void IptalSiparisleriAktar(List<MarketPlace.Calderel.CalderelSiparisServis.WebSiparis> Siparisler)
        {
            A.RadiumEntegrasyon sipariscek = new A.RadiumEntegrasyon();
            // IadeleriGonder's result is not used, so this path shows no message after sending.
            sipariscek.IadeleriGonder(Siparisler);
        }
        public void BindComboBoxes()
        {
            // The Tanim of each status is displayed, and its ID is the selected value.
            cbSiparisDurum.ItemsSource = Statik.SiparisDurumlari().SiparisDurumlari;
            cbSiparisDurum.DisplayMemberPath = "Tanim";
            cbSiparisDurum.SelectedValuePath = "ID";
        }
    }
}
