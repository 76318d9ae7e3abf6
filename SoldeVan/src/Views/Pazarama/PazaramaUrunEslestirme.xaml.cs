/*
 * Builds a grid of product variants from one Calderel category and lets the user match them to
 * Pazarama products, reset matches and transfer matched rows. On window load, UrunlerWorker
 * queries CalderelServis for the category's products. It drops variants already recorded as
 * Pazarama platform products and attaches any locally saved PlatformProductId, filling
 * UrunlerGrid. Sayfalama then shows that list one page at a time. The transfer button sends the
 * selected matched rows through UrunAktarWorker and summarises the returned logs. The transfer's
 * completion restarts UrunlerWorker, so the grid is rebuilt and the buttons come back on.
 */
using MarketPlace.Amazon;
using MarketPlace.Model;
using MarketPlace.Model.Pazarama;
using MarketPlace.Calderel;
using MarketPlace.Calderel.Urun;
using MarketPlace.Tools;
using OpenQA.Selenium;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using SoldeVan.BL;
using static SoldeVan.BL.Pazarama;
using Button = System.Windows.Controls.Button;
using ListBox = System.Windows.Controls.ListBox;
using TextBox = System.Windows.Controls.TextBox;

namespace SoldeVan.Views.Pazarama
{
    /// <summary>
    /// Interaction logic for PazaramaUrunEslestirme.xaml
    /// </summary>
    public partial class PazaramaUrunEslestirme : Window
    {
        /// <summary>
        /// Category match passed in by the caller. Its CalderelKategoriID drives the product query,
        /// the local match lookup and every grid row, and the whole object is handed to the
        /// transfer.
        /// </summary>
        readonly BLEslestirme _urunKategoriEslestirme;
        /// <summary>
        /// Page currently shown, counted from 1. Sayfalama moves it, and case 2 advances it only
        /// after it actually shows a further page.
        /// </summary>
        int PageNumber = 1;
        /// <summary>
        /// Holds the number of the last record shown, not a page count; it is the left side of the
        /// counter label, e.g. "10000 / 12000".
        /// </summary>
        int MaxPageNumber = 0;
        /// <summary>
        /// Set only in case 5 of Sayfalama, from the chosen item of cbNumberOfRecords. Until then
        /// Take(recordsPerPage) yields no rows.
        /// </summary>
        int recordsPerPage = 0;
        /// <summary>
        /// UrunlerWorker rebuilds UrunlerGrid. UrunAktarWorker runs a transfer, and its completion
        /// starts UrunlerWorker again.
        /// </summary>
        readonly BackgroundWorker UrunlerWorker = new BackgroundWorker();
        readonly BackgroundWorker UrunAktarWorker = new BackgroundWorker();
        /// <summary>
        /// Full, unpaged list of rows. Every paging and filter view is cut from it.
        /// </summary>
        List<PazaramaUrunlerGridModel> UrunlerGrid = new List<PazaramaUrunlerGridModel>();
        readonly BLAyar _ayarlar;

        /// <summary>
        /// Values match the integer codes Sayfalama switches on.
        /// </summary>
        private enum SayfalamaTipi
        {
            Ilk = 1,
            Sonraki = 2,
            Onceki = 3,
            Son = 4,
            KayitSayisi = 5
        }

        public PazaramaUrunEslestirme(BLEslestirme p)
        {
            InitializeComponent();
            _ayarlar = SoldeVan.BL.Statik.GetAyarlar();
            _urunKategoriEslestirme = p;

            this.UrunlerWorker.DoWork += UrunlerWorker_DoWork;
            this.UrunlerWorker.RunWorkerCompleted += UrunlerWorker_RunWorkerCompleted;
            this.UrunAktarWorker.DoWork += UrunAktarWorker_DoWork;
            this.UrunAktarWorker.RunWorkerCompleted += UrunAktarWorker_RunWorkerCompleted;
            // Reset and transfer stay disabled until the first product load completes.
            ButonlariDegistir(false);
            // Page sizes are added as strings; Sayfalama case 5 converts the selected one with
            // Convert.ToInt32.
            cbNumberOfRecords.Items.Add("1000");
            cbNumberOfRecords.Items.Add("2000");
            cbNumberOfRecords.Items.Add("3000");
            cbNumberOfRecords.Items.Add("4000");
            cbNumberOfRecords.Items.Add("5000");
            cbNumberOfRecords.SelectedValue = "5000";
            // The first product load is started from Loaded, not from the constructor.
            this.Loaded += MainWindow_Loaded;

        }

