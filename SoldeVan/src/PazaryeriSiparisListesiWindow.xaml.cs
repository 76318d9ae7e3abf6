/*
 * Lists marketplace orders for one chosen platform in a WPF window and passes selected orders on
 * for transfer. The Listele button reads the filter controls into a BL.SiparisListeRequestModel
 * and hands it to a BackgroundWorker. DoWork picks a platform BL class by the model's first
 * platform and stores that class's SiparisGetir result. RunWorkerCompleted then binds the result
 * to the grid or shows the error. Selected rows can be sent to BL.Statik.SiparisleriAktar, or one
 * row's order number can be copied to the clipboard. The platform combo holds enum values as
 * strings, so each read converts them back to EntegrasyonTipi.
 */
using MarketPlace.Model;
using MarketPlace.Tools;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace SoldeVan
{
    /// <summary>
    /// Interaction logic for PazaryeriSiparisListesiWindow.xaml
    /// </summary>
    public partial class PazaryeriSiparisListesiWindow : Window
    {
        /// <summary>
        /// Created once with the window and reused for every Trendyol listing. The other platforms
        /// get a new BL object on each DoWork run.
        /// </summary>
        BL.Trendyol _trendyolBL = new BL.Trendyol();
        /// <summary>
        /// One worker serves every listing. btnListele stays disabled while it runs, because
        /// calling RunWorkerAsync on a busy BackgroundWorker throws InvalidOperationException.
        /// </summary>
        System.ComponentModel.BackgroundWorker WorkerSiparisListele = new System.ComponentModel.BackgroundWorker();

        /// <summary>
        /// When isTrendyol is true the window opens in a reduced view: the general and date filter
        /// panels are hidden and the platform is fixed to Trendyol.
        /// </summary>
        public PazaryeriSiparisListesiWindow(bool isTrendyol = false)
        {
            InitializeComponent();

            WorkerSiparisListele.DoWork += WorkerSiparisListele_DoWork;
            WorkerSiparisListele.RunWorkerCompleted += WorkerSiparisListele_RunWorkerCompleted;
            // The default range runs from this moment yesterday to now.
            dtBaslangic.SelectedDate = DateTime.Now.AddDays(-1);
            dtBitis.SelectedDate = DateTime.Now;

            List<BL.OzellikDeger> pazaryeriList = new List<BL.OzellikDeger>();
            pazaryeriList = new List<BL.OzellikDeger>();
            // Ozellik is the display text and Deger is the enum's integer written as a string. For
            // example, the Trendyol item shows "Trendyol" and carries the number of
            // EntegrasyonTipi.Trendyol as text.
            pazaryeriList.Add(new BL.OzellikDeger { Ozellik = "Calderel", Deger = ((int)EntegrasyonTipi.Calderel).ToString() });
            pazaryeriList.Add(new BL.OzellikDeger { Ozellik = "N11", Deger = ((int)EntegrasyonTipi.N11).ToString() });
            pazaryeriList.Add(new BL.OzellikDeger { Ozellik = "Trendyol", Deger = ((int)EntegrasyonTipi.Trendyol).ToString() });
            pazaryeriList.Add(new BL.OzellikDeger { Ozellik = "Hepsiburada", Deger = ((int)EntegrasyonTipi.HepsiBurada).ToString() });
            pazaryeriList.Add(new BL.OzellikDeger { Ozellik = "Çiçek Sepeti", Deger = ((int)EntegrasyonTipi.ÇiçekSepeti).ToString() });
            pazaryeriList.Add(new BL.OzellikDeger { Ozellik = "Amazon US", Deger = ((int)EntegrasyonTipi.AmazonUs).ToString() });
            pazaryeriList.Add(new BL.OzellikDeger { Ozellik = "Towndeal", Deger = ((int)EntegrasyonTipi.Towndeal).ToString() });
            pazaryeriList.Add(new BL.OzellikDeger { Ozellik = "Vodafone P.", Deger = ((int)EntegrasyonTipi.Vodafone).ToString() });
            pazaryeriList.Add(new BL.OzellikDeger { Ozellik = "Pazarama", Deger = ((int)EntegrasyonTipi.Pazarama).ToString() });
            pazaryeriList.Add(new BL.OzellikDeger { Ozellik = "Modanisa", Deger = ((int)EntegrasyonTipi.Modanisa).ToString() });
            pazaryeriList.Add(new BL.OzellikDeger { Ozellik = "Boyner", Deger = ((int)EntegrasyonTipi.Boyner).ToString() });
            pazaryeriList.Add(new BL.OzellikDeger { Ozellik = "Hipiostore", Deger = ((int)EntegrasyonTipi.Hipiostore).ToString() });
            pazaryeriList.Add(new BL.OzellikDeger { Ozellik = "Flo", Deger = ((int)EntegrasyonTipi.Flo).ToString() });
            pazaryeriList.Add(new BL.OzellikDeger { Ozellik = "Dordador", Deger = ((int)EntegrasyonTipi.Dordador).ToString() });
            // SelectedValue returns Deger strings, and SelectionChanged and btnListele_Click both
            // compare and convert that string form.
            cmbPlatform.SelectedValuePath = "Deger";
            cmbPlatform.DisplayMemberPath = "Ozellik";
            cmbPlatform.ItemsSource = pazaryeriList;

            // Calderel is selected by default. In the reduced mode it is replaced by Trendyol below,
            // so SelectionChanged fires twice.
            cmbPlatform.SelectedValue = pazaryeriList[0].Deger;

            if (isTrendyol == true)
            {
                PanelGenelFiltreler.Visibility = Visibility.Collapsed;
                PnlBaslangicBitis.Visibility = Visibility.Collapsed;
                cmbPlatform.SelectedValue = ((int)EntegrasyonTipi.Trendyol).ToString();
            }

        }

        /// <summary>
        /// Runs on the UI thread. The button is re-enabled first, so it can be used again after an
        /// error as well as after a success.
        /// </summary>
        private void WorkerSiparisListele_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            btnListele.IsEnabled = true;
            if (e.Error != null)
            {
                // An exception thrown by any SiparisGetir call in DoWork arrives here as e.Error,
                // and only its message is shown.
                lblSonuc.Content = e.Error.Message;
                return;
            }
            // A combo choice with no matching branch in DoWork leaves e.Result null. That null
            // becomes an empty list, so the grid clears and the label shows 0.
            var result = (List<Package>)e.Result ?? new List<Package>();

            dg.ItemsSource = result;
            lblSonuc.Content = string.Format("Listelenen Sipariş Sayısı: {0}", result.Count);




        }


        /// <summary>
        /// Runs on a worker thread, so it reads only the model passed as the argument and touches
        /// no controls. Only the first platform in Platformlar is used, and btnListele_Click always
        /// adds exactly one.
        /// </summary>
        private void WorkerSiparisListele_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            var ayarlar = BL.Statik.GetAyarlar();

            var model = (BL.SiparisListeRequestModel)e.Argument;


            var platform = model.Platformlar.FirstOrDefault();
            if (platform == EntegrasyonTipi.Trendyol)
            {
                e.Result = _trendyolBL.SiparisGetir(model);
                return;
            }

            if (platform == EntegrasyonTipi.N11)
            {
                BL.N11 n11 = new BL.N11();
                e.Result = n11.SiparisGetir(model);
                return;
            }

            if (platform == EntegrasyonTipi.ÇiçekSepeti)
            {
                BL.Ciceksepeti cs = new BL.Ciceksepeti();
               // Çiçek Sepeti receives only the hour count, not the dates or the order number.
               // This matches the filters that SelectionChanged leaves visible.
               e.Result=  cs.SiparisGetir(model.Saat);
                return;
            }

            if (platform == EntegrasyonTipi.AmazonUs)
            {                
                BL.AmazonApi.AmazonApi amazonApi = new BL.AmazonApi.AmazonApi(EntegrasyonTipi.AmazonUs);
              e.Result= amazonApi.SiparisGetir(model);
                return;
            }

            if (platform == EntegrasyonTipi.Towndeal)
            {
                // Towndeal orders are fetched through BL.Mirasyol.
                BL.Mirasyol mirasyol = new BL.Mirasyol();
                e.Result = mirasyol.SiparisGetir(model, false);
                return;
            }

            if (platform == EntegrasyonTipi.Flo)
            {
                BL.Flo flo = new BL.Flo();
                e.Result = flo.SiparisGetir(model);
                return;
            }

            if (platform == EntegrasyonTipi.Mediamarkt)
            {
                BL.Mediamarkt mediamarkt = new BL.Mediamarkt();
                e.Result = mediamarkt.SiparisGetir(model);
                return;
            }

            if (platform == EntegrasyonTipi.Hipiostore)
            {
                // Clears Status before the call, so no status set earlier reaches the Hipiostore
                // request.
                model.Status = "";
                BL.Hipiostore hipiostore = new BL.Hipiostore();
                e.Result = hipiostore.SiparisGetir(model);
                return;
            }

            if (platform == EntegrasyonTipi.Pazarama)
            {
                BL.Pazarama pazarama = new BL.Pazarama();
                e.Result = pazarama.SiparisGetir(model, false);
                return;
            }
            if (platform == EntegrasyonTipi.Boyner)
            {
                BL.Boyner boyner = new BL.Boyner();
                e.Result = boyner.SiparisGetir(model);
                return;
            }
            if (platform == EntegrasyonTipi.Modanisa)
            {
                BL.Modanisa modanisa = new BL.Modanisa();
                e.Result = modanisa.SiparisGetir(model);
                return;
            }
            if (platform == EntegrasyonTipi.Fruugo)
            {
                BL.Fruugo fruugo = new BL.Fruugo();
                e.Result = fruugo.SiparisGetir(model);
                return;
            }
            if (platform == EntegrasyonTipi.Dordador)
            {
                BL.Dordador dordador = new BL.Dordador();
                e.Result = dordador.SiparisGetir(model);
                return;
            }
            if (platform == EntegrasyonTipi.Etsy)
            {
                BL.Etsy etsy = new BL.Etsy();
                e.Result = etsy.SiparisGetir(model);
                return;
            }

            if (platform == EntegrasyonTipi.AmazonTr)
            {
                BL.AmazonApi.AmazonApi amazonApi = new BL.AmazonApi.AmazonApi(EntegrasyonTipi.AmazonTr);
                e.Result = amazonApi.SiparisGetir(model);
                return;
            }
            if (platform == EntegrasyonTipi.PTTAVM)
            {
                BL.PttAVM pttAvm = new BL.PttAVM();
                e.Result = pttAvm.SiparisGetir(model);
                return;
            }

            if (platform == EntegrasyonTipi.Idefix)
            {
                BL.Idefix idefix = new BL.Idefix();
                e.Result = idefix.SiparisGetir(model);
                return;
            }

        }



        /// <summary>
        /// Validates the filters and builds the request on the UI thread, then leaves the fetch to
        /// the worker.
        /// </summary>
        private void btnListele_Click(object sender, RoutedEventArgs e)
        {
            var ayarlar = BL.Statik.GetAyarlar();

            if (dtBaslangic.SelectedDate == null)
            {
                MessageBox.Show("Başlangıç tarihi seçilmelidir.");
                return;
            }

            // Empty text leaves saat at 24. For example, "6" parses to 6, and "abc" fails TryParse
            // and returns before anything is disabled.
            int saat = 24;
            if (!string.IsNullOrEmpty(txtSaat.Text) && !int.TryParse(txtSaat.Text, out saat))
            {
                MessageBox.Show("Saat sayısal olmalıdır.");
                return;
            }

            // Disabled before the worker starts and re-enabled only in RunWorkerCompleted, so a
            // second click cannot start the busy worker.
            btnListele.IsEnabled = false;

            lblSonuc.Content = "Siparişler işleniyor, lütfen bekleyiniz.";

            var model = new BL.SiparisListeRequestModel();
            model.SiparisNo = txtSiparisNoMp.Text.Trim();
            model.dtBaslangicTarih = (DateTime)dtBaslangic.SelectedDate;
            // Empty hour text falls back to 24. Non-numeric text is rejected above, before the
            // button is disabled.
            model.Saat = saat;

            // The end date is optional. If none is picked, dtBitisTarih keeps whatever default the
            // model gives it.
            if (dtBitis.SelectedDate != null)
                model.dtBitisTarih = (DateTime)dtBitis.SelectedDate;


            model.Platformlar = new List<EntegrasyonTipi>();
            // SelectedValue is the Deger string, so it is parsed back to int and cast to the enum.
            // A null selection would throw here.
            model.Platformlar.Add((EntegrasyonTipi)Convert.ToInt32(cmbPlatform.SelectedValue.ToString()));
            // The hour count is kept only for Çiçek Sepeti. For example, Trendyol with "6" in the
            // hour box still sends Saat = 0.
            if (!model.Platformlar.Contains(EntegrasyonTipi.ÇiçekSepeti))
            {
                model.Saat = 0;
            }

            // For these platforms the order statuses to request come from the stored settings
            // rather than from the window.
            if (Convert.ToInt32(cmbPlatform.SelectedValue.ToString()) == (int)EntegrasyonTipi.Dordador)
            {
                model.Status = ayarlar.DordadorAyar.SiparisDurumlari;
            }
            if (Convert.ToInt32(cmbPlatform.SelectedValue.ToString()) == (int)EntegrasyonTipi.Skroutz)
            {
                model.Status = ayarlar.SkroutzAyar.SiparisDurumlari;
            }
            // The whole model goes to the worker as its argument, so DoWork never reads UI
            // controls.
            WorkerSiparisListele.RunWorkerAsync(model);

        }



        /// <summary>
        /// The transfer runs synchronously on the UI thread. The button stays disabled until the
        /// result message has been shown.
        /// </summary>
        private void btnSecilenleriAktar_Click(object sender, RoutedEventArgs e)
        {
            // Takes every selected grid row as a Package, the type the worker's result list holds.
            var selectedList = dg.SelectedItems.Cast<Package>().ToList();
            if (selectedList.Count == 0)
            {
                MessageBox.Show("Aktarılacak Sipariş Seçilmelidir.");
                return;
            }
            btnSecilenleriAktar.IsEnabled = false;
            var messagee = "";
            var mesajlar = BL.Statik.SiparisleriAktar(selectedList);

            // Results are split by IsError. Three successes and one failure give "3 sipariş
            // aktarıldı." followed by one line for the failure, in the form "order number : error
            // message".
            var basarili = mesajlar.Where(r => r.IsError == false).Count();
            var hatali = mesajlar.Where(r => r.IsError == true).ToList();

            messagee = string.Format("{0} sipariş aktarıldı.{1}", basarili, Environment.NewLine);

            
            if (hatali.Count > 0)
            {
                foreach (OrderResultModel hata in hatali)
                {
                    messagee += hata.OrderNumber + " : " + hata.ErrorMessage + " " + Environment.NewLine;
                }
            }

            MessageBox.Show(messagee, "Aktarılan Siparişler");
            btnSecilenleriAktar.IsEnabled = true;          
        }

        /// <summary>
        /// Copies only when exactly one row is selected. Zero or several selected rows show the
        /// message instead.
        /// </summary>
        private void MenuSiparisNoKopyala_Click(object sender, RoutedEventArgs e)
        {
            var secilenler = dg.SelectedItems.Cast<Package>().ToList();
            if (secilenler.Count == 1)
            {
                Clipboard.SetText(secilenler[0].orderNumber.ToString());
                return;
            }

            MessageBox.Show("Kopya alınacak sipariş seçilmelidir.");
        }

        /// <summary>
        /// Also runs during construction, each time the constructor sets SelectedValue.
        /// </summary>
        private void cmbPlatform_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (cmbPlatform.SelectedValue != null)
            {
                // Çiçek Sepeti swaps the date and order-number filters for the hour box. Any
                // other value, or no selection, restores the date filters.
                if (cmbPlatform.SelectedValue.ToString() == ((int)EntegrasyonTipi.ÇiçekSepeti).ToString())
                {
                    pnlSiparisNoMp.Visibility = Visibility.Collapsed;
                    pnlBitis.Visibility = Visibility.Collapsed;
                    pnlBaslangic.Visibility = Visibility.Collapsed;
                    pnlSaat.Visibility = Visibility.Visible;
                    return;
                }
            }
            pnlSiparisNoMp.Visibility = Visibility.Visible;
            pnlBitis.Visibility = Visibility.Visible;
            pnlBaslangic.Visibility = Visibility.Visible;
            pnlSaat.Visibility = Visibility.Collapsed;
        }
    }


}
