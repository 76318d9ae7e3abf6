/*
 * Drives a screen that lists web orders from a remote service, filtered by checked statuses and a
 * date range, and sends the selected rows with a chosen marketplace status to a shared background
 * worker. It also starts and stops a shared timer for automatic status updates. When it does, it
 * writes the checked statuses, the chosen status and the on/off state into the static
 * automatic-transfer list and persists that list. The worker, the timer and the static lists come
 * from shared instances that outlive the screen, so the constructor rebuilds the button states
 * from their current state. Interval settings are read from and written back to one settings
 * object held for the screen's lifetime.
 */
using MarketPlace.Model;
using MarketPlace.Calderel.CalderelSiparisServis;
using MarketPlace.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using SoldeVan.BL;
using SoldeVan.Views.Shared;

namespace SoldeVan.Views.Trendyol
{
    /// <summary>
    /// OrderStatusProccess.xaml etkileşim mantığı
    /// </summary>
    public partial class OrderStatusProccess : UserControl
    {
        /// <summary>
        /// Settings object from Statik.GetAyarlar. The save handler changes its two interval fields
        /// and persists this same object, and AyarlariGetir reads those fields back into the text
        /// boxes.
        /// </summary>
        BLAyar ayarlar;

        SoldeVan.BL.Trendyol btyServis = new SoldeVan.BL.Trendyol();
        /// <summary>
        /// Shared worker and timer holders from GetInstense; the status worker and the update timer
        /// inside them keep their state when this screen is closed and reopened.
        /// </summary>
        BackgroundWorkers bwWorkers = BackgroundWorkers.GetInstense();
        MarketplaceTimers mpTimers = MarketplaceTimers.GetInstense();
        /// <summary>
        /// Count of checked status items shown in the drop-down text. It is set from the item list
        /// and then moved up or down by one in the check handlers, so it matches the items only if
        /// every check change raises one of those events.
        /// </summary>
        private int btyCheckCounter = 0;

        public OrderStatusProccess()
        {
            InitializeComponent();

            ayarlar = Statik.GetAyarlar();

            // The shared worker outlives this screen, so the completion handler is attached while
            // the screen is loaded and detached when it is unloaded.
            Loaded += (s, a) =>
            {
                bwWorkers.tySiparisDurumWorker.RunWorkerCompleted -= TySiparisDurumWorker_RunWorkerCompleted;
                bwWorkers.tySiparisDurumWorker.RunWorkerCompleted += TySiparisDurumWorker_RunWorkerCompleted;
                // The completed handler is detached while unloaded, so a run that finished
                // meanwhile never re-enabled the buttons; they are re-enabled here when the worker
                // is idle.
                if (!bwWorkers.tySiparisDurumWorker.IsBusy)
                {
                    btnWebSiparisListele.IsEnabled = true;
                    btnTySecilenleriFaturaKesildiYap.IsEnabled = true;
                }
            };
            Unloaded += (s, a) => bwWorkers.tySiparisDurumWorker.RunWorkerCompleted -= TySiparisDurumWorker_RunWorkerCompleted;

            // Sabitle must run before the saved statuses below are matched, because it creates the
            // status items they are compared against.
            Sabitle();

            // A run started from an earlier instance of the screen is still going, so invoicing
            // and starting are blocked and only the stop button is enabled.
            if (bwWorkers.tySiparisDurumWorker.IsBusy)
            {
                btnTySecilenleriFaturaKesildiYap.IsEnabled = false;
                btnTySiparisDurumBaslat.IsEnabled = false;
                btnTyOtoSiparisDurumDurdur.IsEnabled = !btnTySiparisDurumBaslat.IsEnabled;
            }

            // Looks up the saved automatic-transfer entry by the same transfer-type string that
            // the start and stop handlers write.
            var aktarim = StaticVariables.Pazaryerleri.FirstOrDefault(x => x.AktarimTip == "TySiparisDurumAktar");
            if (aktarim != null)
            {
                if (aktarim.WebSiparisDurumlari != null)
                {
                    if (aktarim.WebSiparisDurumlari.Count > 0)
                    {
                        foreach (var nbb in aktarim.WebSiparisDurumlari)
                        {
                            foreach (ComboBoxCheckBoxItem item in cdfWebSiparisDurum.Items)
                            {
                                if (Convert.ToInt32(item.Value) == Convert.ToInt32(nbb))
                                {
                                    item.IsChecked = true;
                                }
                            }
                        }
                        // Replaces the count computed in Sabitle with the number of saved
                        // statuses, so the drop-down text reflects the restored selection.
                        btyCheckCounter = aktarim.WebSiparisDurumlari.Count;
                        cdfWebSiparisDurum.Text = $"{aktarim.WebSiparisDurumlari.Count} Adet Seçili";
                    }
                }

                if (!string.IsNullOrEmpty(aktarim.PazaryeriDurum))
                {
                    // The saved marketplace status overrides the one Sabitle selected from the
                    // static field.
                    cdDurum.SelectedValue = aktarim.PazaryeriDurum;
                }

                if (aktarim.AktarimAktif)
                {
                    // Restarts the timer when the saved entry is marked active, passing null
                    // sender and args. AyarlariGetir fills the interval box first, so the stored
                    // interval is used.
                    AyarlariGetir();
                    BtnSiparisDurumGuncelleBaslat_Click(null, null);
                }
            }

            // Default range runs from three days before now to one day after now; the date pickers
            // can change it before listing.
            dpBaslangic.SelectedDate = DateTime.Now.AddDays(-3);
            dpBitis.SelectedDate = DateTime.Now.AddDays(1);

            // Settings are loaded last as well, so the boxes always show the stored values.
            AyarlariGetir();
        }