        /// <summary>
        /// Shows the wait text and starts the background product load; its completion clears the
        /// text again.
        /// </summary>
        private void MainWindow_Loaded(object sender, RoutedEventArgs e)
        {
            txblockProgress.Text = "Lütfen Bekleyiniz...";
            UrunlerWorker.RunWorkerAsync();
        }

        /// <summary>
        /// Binds e.Result, expected to be the full row list, without paging, then re-enables the
        /// buttons.
        /// </summary>
        private void ListeYenileWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            dgEslesmeler.ItemsSource = (List<PazaramaUrunlerGridModel>)e.Result;
            ButonlariDegistir(true);
            txblockProgress.Text = "";
        }

        private void ListeYenileWorker_DoWork(object sender, DoWorkEventArgs e)
        {

        }

        /// <summary>
        /// Reset and transfer are always switched on or off together.
        /// </summary>
        private void ButonlariDegistir(bool cDonusumMu)
        {
            btnSecilenleriSifirla.IsEnabled = cDonusumMu;
            btnAktar.IsEnabled = cDonusumMu;
        }

        /// <summary>
        /// Runs on the UI thread once UrunlerWorker_DoWork has finished and UrunlerGrid has been
        /// replaced.
        /// </summary>
        private void UrunlerWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Result != null)
            {
                // The cast holds because the only result DoWork sets is this string.
                if ((string)e.Result == "Urun yok")
                {
                    new Shared.PopupWindow("Pazarama", "Listelenecek Ürün Yok Calderel'tan Gerekli Filtreyi Aldınız Mı?", MarketPlace.Model.InfoStatus.Error).ShowDialog();
                }
            }
            ButonlariDegistir(true);
            txblockProgress.Text = "";
            // The whole list is bound first; Sayfalama(1) then narrows the grid to the first page.
            dgEslesmeler.ItemsSource = UrunlerGrid;
            // Case 1 sets PageNumber to 2 and steps back through case 3, which shows the first
            // recordsPerPage rows and its counter.
            Sayfalama(1);
        }

        /// <summary>
        /// Runs on the worker thread and writes UrunlerGrid, which the UI only reads after
        /// completion.
        /// </summary>
        private void UrunlerWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            MarketPlace.Calderel.Urun.UrunFiltre urunFiltre = new MarketPlace.Calderel.Urun.UrunFiltre
            {
                Aktif = 1,
                Firsat = -1,
                Indirimli = -1,
                Vitrin = -1,
                MarkaID = -1
            };
            urunFiltre.KategoriID = this._urunKategoriEslestirme.CalderelKategoriID;
            // The setting's value 1 to 5 picks which of the five MarketPlaceAktif flags the filter
            // carries; any other value sets none of them.
            switch (_ayarlar.PazaramaAyar.MarketPlaceAktif)
            {
                case 1:
                    urunFiltre.MarketPlaceAktif = true;
                    break;
                case 2:
                    urunFiltre.MarketPlaceAktif2 = true;
                    break;
                case 3:
                    urunFiltre.MarketPlaceAktif3 = true;
                    break;
                case 4:
                    urunFiltre.MarketPlaceAktif4 = true;
                    break;
                case 5:
                    urunFiltre.MarketPlaceAktif5 = true;
                    break;
            }
            List<UrunKarti> urunlerList = CalderelServis.SelectUrun(urunFiltre, null);
            // Returns before UrunlerGrid is replaced, so an empty result leaves the previous rows
            // in place and only triggers the popup.
            if (urunlerList.Count == 0)
            {
                e.Result = "Urun yok";
                return;
            }
            // Locally saved matches for this category, looked up below by VaryasyonID.
            List<PazaramaUrunlerGridModel> eslesenler = DBLocal.SelectPazaramaEslesenUrunler(this._urunKategoriEslestirme.CalderelKategoriID);

            // Products already recorded for the Pazarama platform. A variant whose ID appears
            // there as UrunID gets no row.
            List<PlatformUrunModel> platformlar = BL.DBIslemleri.PlatformUrun.Sec(new BL.DBIslemleri.PlatformUrunFiltreModel
            {
                PlatformTipi = EntegrasyonTipi.PAZARAMA
            });
            List<PlatformUrunModel> trendyolUrunleri = platformlar;
            this.UrunlerGrid = new List<PazaramaUrunlerGridModel>();
            // One row per variant, not per product. For example, a product with three variants,
            // one of them already recorded for the platform, gives two rows.
            foreach (var item in urunlerList)
            {
                foreach (var varyasyon in item.Varyasyonlar)
                {
                    if (!trendyolUrunleri.Exists(co => co.UrunID == varyasyon.ID))
                    {
                        // A saved, non-blank PlatformProductId is copied into the row; otherwise
                        // the row gets "", which BtnAktar_Click treats as unmatched.
                        PazaramaUrunlerGridModel eslesen = eslesenler.FirstOrDefault(co => co.VaryasyonID == varyasyon.ID);
                        this.UrunlerGrid.Add(new PazaramaUrunlerGridModel
                        {
                            UrunAdi = item.UrunAdi,
                            VaryasyonID = varyasyon.ID,
                            Marka = item.Marka,
                            Varyasyon = varyasyon,
                            PlatformProductId = (eslesen != null && !string.IsNullOrWhiteSpace(eslesen.PlatformProductId)) ? eslesen.PlatformProductId.ToString() : "",
                            CalderelKategoriId = this._urunKategoriEslestirme.CalderelKategoriID
                        });
                    }
                }
            }
        }

        /// <summary>
        /// Needs exactly one selected row and opens PazaramaUrunEslestirmeUrun modally with it.
        /// </summary>
        private void BtnUrunEslestir_Click(object sender, RoutedEventArgs e)
        {
            if (dgEslesmeler.SelectedItem == null)
            {
                MessageBox.Show("Ürün Seçmediniz.", "Uyarı");
                return;
            }
            if (dgEslesmeler.SelectedItems.Count > 1)
            {
                MessageBox.Show("Birden Fazla Ürün Durumu Eşleştirilemez.", "Uyarı");
                return;
            }
            PazaramaUrunEslestirmeUrun window = new PazaramaUrunEslestirmeUrun((PazaramaUrunlerGridModel)dgEslesmeler.SelectedItem);
            window.ShowDialog();
            // Re-shows the first page from the in-memory list; UrunlerGrid is not reloaded here.
            Sayfalama(1);
        }

        /// <summary>
        /// Deletes the local match of each selected variant. It also clears PlatformProductId on
        /// the row objects themselves, so the grid reflects the reset without a reload.
        /// </summary>
        private void BtnSecilenleriSifirla_Click(object sender, RoutedEventArgs e)
        {
            List<PazaramaUrunlerGridModel> secilenler = dgEslesmeler.SelectedItems.Cast<PazaramaUrunlerGridModel>().ToList();
            if (secilenler.Count > 0)
            {
                if (System.Windows.MessageBox.Show("Seçili ürünlerin eşleşmeleri sıfırlanacaktır devam etmek istiyormusunuz?", "Onay!", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                {
                    ButonlariDegistir(false);
                    foreach (var item in secilenler)
                    {
                        SoldeVan.BL.DBLocal.PazaramaUrunEslestirmeSil(item.VaryasyonID);
                        item.PlatformProductId = "";
                    }
                    Sayfalama(1);
                    ButonlariDegistir(true);
                }
            }
        }

        /// <summary>
        /// Sends only rows that have a PlatformProductId. If all selected rows are matched, all are
        /// sent. If some are, the matched subset is sent after confirmation. If none are, a message
        /// is shown and nothing is sent.
        /// </summary>
        private void BtnAktar_Click(object sender, RoutedEventArgs e)
        {
            ButonlariDegistir(false);
            List<PazaramaUrunlerGridModel> secilenler = dgEslesmeler.SelectedItems.Cast<PazaramaUrunlerGridModel>().ToList();
            if (secilenler == null || !secilenler.Any())
            {
                MessageBoxResult res = MessageBox.Show("Aktarılacak ürün seçmediniz!", "Pazarama");
                ButonlariDegistir(true);
                return;
            }
            // Example: three rows selected and one matched. This branch and the next check apply,
            // and after a Yes only that one row is transferred.
            if (secilenler.Exists(co => string.IsNullOrEmpty(co.PlatformProductId)))
            {
                if (secilenler.Exists(co => !string.IsNullOrEmpty(co.PlatformProductId)))
                {
                    if (secilenler.Count > 0 && MessageBox.Show("Bazı ürünlerde aktarım yapıpıcak ürün seçilme durumu bulunmuyor ürün aktarımı gerçekleşmeyecek veya güncellenmeyecek devam etmek istiyormusunuz?", "Onay!", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                    {
                        UrunlerAktar(secilenler.Where(co => !string.IsNullOrEmpty(co.PlatformProductId)).ToList());
                    }
                }
                else if (!secilenler.Exists(co => !string.IsNullOrEmpty(co.PlatformProductId)))
                {
                    // Reached only when none of the selected rows has a PlatformProductId.
                    MessageBoxResult res = MessageBox.Show("Seçili ürünlerin aktarılması yönünde aktif bir seçim bulunmadığından ürün aktarımı yapılmayacaktır", "Pazarama");
                }
            }
            else
            {
                UrunlerAktar(secilenler);
            }
            // While a transfer runs the buttons stay disabled; the list reload after it re-enables them.
            ButonlariDegistir(!UrunAktarWorker.IsBusy);
        }
        /// <summary>
        /// The rows go to the worker as its argument. The UI thread does not touch this list again
        /// until completion.
        /// </summary>
        private void UrunlerAktar(List<PazaramaUrunlerGridModel> secilenler)
        {
            txblockProgress.Text = "Ürünler aktarılıyor lütfen bekleyiniz...";
            this.UrunAktarWorker.RunWorkerAsync(secilenler);
        }
        /// <summary>
        /// The BL call returns one UrunAktarimLogModel per result, and it becomes e.Result.
        /// </summary>
        private void UrunAktarWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            List<PazaramaUrunlerGridModel> secilenler = (List<PazaramaUrunlerGridModel>)e.Argument;
            SoldeVan.BL.Pazarama pazarama = new SoldeVan.BL.Pazarama();
            var res = pazarama.PazaramaEslesenUrunEkle(_urunKategoriEslestirme, secilenler);
            e.Result = res;
        }

        /// <summary>
        /// If the worker threw, reading e.Result throws. The catch then logs e.Error and warns, and
        /// loglist keeps the empty list from its initialiser, so no summary appears. A null result
        /// skips the summary.
        /// </summary>
        private void UrunAktarWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            var loglist = new List<UrunAktarimLogModel>();
            try
            {
                loglist = (List<UrunAktarimLogModel>)e.Result;
            }
            catch (Exception)
            {
                if (e.Error != null)
                {
                    SoldeVan.BL.Statik.LogKaydet(new MarketPlace.Model.Log{ LogDate = System.DateTime.Now, IsError = true, Code = "PazUrnEslstr-1970", Message = "", ErrorException = e.Error });
                    MessageBox.Show("Ürün aktarımı sırasında hata oluştu.", "Pazarama", MessageBoxButton.OK, MessageBoxImage.Error);
                }
            }
            if (loglist != null)
            {
                try
                {
                    // Three outcomes are reported. All rows succeeded gives a plain count. A mix
                    // offers to open the logs. All rows failed also offers the logs.
                    int basariSayisi = loglist.Where(co => co.Basarili).Count();
                    int hataSayisi = loglist.Where(co => !co.Basarili).Count();
                    if (hataSayisi == 0 && basariSayisi > 0)
                    {
                        MessageBoxResult res = MessageBox.Show($"İşlem Başarılı. Toplam Gönderilen Ürün : {basariSayisi}", "Pazarama", MessageBoxButton.OK, MessageBoxImage.Information);
                    }
                    else if (basariSayisi > 0 && hataSayisi > 0)
                    {
                        if (MessageBox.Show($"İşlem Başarılı. Toplam Gönderilen Ürün : {basariSayisi}\nToplam Başarısız Ürün Sayısı : {hataSayisi}{System.Environment.NewLine}Trendyol aktarım loglarını görüntülemek ister misiniz?", "Pazarama", MessageBoxButton.YesNo, MessageBoxImage.Information) == MessageBoxResult.Yes)
                        {
                            // The log view gets the EslestirmeID of every entry, successful or
                            // failed, and is shown in the main window.
                            Shared.UserControls.ProductTransferLogs productTransferLogs = new Shared.UserControls.ProductTransferLogs(loglist.Select(co => co.EslestirmeID).ToList());
                            Shared.MainWindow.main.LoadContent(productTransferLogs);
                        }
                    }
                    else if (hataSayisi > 0)
                    {
                        if (hataSayisi == loglist.Count)
                        {
                            if (MessageBox.Show($"İşlem Başarılı. Toplam Başarısız Ürün Sayısı : {hataSayisi}{System.Environment.NewLine}Trendyol aktarım loglarını görüntülemek ister misiniz?", "Pazarama", MessageBoxButton.YesNo, MessageBoxImage.Information) == MessageBoxResult.Yes)
                            {
                                Shared.UserControls.ProductTransferLogs productTransferLogs = new Shared.UserControls.ProductTransferLogs(loglist.Select(co => co.EslestirmeID).ToList());
                                Shared.MainWindow.main.LoadContent(productTransferLogs);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Errors while building the summary are only logged, so the reload below still
                    // runs.
                    SoldeVan.BL.Statik.LogKaydet(new MarketPlace.Model.Log{ LogDate = System.DateTime.Now, IsError = true, Code = "PazUrnEslstr-1970", Message = "", ErrorException = ex });
                }
            }
            // Reloads even after a failed transfer. UrunlerWorker's completion re-enables the
            // buttons and returns to page 1.
            this.txblockProgress.Text = "";
            UrunlerWorker.RunWorkerAsync();
        }

        /// <summary>
        /// The four paging buttons pass the codes listed in SayfalamaTipi.
        /// </summary>
        private void btnFirst_Click(object sender, EventArgs e)
        {
            Sayfalama(1);
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            Sayfalama(2);
        }

        private void btnPrev_Click(object sender, EventArgs e)
        {
            Sayfalama(3);
        }

        private void btnLast_Click(object sender, EventArgs e)
        {
            Sayfalama(4);
        }

        /// <summary>
        /// Changing the page size re-reads recordsPerPage and jumps back to page 1.
        /// </summary>
        private void cbNumberOfRecords_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            Sayfalama(5);
        }
        /// <summary>
        /// Case 2 shows the page after PageNumber and advances. For example, with 12000 rows and
        /// 5000 per page, from page 1 it shows rows 5001–10000, sets PageNumber to 2 and labels
        /// "10000 / 12000". Case 3 steps back one page. Cases 1 and 4 reuse these.
        /// </summary>
        void Sayfalama(int recordType)
        {
            switch (recordType)
            {
                case 1:
                    PageNumber = 2;
                    Sayfalama(3);
                    break;
                case 2:
                    btnPrev.IsEnabled = true;
                    btnFirst.IsEnabled = true;
                    // Once PageNumber*recordsPerPage exceeds the row count, the grid keeps its
                    // current page and only the forward buttons are disabled.
                    if (UrunlerGrid.Count >= PageNumber * recordsPerPage)
                    {
                        dgEslesmeler.ItemsSource = null;
                        // When the slice after the current page is empty, the current page is
                        // shown again without advancing. This is how Last ends up on an exact
                        // multiple: 10000 rows at 5000 per page stays on rows 5001–10000.
                        if (UrunlerGrid.Skip(PageNumber * recordsPerPage).Take(recordsPerPage).Count() == 0)
                        {
                            dgEslesmeler.ItemsSource = UrunlerGrid.Skip(PageNumber * recordsPerPage - recordsPerPage).Take(recordsPerPage);

                            MaxPageNumber = (PageNumber * recordsPerPage) + UrunlerGrid.Skip(PageNumber * recordsPerPage).Take(recordsPerPage).Count();
                        }
                        else
                        {
                            dgEslesmeler.ItemsSource = UrunlerGrid.Skip(PageNumber * recordsPerPage).Take(recordsPerPage);
                            MaxPageNumber = (PageNumber * recordsPerPage) + UrunlerGrid.Skip(PageNumber * recordsPerPage).Take(recordsPerPage).Count();
                            PageNumber++;
                        }
                        lblCounting.Content = MaxPageNumber.ToString() + " / " + UrunlerGrid.Count.ToString();

                    }
                    else
                    {
                        btnNext.IsEnabled = false;
                        btnLast.IsEnabled = false;
                    }
                    break;
                case 3:

                    // Stepping back always makes forward paging possible again.
                    btnNext.IsEnabled = true;
                    btnLast.IsEnabled = true;
                    if (PageNumber > 1)
                    {
                        PageNumber--;
                        dgEslesmeler.ItemsSource = null;
                        if (PageNumber == 1)
                        {
                            dgEslesmeler.ItemsSource = UrunlerGrid.Take(recordsPerPage);
                            int asfas = UrunlerGrid.Take(recordsPerPage).Count();
                            lblCounting.Content = asfas.ToString() + " / " + UrunlerGrid.Count.ToString();
                        }
                        else
                        {
                            // Page PageNumber starts after (PageNumber-1)*recordsPerPage rows. The
                            // label caps at the row count, e.g. page 2 of 7000 rows at 5000 per
                            // page shows "7000 / 7000".
                            dgEslesmeler.ItemsSource = UrunlerGrid.Skip((PageNumber - 1) * recordsPerPage).Take(recordsPerPage);
                            int v = Math.Min(PageNumber * recordsPerPage, UrunlerGrid.Count);
                            lblCounting.Content = v.ToString() + " / " + UrunlerGrid.Count.ToString();
                        }
                    }
                    else
                    {
                        // Already on page 1, so only the backward buttons are disabled.
                        btnPrev.IsEnabled = false;
                        btnFirst.IsEnabled = false;
                    }
                    break;
                case 4:
                    // Integer division gives the number of full pages. Case 2 then shows the
                    // remainder page, e.g. 12000/5000 = 2 leads to rows 10001–12000 with
                    // PageNumber 3.
                    PageNumber = UrunlerGrid.Count / recordsPerPage;
                    Sayfalama(2);
                    break;
                case 5:
                    PageNumber = 1;
                    // Convert.ToInt32 parses the selected string item such as "5000".
                    recordsPerPage = Convert.ToInt32(cbNumberOfRecords.SelectedItem);
                    dgEslesmeler.ItemsSource = null;
                    dgEslesmeler.ItemsSource = UrunlerGrid.Take(recordsPerPage);
                    int result = UrunlerGrid.Take(recordsPerPage).Count();
                    lblCounting.Content = result.ToString() + " / " + UrunlerGrid.Count.ToString();
                    btnNext.IsEnabled = true;
                    btnLast.IsEnabled = true;
                    btnPrev.IsEnabled = true;
                    btnFirst.IsEnabled = true;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Matches the text as a substring of the product card ID, the barcode or the stock code.
        /// Up to recordsPerPage hits are shown, and the counter label is left as it was.
        /// </summary>
        private void txtFiltre_TextChanged(object sender, TextChangedEventArgs e)
        {
            TextBox txtBox = sender as TextBox;
            if (UrunlerGrid.Any())
            {
                if (txtBox.Text != "")
                {
                    IEnumerable<PazaramaUrunlerGridModel> asd = UrunlerGrid.Where(u =>
                        u.Varyasyon.UrunKartiID.ToString().Contains(txtBox.Text) ||
                        u.Varyasyon.Barkod.Contains(txtBox.Text) ||
                        u.Varyasyon.StokKodu.Contains(txtBox.Text));
                    dgEslesmeler.ItemsSource = null;
                    dgEslesmeler.ItemsSource = asd.Take(recordsPerPage);
                    // Buttons come back only if neither worker is running, so typing during a load
                    // or transfer keeps them disabled.
                    ButonlariDegistir(!UrunAktarWorker.IsBusy && !UrunlerWorker.IsBusy);
                }
                else
                {
                    // Clearing the text shows the first recordsPerPage rows and resets the counter
                    // label.
                    dgEslesmeler.ItemsSource = UrunlerGrid.Take(recordsPerPage);
                    int result = UrunlerGrid.Take(recordsPerPage).Count();
                    lblCounting.Content = result.ToString() + " / " + UrunlerGrid.Count.ToString();
                    ButonlariDegistir(!UrunAktarWorker.IsBusy && !UrunlerWorker.IsBusy);
                }
            }
        }

    }
}
