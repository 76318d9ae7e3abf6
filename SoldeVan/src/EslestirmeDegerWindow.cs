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
    /// The value matching of one option: lists the store's values of the option's field
    /// (CalderelEslestirmeAlanlari.GetCalderelEslestirmeDegerleri) with the option's value each is
    /// paired with (Eslestirmeler_Deger_Ozellik). A double-click on a value opens
    /// EslestirmeDegerKaydetWindow for it with the option's values; the button opens
    /// EslestirmeOtomatikDegerAta. Both hand the option's values back through BindEslestirmeListesi.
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
        /// Shows the store's values with the given option's values; null reads the option's values
        /// again from the local database.
        /// </summary>
        public void BindEslestirmeListesi(List<Eslestirmeler_Deger> liste)
        {
            degerler = liste ?? DBLocal.SelectEslestirmeDeger(secenek.SecenekID);
            int.TryParse(secenek.CalderelAlanID, out int ozellikID);
            grdDegerler.ItemsSource = CalderelEslestirmeAlanlari.GetCalderelEslestirmeDegerleri((CalderelAlanTipleri)secenek.CalderelAlanTipiID, ozellikID).Select(a =>
            {
                var eslesen = degerler.FirstOrDefault(x => x.CalderelID.ToString() == a.Value);
                return new Eslestirmeler_Deger { CalderelID = int.Parse(a.Value), CalderelDegerAdi = a.Name, DegerID = eslesen?.DegerID ?? 0, OmniTanim = eslesen?.OmniTanim };
            }).OrderBy(x => x.CalderelDegerAdi).ToList();
        }

        private void GrdDegerler_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (grdDegerler.SelectedItem is Eslestirmeler_Deger secilen)
                new EslestirmeDegerKaydetWindow(secenek, secilen, tip, kategori, degerler) { Owner = this }.ShowDialog();
        }
    }
}
