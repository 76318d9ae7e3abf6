/*
 * Lets the user list Trendyol return claims for a date range and push the selected ones into
 * Calderel as return requests, and turns automatic return transfer on and off. Listing calls the
 * Trendyol connector, converts the claim dates for display and binds them to the grid. The
 * transfer reads the grid's selected claims, finds the matching Calderel order and sends the
 * per-line return data. The start and stop paths share the static switch isEnableTRDRettunOrders,
 * the timer singleton and the saved marketplace list, so a Trendyol entry saved as active restarts
 * automatic transfer when this control is constructed.
 */
using MarketPlace.Calderel.CalderelSiparisServis;
using MarketPlace.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using SoldeVan.BL;

namespace SoldeVan.Views.Trendyol
{
    /// <summary>
    /// ReturnOrders.xaml etkileşim mantığı
    /// </summary>
    public partial class ReturnOrders : UserControl
    {
        /// <summary>
        /// Singleton holding the timer that the start and stop paths start and stop.
        /// </summary>
        MarketplaceTimers marketPlace;
        /// <summary>
        /// Singleton whose return-order worker is checked before automatic transfer is stopped.
        /// </summary>
        BackgroundWorkers background;

        /// <summary>
        /// Shows the saved interval first, then resumes automatic transfer only if a saved Trendyol
        /// entry is active and has at least one marketplace, and finally sets the date pickers to
        /// the last 30 days.
        /// </summary>
        public ReturnOrders()
        {
            InitializeComponent();
            CariBilgileriniGetir();
            marketPlace = MarketplaceTimers.GetInstense();
            background = BackgroundWorkers.GetInstense();

            var otoAktarim = StaticVariables.Pazaryerleri.Where(c => c.AktarimTip == "Trendyol").FirstOrDefault();
            if (otoAktarim != null  && otoAktarim.Pazaryeri.Count > 0)
            {
                if (otoAktarim.AktarimAktif)
                {
                    btnTrendyolOtoIadeDurumBaslat_Click();
                }
            }
            txtStartDate.SelectedDate = DateTime.Now.AddDays(-30);
            txtEndDate.SelectedDate = DateTime.Now;
        }

        /// <summary>
        /// Shows the saved return-order interval, falling back to "2" when the stored value is
        /// below 1, such as 0 for a never-saved setting.
        /// </summary>
        private void CariBilgileriniGetir()
        {
            var ayarlar = Statik.GetAyarlar();
            txtTrendyolDurumSiparisSuresi.Text = ayarlar.TrendyolIadeSiparisSuresi < 1 ? "2" : ayarlar.TrendyolIadeSiparisSuresi.ToString();
        }

        /// <summary>
        /// Saves the interval only when it parses to a value from 1 to 360, then reloads it into
        /// the text box.
        /// </summary>
        private void btnSaveSettings_Click(object sender, RoutedEventArgs e)
        {
            var ayarlar = Statik.GetAyarlar();

            int durumSiparisSuresi = 1;

            // On a parse failure TryParse sets the value to 0, so empty or non-numeric text falls
            // into the range check below.
            int.TryParse(txtTrendyolDurumSiparisSuresi.Text, out durumSiparisSuresi);

            // Example: "500" is above 360, so the warning is shown and nothing is saved.
            if(durumSiparisSuresi < 1 || durumSiparisSuresi > 360)
            {
                new SoldeVan.Views.Shared.PopupWindow("Günlük sipariş çağırma süresi 1 ila 360 arasında olmalıdır.", "İşlem Başarısız", MarketPlace.Model.InfoStatus.Warning).ShowDialog();
                return;
            }

            ayarlar.TrendyolIadeSiparisSuresi = Convert.ToInt32(txtTrendyolDurumSiparisSuresi.Text);

            DBIslemleri.AyarKaydet(ayarlar, true);
            CariBilgileriniGetir();
            new SoldeVan.Views.Shared.PopupWindow("Ayarlar başarıyla kaydedildi.", "İşlem Başarılı!", MarketPlace.Model.InfoStatus.Success).ShowDialog();
        }


        #region İade Sipariş Bilgileri


        private void btnIadeEslestirmeleri_Click(object sender, RoutedEventArgs e)
        {
            UrunIadeEslestirme urun = new UrunIadeEslestirme();
            urun.Show();
        }

