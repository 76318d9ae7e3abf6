using System.Collections.Generic;
using System.Linq;
using System.Windows;
using MarketPlace.Model;
using MarketPlace.Model.MarketplaceApi;
using SoldeVan.BL;

namespace SoldeVan.Views.Shared
{
    /// <summary>
    /// The sign-in window the program opens with. It stays reachable as Statik.Formlar.Login for
    /// the main window, which reads the user, the news and shows the marketplaces set up.
    /// </summary>
    public partial class LoginWindow : Window
    {
        /// <summary>The signed-in user; empty before sign-in.</summary>
        public string UserName { get; private set; } = string.Empty;

        public LoginWindow()
        {
            InitializeComponent();
            Statik.Formlar.Login = this;
        }

        private void btnGirisYap_Click(object sender, RoutedEventArgs e)
        {
            lblMesaj.Text = string.Empty;
            GirisSonuc sonuc = Statik.GirisYap(txtAlanAdi.Text, txtKullaniciAdi.Text, txtSifre.Password);
            if (!sonuc.Basarili)
            {
                lblMesaj.Text = sonuc.Mesaj;
                return;
            }
            UserName = txtKullaniciAdi.Text.Trim();
            App.UserName = UserName;

            // A licensed package first offers its marketplaces for approval; that window then opens
            // the main window.
            if (Statik.LisansGecerli(sonuc.Lisans))
                new MarketPlacePaketOnaylaWindow(sonuc.Lisans).Show();
            else
                new MainWindow().Show();
            Close();
        }

        /// <summary>Shows the names of the marketplaces whose settings are saved.</summary>
        public void BindMarketNames(List<EntegrasyonTipi> pazaryerleri)
        {
            lstPazaryerleri.ItemsSource = pazaryerleri.Select(p => p.GetStringValue2()).ToList();
        }

        /// <summary>The news from the sign-in service; null when it can't be reached.</summary>
        public List<NewsModel> GetNews()
        {
            return MarketplaceNewWebApi.GetNews(UserName);
        }
    }
}