        /// <summary>
        /// Comboboxları Sabitle
        /// </summary>
        private void Sabitle()
        {
            // Fixed list of ten order statuses. Each item's checked state is restored from the
            // static selection that GetirWebSiparis stored the last time orders were listed.
            List<ComboBoxCheckBoxItem> uret = new List<ComboBoxCheckBoxItem>();

            uret.Add(new ComboBoxCheckBoxItem
            {
                Value = "Created",
                Text = "BT Siparişi Toplanıyor",
                IsChecked = StaticVariables.trendyolWebOrderStatusSelected.Any(x => x.Value == "Created")
            });

            uret.Add(new ComboBoxCheckBoxItem
            {
                Value = "Picking",
                Text = "BT Hazırlanıyor",
                IsChecked = StaticVariables.trendyolWebOrderStatusSelected.Any(x => x.Value == "Picking")
            });
            uret.Add(new ComboBoxCheckBoxItem
            {
                Value = "Invoiced",
                Text = "BT Faturalandı",
                IsChecked = StaticVariables.trendyolWebOrderStatusSelected.Any(x => x.Value == "Invoiced")
            });

            uret.Add(new ComboBoxCheckBoxItem
            {
                Value = "Shipped",
                Text = "BT Kargoya Verildi",
                IsChecked = StaticVariables.trendyolWebOrderStatusSelected.Any(x => x.Value == "Shipped")
            });

            uret.Add(new ComboBoxCheckBoxItem
            {
                Value = "Cancelled",
                Text = "Pazaryeri İptal",
                IsChecked = StaticVariables.trendyolWebOrderStatusSelected.Any(x => x.Value == "Cancelled")
            });

            uret.Add(new ComboBoxCheckBoxItem
            {
                Value = "UnDelivered",
                Text = "Pazaryeri Başarısız",
                IsChecked = StaticVariables.trendyolWebOrderStatusSelected.Any(x => x.Value == "UnDelivered")
            });

            uret.Add(new ComboBoxCheckBoxItem
            {
                Value = "Delivered",
                Text = "Pazaryeri Teslim Edildi",
                IsChecked = StaticVariables.trendyolWebOrderStatusSelected.Any(x => x.Value == "Delivered")
            });

            uret.Add(new ComboBoxCheckBoxItem
            {
                Value = "UnSupplied",
                Text = "Tedarik Edilemiyor",
                IsChecked = StaticVariables.trendyolWebOrderStatusSelected.Any(x => x.Value == "UnSupplied")
            });

            uret.Add(new ComboBoxCheckBoxItem
            {
                Value = "Returned",
                Text = "BT İade",
                IsChecked = StaticVariables.trendyolWebOrderStatusSelected.Any(x => x.Value == "Returned")
            });

            uret.Add(new ComboBoxCheckBoxItem
            {
                Value = "Awaiting",
                Text = "Bekliyor",
                IsChecked = StaticVariables.trendyolWebOrderStatusSelected.Any(x => x.Value == "Awaiting")
            });

            cdfWebSiparisDurum.ItemsSource = uret;
            btyCheckCounter = uret.Count(x => x.IsChecked);
            cdfWebSiparisDurum.Text = $"{btyCheckCounter} Adet Seçili";

            // Two marketplace statuses offered for both manual and automatic updates; the display
            // text and the value are the same string.
            var trendyolDurumlar = new List<OzellikDeger>();
            trendyolDurumlar.Add(new OzellikDeger { Ozellik = "FatKes", Deger = "FatKes" });
            trendyolDurumlar.Add(new OzellikDeger { Ozellik = "OdmBekliyor", Deger = "OdmBekliyor" });
            cdDurum.SelectedValuePath = "Deger";
            cdDurum.DisplayMemberPath = "Ozellik";
            cdDurum.ItemsSource = trendyolDurumlar;



            if (!string.IsNullOrEmpty(StaticVariables.trendyolOrderStatus))
            {
                cdDurum.SelectedValue = StaticVariables.trendyolOrderStatus;
            }
        }