        /// <summary>
        /// Holds the most recent listing result that is bound to the grid, and is replaced on each
        /// listing.
        /// </summary>
        A.TrendyolAPIConnector.ClaimPageResponse trendyolReturnOrder;
        /// <summary>
        /// Builds yyyy-MM-dd bounds from the pickers, asks Trendyol for return claims in that range
        /// and shows them in the grid.
        /// </summary>
        private void btnhbiadesiparislerilistele_Click(object sender, RoutedEventArgs e)
        {
            string startDate;
            string endDate;

            // An empty start picker means 15 days before today, and an empty end picker means 15
            // days after today, giving a 30-day window around now.
            if (string.IsNullOrEmpty(txtStartDate.Text))
            {
                startDate = DateTime.Now.AddDays(-15).ToString("yyyy-MM-dd");
            }
            else
            {
                startDate = Convert.ToDateTime(txtStartDate.Text).ToString("yyyy-MM-dd");
            }

            if (string.IsNullOrEmpty(txtEndDate.Text))
            {
                endDate = DateTime.Now.AddDays(15).ToString("yyyy-MM-dd");
            }
            else
            {
                endDate = Convert.ToDateTime(txtEndDate.Text).ToString("yyyy-MM-dd");
            }


            // An empty order box passes an empty string, so the query is limited only by the
            // dates.
            string siparisNo = !string.IsNullOrEmpty(txtOrderId.Text) ? txtOrderId.Text : "";

            A.TrendyolAPIConnector trendyol = new A.TrendyolAPIConnector();
            trendyolReturnOrder = new A.TrendyolAPIConnector.ClaimPageResponse();
            // The date strings are parsed back to DateTime and passed as Unix milliseconds, so
            // each bound is midnight of its day.
            trendyolReturnOrder = trendyol.Trendyol_GetReturnOrdersByDate(A.TrendyolAPIConnector.ToUnixMilliseconds(Convert.ToDateTime(startDate)), A.TrendyolAPIConnector.ToUnixMilliseconds(Convert.ToDateTime(endDate)), siparisNo, "");

            // When nothing is found the grid keeps whatever it showed before.
            if (trendyolReturnOrder.content==null || trendyolReturnOrder.content.Count == 0)
            {
                MessageBox.Show("Belirttiğiniz tarihler arasında herhangi bir iade bulunamadı!", "İade Bulunamadı");
                return;
            }
            // Claim dates arrive as Unix milliseconds and are converted to readable text fields
            // for the grid columns.
            foreach (var item in trendyolReturnOrder.content)
            {
                item.SiparisTarihi = A.TrendyolAPIConnector.FromUnixMilliseconds(item.orderDate).ToString("yyyy-MM-dd HH:mm:ss");
                item.IadeTarihi = A.TrendyolAPIConnector.FromUnixMilliseconds(item.claimDate).ToString("yyyy-MM-dd HH:mm:ss");
            }
            dgReturnOrders.ItemsSource = trendyolReturnOrder.content;
        }

