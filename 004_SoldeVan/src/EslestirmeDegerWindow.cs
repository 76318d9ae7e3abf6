using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using MarketPlace.Model;
using SoldeVan.BL;

namespace SoldeVan
{
    /// <summary>
    /// The value matching of one option: lists the option's values (Eslestirmeler_Deger_Ozellik)
    /// with their marketplace match. A double-click on a value opens EslestirmeDegerKaydetWindow
    /// for it; the button opens EslestirmeOtomatikDegerAta. Both hand the list back through
    /// BindEslestirmeListesi.
    /// </summary>
    public class EslestirmeDegerWindow : Window
    {
        readonly Eslestirmeler_Secenek_Grid secenek;
        readonly EntegrasyonTipi tip;
        readonly BLEslestirme kategori;
        readonly DataGrid grdDegerler = new DataGrid { AutoGenerateColumns = false, IsReadOnly = true, CanUserAddRows = false };
        List<Eslestirmeler_Deger> degerler;

        public EslestirmeDegerWindow(Eslestirmeler_Secenek_Grid secenek, EntegrasyonTipi tip, BLEslestirme kategori)
        {
            this.secenek = secenek;
            this.tip = tip;
            this.kategori = kategori;
            Title = secenek.CalderelAlanAdi + " ~ " + secenek.OmniTanim;
            Width = 700;
            Height = 500;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;

            grdDegerler.Columns.Add(new DataGridTextColumn { Header = "Calderel", Binding = new System.Windows.Data.Binding(nameof(Eslestirmeler_Deger.CalderelDegerAdi)), Width = new DataGridLength(1, DataGridLengthUnitType.Star) });
            grdDegerler.Columns.Add(new DataGridTextColumn { Header = "Pazaryeri", Binding = new System.Windows.Data.Binding(nameof(Eslestirmeler_Deger.OmniTanim)), Width = new DataGridLength(1, DataGridLengthUnitType.Star) });
            grdDegerler.MouseDoubleClick += GrdDegerler_MouseDoubleClick;

            var btnOtomatik = new Button { Content = "Otomatik Değer Ata", Margin = new Thickness(5), HorizontalAlignment = HorizontalAlignment.Right };
            btnOtomatik.Click += (s, e) => new EslestirmeOtomatikDegerAta(secenek, tip, degerler) { Owner = this }.ShowDialog();

            var panel = new DockPanel();
            DockPanel.SetDock(btnOtomatik, Dock.Bottom);
            panel.Children.Add(btnOtomatik);
            panel.Children.Add(grdDegerler);
            Content = panel;

            BindEslestirmeListesi(null);
        }

        /// <summary>
        /// Shows the given list; null reads the option's values again from the local database.
        /// </summary>
        public void BindEslestirmeListesi(List<Eslestirmeler_Deger> liste)
        {
            degerler = liste ?? DBLocal.SelectEslestirmeDeger(secenek.SecenekID);
            grdDegerler.ItemsSource = degerler.Where(x => x.CalderelID > 0).OrderBy(x => x.CalderelDegerAdi).ToList();
        }

        private void GrdDegerler_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (grdDegerler.SelectedItem is Eslestirmeler_Deger secilen)
                new EslestirmeDegerKaydetWindow(secenek, secilen, tip, kategori, degerler) { Owner = this }.ShowDialog();
        }
    }
}