        /// <summary>
        /// Web Sipariş Listele
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void btnWebSiparisListele_Click(object sender, RoutedEventArgs e)
        {
            var grid = dgSiparisler;
            grid.ItemsSource = await GetirWebSiparis();
        }

        /// <summary>
        /// Collects the checked statuses, stores them in the static selection, builds the request
        /// and calls the service on a pool thread, then reports the count or the error message in
        /// the info label. It returns an empty list when nothing is checked or the call throws. The
        /// list button passes the default saat of 0.
        /// </summary>
        private async Task<List<WebSiparis>> GetirWebSiparis(int saat = 0)
        {
            List<WebSiparis> siparisler = new List<WebSiparis>();

            SiparisListeRequestModel listeModel = new SiparisListeRequestModel();
            bool devamEt = true;
            txtbilgi.Content = string.Empty;
            var orderStatusList = new List<string>();
            // The static selection is replaced on every call, even when nothing is checked, so the
            // next Sabitle shows the latest choice.
            StaticVariables.trendyolWebOrderStatusSelected = new List<ComboBoxCheckBoxItem>();
            foreach (ComboBoxCheckBoxItem item in cdfWebSiparisDurum.Items)
            {
                if (item.IsChecked)
                {
                    orderStatusList.Add(item.Value);
                    StaticVariables.trendyolWebOrderStatusSelected.Add(item);
                }
            }

            if (orderStatusList.Count == 0)
            {
                txtbilgi.Content = "Seçim Yapmadınız";
                devamEt = false;
            }

            listeModel.Saat = saat;
            listeModel.SiparisNo = txtSiparisNumarasi.Text;
            listeModel.dtBaslangicTarih = dpBaslangic.SelectedDate;
            listeModel.dtBitisTarih = dpBitis.SelectedDate;
            // Status values are joined with commas; for example, Created and Shipped checked give
            // "Created,Shipped".
            listeModel.Status = String.Join(",", orderStatusList);
            listeModel.Platformlar = new List<EntegrasyonTipi>();
            listeModel.Platformlar.Add(EntegrasyonTipi.Trendyol);
            if (devamEt)
            {
                // The list, invoice and save buttons are disabled during the fetch. They are
                // re-enabled after both success and failure, because the catch does not rethrow.
                DurumGoruntule(false);
                txtbilgi.Content = "Siparişler çekiliyor";
                try
                {
                    // The blocking service call runs off the UI thread. The await resumes on the
                    // UI thread, so the label and the grid can be set afterwards.
                    await Task.Factory.StartNew(() =>
                    {
                        siparisler = CalderelServis.GetWebSiparis(listeModel);
                    });

                    txtbilgi.Content = $"{siparisler.Count} Adet Sipariş Listelendi";
                }
                catch (Exception ex)
                {
                    txtbilgi.Content = ex.Message;
                }
                DurumGoruntule(true);
            }

            return siparisler;
        }