        /// <summary>
        /// For each selected grid claim, finds the matching Calderel order by its integration
        /// reference and sends one return request per claimed order line, collecting failures per
        /// order number into a single message.
        /// </summary>
        private void btnSecilenSiparisleriDurumIade_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                var ayar = Statik.GetAyarlar();
                var trendyol = new A.TrendyolAPIConnector();
                // Selection order decides processing order, and each claim triggers its own order
                // lookup and update call.
                var secilenler = dgReturnOrders.SelectedItems.Cast<A.TrendyolAPIConnector.Claim>().ToList();
                var hatalar = string.Empty;
                if (secilenler.Any())
                {
                    foreach (var secilen in secilenler)
                    {
                        var siparisler = trendyol.Trendyol_GetOrdersWithOrderNo(secilen.orderNumber);
                        // The reference is "TY_" plus the marketplace order number. When
                        // TYOmniChannel is off, the marketplace order id and a hyphen come before
                        // the number. It is used as the SiparisNo filter, so it has to match how
                        // the order was named when it was transferred.
                        string entegrasyonRef = Statik.MarketPlaceSiparisPrefix + (ayar.TYOmniChannel ? secilen.orderNumber : siparisler.content.FirstOrDefault().id.ToString() + "-" + secilen.orderNumber);
                        if (!string.IsNullOrEmpty(entegrasyonRef))
                        {
                            // Every numeric filter except SiparisNo is -1, and cancelled lines are
                            // included, so the match rests on the reference; only the first order
                            // returned is used.
                            List<WebSiparis> siparisListesi = CalderelServis.SelectSiparis(new WebSiparisFiltre() { OdemeDurumu = -1, OdemeTamamlandi = -1, OdemeTipi = -1, PaketlemeDurumu = -1, TedarikciID = -1, SiparisID = -1, SiparisNo = entegrasyonRef, IptalEdilmisUrunler = true, EntegrasyonAktarildi = -1, KargoFirmaID = -1, SiparisDurumu = -1 });
                            var calderelSiparisi = siparisListesi.FirstOrDefault();
                            var iadeList = new List<BLOrderReturnRequest>();
                            // Each claim item becomes one return line, whose quantity is the
                            // number of claim units; two claim units give Quantity 2. The reason
                            // of the first unit stands for the whole line.
                            foreach (var item in secilen.items)
                            {
                                var _barkod = string.Empty;
                                var _productId = 0;
                                // With barcode-based transfer off, barcodes starting with "HB-"
                                // are turned into a product id by removing TYPrefix; if TYPrefix
                                // were "HB-", "HB-123" would give ProductId 123 and an empty
                                // Barcode.
                                if (!ayar.TyBarkodaGoreAktar)
                                {
                                    if (item.orderLine.barcode.StartsWith(@"HB-"))
                                    {
                                        _productId = Convert.ToInt32(item.orderLine.barcode.Replace(ayar.TYPrefix, ""));
                                    }
                                    else
                                    {
                                        _barkod = item.orderLine.barcode;
                                    }
                                }
                                else
                                {
                                    _barkod = item.orderLine.barcode;
                                }
                                iadeList.Add(new BLOrderReturnRequest()
                                {
                                    Sku = item.orderLine.merchantSku,
                                    Quantity = item.claimItems.Count(),
                                    ClaimType = item.claimItems.FirstOrDefault().trendyolClaimItemReason.id,
                                    Barcode = _barkod,
                                    ProductId = _productId
                                });
                            }
                            var secilenSiparisDurumuGuncelle = CalderelServis.TrendyolSetSiparisUrunDurum(calderelSiparisi, iadeList);

                            // A failed update is recorded and the loop continues with the next
                            // claim.
                            if (secilenSiparisDurumuGuncelle.Hatali)
                            {
                                hatalar += secilen.orderNumber + " Calderel Sipariş:  " + secilenSiparisDurumuGuncelle.Mesaj + Environment.NewLine;
                            }
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Henüz seçim yapmadınız.", "Seçim Yapılmadı");
                    return;
                }
                if (!string.IsNullOrEmpty(hatalar))
                {
                    MessageBox.Show(hatalar, "Veri Aktarım Sırasında Hata Oluştu");
                }
                else
                {
                    MessageBox.Show("Seçili tüm iadeler veritabanına aktarıldı.", "Hatasız Aktarıldı");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Veri Aktarım Sırasında Hata Oluştu");
            }
        }

        /// <summary>
        /// Marking the event handled cancels typed text that contains any non-digit, keeping
        /// numeric boxes to digits only.
        /// </summary>
        private void Txt_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            Regex regex = new Regex("[^0-9]+");
            e.Handled = regex.IsMatch(e.Text);
        }

        private void btnTrendyolOtoIadeDurumBaslat_Click(object sender, RoutedEventArgs e)
        {
            btnTrendyolOtoIadeDurumBaslat_Click();
        }
        private void btnTrendyolOtoIadeDurumDurdur_Click(object sender, RoutedEventArgs e)
        {
            btnTrendyolOtoIadeDurumDurdur_Click();
        }

