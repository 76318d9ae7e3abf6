/*
 * Lets the user search a brand list that the caller passes in, and pick one brand from the
 * results. A search filters by name prefix or by name substring, and an exact ID match also
 * counts. Results are capped at 250 rows. Choosing a row stores it in SeciliMarka and closes the
 * window, so the caller reads SeciliMarka after the window closes.
 */
using MarketPlace.Model;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace SoldeVan
{
    /// <summary>
    /// Calderel üzerinden fonksiyonalite ile özellik ve marka listesi çekebilmek için Calderel içindeki mevcut yapıdan alıntı özellik ve marka arama yapıları
    /// </summary>
    public partial class MarkaAraWindow : Window
    {
        public List<CalderelMarka> CalderelMarkalar = new List<CalderelMarka>();
        /// <summary>
        /// Holds an empty instance until a row is chosen, so closing through the cancel button
        /// leaves that instance in place.
        /// </summary>
        public CalderelMarka SeciliMarka = new CalderelMarka();
        public MarkaAraWindow(List<CalderelMarka> calderelMarkalar)
        {
            InitializeComponent();
            CalderelMarkalar = calderelMarkalar;
        }

        private void btnSecenekIptal_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void BtnDegerAra_Click(object sender, RoutedEventArgs e)
        {
            OzellikAraSearch();
        }

        private void OzellikAraSearch()
        {
            // With an empty brand list, a search does nothing and the results group stays as it
            // was.
            if (CalderelMarkalar.Count > 0)
            {
                string aramaKelimesi = BL.Statik.ReplaceTrChar(tbAramaKelimesi.Text.ToLower());
                List<CalderelMarka> calderelMarkalarSonuc;
                // The search type is chosen by checking whether the selected text contains the
                // Baslasin resource. Both branches also accept an exact ID match, so the term "12"
                // returns the brand whose ID is 12 whatever its name.
                if (cmbDegerAramaTipi.SelectedValue.ToString().Contains(MarketPlace.Model.Resources.Baslasin))
                    calderelMarkalarSonuc = CalderelMarkalar.Where(x => BL.Statik.ReplaceTrChar(x.Tanim.ToLower()).StartsWith(BL.Statik.ReplaceTrChar(aramaKelimesi)) || x.ID.ToString() == aramaKelimesi).Take(250).ToList();
                else
                    calderelMarkalarSonuc = CalderelMarkalar.Where(x => BL.Statik.ReplaceTrChar(x.Tanim.ToLower()).Contains(BL.Statik.ReplaceTrChar(aramaKelimesi)) || x.ID.ToString() == aramaKelimesi).Take(250).ToList();

                tbSonucSayisi.Content = string.Format(MarketPlace.Model.Resources.SearchResultNumber, calderelMarkalarSonuc.Count);
                dgMarkalar.ItemsSource = calderelMarkalarSonuc;
                gbMarkaSonuc.Visibility = Visibility.Visible;
            }
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // If no grid row is selected, SelectedItem is null and SeciliMarka becomes null.
            var urun = (CalderelMarka)dgMarkalar.SelectedItem;
            SeciliMarka = urun;
            this.Close();
        }
    }
}