        /// <summary>
        /// Enables or disables the list, invoice and settings-save buttons together, keeping them
        /// consistent while a fetch is running.
        /// </summary>
        private void DurumGoruntule(bool durum)
        {
            btnWebSiparisListele.IsEnabled = durum;
            btnTySecilenleriFaturaKesildiYap.IsEnabled = durum;
            btnGenelAyarKaydet.IsEnabled = durum;
        }

        /// <summary>
        /// Fatura kesildi yap ve siparişin durumunu pazaryerinde değiştir
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTySecilenleriFaturaKesildiYap_Click(object sender, RoutedEventArgs e)
        {
            txtbilgi.Content = "";
            var grid = dgSiparisler;
            // Only the rows selected in the grid are sent; with no rows selected the click does
            // nothing and shows no message.
            var collection = (from WebSiparis row in grid.SelectedItems select row).ToList();
            if (collection.Count > 0)
            {
                if (cdDurum.SelectedValue == null)
                {
                    txtbilgi.Content = "Status seçmediniz.";
                    return;
                }

                workerTrendyolSiparisDurum workModel = new workerTrendyolSiparisDurum
                {
                    SeciliSiparisler = collection,
                    TrendyolSiparisDurum = cdDurum.SelectedValue.ToString()
                };
                btnWebSiparisListele.IsEnabled = false;
                btnTySecilenleriFaturaKesildiYap.IsEnabled = false;
                // BackgroundWorker.RunWorkerAsync throws if the worker is already busy. That is
                // why both buttons are disabled here and stay disabled until the completed handler
                // runs.
                bwWorkers.tySiparisDurumWorker.RunWorkerAsync(workModel);
            }
        }

        /// <summary>
        /// Sipariş durum işlemi bitince sonucu göster
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TySiparisDurumWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Shows whatever result the worker returned, as it is, or its error message if it failed.
            txtbilgi.Content = e.Error != null ? e.Error.Message : e.Result;
            btnWebSiparisListele.IsEnabled = true;
            btnTySecilenleriFaturaKesildiYap.IsEnabled = true;
        }

        /// <summary>
        /// Baslat otomatik siparis durum guncelleme
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTySiparisDurumBaslat_Click(object sender, RoutedEventArgs e)
        {
            BtnSiparisDurumGuncelleBaslat_Click(sender, e);
        }

        /// <summary>
        /// Durdur otomatik siparis durum guncelleme
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTyOtoSiparisDurumDurdur_Click(object sender, RoutedEventArgs e)
        {
            BtnSiparisDurumGuncelleDurdur_Click(sender, e);
        }

        private void btnGenelAyarKaydet_Click(object sender, RoutedEventArgs e)
        {
            int saatAraligi = 1;
            int sureGuncelle = 10;

            // A failed parse sets the out value to 0, which the range checks below reject; for
            // example, an empty hour box shows the hour warning.
            var isOk = Int32.TryParse(txtPaketlistAralik.Text, out saatAraligi);
            isOk = Int32.TryParse(txtPaketlistGuncellemeAralik.Text, out sureGuncelle);
            // Accepts hours from 1 to 360 inclusive; 0 or 361 shows a warning and nothing is
            // saved.
            if (saatAraligi < 1 || saatAraligi>360)
            {
                new PopupWindow("Dikkat", "Saat aralığı 1 ile 360 arasında olmalıdır.", InfoStatus.Danger).ShowDialog();
                return;
            }
            // Minutes below 10 are rejected here, the same lower limit the start handler enforces.
            if (sureGuncelle < 10)
            {
                new PopupWindow("Dikkat", "Sipariş listeleme aralığı 10 dakikadan düşük olamaz. Lütfen kontrol ediniz.", InfoStatus.Danger).ShowDialog();
                return;
            }
            ayarlar.TYSiparisDurumListeSuresi = saatAraligi;
            ayarlar.TYSiparisDurumGuncellemeSuresi = sureGuncelle;

            // Saves the settings, then reloads the boxes from the same object so they show the
            // stored numbers; for example, typed "015" is shown again as "15".
            DBIslemleri.AyarKaydet(ayarlar, true);
            AyarlariGetir();
            new PopupWindow("Başarılı", "Ayarlar kaydedildi", InfoStatus.Success).ShowDialog();
        }