        /// <summary>
        /// Turns on automatic transfer: sets the shared switch, swaps the button states, starts the
        /// timer and saves the Trendyol entry as active. The constructor also calls it to restore a
        /// saved active state.
        /// </summary>
        private void btnTrendyolOtoIadeDurumBaslat_Click()
        {
            StaticVariables.isEnableTRDRettunOrders = true;
            btnTrendyolOtoIadeDurumBaslat.IsEnabled = false;
            btnTrendyolOtoIadeDurumDurdur.IsEnabled = !btnTrendyolOtoIadeDurumBaslat.IsEnabled;
            
            marketPlace.timerTrendyolIadeSiparisAktar.Start();

            var otomatikAktarim = new MarketPlace.Model.SeciliPazaryerleri
            {
                AktarimTip = "Trendyol",
                AktarimAktif = true,
                Pazaryeri = new List<MarketPlace.Model.EntegrasyonTipi>()
            };
            otomatikAktarim.Pazaryeri.Add(MarketPlace.Model.EntegrasyonTipi.Trendyol);
            // The Trendyol entry is replaced in place when one exists, so the saved list keeps a
            // single entry per transfer type.
            if (StaticVariables.Pazaryerleri.FindIndex(c => c.AktarimTip == otomatikAktarim.AktarimTip) > -1)
                StaticVariables.Pazaryerleri[StaticVariables.Pazaryerleri.FindIndex(c => c.AktarimTip == otomatikAktarim.AktarimTip)] = otomatikAktarim;
            else
                StaticVariables.Pazaryerleri.Add(otomatikAktarim);
            DBIslemleri.OtomatikAktarimlarKaydet(StaticVariables.Pazaryerleri);
        }
        /// <summary>
        /// Clears the shared switch first, so a worker in progress can see that transfer has been
        /// turned off, and then tries to finish stopping.
        /// </summary>
        private void btnTrendyolOtoIadeDurumDurdur_Click()
        {
            StaticVariables.isEnableTRDRettunOrders = false;
            DurumSiparisWorker();
        }

        /// <summary>
        /// The buttons are reset, the timer is stopped and the entry is saved as inactive only
        /// while the return worker is idle and the switch is off. If the worker is busy, this call
        /// changes none of these.
        /// </summary>
        private void DurumSiparisWorker()
        {
            if (!background.TrendIadeSiparisWorker.IsBusy)
            {
                if (!StaticVariables.isEnableTRDRettunOrders)
                {
                    btnTrendyolOtoIadeDurumBaslat.IsEnabled = true;
                    btnTrendyolOtoIadeDurumDurdur.IsEnabled = !btnTrendyolOtoIadeDurumBaslat.IsEnabled;

                    // Re-enables the listing button as part of the stopped state.
                    btnhbiadesiparislerilistele.IsEnabled = true;
                    marketPlace.timerTrendyolIadeSiparisAktar.Stop();

                    var otomatikAktarim = new MarketPlace.Model.SeciliPazaryerleri
                    {
                        AktarimTip = "Trendyol",
                        AktarimAktif = false
                    };
                    otomatikAktarim.Pazaryeri.Add(MarketPlace.Model.EntegrasyonTipi.Trendyol);
                    if (StaticVariables.Pazaryerleri.FindIndex(c => c.AktarimTip == otomatikAktarim.AktarimTip) > -1)
                        StaticVariables.Pazaryerleri[StaticVariables.Pazaryerleri.FindIndex(c => c.AktarimTip == otomatikAktarim.AktarimTip)] = otomatikAktarim;
                    else
                        StaticVariables.Pazaryerleri.Add(otomatikAktarim);
                    DBIslemleri.OtomatikAktarimlarKaydet(StaticVariables.Pazaryerleri);
                }
            }
        }

        /// <summary>
        /// Shows the module's help text in the main window's popup.
        /// </summary>
        private void HelpClick(object sender, RoutedEventArgs e)
        {
            SoldeVan.Views.Shared.MainWindow.main.PopupShow("Trendyol İade Siparişlerini Yönetin", "Bu modül ile Trendyol üzerinden İade gelen Siparişleri Calderel üzerine aktarabilirsiniz. Aktarılan siparişler Calderel üzerinden değişebilir ya da Tut butonuna basıp AKTAR butonuna tıklayarak Trendyol'daki siparişingüncellenmesini sağlayabilirsiniz.", MarketPlace.Model.InfoStatus.Process);
        }
        #endregion
    }
}
