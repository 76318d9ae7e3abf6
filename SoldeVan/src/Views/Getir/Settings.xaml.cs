/*
 * Settings panel for the Getir marketplace integration. The constructor fills the combo boxes,
 * loads the stored settings into the controls, then sets which help buttons are visible. The save
 * handler checks the required fields, then calls TestMPIntegration with the store type and Id;
 * only an OK response lets it copy the controls back into the settings object. If stock deduction,
 * either price field or the commission changed, the user is asked whether to resend all products.
 * On Yes, the settings are saved and the product-listing background worker is started, but only
 * while both Getir workers are idle.
 */
using MarketPlace.Model;
using MarketPlace.Model.MarketplaceApi;
using MarketPlace.Tools;
using SoldeVan.BL;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace SoldeVan.Views.Getir
{
    /// <summary>
    /// Interaction logic for Settings.xaml
    /// </summary>
    public partial class Settings : UserControl
    {
        /// <summary>
        /// The order matters: GetSavedSetting selects combo items by their Deger values, so
        /// FillCombobox has to supply the item lists first.
        /// </summary>
        public Settings()
        {
            InitializeComponent();
            FillCombobox();
            GetSavedSetting();
            // Runs last, so help-button visibility from the help documents overrides whatever the
            // XAML set.
            HelpComponentView();
        }

        /// <summary>
        /// Builds the item lists for the price, discounted price, store type and barcode combos.
        /// Each item shows Ozellik and stores Deger as its selected value.
        /// </summary>
        void FillCombobox()
        {

            List<OzellikDeger> ozelliklerBasic = new List<OzellikDeger>
            {
                new OzellikDeger { Ozellik = "Fiyat", Deger = "Fiyat" },
                new OzellikDeger { Ozellik = "FiyatBirimi", Deger = "FiyatBirimi" },
                new OzellikDeger { Ozellik = "Indirim", Deger = "Indirim" },
                new OzellikDeger { Ozellik = "ParaBirimiKodu", Deger = "ParaBirimiKodu" },
                new OzellikDeger { Ozellik = "SonFiyat", Deger = "SonFiyat" },
                new OzellikDeger { Ozellik = "UrunKartiUrunAdi", Deger = "UrunKartiUrunAdi" },
                new OzellikDeger { Ozellik = "UrunKartiAnaResim", Deger = "UrunKartiAnaResim" },
                new OzellikDeger { Ozellik = "UrunKartiAdi", Deger = "UrunKartiAdi" }
            };

            if (Extends.WebSiteVersiyon >= new Version(8, 10, 5, 42))
            {
                ozelliklerBasic.Add(new OzellikDeger { Ozellik = "UrunKartiSatisFiyati", Deger = "UrunKartiSatisFiyati" });
                for (int i = 7; i < 21; i++)
                {
                    ozelliklerBasic.Add(new OzellikDeger { Ozellik = "UrunKartiSatisFiyati" + i, Deger = "" + i });
                }
            }


            cbcFiyatTuru.SelectedValuePath = "Deger";
            cbcFiyatTuru.DisplayMemberPath = "Ozellik";
            // Both price combos are bound to the same list instance, so they always offer
            // identical choices.
            cbcFiyatTuru.ItemsSource = ozelliklerBasic;

            cbcIndirimliFiyatTuru.SelectedValuePath = "Deger";
            cbcIndirimliFiyatTuru.DisplayMemberPath = "Ozellik";
            cbcIndirimliFiyatTuru.ItemsSource = ozelliklerBasic;


            lblInfoLstTaxonHierarchyId.Visibility = Extends.WebSiteVersiyon >= new Version(8, 11, 143, 10) ? Visibility.Visible : Visibility.Collapsed;

            // Despite the list's name, it feeds cbcMagazaTipi. Its Deger ("Amount" or "Ratio") is
            // saved as MagazaTip and sent to TestMPIntegration.
            List<OzellikDeger> komisyonTipleri = new List<OzellikDeger>
            {
                new OzellikDeger { Deger = "Amount", Ozellik = "Tutar" },
                new OzellikDeger { Deger = "Ratio", Ozellik = "Oran" },
            };

            cbcMagazaTipi.SelectedValuePath = "Deger";
            cbcMagazaTipi.DisplayMemberPath = "Ozellik";
            cbcMagazaTipi.ItemsSource = komisyonTipleri;

            // Deger values "1" to "11" are saved with Convert.ToInt32 as BarkodTuru.
            // GetSavedSetting reselects them by turning the int back into a string.
            List<OzellikDeger> barkodTurleri = new List<OzellikDeger>
            {
                new OzellikDeger { Ozellik = "Barkod 1", Deger = "1" },
                new OzellikDeger { Ozellik = "Barkod 2", Deger = "2" },
                new OzellikDeger { Ozellik = "Barkod 3", Deger = "3" },
                new OzellikDeger { Ozellik = "Barkod 4", Deger = "4" },
                new OzellikDeger { Ozellik = "Barkod 5", Deger = "5" },
                new OzellikDeger { Ozellik = "Barkod 6", Deger = "6" },
                new OzellikDeger { Ozellik = "Barkod 7", Deger = "7" },
                new OzellikDeger { Ozellik = "Barkod 8", Deger = "8" },
                new OzellikDeger { Ozellik = "Barkod 9", Deger = "9" },
                new OzellikDeger { Ozellik = "Barkod 10", Deger = "10" },
                new OzellikDeger { Ozellik = "Barkod 11", Deger = "11" }
            };

            cbcBarkodTuru.SelectedValuePath = "Deger";
            cbcBarkodTuru.DisplayMemberPath = "Ozellik";
            cbcBarkodTuru.ItemsSource = barkodTurleri;



        }

        /// <summary>
        /// Öncesinde kaydedilen ayarları getirir
        /// </summary>
        void GetSavedSetting()
        {
            //Ayarlar set ediliyor
            var _getirAyar = Statik.GetAyarlar();

            // License fallback: when no license is stored and UygulamaKodlar holds an entry with
            // application code "TMPGTR", that entry's LicenceCode is shown instead.
            if (string.IsNullOrEmpty(_getirAyar.GetirAyar.LisansKodu))
            {
                if (SoldeVan.BL.Statik.UygulamaKodlar != null && SoldeVan.BL.Statik.UygulamaKodlar.Any(x => x.ApplicationCode == "TMPGTR"))
                {
                    // The Any check just above guarantees that FirstOrDefault finds an entry here.
                    txtLicenceMPGetir.Text = SoldeVan.BL.Statik.UygulamaKodlar.Where(x => x.ApplicationCode == "TMPGTR").FirstOrDefault().LicenceCode;
                }
                else
                {
                    // Reached only when the stored license is empty and no "TMPGTR" entry exists,
                    // so the box is left empty.
                    txtLicenceMPGetir.Text = _getirAyar.GetirAyar.LisansKodu;
                }
            }
            else
            {
                txtLicenceMPGetir.Text = _getirAyar.GetirAyar.LisansKodu;
            }


            txtMagazaIdGetir.Text = _getirAyar.GetirAyar.MagazaId;

            cbcMagazaTipi.SelectedValue = _getirAyar.GetirAyar.MagazaTip;

            // The int is shown as text, so an unset value appears as "0".
            txtEksiStokTutari.Text = (_getirAyar.GetirAyar.EksiStokAdedi).ToString();


            // Commission type 1 is an amount and 2 is a ratio. Any other value (the save writes
            // -1) clears both boxes and checks rdNoneApply. Only the box for the chosen type is
            // filled; the other keeps any text it already had, which matters when this runs again
            // after a save.
            if (_getirAyar.GetirAyar.KomisyonTipi == 1)
            {
                rdTutar.IsChecked = true;
                txtTutar.Text = _getirAyar.GetirAyar.KomisyonDegeri;
            }
            else if (_getirAyar.GetirAyar.KomisyonTipi == 2)
            {
                rdOrandir.IsChecked = true;
                txtOran.Text = _getirAyar.GetirAyar.KomisyonDegeri;

            }
            else
            {
                txtOran.Text = "";
                txtTutar.Text = "";

                rdTutar.IsChecked = false;
                rdOrandir.IsChecked = false;
                rdNoneApply.IsChecked = true;
            }

            // The stored value is matched as a string against Deger. A value missing from the
            // current list leaves the combo with no selection, and the save checks then block
            // saving until one is picked.
            cbcFiyatTuru.SelectedValue = _getirAyar.GetirAyar.FiyatTuru.ToString();
            cbcIndirimliFiyatTuru.SelectedValue = (_getirAyar.GetirAyar.IndirimliFiyat).ToString();

            chkAdetAktar.IsChecked = _getirAyar.GetirAyar.SiteAdetAktar;
            // The helper fills and selects the active-product combo from the stored
            // MarketPlaceAktif value. The save reads it back with Convert.ToInt32, which turns a
            // null selection into 0.
            CalderelEslestirmeAlanlari.FillMarketPlaceAktifCombobox(cbMarketPlacenAktifUrun, _getirAyar.GetirAyar.MarketPlaceAktif, null);

            //pazaryeri seçilmiş ise pazaryerindeki komisyon yansıtılsın.
            chkKomisyonCheck.IsChecked = _getirAyar.GetirAyar.KomisyonMarketPlaceGrupdanAktar;
            //pazaryeri seçilmiş ise pazaryerindeki stoktan sağlama stoğu düşülsün.
            chkEksiStokCheck.IsChecked = _getirAyar.GetirAyar.EksiStokAdediMarketPlaceGrupdanAktar;

            //siparişleri otomatik çekerken onaylasınmı
            chkOtomatikOnay.IsChecked = _getirAyar.GetirAyar.SiparisOtomatikOnay;

            chkSiparisDurumAktar.IsChecked = _getirAyar.GetirAyar.SiparisDurumCalderelAktar;

            // Matched against the "1" to "11" barcode values. The barcode panel is shown only when
            // the multiple-barcode flag is on.
            cbcBarkodTuru.SelectedValue = _getirAyar.GetirAyar.BarkodTuru.ToString();

            if (Statik.cokluBarkodAktif)
            {
                spBarkodTuru.Visibility = Visibility.Visible;
            }
            else
            {
                spBarkodTuru.Visibility = Visibility.Collapsed;

            }

            // Runs after the store Id box is filled, because the colouring depends on it holding
            // text.
            MagazaAlanlariniRenklendir();

        }

        /// <summary>
        /// Ayarları kaydeder, gerekirse ürünleri yeniden aktarmak üzere güncelleme worker'ına gönderir.
        /// </summary>
        private void btnSaveSettings_Click(object sender, RoutedEventArgs e)
        {
            // The fields of this settings object are overwritten below. Old values for the change
            // check come from eskiAyar, which is loaded before any field is assigned.
            BLAyar _getirAyar = Statik.GetAyarlar();

            // Validation goes field by field. The first empty or unselected one shows a warning,
            // takes focus and ends the handler without saving.
            if (string.IsNullOrEmpty(txtLicenceMPGetir.Text.Trim()))
            {
                MessageBox.Show("Lisans Anahtarını boş bırakmayınız!", "Bilgilendirme", MessageBoxButton.OK, MessageBoxImage.Warning);
                txtLicenceMPGetir.Focus();
                return;
            }

            if (string.IsNullOrEmpty(txtMagazaIdGetir.Text.Trim()))
            {
                MessageBox.Show("Mağaza Id'sini boş bırakmayınız!", "Bilgilendirme", MessageBoxButton.OK, MessageBoxImage.Warning);
                txtMagazaIdGetir.Focus();
                return;
            }

            if (cbcMagazaTipi.SelectedValue == null)
            {
                MessageBox.Show("Mağaza tipini seçmelisiniz!", "Bilgilendirme", MessageBoxButton.OK, MessageBoxImage.Warning);
                cbcMagazaTipi.Focus();
                return;
            }

            if (cbcFiyatTuru.SelectedValue == null)
            {
                MessageBox.Show("Fiyat türünü seçmelisiniz!", "Bilgilendirme", MessageBoxButton.OK, MessageBoxImage.Warning);
                cbcFiyatTuru.Focus();
                return;
            }

            if (cbcIndirimliFiyatTuru.SelectedValue == null)
            {
                MessageBox.Show("İndirimli fiyat türünü seçmelisiniz!", "Bilgilendirme", MessageBoxButton.OK, MessageBoxImage.Warning);
                cbcIndirimliFiyatTuru.Focus();
                return;
            }


            // The connection test uses only the store type's Deger and the trimmed store Id. The
            // license code is not part of it.
            MarketPlace.Model.WebResponse webResponse = new SoldeVan.BL.Getir().TestMPIntegration(cbcMagazaTipi.SelectedValue.ToString().Trim(), txtMagazaIdGetir.Text.Trim());

            if (webResponse.Status == HttpStatusCode.OK)
            {
                // Each branch below that finishes saving, or stops on a busy worker, re-enables
                // the button and restores its text.
                btnSaveSettings.IsEnabled = false;
                btnSaveSettings.Content = "KAYDEDİLİYOR...";

                BLAyar eskiAyar = DBIslemleri.AyarSec();


                _getirAyar.GetirAyar.LisansKodu = txtLicenceMPGetir.Text.Trim();
                _getirAyar.GetirAyar.MagazaId = txtMagazaIdGetir.Text.Trim();
                _getirAyar.GetirAyar.MagazaTip = cbcMagazaTipi.SelectedValue.ToString();
                // An empty box, or text that is not a valid integer (pasted text, a value too
                // large for an int), is stored as 0.
                _getirAyar.GetirAyar.EksiStokAdedi = !string.IsNullOrEmpty(txtEksiStokTutari.Text) && int.TryParse(txtEksiStokTutari.Text, out var eksiStok) ? eksiStok : 0;

                // If none of the three radio buttons is checked, commission type and value keep
                // what _getirAyar already held.
                if (rdTutar.IsChecked.Value)
                {
                    _getirAyar.GetirAyar.KomisyonTipi = 1;
                    _getirAyar.GetirAyar.KomisyonDegeri = txtTutar.Text.Trim();
                }
                else if (rdOrandir.IsChecked.Value)
                {
                    _getirAyar.GetirAyar.KomisyonTipi = 2;
                    _getirAyar.GetirAyar.KomisyonDegeri = txtOran.Text.Trim();
                }
                else if (rdNoneApply.IsChecked.Value)
                {
                    _getirAyar.GetirAyar.KomisyonTipi = -1;
                    _getirAyar.GetirAyar.KomisyonDegeri = "";
                }

                // These expect a selection. The required-field checks above stop the save when
                // either price field has none, as after a version downgrade.
                _getirAyar.GetirAyar.FiyatTuru = cbcFiyatTuru.SelectedValue.ToString();
                _getirAyar.GetirAyar.IndirimliFiyat = cbcIndirimliFiyatTuru.SelectedValue.ToString();
                _getirAyar.GetirAyar.SiteAdetAktar = chkAdetAktar.IsChecked.Value;
                // Convert.ToInt32 gives 0 for a null selection, so no active-product choice is
                // stored as 0.
                _getirAyar.GetirAyar.MarketPlaceAktif = Convert.ToInt32(cbMarketPlacenAktifUrun.SelectedValue);
                //pazaryeri seçilmiş ise pazaryerindeki komisyon yansıtılsın.
                _getirAyar.GetirAyar.KomisyonMarketPlaceGrupdanAktar = chkKomisyonCheck.IsChecked.Value;
                //pazaryeri seçilmiş ise pazaryerindeki stoktan sağlama stoğu düşülsün.
                _getirAyar.GetirAyar.EksiStokAdediMarketPlaceGrupdanAktar = chkEksiStokCheck.IsChecked.Value;

                //siparişleri otomatik çekerken onaylasınmı
                _getirAyar.GetirAyar.SiparisOtomatikOnay = chkOtomatikOnay.IsChecked.Value;

                _getirAyar.GetirAyar.SiparisDurumCalderelAktar = chkSiparisDurumAktar.IsChecked.Value;

                _getirAyar.GetirAyar.BarkodTuru = Convert.ToInt32(cbcBarkodTuru.SelectedValue);

                // Stays empty unless the user agrees to resend; its count picks the branch below.
                List<EntegrasyonTipi> platformlar = new List<EntegrasyonTipi>();

                // Only these five fields trigger the resend prompt. For example, switching
                // commission from amount "5" to ratio "5" differs on KomisyonTipi alone and still
                // asks. Changes to the license, store Id or checkboxes save without asking.
                if (eskiAyar.GetirAyar.EksiStokAdedi != _getirAyar.GetirAyar.EksiStokAdedi ||
                       eskiAyar.GetirAyar.FiyatTuru != _getirAyar.GetirAyar.FiyatTuru ||
                       eskiAyar.GetirAyar.IndirimliFiyat != _getirAyar.GetirAyar.IndirimliFiyat ||
                       eskiAyar.GetirAyar.KomisyonDegeri != _getirAyar.GetirAyar.KomisyonDegeri ||
                       eskiAyar.GetirAyar.KomisyonTipi != _getirAyar.GetirAyar.KomisyonTipi)
                {
                    // Yes queues Getir for a full resend. No saves without resending and logs a
                    // code "700" reminder to update the platform settings.
                    if (MessageBox.Show(@"Elinizde 'Fiyat / Stok' ve 'Komisyon' ayarları farklı mı? Yanıt Evet ise sadece Emirgeldi üzerindeki ayarlarla aktarım başlayacak, Diğerleri için evet seçiniz. " + "\n\n Elinizde Farklı olduğunu varsayarak tüm ürünleri Tekrar platformlara aktarmak istiyormusunuz?", "Bilgilendirme", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                    {
                        platformlar.Add(EntegrasyonTipi.GetirMarketPlace);
                    }
                    else
                    {
                        SoldeVan.BL.Statik.LogKaydet(new MarketPlace.Model.Log
                        { LogDate = System.DateTime.Now,
                            Code = "700",
                            Message = @"Lütfen Platformlarda Fiyat/Stok ve/veya Komisyon ayarlarını güncelleyiniz."
                        });
                    }
                }

                // Resend path: the save happens only if it can be followed right away by a product
                // refresh.
                if (platformlar.Count > 0)
                {
                    BackgroundWorkers GetirWorker = BackgroundWorkers.GetInstense();

                    // Both workers must be idle. Otherwise a message is shown and the new settings
                    // are not written, so the user has to save again later.
                    if (!GetirWorker.urunListelemeWorker.IsBusy && !GetirWorker.GetirAutoProductMagazaWorker.IsBusy)
                    {
                        // The settings are stored and the web service code refreshed.
                        // GetSavedSetting then reloads the controls from the stored settings.
                        DBIslemleri.AyarKaydet(_getirAyar, true);
                        Statik.SetWebServisKodu();

                        GetSavedSetting();

                        // Marks the Getir platform's settings as saved in its status record.
                        var durum = DBIslemleri.AyarDurumGetir(EntegrasyonTipi.GetirMarketPlace);
                        durum.PlatformTipi = EntegrasyonTipi.GetirMarketPlace;
                        durum.Durum.AyarKayitEdildi = true;
                        DBIslemleri.AyarDurumKaydet(durum);

                        btnSaveSettings.IsEnabled = true;
                        btnSaveSettings.Content = "AYARLARI KAYDET";

                        Shared.MainWindow.main.ShowNotification("Ayarlarınız güncellendi, ürünler yeniden paketleniyor...");

                        // Started after the settings are stored, so the worker repackages every
                        // product (TumUrunler) for Getir only, as a manual run (OtomatikAktarim
                        // false).
                        GetirWorker.urunListelemeWorker.RunWorkerAsync(new WorkerUrunListelemeRequestModel() { TumUrunler = true, Platformlar = platformlar, OtomatikAktarim = false });
                    }
                    else
                    {
                        MessageBox.Show("Şu an Mevcuttaki Ürünler eşleştiriliyor. Lütfen işlemin bitmesini bekleyiniz.");
                        btnSaveSettings.IsEnabled = true;
                        btnSaveSettings.Content = "AYARLARI KAYDET";
                    }
                }
                else
                {
                    // No-resend path: same storage steps, then a success popup instead of a worker
                    // run.
                    DBIslemleri.AyarKaydet(_getirAyar, true);
                    Statik.SetWebServisKodu();

                    GetSavedSetting();

                    btnSaveSettings.IsEnabled = true;
                    btnSaveSettings.Content = "AYARLARI KAYDET";

                    var durum = DBIslemleri.AyarDurumGetir(EntegrasyonTipi.GetirMarketPlace);
                    durum.PlatformTipi = EntegrasyonTipi.GetirMarketPlace;
                    durum.Durum.AyarKayitEdildi = true;
                    DBIslemleri.AyarDurumKaydet(durum);

                    new Shared.PopupWindow("Kaydedildi!", "Ayarlarınız Başarıyla Kaydedildi!", InfoStatus.Success).ShowDialog();
                }



                // Checked on the in-memory settings, so the order package status window opens even
                // when the busy-worker branch skipped saving.
                if (_getirAyar.GetirAyar.SiparisDurumCalderelAktar)
                {
                    GetirSiparisPaketDurumlari getirSiparisPaketDurumlari = new GetirSiparisPaketDurumlari();
                    getirSiparisPaketDurumlari.Show();
                }

            }
            else
            {
                MessageBox.Show("Ayarlar Kaydedilemedi! Nedeni : " + webResponse.Mesaj, "Bilgilendirme", MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }
        }



        /// <summary>
        /// TextBox'a boşluk karakteri girilmesini engeller
        /// </summary>
        private void Txt_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Space is rejected at key-down, separately from the digit filter in
            // Txt_PreviewTextInput.
            if (e.Key == Key.Space)
                e.Handled = true;
        }

        /// <summary>
        /// TextBox için sadece numerik rakamlara izin verilir.
        /// </summary>
        private void Txt_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            // Matches any run of non-digit characters. Typing "a" marks the input handled and
            // rejects it; typing "5" does not match and is let through.
            Regex regex = new Regex("[^0-9]+");
            e.Handled = regex.IsMatch(e.Text);
        }

        private void HelpClick(object sender, RoutedEventArgs e)
        {
            // The clicked button's Name is the help lookup key. If no document is found, nothing
            // is shown.
            var helpDocumentsModel = SoldeVan.BL.Statik.GetHelpDocument((sender as Button).Name);
            if (helpDocumentsModel != null)
            {
                Shared.MainWindow.main.PopupShow(helpDocumentsModel.HelpTitle, helpDocumentsModel.HelpDescription, InfoStatus.Info);
            }
        }

        private void HelpComponentView()
        {
            // Help entries for the "GETIR_SETTINGS" group are matched to elements by HelpCode.
            // Active entries show their button and inactive ones collapse it. Buttons with no
            // entry keep their XAML visibility.
            List<HelpDocumentModel> helpDocumentsModel = SoldeVan.BL.Statik.GetHelpDocumentList("GETIR_SETTINGS");

            if (helpDocumentsModel != null)
            {
                foreach (var item in helpDocumentsModel)
                {
                    Button btn = (Button)this.FindName(item.HelpCode);

                    if (btn != null)
                        btn.Visibility = item.Active == true ? Visibility.Visible : Visibility.Collapsed;
                }
            }
        }

        /// <summary>
        /// Gives the store Id and store type fields the highlight colour once an Id is present.
        /// There is no else branch, so the colour stays if the Id is later cleared.
        /// </summary>
        void MagazaAlanlariniRenklendir()
        {
            if (!string.IsNullOrEmpty(txtMagazaIdGetir.Text))
            {
                txtMagazaIdGetir.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF0C0E5F");
                txtSellerIdLbl.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF0C0E5F");
                txtMagazaIdGetir.BorderBrush = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF0C0E5F");
                txtMerchantTypeLabel.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF0C0E5F");
                cbcMagazaTipi.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF0C0E5F");
                cbcMagazaTipi.BorderBrush = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF0C0E5F");
            }

        }
    }
}
