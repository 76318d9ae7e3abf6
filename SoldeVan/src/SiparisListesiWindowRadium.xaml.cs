/*
 * Lists marketplace orders from the Calderel order service for a chosen status and date range, and
 * sends the rows selected in the grid to Radium. The constructor presets a range from five days
 * before now to five days after, and fills the status combo box. The selected status ID drives
 * both the query filter and the transfer branch. Loading and transfer run synchronously in the
 * click handlers, which show any exception in a message box.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace SoldeVan
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Linq;
    using SoldeVan.BL;


    /// <summary>
    /// SiparisListesiWindowRadium
    /// </summary>
    public partial class SiparisListesiWindowRadium : Window
    {

        public SiparisListesiWindowRadium()
        {
            // Must run first, because the date pickers and combo box used below are created by the
            // XAML load.
            this.InitializeComponent();
            dp_Satis_Baslangic.SelectedDate = DateTime.Now.AddDays(-5);
            dp_Satis_Bitis.SelectedDate = DateTime.Now.AddDays(5);
            BindComboBoxes();
        }

        private void btnRadiumAktar_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The cast runs before the count check, so with nothing selected it just yields an
                // empty list; an item of another type throws InvalidCastException, which the catch
                // below handles.
                List<MarketPlace.Calderel.CalderelSiparisServis.WebSiparis> SelectedSiparisListe = dg_Siparisler.SelectedItems.Cast<MarketPlace.Calderel.CalderelSiparisServis.WebSiparis>().ToList();

                if (dg_Siparisler.SelectedItems.Count > 0)
                {
                    btn_RadiumSiparisAktar.Content = "Aktarılıyor...";
                    btn_RadiumSiparisAktar.IsEnabled = false;

                    // Status ID 8 sends the orders through the return/cancel path; every other
                    // status uses the regular order transfer.
                    if (Convert.ToInt32(cmb_Siparis_Durum.SelectedValue) != 8)
                    {
                        SiparisleriAktar(SelectedSiparisListe);
                    }
                    else
                    {
                        IptalSiparisleriAktar(SelectedSiparisListe);
                    }
                }
                else
                {
                    var result = MessageBox.Show("Lütfen listeden aktarmak istediğiniz siparisi seçin.", "MAXİMUM UYARI!", MessageBoxButton.OK);
                }
            }
            catch (Exception ex)
            {
                var result = MessageBox.Show(ex.Message, "MAXİMUM UYARI!", MessageBoxButton.OK);
            }

            // Reached after a transfer, after the no-selection warning and after the catch, so the
            // button is restored on every path.
            btn_RadiumSiparisAktar.Content = "Radium'a Aktar";
            btn_RadiumSiparisAktar.IsEnabled = true;
        }

        private void btnCalderelSiparisleriYenile_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (cmb_Siparis_Durum.SelectedValue != null)
                {
                    btnCalderelSiparisleriYenile.Content = "Yükleniyor...";
                    btnCalderelSiparisleriYenile.IsEnabled = false;

                    SiparleriListele();

                    // This restore sits inside the try; the catch below restores the button
                    // after an exception.
                    btnCalderelSiparisleriYenile.Content = "Siparişleri Yenile";
                    btnCalderelSiparisleriYenile.IsEnabled = true;
                }
                else
                {
                    MessageBox.Show("Lütfen Sipariş Durumu seçiniz.", "MAXİMUM UYARI!", MessageBoxButton.OK);
                }

            }
            catch (Exception ex)
            {
                btnCalderelSiparisleriYenile.Content = "Siparişleri Yenile";
                btnCalderelSiparisleriYenile.IsEnabled = true;
                var result = MessageBox.Show(ex.Message, "MAXİMUM UYARI!", MessageBoxButton.OK);
            }
        }


        #region SiparisListeleme
        public void SiparleriListele()
        {
            // Only the two dates and the status come from the form; every other numeric criterion
            // is fixed at -1 and campaigns are not requested.
            List<MarketPlace.Calderel.CalderelSiparisServis.WebSiparis> siparisler = BL.CalderelServis.SelectSiparis(new MarketPlace.Calderel.CalderelSiparisServis.WebSiparisFiltre
            {
                SiparisTarihiBas = dp_Satis_Baslangic.SelectedDate,
                SiparisTarihiSon = dp_Satis_Bitis.SelectedDate,
                KampanyaGetir = false,
                KargoFirmaID = -1,
                OdemeDurumu = -1,
                OdemeTamamlandi = -1,
                PaketlemeDurumu = -1,
                EntegrasyonAktarildi = -1,
                OdemeTipi = -1,
                SiparisDurumu = Convert.ToInt32(cmb_Siparis_Durum.SelectedValue),
                TedarikciID = -1,
                UyeID = -1,
            });

            // Replaces the grid contents on each call, so earlier results are dropped.
            dg_Siparisler.ItemsSource = siparisler;
        }

        #endregion

        public void SiparisleriAktar(List<MarketPlace.Calderel.CalderelSiparisServis.WebSiparis> Siparisler)
        {
            A.RadiumEntegrasyon rs = new A.RadiumEntegrasyon();
            string result = rs.SiparisleriGonder(Siparisler);

            // An empty string means no failures; any other text is shown as the numbers of the
            // orders that failed.
            if (result != "")
            {
                MessageBoxResult messageBoxResult = MessageBox.Show(result + " nolu siparişler aktarılırken hata oluştu. Detaylar için hatalar kısmını kontrol edin");
            }
        }

        public void IptalSiparisleriAktar(List<MarketPlace.Calderel.CalderelSiparisServis.WebSiparis> Siparisler)
        {
            A.RadiumEntegrasyon rs = new A.RadiumEntegrasyon();
            // No result is read here, so nothing is reported on return; exceptions propagate to
            // the click handler's catch.
            rs.IadeleriGonder(Siparisler);
        }

        public void BindComboBoxes()
        {
            // SelectedValue then yields the status ID, which the other methods convert with
            // Convert.ToInt32.
            cmb_Siparis_Durum.ItemsSource = SoldeVan.BL.Statik.SiparisDurumlari().SiparisDurumlari;
            cmb_Siparis_Durum.DisplayMemberPath = "Ad";
            cmb_Siparis_Durum.SelectedValuePath = "ID";
        }
    }
}
