/*
 * Lets the user choose extra marketplaces to activate under their license package and then returns
 * them to the main window. The constructor takes a license-check response, or fetches one, and
 * fills the list with marketplaces not yet in the package and the combo box with those already in
 * it. It also stores the package limit and name through DBIslemleri. The confirm handler checks
 * the selection against the limit, sends the chosen Ids to Statik.MarketPlaceKontrol and records
 * the reduced limit. The login button only navigates, following the same Hepsiburada password
 * routing. selectedResponse carries the response from the constructor to the click handler.
 */
using MarketPlace.Model;
using MarketPlace.Model.MarketplaceApi;
using System;
using System.Linq;
using System.Net.Http;
using System.Windows;
using SoldeVan.BL;
using SoldeVan.Views.Shared;

namespace SoldeVan
{
    /// <summary>
    /// Interaction logic for MarketPlacePaketOnaylaWindow.xaml
    /// </summary>
    public partial class MarketPlacePaketOnaylaWindow : Window
    {
        /// <summary>
        /// Replaced in the constructor by Statik.GetAyarlar(); both handlers read HBMerchantID and
        /// HBPassword from this object to decide where to navigate.
        /// </summary>
        BLAyar ayar = new BLAyar();
        public MarketPlacePaketOnaylaWindow(MarketPlaceKontrolResponseModel result=null)
        {
			InitializeComponent();
            ayar = Statik.GetAyarlar();
            // With no response passed in, the license is checked here instead.
            if (result == null)
                result = Statik.LisansKontrol();
            selectedResponse = result;
            // The code is compared after ToLower, so "Success" and "SUCCESS" both match; an empty
            // or different code goes to the else branch.
            if (!string.IsNullOrEmpty(result.Code) && result.Code.ToLower() == "success")
            {
                // Only marketplaces whose MevcutMu is not true can be selected for activation.
                lsbMerketPlaceler.ItemsSource = result.Object.Pazaryerleri.Where(c => c.MevcutMu != true).ToList();  
                lblLimit.Content = $"Paketiniz {result.Object.Limit} Ek Pazaryeri desteğine sahiptir.";

                if (result.Object.Pazaryerleri.Any(c => c.MevcutMu == true))
                {
                    // The combo box receives only the names of marketplaces already in the
                    // package, not the objects.
                    cmbAyrilabilirPazaryerleri.ItemsSource = result.Object.Pazaryerleri.Where(c => c.MevcutMu).Select(c=>c.Pazaryeri);
                }
                // A limit of zero or below leaves nothing to add, so confirming is disabled.
                if (result.Object.Limit<=0)
                {
                    btnSecilenleriOnayla.IsEnabled = false;
                }

                DBIslemleri.LisansPaketBilgisiGuncelle(result.Object.Limit, result.Object.PaketAdi);
            }
            else
            {
                // A failed check records a limit of 0 and an empty package name before closing.
                DBIslemleri.LisansPaketBilgisiGuncelle(0,"");
                this.Close();
            }
        }
        MarketPlaceKontrolResponseModel selectedResponse;

