using System.IO;
using System.Linq;
using System.Windows.Controls;
using SoldeVan.BL;

namespace SoldeVan.Views.Shared.UserControls
{
    /// <summary>
    /// Pazaryeri ayar dosyaları: uygulama klasöründeki ayar dosyalarını (defaults.json ve diğer
    /// .json dosyaları) salt okunur gösterir; dosyalar "Ayar Dosyası Yükle" ile değiştirilir.
    /// </summary>
    public partial class MarketplaceSettingsFiles : UserControl
    {
        public MarketplaceSettingsFiles()
        {
            InitializeComponent();
            string klasor = Statik.MarketPlaceKlasorYolu;
            lstDosyalar.ItemsSource = Directory.Exists(klasor)
                ? Directory.GetFiles(klasor, "*.json").Select(Path.GetFileName).OrderBy(f => f).ToList()
                : null;
        }

        private void lstDosyalar_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (lstDosyalar.SelectedItem is string dosya)
                txtIcerik.Text = File.ReadAllText(Path.Combine(Statik.MarketPlaceKlasorYolu, dosya));
        }
    }
}