        private void AyarlariGetir()
        {
            // Hour box: values from 1 to 360 are shown as stored, values above 360 as "360",
            // values below 1 as "0". Minute box: values below 10 are shown as "10".
            txtPaketlistAralik.Text = ayarlar.TYSiparisDurumListeSuresi >= 1 ? (ayarlar.TYSiparisDurumListeSuresi <= 360 ? ayarlar.TYSiparisDurumListeSuresi.ToString() : "360" ): "0";
            txtPaketlistGuncellemeAralik.Text = ayarlar.TYSiparisDurumGuncellemeSuresi < 10 ? "10" : ayarlar.TYSiparisDurumGuncellemeSuresi.ToString();
        }

        private void Txt_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            // Marks typed input as handled when it contains any non-digit, so typing into the
            // number boxes adds only digits.
            Regex regex = new Regex("[^0-9]+");
            e.Handled = regex.IsMatch(e.Text);
        }

        private void BtnSaatAralikYardim_Click(object sender, RoutedEventArgs e)
        {
            // Help text for the hour-range box, shown through the main window's popup.
            MainWindow.main.PopupShow("Bilgi", "Pazaryerlerinden otomatik olarak belirlenen saat aralığında siparişleri getir.", InfoStatus.Info);
        }

        private void BtnSiparisDurumYardim_Click(object sender, RoutedEventArgs e)
        {
            MainWindow.main.PopupShow("Bilgi", "Calderel web sipariş durumlarını otomatik olarak pazaryerlerine güncellemek istiyorsanız, en az 1 önerisle listeleme yapılmasıyla birlikte aktif edilebilir.", InfoStatus.Info);
        }

        /// <summary>
        /// Checks the interval, then the checked statuses, then the marketplace status. On the
        /// first failure it writes a message and returns before the timer or the saved entry
        /// change. The constructor also calls it with null arguments to resume a saved active
        /// entry.
        /// </summary>
        private void BtnSiparisDurumGuncelleBaslat_Click(object sender, RoutedEventArgs e)
        {
            var secilenWebSiparisDurumlari = GetterTrendyolSecilenDurumlari();

            // An empty box or text that is not a whole number falls back to 10 minutes.
            int dk;
            // An empty box or text that is not a whole number falls back to 10 minutes.
            if (!int.TryParse(txtPaketlistGuncellemeAralik.Text, out dk))
                dk = 10;
            if (dk < 10)
            {
                txtbilgi.Content = "Minimum güncelleme süresi 10 dakikadır";
                return;
            }

            if (secilenWebSiparisDurumlari.Count == 0)
            {
                txtbilgi.Content = "Web sipariş durum önerisi seçmelisiniz";
                return;
            }
            if (cdDurum.SelectedValue == null)
            {
                txtbilgi.Content = "Status seçmediniz.";
                return;
            }


            // The static flag is set before the timer starts. CheckApplied stops the timer only
            // while this flag is false.
            StaticVariables.isEnableTimerTySiparisDurumWorker = true;
            btnTySiparisDurumBaslat.IsEnabled = false;
            btnTyOtoSiparisDurumDurdur.IsEnabled = !btnTySiparisDurumBaslat.IsEnabled;
            // TimeSpan(0, dk, 0) is dk minutes; for example, 15 gives a 15-minute interval,
            // applied before Start.
            mpTimers.timerSiparisTyDurumGuncelle.Interval = new TimeSpan(0, dk, 0);
            mpTimers.timerSiparisTyDurumGuncelle.Start();
            txtbilgi.Content = "Otomatik Otomatik Güncelleme Açık";

            // Builds the active entry for this transfer type from the current checked statuses and
            // chosen status.
            var pazar = new SeciliPazaryerleri();
            pazar.AktarimTip = "TySiparisDurumAktar";
            pazar.AktarimAktif = true;
            pazar.PazaryeriDurum = cdDurum.SelectedValue.ToString();
            pazar.WebSiparisDurumlari = secilenWebSiparisDurumlari;

            // Replaces the entry with the same transfer type or appends one, so each type appears
            // once in the list, and then the whole list is persisted.
            if (StaticVariables.Pazaryerleri.FindIndex(x => x.AktarimTip == pazar.AktarimTip) > -1)
            {
                StaticVariables.Pazaryerleri[StaticVariables.Pazaryerleri.FindIndex(x => x.AktarimTip == pazar.AktarimTip)] =
                    pazar;
            }
            else
            {
                StaticVariables.Pazaryerleri.Add(pazar);
            }

            DBIslemleri.OtomatikAktarimlarKaydet(StaticVariables.Pazaryerleri);
        }

        /// <summary>
        /// Acts only when the worker is idle and the automatic flag is off. In that case it
        /// re-enables start and invoicing, disables stop, and stops the timer. While the worker is
        /// busy, nothing changes here and the timer keeps running.
        /// </summary>
        private void CheckApplied()
        {
            if (!bwWorkers.tySiparisDurumWorker.IsBusy)
            {
                if (!StaticVariables.isEnableTimerTySiparisDurumWorker)
                {
                    btnTySiparisDurumBaslat.IsEnabled = true;
                    btnTyOtoSiparisDurumDurdur.IsEnabled = !btnTySiparisDurumBaslat.IsEnabled;
                    btnTySecilenleriFaturaKesildiYap.IsEnabled = true;
                    mpTimers.timerSiparisTyDurumGuncelle.Stop();
                }
            }
        }

        private void BtnSiparisDurumGuncelleDurdur_Click(object sender, RoutedEventArgs e)
        {
            // The flag is cleared before CheckApplied so that it sees the stop request.
            StaticVariables.isEnableTimerTySiparisDurumWorker = false;
            CheckApplied();
            var pazar = new SeciliPazaryerleri();
            pazar.AktarimTip = "TySiparisDurumAktar";
            pazar.AktarimAktif = false;
            // Uses a null-conditional call because stop can be clicked with no status selected.
            // The entry is saved as inactive even if CheckApplied left the timer running.
            pazar.PazaryeriDurum = cdDurum.SelectedValue?.ToString();
            pazar.WebSiparisDurumlari = GetterTrendyolSecilenDurumlari();

            // Same replace-or-append rule as the start handler, so stopping overwrites the active
            // entry rather than adding a second one.
            if (StaticVariables.Pazaryerleri.FindIndex(x => x.AktarimTip == pazar.AktarimTip) > -1)
            {
                StaticVariables.Pazaryerleri[StaticVariables.Pazaryerleri.FindIndex(x => x.AktarimTip == pazar.AktarimTip)] =
                    pazar;
            }
            else
            {
                StaticVariables.Pazaryerleri.Add(pazar);
            }

            DBIslemleri.OtomatikAktarimlarKaydet(StaticVariables.Pazaryerleri);
        }

        /// <summary>
        /// Seçili web sipariş durumlarını geriye döndürmek için
        /// </summary>
        /// <returns>Seçili durum numaraları</returns>
        private List<int> GetterTrendyolSecilenDurumlari()
        {
            // Returns the checked items' values converted with Convert.ToInt32, in item order. The
            // start and stop handlers store this list in the saved entry, and the constructor
            // matches it against the items.
            List<int> secilenWebSiparisDurumlari = new List<int>();
            foreach (ComboBoxCheckBoxItem item in cdfWebSiparisDurum.Items)
            {
                if (item.IsChecked)
                {
                    secilenWebSiparisDurumlari.Add(Convert.ToInt32(item.Value));
                }
            }

            return secilenWebSiparisDurumlari;
        }

        /// <summary>
        /// Combobox üzerindeki seçili yazsın için
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnCbObjectsSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ((ComboBox)sender).SelectedItem = null;
        }
        private void chWebSiparisDurum_Checked(object sender, RoutedEventArgs e)
        {
            // Pre-increment makes the text show the new count; for example, 2 checked plus one
            // more shows "3 Adet Seçili".
            this.cdfWebSiparisDurum.Text = $"{++btyCheckCounter} Adet Seçili";
        }

        private void chWebSiparisDurum_Unchecked(object sender, RoutedEventArgs e)
        {
            // Pre-decrement shows the count after the uncheck; for example, 3 checked minus one
            // shows "2 Adet Seçili".
            this.cdfWebSiparisDurum.Text = $"{--btyCheckCounter} Adet Seçili";
        }
    }
}
