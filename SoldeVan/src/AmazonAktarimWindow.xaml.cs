/*
 * Lets the user prepare, send and check Amazon feed packages for one Eslestirme mapping, and
 * choose which locally stored Amazon products go into them. Three BackgroundWorkers carry the slow
 * steps. One builds feed data from Calderel products, one sends packages or checks a sent package,
 * and one infers barcode types and looks up ASINs; each completed handler restores its button and
 * rebinds the product and package grids from DBLocal. The workers share state through fields set
 * on the UI thread before a run starts: ObtetorUrunWorkerArguments picks the feed types to send
 * and KontrolEdilecekPaket picks the package to check. The integration type chooses between the DE
 * helper and the default helper for fetching, building and deleting data.
 */
using MarketPlace.Amazon;
using MarketPlace.Model;
using MarketPlace.Calderel;
using MarketPlace.Calderel.Urun;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using SoldeVan.BL;
using SoldeVan.BL.AmazonApi;
using SoldeVan.Views.Shared;

namespace SoldeVan
{
    public partial class AmazonAktarimWindow : Window
    {
        #region Variables

        /// <summary>
        /// Builds feed data from Calderel products; its argument is the list of feed types to
        /// prepare, and its completed handler rebinds both grids.
        /// </summary>
        BackgroundWorker ObtetorUrunWorker = new BackgroundWorker();
        /// <summary>
        /// Runs either a send or a check, chosen by the string "send" or "kontrol" passed to
        /// RunWorkerAsync.
        /// </summary>
        BackgroundWorker AmazonPaketIslemWorker = new BackgroundWorker();
        /// <summary>
        /// Fills in barcode types and ASINs for products marked for the package, then rebinds both
        /// grids when done.
        /// </summary>
        BackgroundWorker AutoBarkodTipAsinEsle_Worker = new BackgroundWorker();

        /// <summary>
        /// Feed types for the next send. AmazonPaketIslemWorker reads this field on its own thread,
        /// so every caller replaces it before starting a "send" run; ObtetorUrunWorker instead gets
        /// the list as its argument.
        /// </summary>
        List<SoldeVan.BL.AmazonApi.AmazonFeedType> ObtetorUrunWorkerArguments = new List<SoldeVan.BL.AmazonApi.AmazonFeedType>();
        /// <summary>
        /// The package a "kontrol" run checks; the grid check button assigns it just before the
        /// worker starts.
        /// </summary>
        private MarketPlace.Model.AmazonPaketler KontrolEdilecekPaket;

        SoldeVan.BL.BLEslestirme Eslestirme;
        EntegrasyonTipi EntegrasyonTipi;
        SoldeVan.BL.AmazonApi.AmazonApi _AmazonApi;
        /// <summary>
        /// It is only ever set to true, so BindUrunListesi starts preparation automatically at most
        /// once for each window.
        /// </summary>
        bool MainGroupVisibilityChanged = false;
        #endregion

        /// <summary>
        /// Only the package grid is bound here; the product grid is filled later, by
        /// BindUrunListesi calls from the completed handlers and buttons.
        /// </summary>
        public AmazonAktarimWindow(SoldeVan.BL.BLEslestirme p, EntegrasyonTipi _entegrasyonTipi)
        {
            InitializeComponent();
            Eslestirme = p;
            EntegrasyonTipi = _entegrasyonTipi;
            this.Title = "Amazon Ürün Gönder / Güncelle ID=" + p.ID.ToString();
            // One API object is created per window for the integration type and is shared by the
            // send worker and the UI-thread handlers.
            _AmazonApi = new SoldeVan.BL.AmazonApi.AmazonApi(_entegrasyonTipi);

            ObtetorUrunWorker.DoWork += new DoWorkEventHandler(ObtetorUrunWorker_DoWork);
            ObtetorUrunWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ObtetorUrunWorker_RunWorkerCompleted);

            AmazonPaketIslemWorker.DoWork += new DoWorkEventHandler(AmazonPaketIslemWorker_DoWork);
            AmazonPaketIslemWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(AmazonPaketIslemWorker_RunWorkerCompleted);

            AutoBarkodTipAsinEsle_Worker.DoWork += new DoWorkEventHandler(AutoBarkodTipAsinEsle_DoWork);
            AutoBarkodTipAsinEsle_Worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(AutoBarkodTipAsinEsle_RunWorkerCompleted);



            BindPaketListesi(p);
        }

