/*
 * Shows product transfer log entries for one set identifier in a grid that is loaded once when the
 * window is built. Selected rows can be saved to an Excel file chosen through a save dialog.
 * Double-clicking a row opens a modal detail window for that entry's ID.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace SoldeVan.Views.Shared
{
    /// <summary>
    /// Interaction logic for ProductLogBySetIDWindow.xaml
    /// </summary>
    public partial class ProductLogBySetIDWindow : Window
    {
        public ProductLogBySetIDWindow(string setId)
        {

            // This must run first, because WPF assigns dgUrunLog during it and the field is null
            // before.
            InitializeComponent();
            MarketPlace.Model.UrunAktarimLogSearchModel urunAktarimLogSearchModel = new MarketPlace.Model.UrunAktarimLogSearchModel();
            urunAktarimLogSearchModel.SetID = setId;
            MarketPlace.Calderel.MarketPlaceDB marketPlaceDB = new MarketPlace.Calderel.MarketPlaceDB();
            // The query runs on the UI thread, so the window appears only after the list is
            // returned.
            dgUrunLog.ItemsSource = marketPlaceDB.UrunAktarimLogListele(urunAktarimLogSearchModel);
        }


        private async void Label_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            // The selection is copied now, so the export works on the rows selected when the label
            // was pressed.
            var selectedItems = dgUrunLog.SelectedItems.Cast<MarketPlace.Model.UrunAktarimLogModel>().ToList();
         
            await Dispatcher.InvokeAsync(() =>
            {
                try
                {
                    if (selectedItems.Count > 0)
                    {
                        // Each row is projected to an anonymous shape whose properties become the
                        // Excel columns. IslemTarih becomes day-first text with seconds, and
                        // AktarimTip becomes a string.
                        var result = selectedItems.Select(r => new
                        {
                            r.ID,
                            r.UrunKartiID,
                            r.UrunID,
                            r.Platform,
                            IslemTarih = r.IslemTarih.ToString("dd/MM/yyyy HH:mm:ss"),
                            r.Basarili,
                            r.EslestirmeAdi,
                            r.EslestirmeID,
                            r.HataMesaj,
                            r.Mesaj,
                            AktarimTip = BL.Statik.GetStringValue2(r.AktarimTip)
                        }).ToList();

                        Microsoft.Win32.SaveFileDialog dlg = new Microsoft.Win32.SaveFileDialog();
                        dlg.Filter = "Excel (*.xlsx)|*.xlsx|All files (*.*)|*.* ";
                        // ShowDialog returns a nullable bool, and only an explicit confirm writes
                        // the file. Cancelling exports nothing.
                        if (dlg.ShowDialog() == true)
                        {
                            BL.BLExcelExport.DonwloadExcel(BL.Statik.ConvertToDataTable(result), "UrunLog", dlg.FileName);
                            MessageBox.Show("Loglar Excele Aktarıldı. Dosyayı açmak istermisiniz? ", "Bilgi Ekranı", MessageBoxButton.OK, MessageBoxImage.Information);
                        }
                    }
                    else
                    {
                        MessageBox.Show("~Veri Bulunamadı~", "Bilgi Ekranı", MessageBoxButton.OK, MessageBoxImage.Information);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Hata oluştu: " + ex.Message);
                }
            });
        }

        private void dgUrunLog_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Nothing opens when no row is selected or the selected item is not a log model.
            if (!(dgUrunLog.SelectedItem is MarketPlace.Model.UrunAktarimLogModel seciliLog))
                return;
            UrunAktarimLogDetayWindow urunAktarimLogDetayWindow = new UrunAktarimLogDetayWindow(seciliLog.ID);
            // This blocks until the detail window is closed.
            urunAktarimLogDetayWindow.ShowDialog();
        }
    }
}
