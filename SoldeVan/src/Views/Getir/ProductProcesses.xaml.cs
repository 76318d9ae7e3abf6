/*
 * Loads the Getir product listings on a background worker, copies local product IDs onto them from
 * stored platform-product rows, and shows the result in a grid; a second worker sends the grid's
 * list back to be saved as matches. Each button click disables both buttons, and they are
 * re-enabled in the completion handlers. Matching reads the grid's ItemsSource, so a load must
 * have finished first. Two input handlers keep numeric text boxes to digits and never empty.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using MarketPlace.Model;
using SoldeVan.BL;
using SoldeVan.Views.Shared;

namespace SoldeVan.Views.Getir
{

  public partial class ProductProcesses : UserControl
  {

    BackgroundWorker workerUrunListele = new BackgroundWorker();
    BackgroundWorker workerUrunEslestir = new BackgroundWorker();

    public ProductProcesses()
    {
      InitializeComponent();
      workerUrunListele.DoWork += workerUrunListele_DoWork;
      workerUrunListele.RunWorkerCompleted += workerUrunListele_RunWorkerCompleted;

      workerUrunEslestir.DoWork += workerUrunEslestir_DoWork;
      workerUrunEslestir.RunWorkerCompleted += workerUrunEslestir_RunWorkerCompleted;
    }

    MarketPlaceManager marketPlaceManager = new MarketPlaceManager();

    BackgroundWorkers backgroundWorkers = BackgroundWorkers.GetInstense();
    private void btnGetirListingYenile_Click(object sender, RoutedEventArgs e)
    {
      btnGetirListingYenile.IsEnabled = false;
      UrunEslestir.IsEnabled = false;
      if (!workerUrunListele.IsBusy)
        workerUrunListele.RunWorkerAsync();
    }

    void workerUrunListele_DoWork(object sender, DoWorkEventArgs e)
    {
      MainWindow.main.SetProgress("Ürünler getiriliyor..");
      List<PlatformUrunModel> platformUrunModels = marketPlaceManager.GetListProduct(true);
      List<PlatformUrunModel> getirList = BL.DBIslemleri.PlatformUrun.Sec(new BL.DBIslemleri.PlatformUrunFiltreModel
      {
        PlatformTipi = MarketPlace.Model.EntegrasyonTipi.Getir,
      });

      // Only stored rows with a positive UrunID and a PlatformUrunID other than empty or "0" are
      // copied. Each copies its UrunID onto the first listing with the same PlatformUrunID. If
      // several stored rows share one PlatformUrunID, the last one wins.
      foreach (var item in getirList.Where(q => q.UrunID > 0 && !string.IsNullOrEmpty(q.PlatformUrunID) && q.PlatformUrunID != "0").ToList())
      {
        var calderelUrun = platformUrunModels.FirstOrDefault(q => q.PlatformUrunID == item.PlatformUrunID);
        if (calderelUrun != null)
        {
          calderelUrun.UrunID = item.UrunID;
        }
      }
      // The completion handler reads this list on the UI thread and binds it to the grid.
      e.Result = platformUrunModels;
    }
    void workerUrunListele_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
      btnGetirListingYenile.IsEnabled = true;
      UrunEslestir.IsEnabled = true;
      if (e.Error != null)
        MessageBox.Show(e.Error.Message);
      else
        dgGetirUrunListings.ItemsSource = (List<PlatformUrunModel>)e.Result;
      MainWindow.main.SetProgress("");
    }


    private void btnUrunEslestir_Click(object sender, RoutedEventArgs e)
    {
      btnGetirListingYenile.IsEnabled = false;
      UrunEslestir.IsEnabled = false;
      if (!workerUrunEslestir.IsBusy)
        workerUrunEslestir.RunWorkerAsync(dgGetirUrunListings.ItemsSource);

    }
    void workerUrunEslestir_DoWork(object sender, DoWorkEventArgs e)
    {
      MainWindow.main.SetProgress("Ürün eşleme işlemi yapılıyor..");
      // ItemsSource must be a List<PlatformUrunModel>. It is null before any load, which leads to
      // the "fetch products first" message.
      var urunListele = (List<PlatformUrunModel>)e.Argument;
      if (urunListele != null && urunListele.Count > 0)
      {
        var eslesmisUrunler = urunListele.Where(q => q.UrunID > 0);
        // This finds local IDs that are matched to more than one listing. For example, two
        // listings with UrunID 15 give [15], and then nothing is saved. Listings with UrunID 0 are
        // left out of this check but are still passed to the save call.
        var UrunIDler = eslesmisUrunler.GroupBy(q => q.UrunID).Where(q => q.Count() > 1).Select(q => q.Key).ToList();
        if (UrunIDler.Count > 0)
        {
          MessageBoxResult result = MessageBox.Show($"Aynı ürün birden fazla ürüne eşleşmiş. ürün ID: {string.Join(",", UrunIDler)} kontrol edin.", "", MessageBoxButton.OK);
        }
        else
        {
          marketPlaceManager.UrunGetirPlatformUrunEslestir(urunListele);
          MessageBox.Show("Ürünler başarıyla eşleştirildi");
        }
      }
      else
      {
        MessageBoxResult result = MessageBox.Show("Önce Ürünleri getirin");
      }
    }
    void workerUrunEslestir_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
      // Buttons are re-enabled whether the work failed or not.
      if (e.Error != null)
        MessageBox.Show(e.Error.Message);

      btnGetirListingYenile.IsEnabled = true;
      UrunEslestir.IsEnabled = true;
      MainWindow.main.SetProgress("");
    }
    #region KullabilirlikUrunSayfasi
    private void PreviewTextInputHandler(object sender, TextCompositionEventArgs e)
    {
      int val;
      // Any typed text that does not parse as an int is rejected, such as "a", "." or a lone "-".
      if (!int.TryParse(e.Text, out val))
      {
        e.Handled = true;
      }
    }
    private void TextBox_TextChanged(object sender, TextChangedEventArgs e)
    {
      TextBox textBox = (TextBox)sender;
      if (textBox.Text != null)
      {
        // Empty or whitespace-only text becomes "0". Setting Text raises this event again, but "0"
        // is not empty, so it stops there.
        if (string.IsNullOrEmpty(textBox.Text.Trim()))
          textBox.Text = "0";
      }
    }
    #endregion
  }
}