        /// <summary>
        /// Runs on the worker thread. It reads the Calderel products for the mapping with the
        /// stored barcode type, has the chosen helper build feed data for the feed types in
        /// e.Argument, and shows the results.
        /// </summary>
        void ObtetorUrunWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            StandardProductIDType standardProductIDType = StandardProductIDType.EAN;
            // If the stored type text does not parse, TryParse sets the out value to
            // default(StandardProductIDType), which is EAN, the enum's first member.
            bool parse = Enum.TryParse(Eslestirme.AmazonStandardProductIDType, out standardProductIDType);
            List<UrunKarti> Islenecekurunler = TicUrunleriAl(Eslestirme.ID, Eslestirme.Tanim, EntegrasyonTipi, standardProductIDType);
            // An empty result stops the run before any feed data is built, and the warning points
            // to missing Calderel data.
            if (Islenecekurunler.Count == 0)
            {
                MessageBoxResult dr = MessageBox.Show("Calderel tarafındaki ürünlerinizde eksik bilgi girilmiş." + Environment.NewLine + Environment.NewLine + "Bu nedenle Amazona ürün gönderiminde sorun yaşanıyordur." + Environment.NewLine + "Bu ürünleri Amazon'a gönderimini iptal ettiniz." + Environment.NewLine + "Listede bu ürünleri bulamayacaksınız. " + Environment.NewLine + "Çözüm olarak 'Ekstra - Amazon Bilgileri' tablosundaki 4 ekstra alanın birinde 4 yazmalısınız." + Environment.NewLine + "Diğer sebeplerde Calderel' ta stok var ve hangi bilgi eksikse onu doldurun." + Environment.NewLine + "Sonra Ürün listesi ile eşleme yapabilirsiniz.", "Uyarı", MessageBoxButton.OK, MessageBoxImage.Warning);
                // The flag is set here as well, so an empty Calderel result does not start
                // preparation again through BindUrunListesi in the completed handler.
                MainGroupVisibilityChanged = true;
                return;
            }
            // e.Argument is the list given to RunWorkerAsync: either all five feed types or the
            // single type of one package.
            List<SoldeVan.BL.BLSonuc> sonuc = CalderelUrunleriniAmazonaGonder(Eslestirme, (List<SoldeVan.BL.AmazonApi.AmazonFeedType>)e.Argument, EntegrasyonTipi, Islenecekurunler);
            // SonucGoster opens message boxes and may use the clipboard, so it is marshalled to
            // the UI thread and this thread waits until it returns.
            Dispatcher.Invoke(new Action(() => SonucGoster(sonuc)));
        }
        /// <summary>
        /// Runs on the UI thread after preparation, whether it succeeded, returned early or threw.
        /// </summary>
        void ObtetorUrunWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            btnPaketiGuncelle.Content = "Ürün/Paket Bilgisini Güncelle";
            btnPaketiGuncelle.IsEnabled = true;
            // e.Error holds any exception thrown in DoWork; the button is re-enabled above in
            // every case.
            if (e.Error != null)
                new PopupWindow("Uyarı", "Gönderilecek ürünler hazırlanamadı!", InfoStatus.Error).ShowDialog();
            // If MainGroupVisibilityChanged is still false and the local list is empty, this call
            // starts one more preparation run. The flag it sets stops any further run.
            BindUrunListesi(Eslestirme);
            BindPaketListesi(Eslestirme);
        }
        /// <summary>
        /// For "send", packages go out only when the local query, filtered with "Evet" as its last
        /// argument, returns at least one product; otherwise e.Result stays null and no results are
        /// shown. A "kontrol" run does not depend on that query.
        /// </summary>
        void AmazonPaketIslemWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            string arg = (string)e.Argument;

            var urunler = DBLocal.SelectAmazonUrunler(Eslestirme.ID, 0, "", "", "", -1, 0, "Evet");
            if (urunler != null)
            {
                if (urunler.Count > 0)
                {
                    if (arg == "send")
                    {
                        // Reads the shared feed-type field, so every click handler fills it before
                        // calling RunWorkerAsync.
                        e.Result = _AmazonApi.PaketleriGonder(Eslestirme, ObtetorUrunWorkerArguments);
                    }
                }
            }
            if (arg == "kontrol")
            {
                e.Result = _AmazonApi.PaketKontrolEt(Eslestirme, KontrolEdilecekPaket);
            }
        }
        /// <summary>
        /// If DoWork threw, reading e.Result throws, as RunWorkerCompletedEventArgs does when Error
        /// is set, so that case ends in the "Sonuçlar getirilemedi" popup.
        /// </summary>
        void AmazonPaketIslemWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

            try
            {

                if (e != null)
                {
                    if (e.Result != null)
                    {
                        // If the result is not a result list, the as cast gives null. The
                        // exception this causes in SonucGoster is caught below.
                        List<SoldeVan.BL.BLSonuc> SonucListesi = e.Result as List<SoldeVan.BL.BLSonuc>;
                        SonucGoster(SonucListesi);
                    }
                }
                BindUrunListesi(Eslestirme);
                BindPaketListesi(Eslestirme);
            }
            catch (Exception)
            {
                new PopupWindow("Uyarı", "Sonuçlar getirilemedi!", InfoStatus.Warning).ShowDialog();
            }

            // Placed after the try/catch so the send button is re-enabled even when showing
            // results or rebinding fails.
            btnPaketiGonder.Content = "Ürünleri ve Paketleri Gönder";
            btnPaketiGonder.IsEnabled = true;
        }

        void KategoriKontrolWorker_DoWork(object sender, DoWorkEventArgs e)
        {
        }

        /// <summary>
        /// Expects a bool result; when it is false, a hint pointing to step 2 of the matching menu
        /// is added to the product group header. A non-bool result or any other exception is
        /// swallowed.
        /// </summary>
        void KategoriKontrolWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (e != null)
                {
                    if (e.Result != null)
                    {
                        if ((bool)e.Result == false)
                        {
                            // Appends rather than sets, so each false result adds the hint again.
                            GroupBoxUrunler.Header += " (Sağ taraftaki eşleme menüsünün 2. adımına bakınız)";
                        }
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// The local product list, optionally filtered by search text, feeds the grid, the count
        /// label and the visibility of the known-error button.
        /// </summary>
        public void BindUrunListesi(SoldeVan.BL.BLEslestirme p, string arama = "")
        {
            var Urunler = DBLocal.SelectAmazonUrunler(p.ID, arama: arama);
            // Preparation starts automatically only when the flag is false, no local product
            // exists and no search text is given. The flag is set first, so the rebind in the
            // completed handler cannot start it again.
            if (!MainGroupVisibilityChanged)
                if (Urunler.Count == 0)
                    if (arama == "")
                    {
                        MainGroupVisibilityChanged = true;
                        GonderilecekUrunleriHazirla();
                        return;
                    }
            // Example: 10 products, of which 7 have Pakette "Evet" and 2 have a non-empty error
            // description, give 10, 7 and 2 in the label.
            lblAmazonUrunSayisi.Content = string.Format("Amazon'da {0} ürün listeleniyor. Bunlardan {1} tanesi gönderildi. {2} tanesi gönderilemedi.", Urunler.Count(), Urunler.Where(x => x.Pakette == "Evet").Count(), Urunler.Where(x => !string.IsNullOrEmpty(x.AmazonErrorDesc)).Count());

            // Uses the same "InvalidDataTypeValue" test as btnBilinenHatalariDuzelt_Click, so the
            // button appears when at least one listed product would match that handler's filter.
            if (Urunler.Any(x => x.AmazonErrorCode.Contains("InvalidDataTypeValue")))
                btnBilinenHatalariDuzelt.Visibility = System.Windows.Visibility.Visible;
            else
                btnBilinenHatalariDuzelt.Visibility = System.Windows.Visibility.Collapsed;
            grdUrunler.ItemsSource = Urunler;
        }

        public void BindPaketListesi(SoldeVan.BL.BLEslestirme p)
        {
            var Paketler = DBLocal.SelectAmazonPaketler(p.ID);
            grdPaketDurum.ItemsSource = Paketler;
        }
        #region Events
        private void btnAra_Click(object sender, RoutedEventArgs e)
        {
            // Search works only once the response group is visible, which
            // btnGridPaketKontrolEt_Click makes it; before that the click does nothing.
            if (GroupBoxGelenCevap.Visibility == Visibility.Visible)
            {
                string arama = txtAra.Text;
                // Text containing the placeholder counts as no search, which lists all products.
                if (arama.Contains("ürünlerde ara..."))
                    arama = "";

                BindUrunListesi(Eslestirme, arama);
            }
        }

        private void btnPaketiGuncelle_Click(object sender, RoutedEventArgs e)
        {
            GonderilecekUrunleriHazirla();
        }
        /// <summary>
        /// Starts preparation for all five feed types. If a preparation run is already going, the
        /// call does nothing, and the button stays disabled until the completed handler resets it.
        /// </summary>
        private void GonderilecekUrunleriHazirla()
        {
            if (!ObtetorUrunWorker.IsBusy)
            {
                // The list is replaced rather than cleared, because the worker thread reads the
                // list it was given while it runs.
                ObtetorUrunWorkerArguments = new List<BL.AmazonApi.AmazonFeedType>();
                ObtetorUrunWorkerArguments.Add(BL.AmazonApi.AmazonFeedType.POST_PRODUCT_DATA);
                ObtetorUrunWorkerArguments.Add(BL.AmazonApi.AmazonFeedType.POST_PRODUCT_IMAGE_DATA);
                ObtetorUrunWorkerArguments.Add(BL.AmazonApi.AmazonFeedType.POST_PRODUCT_PRICING_DATA);
                ObtetorUrunWorkerArguments.Add(BL.AmazonApi.AmazonFeedType.POST_INVENTORY_AVAILABILITY_DATA);
                ObtetorUrunWorkerArguments.Add(BL.AmazonApi.AmazonFeedType.POST_PRODUCT_RELATIONSHIP_DATA);
                ObtetorUrunWorker.RunWorkerAsync(ObtetorUrunWorkerArguments);

                btnPaketiGuncelle.Content = "Gönderilecek ürünler hazırlanıyor...";
                btnPaketiGuncelle.IsEnabled = false;

            }
        }
        /// <summary>
        /// Sends all five feed types. The field is replaced first because the worker reads it
        /// during the "send" run. Only the send worker is checked, so a preparation run may still
        /// be going.
        /// </summary>
        private void btnPaketiGonder_Click(object sender, RoutedEventArgs e)
        {
            if (!AmazonPaketIslemWorker.IsBusy)
            {
                ObtetorUrunWorkerArguments = new List<BL.AmazonApi.AmazonFeedType>();
                ObtetorUrunWorkerArguments.Add(BL.AmazonApi.AmazonFeedType.POST_PRODUCT_DATA);
                ObtetorUrunWorkerArguments.Add(BL.AmazonApi.AmazonFeedType.POST_PRODUCT_IMAGE_DATA);
                ObtetorUrunWorkerArguments.Add(BL.AmazonApi.AmazonFeedType.POST_PRODUCT_PRICING_DATA);
                ObtetorUrunWorkerArguments.Add(BL.AmazonApi.AmazonFeedType.POST_INVENTORY_AVAILABILITY_DATA);
                ObtetorUrunWorkerArguments.Add(BL.AmazonApi.AmazonFeedType.POST_PRODUCT_RELATIONSHIP_DATA);
                AmazonPaketIslemWorker.RunWorkerAsync("send");

                btnPaketiGonder.Content = "Paketler gönderiliyor...";
                btnPaketiGonder.IsEnabled = false;
            }
        }

        private void btnUrunDurumuDetay_Click(object sender, RoutedEventArgs e)
        {
            // The row's item comes from the button's DataContext; anything that is not an
            // AmazonUrunler opens no window.
            var urun = ((FrameworkElement)sender).DataContext as AmazonUrunler;
            if (urun != null)
            {
                AmazonAktarimUyariWindow uyariWindow = new AmazonAktarimUyariWindow(urun);
                uyariWindow.Show();
            }
        }

        private void btnUrunuPakettenCikar_Click(object sender, RoutedEventArgs e)
        {
            var urun = ((FrameworkElement)sender).DataContext as AmazonUrunler;
            // Toggles inclusion: "Evet" becomes "Hayir", and any other value, including "Hata" or
            // empty, becomes "Evet". The change is saved before the grid is rebound.
            urun.Pakette = urun.Pakette != "Evet" ? "Evet" : "Hayir";
            DBLocal.AmazonUrun_Upsert(Eslestirme.ID, new List<AmazonUrunler>() { urun });
            BindUrunListesi(Eslestirme);
        }

        /// <summary>
        /// Sends one package. The field holds only this package's feed type, and up to two
        /// confirmations can stop the send before the worker starts.
        /// </summary>
        private void btnGridPaketGonder_Click(object sender, RoutedEventArgs e)
        {
            var paket = ((Button)sender).DataContext as AmazonPaketler;
            if (paket != null)
            {
                bool UlasilsinMi = true;
                ObtetorUrunWorkerArguments = new List<BL.AmazonApi.AmazonFeedType>();
                ObtetorUrunWorkerArguments.Add(AmazonApi.GetFeedTypeWithName(paket.PaketTuru));

                // A package other than "Urun" is compared with the "Urun" package of the same
                // mapping; a No answer to the timing question cancels the send.
                if (paket.PaketTuru != "Urun")
                {
                    var urunpaketi = DBLocal.SelectAmazonPaketler(paket.EslestirmeID).Where(x => x.PaketTuru == "Urun").FirstOrDefault();
                    if (urunpaketi == null)
                    {
                        new PopupWindow("Uyarı", "Seçili paketi göndermek için 'Ürünlerin Boyut ve Ağırlık Bilgileri' paketini de göndermeniz gerekiyor!", InfoStatus.Warning).ShowDialog();

                    }
                    else
                    {
                        // Example: if the "Urun" package's SonGuncelleme is later than this
                        // package's, the question appears; if it is earlier or equal, no question
                        // is asked.
                        if (urunpaketi.SonGuncelleme > paket.SonGuncelleme)
                        {
                            if (MessageBox.Show(paket.PaketTuruTR + "  adlı paket daha sonra gönderildi. Ölçü paketi, önce gönderilmeli. Yine de göndermek istiyor musunuz?", "Uyarı", MessageBoxButton.YesNo, MessageBoxImage.Warning) != MessageBoxResult.Yes)
                                UlasilsinMi = false;
                        }
                    }

                }

                // This feedtype comes from AmazonMetot, while the field above was filled through
                // AmazonApi; the button label and the pricing test use this value.
                var feedtype = AmazonMetot.GetFeedTypeWithName(paket.PaketTuru);
                bool hatalurunlervar = DBLocal.SelectAmazonPaketler(paket.EslestirmeID).Any(x => x.PaketTuru == "Urun" && x.PaketDurumu == "Başarısız");
                // The general warning appears only when sending is still allowed, no "Urun"
                // package has status "Başarısız" and the feed is not pricing; a No answer cancels.
                if (UlasilsinMi && !hatalurunlervar && feedtype != BL.AmazonApi.AmazonFeedType.POST_PRODUCT_PRICING_DATA)
                {
                    UlasilsinMi = MessageBox.Show("Önemli Uyarı" + Environment.NewLine + "Ürün yollanması tamamlanmadan diğer paketlerin Amazon'a yüklenmesi, eksik gönderime ve asılsız hatalara neden olmaktadır. " + Environment.NewLine + "Gerçekten bu paketi göndermek istiyor musunuz ?", "Uyarı", MessageBoxButton.YesNo, MessageBoxImage.Asterisk) == MessageBoxResult.Yes;
                }
                if (UlasilsinMi)
                {
                    if (AmazonPaketIslemWorker.IsBusy == false)
                    {
                        // The field was set above, so this run sends only the clicked package's
                        // feed type.
                        AmazonPaketIslemWorker.RunWorkerAsync("send");
                        btnPaketiGonder.Content = AmazonMetot.GetFeedNameTR(feedtype) + " gönderiliyor..";
                        btnPaketiGonder.IsEnabled = false;
                    }
                    else
                    {
                        new PopupWindow("Uyarı", "Başka bir işlem devam ediyor.", InfoStatus.Warning).ShowDialog();
                    }


                }
            }
        }
        /// <summary>
        /// Checks a sent package. The package is stored in KontrolEdilecekPaket for the worker, and
        /// an empty or "0" SubmissionID counts as never sent.
        /// </summary>
        private void btnGridPaketKontrolEt_Click(object sender, RoutedEventArgs e)
        {

            var paket = ((Button)sender).DataContext as AmazonPaketler;
            if (paket != null)
            {
                GroupBoxGelenCevap.Header = paket.PaketTuruTR + " ürün gönderilmiş ise kontrol ediyoruz...";
                KontrolEdilecekPaket = paket;
                BL.AmazonApi.AmazonFeedType feedtype = AmazonApi.GetFeedTypeWithName(paket.PaketTuru);


                if (string.IsNullOrEmpty(paket.SubmissionID) || paket.SubmissionID == "0")
                {
                    new PopupWindow("Uyarı", "Bu paket gönderilmemiş!", InfoStatus.Warning).ShowDialog();

                }
                else
                {
                    if (!AmazonPaketIslemWorker.IsBusy)
                    {
                        AmazonPaketIslemWorker.RunWorkerAsync("kontrol");
                        btnPaketiGonder.Content = BL.Statik.GetStringValue(feedtype) + " kontrol ediliyor..";
                        btnPaketiGonder.IsEnabled = false;

                        // Showing the response group also lets the search button work, and the
                        // main window is made taller to fit it.
                        GroupBoxGelenCevap.Visibility = System.Windows.Visibility.Visible;
                        Application.Current.MainWindow.Height = 900;
                        BindUrunListesi(Eslestirme);
                    }
                    else
                    {
                        new PopupWindow("Uyarı", "Başka bir işlem devam ediyor.", InfoStatus.Warning).ShowDialog();

                    }
                }
            }
        }

        /// <summary>
        /// Prepares feed data only for the clicked package's feed type, using the same worker and
        /// completed handler as the full preparation.
        /// </summary>
        private void btnGridPaketGuncelle_Click(object sender, RoutedEventArgs e)
        {
            var urun = ((Button)sender).DataContext as AmazonPaketler;
            if (urun != null)
            {
                if (ObtetorUrunWorker.IsBusy == false)
                {
                    ObtetorUrunWorkerArguments = new List<BL.AmazonApi.AmazonFeedType>();
                    ObtetorUrunWorkerArguments.Add(AmazonApi.GetFeedTypeWithName(urun.PaketTuru));

                    ObtetorUrunWorker.RunWorkerAsync(ObtetorUrunWorkerArguments);

                    btnPaketiGuncelle.Content = "Gönderilecek ürünler hazırlanıyor...";
                    btnPaketiGuncelle.IsEnabled = false;

                }
            }
        }

        /// <summary>
        /// Shows nothing when every result succeeded, unless the second argument asks for the list
        /// anyway. Otherwise each result becomes one line tagged "[BAŞARILI]" or "[HATA]", followed
        /// by its message.
        /// </summary>
        private void SonucGoster(List<SoldeVan.BL.BLSonuc> sonuclar, bool ClipboardewriteAcikMi = false)
        {
            // Example: results (true, "A") and (false, "B") produce the lines "[BAŞARILI] => A"
            // and "[HATA] => B", and the box is shown because one result failed.
            if (sonuclar.Any(x => x.Basarili == false) || ClipboardewriteAcikMi)
            {
                string HataMesajlari = "";
                foreach (var item in sonuclar)
                {
                    HataMesajlari += (item.Basarili ? "[BAŞARILI]" : "[HATA]") + " => " + item.HataMesaji + Environment.NewLine;
                }
                // An empty result list leaves the text empty, so nothing is shown even when the
                // flag is set.
                if (!string.IsNullOrEmpty(HataMesajlari))
                {
                    string string_kismi = "\nNot: Lütfen listeyi kopyalayın ve Destek ekibine ulaşın.";
                    HataMesajlari = HataMesajlari + Environment.NewLine + string_kismi;
                    // Yes copies the list to the clipboard without the support note; No just
                    // closes the box.
                    if (MessageBox.Show(HataMesajlari, "Uyarı", MessageBoxButton.YesNo, MessageBoxImage.Warning) == MessageBoxResult.Yes)
                    {
                        if (!string.IsNullOrEmpty(string_kismi))
                        {
                            // Clipboard failures are swallowed. The confirmation popup is inside
                            // the try, so it shows only after a successful copy.
                            try
                            {
                                System.Windows.Clipboard.SetText(HataMesajlari.Replace(string_kismi, ""));
                                new PopupWindow("Panoya", "Liste panoya kopyalandı. Bir yere yapıştırıp görüntüleyebilirsiniz.", InfoStatus.Information).ShowDialog();
                            }
                            catch { }
                        }
                    }
                }
            }
        }
        private void btnUrunuEslestir_Click(object sender, RoutedEventArgs e)
        {
            var urun = ((Button)sender).DataContext as AmazonUrunler;
            // The window is owned by this one, so it stays above it and closes with it.
            new AmazonUrunEslemeWindow(urun, EntegrasyonTipi) { Owner = this }.Show();
        }

        /// <summary>
        /// Both log buttons pass the package row from the button's DataContext; they differ only in
        /// the LogTuru value.
        /// </summary>
        private void btnLoglariAl_Click(object sender, RoutedEventArgs e)
        {
            var urun = ((Button)sender).DataContext as AmazonPaketler;
            LoglariAl(urun, LogTuru.Gonderilen);
        }

        private void btnLoglariAlCevap_Click(object sender, RoutedEventArgs e)
        {
            var urun = ((Button)sender).DataContext as AmazonPaketler;
            LoglariAl(urun, LogTuru.Alinan);
        }
        /// <summary>
        /// Saves the sent or received message file of a package's feed. GetFeedPath returns the
        /// paths for the feed type and mapping, indexed by the LogTuru value: 0 for sent, 1 for
        /// received.
        /// </summary>
        public void LoglariAl(AmazonPaketler Paket, LogTuru LogTuru)
        {
            Microsoft.Win32.SaveFileDialog importDialog = new Microsoft.Win32.SaveFileDialog();
            importDialog.Filter = "(*.txt)|*.txt";
            var dialog_result = importDialog.ShowDialog();
            if (dialog_result == true)
            {
                var filename = importDialog.FileName;
                // An existing target file is removed as soon as the user picks it, before the
                // source file is looked up.
                if (File.Exists(filename))
                {
                    File.Delete(filename);
                }
                var Path = MarketPlace.Amazon.AmazonMetot.GetFeedPath(AmazonMetot.GetFeedTypeWithName(Paket.PaketTuru), Eslestirme.ID)[(int)LogTuru];
                // When the source file does not exist, an error popup is shown and nothing is
                // copied.
                if (File.Exists(Path))
                {
                    File.Copy(Path, importDialog.FileName, true);
                    new PopupWindow("Uyarı", "Amazon'a giden => " + Paket.PaketTuruTR + " => " + (LogTuru == LogTuru.Gonderilen ? "göndeirlen" : "alınan") + ", mesaj dosyaları kaydedildi.", InfoStatus.Warning).ShowDialog();
                }
                else
                    new PopupWindow("Uyarı", (LogTuru == LogTuru.Gonderilen ? "göndeirlen" : "alınan") + " dosyası oluşturlamamış. Lütfen daha sonra bulunuz !!", InfoStatus.Error).ShowDialog();
            }
        }

        private void txtAra_GotFocus(object sender, RoutedEventArgs e)
        {
            var textBox = (TextBox)sender;
            // Clears only the placeholder on focus; any other text is kept.
            if (textBox.Text == "ürünlerde ara...")
                textBox.Text = "";
        }

        private void btnHataliUrunleriCikar_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Rows marked "Hata" for this mapping get an empty Pakette value, so they drop out
                // of the "Evet" filters used for sending. The grid is rebound only when SqlExec
                // returns true.
                if (DBLocal.SqlExec("UPDATE AmazonUrun SET Pakette='' WHERE Pakette='Hata' AND EslestirmeID=" + Eslestirme.ID.ToString()))
                {
                    new PopupWindow("Uyarı", "Hatalı ücretleri pakete dahil etmeyeceğiz. Seçili olanlardan çıkarıldı. ", InfoStatus.Warning).ShowDialog();
                    BindUrunListesi(Eslestirme);
                }
            }
            catch (Exception)
            {
                new PopupWindow("Uyarı", "Link hatası. Daha sonra tekrar deneyin veya bu ürünleri manuel olarak çıkartın.", InfoStatus.Error).ShowDialog();
            }
        }

        private void btnUrunleriPaketeDahilEt_Click(object sender, RoutedEventArgs e)
        {
            // Every product of the mapping with a non-empty AmazonStandardProductID is marked
            // "Evet", whatever its current state; products without an ID keep their state. The
            // popup and the rebind do not depend on SqlExec's return value.
            DBLocal.SqlExec("UPDATE AmazonUrun SET Pakette='Evet' WHERE EslestirmeID=" + Eslestirme.ID.ToString() + " AND AmazonStandardProductID IS NOT NULL AND AmazonStandardProductID !='' ");
            new PopupWindow("Uyarı", "Seçili olan ürünlerdeki hata durumlarını kaldırdık. Tüm paketleri gönderdiğinizde ürünlerinizin tekrar göründüğünü gözlemleyeceksiniz. ", InfoStatus.Warning).ShowDialog();
            BindUrunListesi(Eslestirme);
        }

        /// <summary>
        /// Handles one known error: a delete feed is sent to Amazon for products whose error code
        /// contains "InvalidDataTypeValue". The popup does not depend on whether that feed
        /// succeeded.
        /// </summary>
        private void btnBilinenHatalariDuzelt_Click(object sender, RoutedEventArgs e)
        {
            bool HataTuru1Yakalandi = false;
            var urunler = DBLocal.SelectAmazonUrunler(Eslestirme.ID);
            if (urunler.Any(x => x.AmazonErrorCode.Contains("InvalidDataTypeValue")))
            {
                HataTuru1Yakalandi = true;
                var Liste = urunler.Where(x => x.AmazonErrorCode.Contains("InvalidDataTypeValue")).ToList();
                listedekileriAmazondanSil(Liste);
                new PopupWindow("Uyarı", "Listelenen hatalar giderildi.", InfoStatus.Warning).ShowDialog();
            }
            if (!HataTuru1Yakalandi)
            {
                new PopupWindow("Uyarı", "Listelenen hatalar giderilmeye çalışıldı.", InfoStatus.Warning).ShowDialog();
            }
        }

        private void btnListedekileriAmazondanSil_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxResult dr = MessageBox.Show("Listelediğiniz ürünleri Amazon'dan silmek istiyor musunuz? Ürünler tekrar listelemek istediğinizde, Amazon Fiyat ve Stok paketleri gerekli olduğu için birazdan otomatik olarak yollanacaktır", "Soru", MessageBoxButton.YesNo, MessageBoxImage.Question);
            if (dr == MessageBoxResult.Yes)
            {
                // Only products currently marked "Evet" are deleted; the popup appears only if the
                // feed response is not marked as failed.
                var Liste = DBLocal.SelectAmazonUrunler(Eslestirme.ID).Where(x => x.Pakette == "Evet").ToList();
                if (listedekileriAmazondanSil(Liste))
                {
                    new PopupWindow("Uyarı", "Ürünleriniz silinsin olarak işaretlendi. Cevaplarının gelmesini bekleyiniz.", InfoStatus.Warning).ShowDialog();
                }
            }
        }

        /// <summary>
        /// Builds a delete envelope for the list, turns it into an XML string and sends it; the
        /// result is true when the response's Hatali flag is false.
        /// </summary>
        private bool listedekileriAmazondanSil(List<AmazonUrunler> Liste)
        {
            var envelope = CreateEnvelopeForDeleteProducts(Liste, Eslestirme.CalderelKategoriID, EntegrasyonTipi);
            var result = _AmazonApi.GetXmlRequestString(envelope);
            // The delete envelope is sent as a product-data feed, and its XML is encoded as UTF-8,
            // so non-ASCII characters are kept.
            var cevap = _AmazonApi.PaketGonderByByte(BL.AmazonApi.AmazonFeedType.POST_PRODUCT_DATA, Encoding.UTF8.GetBytes(result));
            return !cevap.Hatali;
        }
        /// <summary>
        /// Runs on the UI thread with one catalog call per product. Products with a type other than
        /// 3 and a non-empty trimmed barcode are searched by barcode; the first hit's ASIN replaces
        /// the product ID, and the type becomes ASIN.
        /// </summary>
        private void btnUrunleriAsinEsle_Click(object sender, RoutedEventArgs e)
        {
            var urunler = DBLocal.SelectAmazonUrunler(Eslestirme.ID).Where(x => x.AmazonStandardProductIDType != 3 && x.UrunBarkod.Trim() != "").ToList();
            foreach (var item in urunler)
            {
                var cevap = _AmazonApi.GetKatalogItems(new GetCatalogItemsRequest() { Query = item.UrunBarkod.Trim() });
                if (cevap.Count > 0)
                {
                    var res = cevap.FirstOrDefault();
                    item.AmazonStandardProductID = res.ASIN;
                    item.AmazonStandardProductIDType = Convert.ToInt32(StandardProductIDType.ASIN);
                }
            }
            // All selected products are upserted with true as the third argument, including those
            // with no catalog hit, which keep their values.
            var guncelleme = DBLocal.AmazonUrun_Upsert(Eslestirme.ID, urunler, true);
        }

        /// <summary>
        /// Deletes from Amazon the products marked "Evet" that the query with these arguments
        /// returns, and calls AmazonSilinsinGuncelle when the feed succeeds. Returns true whenever
        /// products were found, even if the delete failed; returns false when none were found or an
        /// exception occurred.
        /// </summary>
        private bool AsinleriAmazondanAlAutomatik()
        {
            bool cevap = false;
            try
            {

                var urunler = DBLocal.SelectAmazonUrunler(Eslestirme.ID, 0, "", "", "", 0, 1).Where(x => x.Pakette == "Evet").ToList();
                if (urunler.Count > 0)
                {
                    if (listedekileriAmazondanSil(urunler))
                    {
                        DBIslemleri.AmazonSilinsinGuncelle(Eslestirme.ID);
                    }
                    cevap = true;
                }
            }
            catch { return false; }
            return cevap;
        }

        /// <summary>
        /// Removes the local rows of products marked "Evet" with type value 3, one delete per
        /// product; the message and the rebind happen only when at least one row was removed.
        /// </summary>
        private void btnAsinEslestirmeleriTemizle_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxResult dr = MessageBox.Show("Olan bir ASIN varsa sadece onlar tekrar eşleşecektir. Lütfen bekleyiniz.\n Devam etmek ister misiniz?", "Soru", MessageBoxButton.YesNo, MessageBoxImage.Question);
            if (dr == MessageBoxResult.Yes)
            {
                var urunler = DBLocal.SelectAmazonUrunler(Eslestirme.ID).Where(x => x.Pakette == "Evet" && x.AmazonStandardProductIDType == 3).ToList();
                foreach (var item in urunler)
                {
                    DBLocal.AmazonUrun_Delete(Eslestirme.ID, item.UrunID);
                }
                if (urunler.Count() > 0)
                {
                    new PopupWindow("Uyarı", "Yapılan asin eşleştirme bilgileri tüm ürünlerden silinmiştir", InfoStatus.Warning).ShowDialog();
                    BindUrunListesi(Eslestirme);
                    BindPaketListesi(Eslestirme);
                }
            }
        }

        #endregion

        private void btnAutoBarkodTipAsinEsle_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxResult dr = MessageBox.Show("Bu işlemi sadece 'yanlış veya boş' barkod gözüken ürünlerde işlemek istiyorsanız yapmalısınız.\n Eğer hep bu sorunla karşılaşıyorsanız, desteğe görüntülü olarak bağlanın. \nDevam etmek ister misiniz?", "Soru", MessageBoxButton.YesNo, MessageBoxImage.Question);
            if (dr == MessageBoxResult.Yes)
                AutoBarkodTipAsinEsle();
        }

        /// <summary>
        /// Starts the barcode-type and ASIN run only when it is not already running; the button
        /// stays disabled until the completed handler runs.
        /// </summary>
        private void AutoBarkodTipAsinEsle()
        {
            if (AutoBarkodTipAsinEsle_Worker.IsBusy == false)
            {
                AutoBarkodTipAsinEsle_Worker.RunWorkerAsync();
                btnAutoBarkodTipAsinEsle.Content = "Gönderilecek ürünler hazırlanıyor...";
                btnAutoBarkodTipAsinEsle.IsEnabled = false;

            }

        }

        /// <summary>
        /// Runs on the worker thread in three passes over products marked "Evet" with a type other
        /// than 3 and a non-empty trimmed barcode: infer the type, query the catalog, then save
        /// ASINs.
        /// </summary>
        void AutoBarkodTipAsinEsle_DoWork(object sender, DoWorkEventArgs e)
        {
            var urunler = DBLocal.SelectAmazonUrunler(Eslestirme.ID).Where(x => x.Pakette == "Evet" && x.AmazonStandardProductIDType != 3 && !string.IsNullOrEmpty(x.UrunBarkod.Trim())).ToList();
            foreach (var item in urunler)
            {
                int lastBarkodTipi = item.AmazonStandardProductIDType;
                // The four checks are separate, but a trimmed length can match only one of them.
                // Example: a 13-character barcode stored as UPC becomes EAN and is saved; a length
                // such as 8 matches none and keeps its type.
                if (item.UrunBarkod.Trim().Length == 13)
                {
                    item.AmazonStandardProductIDType = Convert.ToInt32(StandardProductIDType.EAN);
                }
                if (item.UrunBarkod.Trim().Length == 12)
                {
                    item.AmazonStandardProductIDType = Convert.ToInt32(StandardProductIDType.UPC);
                }
                if (item.UrunBarkod.Trim().Length == 14)
                {
                    item.AmazonStandardProductIDType = Convert.ToInt32(StandardProductIDType.GTIN);
                }
                if (item.UrunBarkod.Trim().Length == 10)
                {
                    item.AmazonStandardProductIDType = Convert.ToInt32(StandardProductIDType.ISBN);
                }
                // Only changed types are written, as a string. The next pass groups products by
                // the in-memory value.
                if (lastBarkodTipi != item.AmazonStandardProductIDType)
                {
                    var isUrunGuncellendi = DBIslemleri.AmazonBarkodTipGuncelle(Eslestirme.ID, item.UrunID, item.AmazonStandardProductIDType.ToString());
                }
            }
            var CalderelBarcodeAmazonAsinEslenenlerListesi = new List<AmazonAsinModel>();
            // Each enum value selects the products with that int type. Values 0, 1 and 2 fill the
            // ISBN, UPC and EAN fields of the request; 4 is named GTIN but, like any unlisted
            // value, is sent as a free-text Query.
            foreach (StandardProductIDType StandardProductIDTypeEnumDegeri in Enum.GetValues(typeof(StandardProductIDType)))
            {
                int StandardProductIDTypeIntDegeri = Convert.ToInt32(StandardProductIDTypeEnumDegeri);
                string BarkodTipi = "";
                switch (StandardProductIDTypeIntDegeri.ToString())
                {
                    case "0":
                        BarkodTipi = "ISBN";
                        break;
                    case "1":
                        BarkodTipi = "UPC";
                        break;
                    case "2":
                        BarkodTipi = "EAN";
                        break;
                    case "4":
                        BarkodTipi = "GTIN";
                        break;
                    default:
                        break;
                }

                foreach (var urun in urunler.Where(q => q.AmazonStandardProductIDType == StandardProductIDTypeIntDegeri))
                {
                    if (!string.IsNullOrEmpty(urun.UrunBarkod.Trim()))
                    {
                        GetCatalogItemsRequest request = new GetCatalogItemsRequest();
                        if (BarkodTipi == "ISBN")
                        {
                            request.ISBN = urun.UrunBarkod.Trim();
                        }
                        else if (BarkodTipi == "UPC")
                        {
                            request.UPC = urun.UrunBarkod.Trim();
                        }
                        else if (BarkodTipi == "EAN")
                        {
                            request.EAN = urun.UrunBarkod.Trim();
                        }
                        else
                        {
                            request.Query = urun.UrunBarkod.Trim();
                        }
                        // Hits from every call are collected before any ASIN is saved.
                        CalderelBarcodeAmazonAsinEslenenlerListesi.AddRange(_AmazonApi.GetKatalogItems(request));
                    }
                }
            }

            if (CalderelBarcodeAmazonAsinEslenenlerListesi.Count > 0)
            {
                foreach (var item in CalderelBarcodeAmazonAsinEslenenlerListesi)
                {
                    // Each hit is matched back to a product by comparing the trimmed barcode with
                    // its CalderelBarcode.
                    var urun = urunler.Where(x => x.UrunBarkod.Trim() == item.CalderelBarcode).FirstOrDefault();
                    if (urun != null)
                    {

                        // An ASIN is saved only when exactly one hit carries this barcode.
                        // Example: a barcode that returns two catalog items is skipped, while one
                        // with a single item gets that item's ASIN.
                        if (CalderelBarcodeAmazonAsinEslenenlerListesi.Where(x => x.CalderelBarcode == item.CalderelBarcode).ToList().Count == 1)
                        {
                            var isUrunGuncellendi = DBIslemleri.AmazonAsinGuncelle(Eslestirme.ID, urun.UrunID, item.ASIN);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs after the worker even if it threw; errors are not reported, and both grids are
        /// rebound.
        /// </summary>
        private void AutoBarkodTipAsinEsle_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            btnAutoBarkodTipAsinEsle.Content = "Barkod Tipini, ASIN'i Eşleştir";
            btnAutoBarkodTipAsinEsle.IsEnabled = true;
            BindUrunListesi(Eslestirme);
            BindPaketListesi(Eslestirme);
        }

        private void btnUrunleriPakettenCikar_Click(object sender, RoutedEventArgs e)
        {
            // Every product of the mapping marked "Evet" becomes "Hayir". The popup and the rebind
            // do not depend on SqlExec's return value.
            bool cevap = DBLocal.SqlExec("UPDATE AmazonUrun SET Pakette='Hayir' WHERE EslestirmeID=" + Eslestirme.ID.ToString() + " AND Pakette='Evet' ");
            new PopupWindow("Uyarı", "Listedeki ürünler pakete dahil edilmeyecek. Başarıyla yapıldı. Lütfen sonraki sekmedeki butona basın.", InfoStatus.Warning).ShowDialog();
            BindUrunListesi(Eslestirme);
        }

        /// <summary>
        /// Works on the rows selected in the grid; the combo text "AÇIK" gives 1 and any other text
        /// gives 0. Each row is updated with its own EslestirmeID, then the grid is rebound once.
        /// </summary>
        private void btnFbiDurumGuncelle_Click(object sender, RoutedEventArgs e)
        {
            var gridItems = grdUrunler.SelectedItems.Cast<AmazonUrunler>().ToList();
            if (gridItems.Count > 0)
            {
                if (MessageBox.Show(string.Format("Seçili {0} ürünün FBI dağıtım bilgisi güncellenerek listeye aktarılsın mı?", gridItems.Count), "Uyarı", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                {
                    int AktarimDurumu = cmbFBIDurum.Text == "AÇIK" ? 1 : 0;
                    foreach (var item in gridItems)
                    {
                        DBLocal.AmazonUrun_FBUrunDurumGuncelle(item.EslestirmeID, item.UrunID, AktarimDurumu);
                    }
                    BindUrunListesi(Eslestirme);
                    new PopupWindow("Soru", "Güncelleme tamamlandı.", InfoStatus.Information).ShowDialog();
                }
            }
            else
            {
                new PopupWindow("Uyarı", "Listede ürün seçmelisiniz. Lütfen Ürünse sütununda gözüken seçim kutucuklarını işaretleyin.", InfoStatus.Warning).ShowDialog();
            }
        }
        #region Helpers
        #region XML Methods
        /// <summary>
        /// The caller passes the mapping's CalderelKategoriID as the second argument, and it goes
        /// to the helper unchanged.
        /// </summary>
        AmazonEnvelope CreateEnvelopeForDeleteProducts(List<AmazonUrunler> lst, int MerchantID, EntegrasyonTipi AmazonEntegrasyonTipi)
        {
            AmazonEnvelope res = new AmazonEnvelope();
            // Only AmazonDE uses the DE helper, and every other integration type goes to the
            // default helper. The same split appears in TicUrunleriAl and
            // CalderelUrunleriniAmazonaGonder.
            if (AmazonEntegrasyonTipi == EntegrasyonTipi.AmazonDE)
            {
                AmazonHelperDE h = new AmazonHelperDE();
                res = h.CreateEnvelopeForDeleteProducts(lst, MerchantID);
            }
            else
            {
                AmazonHelper h = new AmazonHelper();
                res = h.CreateEnvelopeForDeleteProducts(lst, MerchantID);
            }
            return res;
        }

        /// <summary>
        /// Caldereltaki ürünler.
        /// </summary>
        List<UrunKarti> TicUrunleriAl(int MerchantID, string tanim, EntegrasyonTipi AmazonEntegrasyonTipi, StandardProductIDType standardProductIDType = StandardProductIDType.EAN)
        {
            // Only the default helper receives the tanim value; the DE helper gets just the
            // merchant ID and the barcode type.
            List<UrunKarti> Ticurunler = new List<UrunKarti>();
            if (AmazonEntegrasyonTipi == EntegrasyonTipi.AmazonDE)
            {
                AmazonHelperDE h = new AmazonHelperDE();
                Ticurunler = h.AmazonUrun_CaldereltanAl(MerchantID, standardProductIDType);
            }
            else
            {
                AmazonHelper h = new AmazonHelper();
                Ticurunler = h.AmazonUrun_CaldereltanAl(MerchantID, tanim, standardProductIDType);
            }
            return Ticurunler;
        }
        /// <summary>
        /// Calderel tan gelen ürünlerden kendimize ait ürünler oluşturduk, bunları amazona gönderdik.
        /// </summary>
        List<SoldeVan.BL.BLSonuc> CalderelUrunleriniAmazonaGonder(SoldeVan.BL.BLEslestirme Eslestirme, List<SoldeVan.BL.AmazonApi.AmazonFeedType> arguments, EntegrasyonTipi AmazonEntegrasyonTipi, List<UrunKarti> ObtetorUrunler = null, List<ParaBirimi> ParaBirimleri = null)
        {
            // The only caller passes no currency list, so ParaBirimleri reaches the helper as
            // null.
            List<SoldeVan.BL.BLSonuc> sonuclar = new List<SoldeVan.BL.BLSonuc>();
            if (AmazonEntegrasyonTipi == EntegrasyonTipi.AmazonDE)
            {
                AmazonHelperDE h = new AmazonHelperDE();
                sonuclar = h.PaketleriGuncelle(Eslestirme, arguments, ObtetorUrunler, ParaBirimleri);
            }
            else
            {
                AmazonHelper h = new AmazonHelper();
                sonuclar = h.PaketleriGuncelle(Eslestirme, arguments, ObtetorUrunler, ParaBirimleri);
            }
            return sonuclar;
        }
        #endregion
        /// <summary>
        /// Marks every selected row "Evet", saves them in one upsert and rebinds the grid; with no
        /// selection, a warning is shown.
        /// </summary>
        private void btnSecilenUrunler_Click(object sender, RoutedEventArgs e)
        {
            var gridItems = grdUrunler.SelectedItems.Cast<AmazonUrunler>().ToList();
            if (gridItems != null && gridItems.Count > 0)
            {
                foreach (var item in gridItems)
                {
                    item.Pakette = "Evet";
                }
                var res = DBLocal.AmazonUrun_Upsert(Eslestirme.ID, gridItems);
                BindUrunListesi(Eslestirme);
            }
            else
                new PopupWindow("Uyarı", "Listede ürün seçmelisiniz. Lütfen Ürünse sütununda gözüken seçim kutucuklarını işaretleyin.", InfoStatus.Warning).ShowDialog();
        }


        #endregion

        /// <summary>
        /// The values are also indices into the path array from GetFeedPath in LoglariAl, so they
        /// must stay 0 and 1.
        /// </summary>
        public enum LogTuru
        {
            Gonderilen = 0,
            Alinan = 1,
        }
    }
}