        private void btnSecilenleriOnayla_Click(object sender, RoutedEventArgs e)
        {
            // User names ending in "_demo" are stopped here, before any selection is read.
            if (Statik.UserName.EndsWith("_demo"))
            {
                MessageBox.Show("Ek pazaryerlerini lisanssız kullandığınız icin paketinizi geciçi olarak askıya aldık");
                return;
            }
            var selectionList = lsbMerketPlaceler.SelectedItems.Cast<Pazaryerleri>().ToList();
            if (selectionList.Count > 0)
            {
                if (selectedResponse.Object.Limit>0)
                {

					string adet = "";

					// Example: with Limit 3, selecting 2 proceeds; selecting 4 skips this block
					// and gets the warning at the end of the method.
					if (selectionList.Count <= selectedResponse.Object.Limit)
                    {
                        adet = string.Join(", ", selectionList.Select(c => c.Pazaryeri));
                        if (MessageBox.Show(adet + "\nDevam Etmek İstiyormusunuz", "Marketplace Onayla", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                        {
                            // Only the Id of each selected marketplace is sent.
                            var response = Statik.MarketPlaceKontrol(selectionList.Select(c => c.Id).ToList());
                            if (response != null && !response.IsError)
                            {
                                var messageboxResult = MessageBox.Show($"Onaylanan Pazaryerleri Ekleniyor");
                                // Stores the remaining allowance, for example 3 - 2 = 1, together
                                // with an empty package name.
                                DBIslemleri.LisansPaketBilgisiGuncelle(selectedResponse.Object.Limit - selectionList.Count,"");

                                // With an Owner, the existing main window is refreshed through
                                // PaketEkleKontrol and shown again. Without one, the web service
                                // code is set and a new MainWindow is created.
                                if (Owner != null)
                                {
                                    (Owner as MainWindow).PaketEkleKontrol();
                                    if (!string.IsNullOrEmpty(ayar.HBMerchantID))
                                    {
                                        if (string.IsNullOrEmpty(ayar.HBPassword))
                                        {
                                            // Order matters: the main window is shown and this one
                                            // closed before MainWindow.main loads the settings
                                            // page. The modal popup asking for the password comes
                                            // last.
                                            var pazaryeriform = new Views.HepsiBurada.Settings();

                                            Owner.Show();
                                            this.Close();
                                            MainWindow.main.LoadContent(pazaryeriform);
                                            new Views.Shared.PopupWindow("Uyarı", "Lütfen Hepsiburada entegrasyon şifrenizi giriniz.", InfoStatus.Warning).ShowDialog();
                                        }
                                        else
                                        {
                                            Owner.Show();
                                            this.Close();
                                        }
                                    }
                                    else
                                    {
                                        Owner.Show();
                                        this.Close();
                                    }
                                }
                                else
                                {
                                    // Runs only when no Owner exists, before a new MainWindow is
                                    // opened.
                                    Statik.SetWebServisKodu();
                                    if (!string.IsNullOrEmpty(ayar.HBMerchantID))
                                    {
                                        if (string.IsNullOrEmpty(ayar.HBPassword))
                                        {
                                            var pazaryeriform = new Views.HepsiBurada.Settings();
                                            new MainWindow().Show();
                                            this.Close();
                                            MainWindow.main.LoadContent(pazaryeriform);
                                            new Views.Shared.PopupWindow("Uyarı", "Lütfen Hepsiburada entegrasyon şifrenizi giriniz.", InfoStatus.Warning).ShowDialog();
                                        }
                                        else
                                        {
                                            new MainWindow().Show();
                                            this.Close();
                                        }
                                    }
                                    else
                                    {
                                        new MainWindow().Show();
                                        this.Close();
                                    }
                                }
                            }
                            else
                                MessageBox.Show("Bir Hata Olustu" + response?.Message, "Uyarı", MessageBoxButton.OK, MessageBoxImage.Error);

                        }
                    }
                }
            }
            // Sits outside the earlier branches, so it also runs when Limit is 0 or below.
            // Example: Limit 0 with one marketplace selected shows this warning.
            if (selectionList.Count > selectedResponse.Object.Limit)
            {
                MessageBox.Show($"Paketinize ekli {selectedResponse.Object.Limit} Pazaryeriniz mevcut.\nDaha Fazla Eklenemiyor!", "Uyarı", MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }

        #region LoginStuff
        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }
        #endregion
        /// <summary>
        /// Navigates like a successful confirmation without an Owner, but sends nothing and changes
        /// no stored limit.
        /// </summary>
        private void btnGirisYap_Click(object sender, RoutedEventArgs e)
        {
			// A merchant ID without a password opens the Hepsiburada settings page. In every other
			// case the plain main window opens.
			if (!string.IsNullOrEmpty(ayar.HBMerchantID))
            {
                if (string.IsNullOrEmpty(ayar.HBPassword))
                {
                    var pazaryeriform = new Views.HepsiBurada.Settings();

                    new MainWindow().Show();
                    this.Close();
                    MainWindow.main.LoadContent(pazaryeriform);
                    new Views.Shared.PopupWindow("Uyarı", "Lütfen Hepsiburada entegrasyon şifrenizi giriniz.", InfoStatus.Warning).ShowDialog();
                }
                else
                {
                    new MainWindow().Show();
                    this.Close();
                }
            }
            else
            {
                new MainWindow().Show();
                this.Close();
            }
        }
    }
}
