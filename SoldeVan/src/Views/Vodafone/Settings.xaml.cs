/*
 * A WPF settings screen for the Vodafone marketplace integration: it loads the shared settings
 * object, copies its values into the controls, and writes the edited values back when the user
 * saves. The constructor fills the combo item sources before RefreshUI runs, so that RefreshUI's
 * SelectedValue assignments find matching items. Saving runs in a fixed order: check the fields,
 * test the credentials live, copy the controls into Ayarlar, then persist. If any price or stock
 * field changed and the user agrees, the save also starts a product listing background worker. The
 * screen shares Statik.EntegrasyonParameters as a cache of the remote integration id, and both
 * RefreshUI and the save handler read and write it.
 */
using MarketPlace.Model;
using MarketPlace.Model.MarketplaceApi;
using MarketPlace.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using SoldeVan.BL;
using SoldeVan.Views.Shared;

namespace SoldeVan.Views.Vodafone
{
    using MarketPlace.Calderel.Custom;
    /// <summary>
    /// Settings.xaml etkileşim mantığı
    /// </summary>
    public partial class Settings : UserControl
    {
        /// <summary>
        /// The order statuses offered in the status list; each is stored by its name, comma-separated,
        /// in VodafoneOrderStatus.
        /// </summary>
        private enum _OrderStatu { Waiting, Approved, Packaging, InCargo, Delivery, Delivered }

        #region Başlangıç ve Ayarlar
        /// <summary>
        /// The working settings object. It is reloaded through Statik.GetAyarlar in the
        /// constructor, in RefreshUI and at the start of a save, so edits reach storage only
        /// through DBIslemleri.AyarKaydet in the save handler.
        /// </summary>
        private BLAyar Ayarlar;

        /// <summary>
        /// The calls run in this order because RefreshUI selects stored values in combos whose
        /// ItemsSource is set by FillComboBox, and help buttons are shown or hidden only after the
        /// controls exist.
        /// </summary>
        public Settings()
        {
            InitializeComponent();

            Ayarlar = Statik.GetAyarlar();

            FillComboBox();

            RefreshUI();

            SetHelpButtonStatus();
        }

        private void FillComboBox()
        {
            // Both price combos use Ozellik as the selected value, and that value is what gets
            // stored. The first entry is the placeholder. Some entries use translated text as
            // their key.
            List<OzellikDeger> comboList = new List<OzellikDeger>()
            {
                new OzellikDeger(){ Ozellik="Seçiniz...", Deger=Statik.Dil[tlKey.ZEROCODE_XMLNAME]},
                new OzellikDeger(){ Ozellik=EntegrasyonTipi.SatisFiyati.ToString(), Deger=Statik.Dil[tlKey.SATIS_FIYATI]},
                new OzellikDeger(){ Ozellik=EntegrasyonTipi.IndirimliFiyat.ToString(), Deger=Statik.Dil[tlKey.INDIRIM_FIYATI]},
                new OzellikDeger(){ Ozellik=EntegrasyonTipi.AlisFiyati.ToString(), Deger=Statik.Dil[tlKey.ALIS_FIYATI]},
                new OzellikDeger(){ Ozellik=Statik.Dil[tlKey.PAZARYERI_KOMISYON].ToString(), Deger=Statik.Dil[tlKey.MARKET_KOMISYON]},
                new OzellikDeger(){ Ozellik=Statik.Dil[tlKey.BASLANGIC_INDIRIM_FIYATI].ToString(), Deger=Statik.Dil[tlKey.BASLANGIC_INDIRIM_FIYATI]},
                new OzellikDeger(){ Ozellik=Statik.Dil[tlKey.BAYI_FIYATI].ToString(), Deger=Statik.Dil[tlKey.BAYI_FIYATI2]},
                new OzellikDeger(){ Ozellik=Statik.Dil[tlKey.PLATFORMDAKI_FIYATIM].ToString(), Deger=Statik.Dil[tlKey.PLATFORMDAKI_FIYATIM]}
            };

            if (Extends.WebSiteVersiyon >= new Version(8, 10, 5, 42))
            {
                comboList.Add(new OzellikDeger { Ozellik = Statik.Dil[tlKey.OZEL_SAHA].ToString(), Deger = Statik.Dil[tlKey.OZEL_SAHA] });
                // Adds fourteen entries, for numbers 7 through 20. Each key is the custom field
                // text with the number appended, while the display shows only the number, e.g.
                // "7".
                for (int i = 7; i < 21; i++)
                {
                    comboList.Add(new OzellikDeger { Ozellik = Statik.Dil[tlKey.OZEL_SAHA].ToString() + i, Deger = i.ToString() });
                }
            }

            cmbVdSatisFiyatiTuru.SelectedValuePath = "Ozellik";
            cmbVdSatisFiyatiTuru.DisplayMemberPath = "Deger";
            // The same list instance backs both price combos, so they always offer identical
            // choices.
            cmbVdSatisFiyatiTuru.ItemsSource = comboList;

            cmbVdNotIndirimliFiyatTuru.SelectedValuePath = "Ozellik";
            cmbVdNotIndirimliFiyatTuru.DisplayMemberPath = "Deger";
            cmbVdNotIndirimliFiyatTuru.ItemsSource = comboList;

            borderVariantCode.Visibility = Extends.WebSiteVersiyon >= new Version(8, 11, 143, 10) ? Visibility.Visible : Visibility.Collapsed;

            // Stock code transfer options keyed "1" and "0". RefreshUI later overrides the
            // selection with the stored value or the integration id.
            var comboVariantCodes = new List<OzellikDeger>()
            {
                new OzellikDeger { Ozellik = "1", Deger = "Ürünlerin Stok Kodu Calderel stok kodu olarak eşleştirilir." },
                new OzellikDeger { Ozellik = "0", Deger = "Stok Kodu + varyasyon" }
            };

            cmbStokKoduAktarimTuru.SelectedValuePath = "Ozellik";
            cmbStokKoduAktarimTuru.DisplayMemberPath = "Deger";
            cmbStokKoduAktarimTuru.ItemsSource = comboVariantCodes;
            cmbStokKoduAktarimTuru.SelectedValue = 0;
        }

        private void RefreshUI()
        {
            // Reloads settings so the controls show the stored state, including right after a
            // save.
            Ayarlar = Statik.GetAyarlar();
            string entegrasyonId = string.Empty;

            // An empty stored license falls back to the application code list entry for Vodafone.
            // This fallback only fills the box; it reaches Ayarlar when the user saves.
            if (string.IsNullOrEmpty(Ayarlar.VodafoneLisans) && SoldeVan.BL.Statik.UygulamaKodlar != null && SoldeVan.BL.Statik.UygulamaKodlar.Any(x => x.ApplicationCode == Statik.Dil[tlKey.MARKETPLACE_VODAFONE_KODU]))
                txtVdLisans.Text = SoldeVan.BL.Statik.UygulamaKodlar.FirstOrDefault(x => x.ApplicationCode == Statik.Dil[tlKey.MARKETPLACE_VODAFONE_KODU]).LicenceCode;
            else
                txtVdLisans.Text = Ayarlar.VodafoneLisans;

            // The integration id comes from the shared cache if present. Otherwise it is asked
            // from CalderelServis and cached only when non-empty, so an empty answer is asked for
            // again on the next refresh.
            if (!Statik.EntegrasyonParameters.Any(x => x.EntegrasyonKodu == Statik.Dil[tlKey.MARKETPLACE_VODAFONE_KODU] && x.TabloAlan == Statik.Dil[tlKey.MARKETPLACE_TABLO_ENTEGRASYON] && x.AlanDeger == Statik.Dil[tlKey.MARKETPLACE_ENTEGRASYON_VODAFONE]))
            {
                var searchEntegrasyonModel = new Entegrasyon { EntegrasyonKodu = Statik.Dil[tlKey.MARKETPLACE_VODAFONE_KODU], TabloAlan = Statik.Dil[tlKey.MARKETPLACE_TABLO_ENTEGRASYON], AlanDeger = Statik.Dil[tlKey.MARKETPLACE_ENTEGRASYON_VODAFONE], Tanim = Statik.Dil[tlKey.MARKETPLACE_ENTEGRASYON_VODAFONE] };
                entegrasyonId = CalderelServis.SelectEntegrasyonId(searchEntegrasyonModel);
                if (!string.IsNullOrEmpty(entegrasyonId))
                {
                    searchEntegrasyonModel.Deger = entegrasyonId;
                    Statik.EntegrasyonParameters.Add(searchEntegrasyonModel);
                }
            }
            else
                entegrasyonId = Statik.EntegrasyonParameters.Where(x => x.EntegrasyonKodu == Statik.Dil[tlKey.MARKETPLACE_VODAFONE_KODU] && x.TabloAlan == Statik.Dil[tlKey.MARKETPLACE_TABLO_ENTEGRASYON] && x.AlanDeger == Statik.Dil[tlKey.MARKETPLACE_ENTEGRASYON_VODAFONE]).SingleOrDefault().Deger;

            txtUsername.Text = Ayarlar.VodafoneUsername;
            txtPassword.Text = Ayarlar.VodafonePassword;
            txtEksiStokAdedi.Text = Ayarlar.VodafoneEksiStokAdedi.ToString();
            chkVdOtomatikPaketle.IsChecked = Ayarlar.VodafoneOtomatikPaketle == 1;

            // Commission type 1 is a percentage and 2 is a fixed amount. Any other value,
            // including the -1 the save writes for no commission, clears both boxes and selects
            // the no-commission radio.
            if (Ayarlar.VodafoneKomisyonTipi == 1)
            {
                rdYuzdelik.IsChecked = true;
                txtYuzdelik.Text = Ayarlar.VodafoneKomisyonDegeri;
            }
            else if (Ayarlar.VodafoneKomisyonTipi == 2)
            {
                rdSabitTutar.IsChecked = true;
                txtSabitTutar.Text = Ayarlar.VodafoneKomisyonDegeri;
            }
            else
            {
                txtSabitTutar.Text = "";
                txtYuzdelik.Text = "";
                rdYuzdelik.IsChecked = false;
                rdSabitTutar.IsChecked = false;
                rdKomisyonYok.IsChecked = true;
            }

            // Values are passed as strings to match the Ozellik keys. A stored value missing from
            // the list leaves the combo with no selection.
            cmbVdSatisFiyatiTuru.SelectedValue = Ayarlar.VodafoneSatisFiyatiTuru.ToString();
            cmbVdNotIndirimliFiyatTuru.SelectedValue = Ayarlar.VodafoneIndirimliFiyatTuru.ToString();

            // Each checkbox is ticked by a substring test on the comma-separated stored string;
            // e.g. "Waiting,Delivered" ticks Waiting and Delivered.
            List<ComboBoxCheckBoxItem> cmbStatusItems = new List<ComboBoxCheckBoxItem>()
            {
                new ComboBoxCheckBoxItem(){ Value = _OrderStatu.Waiting.ToString(), Text = "Sipariş Alındı", IsChecked =  Ayarlar.VodafoneOrderStatus.Contains(_OrderStatu.Waiting.ToString())},
                new ComboBoxCheckBoxItem(){ Value = _OrderStatu.Approved.ToString(), Text = "Sipariş Onaylandı", IsChecked = Ayarlar.VodafoneOrderStatus.Contains(_OrderStatu.Approved.ToString())},
                new ComboBoxCheckBoxItem(){ Value = _OrderStatu.Packaging.ToString(), Text = "Kargoya Veriliyor", IsChecked = Ayarlar.VodafoneOrderStatus.Contains(_OrderStatu.Packaging.ToString())},
                new ComboBoxCheckBoxItem(){ Value = _OrderStatu.InCargo.ToString(), Text = "Dağıtıma Verildi", IsChecked = Ayarlar.VodafoneOrderStatus.Contains(_OrderStatu.InCargo.ToString())},
                new ComboBoxCheckBoxItem(){ Value = _OrderStatu.Delivery.ToString(), Text = "Dağıtımda", IsChecked = Ayarlar.VodafoneOrderStatus.Contains(_OrderStatu.Delivery.ToString())},
                new ComboBoxCheckBoxItem(){ Value = _OrderStatu.Delivered.ToString(), Text = "Teslim Edildi", IsChecked = Ayarlar.VodafoneOrderStatus.Contains(_OrderStatu.Delivered.ToString())},
            };

            // The stored transfer type is selected first. A found integration id then overrides it
            // and locks the combo, and the save reads it back from the combo. The id must be an
            // integer string, or Convert.ToInt32 throws.
            cmbStokKoduAktarimTuru.SelectedValue = Ayarlar.VodafoneStokKoduAktarimTuru;
            if (!string.IsNullOrEmpty(entegrasyonId))
            {
                cmbStokKoduAktarimTuru.SelectedValue = Convert.ToInt32(entegrasyonId);
                cmbStokKoduAktarimTuru.IsEnabled = false;

                Ayarlar.VodafoneStokKoduAktarimTuru = Convert.ToInt32(entegrasyonId);
            }
            cmbStatu.ItemsSource = cmbStatusItems;

            // For a non-empty string Split returns at least one element, so the count label is
            // shown; e.g. "Waiting,Delivered" shows 2. An empty string leaves the combo text
            // untouched.
            if (!string.IsNullOrEmpty(Ayarlar.VodafoneOrderStatus))
            {
                if (Ayarlar.VodafoneOrderStatus.Split(',').Length > 0)
                    cmbStatu.Text = $"Seçilen Durum Değerleri:{Ayarlar.VodafoneOrderStatus.Split(',').Length}";
                else
                    cmbStatu.Text = "Seçiniz...";
            }

            // A shared helper fills these two combos and selects the stored value. The variant
            // code options carry values 0 and 6.
            CalderelEslestirmeAlanlari.FillMarketPlaceAktifCombobox(cmbVdAktif, Ayarlar.VodafoneMarketplaceAktif);
            CalderelEslestirmeAlanlari.FillOzelAlanCombobox(cmbVariantCode, Ayarlar.VodafoneVariantCode, new List<UrunAdiEslestir>
            {
                new UrunAdiEslestir{ Name ="Stok Kodu + hipenli varyasyon", Value=0},
                new UrunAdiEslestir{ Name ="Stok Kodu + varyasyon", Value=6},
            });

            chkMarketPlaceAktarYuzdelikKomisyon.IsChecked = Ayarlar.VodafoneKomisyonMarketPlaceGrupdanAktar;
            chkMarketPlaceAktarEksiStokAdedi.IsChecked = Ayarlar.VodafoneEksiStokAdediMarketPlaceGrupdanAktar;

            // Recolors the credential labels once both fields have text.
            RefreshValidateData();
        }

        private void btnSaveSettings_Click(object sender, RoutedEventArgs e)
        {
            // Reloading first means that settings not shown on this screen keep their current
            // stored values when Ayarlar is saved.
            Ayarlar = Statik.GetAyarlar();
            #region Validation

            // Each empty required field stops the save and puts focus on that field. Only
            // whitespace also counts as empty because of Trim.
            if (string.IsNullOrEmpty(txtVdLisans.Text.Trim()))
            {
                MessageBox.Show("Vodafone Lisans Kodu boş geçilemez!", "HATA", MessageBoxButton.OK, MessageBoxImage.Warning);
                txtVdLisans.Focus();
                return;
            }

            if (string.IsNullOrEmpty(txtUsername.Text.Trim()))
            {
                MessageBoxResult dr = MessageBox.Show("Vodafone Kullanıcı Adı alanını boş geçemezsiniz!", "HATA", MessageBoxButton.OK, MessageBoxImage.Warning);
                txtUsername.Focus();
                return;
            }

            if (string.IsNullOrEmpty(txtPassword.Text.Trim()))
            {
                MessageBoxResult dr = MessageBox.Show("Vodafone Şifre alanını boş geçemezsiniz!", "HATA", MessageBoxButton.OK, MessageBoxImage.Warning);
                txtPassword.Focus();
                return;
            }

            // Credentials are tested against the service before anything is written. Any status
            // other than OK stops the save and shows the service's message.
            BL.Vodafone vodafone = new BL.Vodafone();
            MarketPlace.Model.WebResponse data = vodafone.TestServis(txtUsername.Text.Trim(), txtPassword.Text.Trim());
            if (data.Status != HttpStatusCode.OK)
            {
                new PopupWindow("Vodafone Entegrasyon", "Entegrasyon ayarlarınızı kontrol edip tekrar deneyin.\n" + data.Mesaj, InfoStatus.Error).ShowDialog();
                return;
            }

            #endregion

            // The button stays disabled until one of the branches below re-enables it.
            btnSaveSettings.IsEnabled = false;
            btnSaveSettings.Content = "Kaydediliyor...";

            // Read from the database before Ayarlar is changed, so the comparison below can spot
            // edits to price and stock fields.
            BLAyar lastAyarlar = DBIslemleri.AyarSec();

            Ayarlar.VodafoneLisans = txtVdLisans.Text.Trim();
            Ayarlar.VodafoneUsername = txtUsername.Text.Trim();
            Ayarlar.VodafonePassword = txtPassword.Text.Trim();
            Ayarlar.VodafoneOtomatikPaketle = chkVdOtomatikPaketle.IsChecked.Value == true ? 1 : 0;
            // An empty box, or text that is not a valid integer (pasted or too large for an
            // int), is stored as 0.
            Ayarlar.VodafoneEksiStokAdedi = !string.IsNullOrEmpty(txtEksiStokAdedi.Text) && int.TryParse(txtEksiStokAdedi.Text, out var eksiStok) ? eksiStok : 0;

            // If none of the three radios is checked, the commission type and value keep their
            // loaded values.
            if (rdYuzdelik.IsChecked.Value)
            {
                Ayarlar.VodafoneKomisyonTipi = 1;
                Ayarlar.VodafoneKomisyonDegeri = txtYuzdelik.Text.Trim();
            }
            else if (rdSabitTutar.IsChecked.Value)
            {
                Ayarlar.VodafoneKomisyonTipi = 2;
                Ayarlar.VodafoneKomisyonDegeri = txtSabitTutar.Text.Trim();
            }
            else if (rdKomisyonYok.IsChecked.Value)
            {
                Ayarlar.VodafoneKomisyonTipi = -1;
                Ayarlar.VodafoneKomisyonDegeri = "";
            }

            // Checked statuses are joined in list order, e.g. Waiting and Delivered give
            // "Waiting,Delivered". None checked gives an empty string, and RefreshUI then skips
            // the count label.
            var cmbStatuItems = new List<string>();
            foreach (ComboBoxCheckBoxItem item in cmbStatu.Items)
            {
                if (item.IsChecked)
                    cmbStatuItems.Add(item.Value);
            }

            Ayarlar.VodafoneOrderStatus = string.Join(",", cmbStatuItems);
            // SelectedValue is null when nothing is selected; the stored price type is then kept.
            Ayarlar.VodafoneSatisFiyatiTuru = cmbVdSatisFiyatiTuru.SelectedValue?.ToString() ?? Ayarlar.VodafoneSatisFiyatiTuru;
            Ayarlar.VodafoneIndirimliFiyatTuru = cmbVdNotIndirimliFiyatTuru.SelectedValue?.ToString() ?? Ayarlar.VodafoneIndirimliFiyatTuru;
            // Convert.ToInt32 turns a null selection into 0.
            Ayarlar.VodafoneMarketplaceAktif = Convert.ToInt32(cmbVdAktif.SelectedValue);
            Ayarlar.VodafoneKomisyonMarketPlaceGrupdanAktar = chkMarketPlaceAktarYuzdelikKomisyon.IsChecked.Value;
            Ayarlar.VodafoneEksiStokAdediMarketPlaceGrupdanAktar = chkMarketPlaceAktarEksiStokAdedi.IsChecked.Value;
            // With no stock code transfer type selected, the stored type is kept.
            Ayarlar.VodafoneStokKoduAktarimTuru = cmbStokKoduAktarimTuru.SelectedValue != null ? Convert.ToInt32(cmbStokKoduAktarimTuru.SelectedValue) : Ayarlar.VodafoneStokKoduAktarimTuru;

            // The transfer type is saved remotely as the integration id only when the cache has no
            // entry. The cache is not updated here; the RefreshUI after the save looks the id up
            // again.
            if (!Statik.EntegrasyonParameters.Any(x => x.EntegrasyonKodu == Statik.Dil[tlKey.MARKETPLACE_VODAFONE_KODU] && x.TabloAlan == Statik.Dil[tlKey.MARKETPLACE_TABLO_ENTEGRASYON] && x.AlanDeger == Statik.Dil[tlKey.MARKETPLACE_ENTEGRASYON_VODAFONE]))
                CalderelServis.SaveEntegrasyonId(new Entegrasyon { EntegrasyonKodu = Statik.Dil[tlKey.MARKETPLACE_VODAFONE_KODU], TabloAlan = Statik.Dil[tlKey.MARKETPLACE_TABLO_ENTEGRASYON], AlanDeger = Statik.Dil[tlKey.MARKETPLACE_ENTEGRASYON_VODAFONE], Tanim = Statik.Dil[tlKey.MARKETPLACE_ENTEGRASYON_VODAFONE], Deger = Ayarlar.VodafoneStokKoduAktarimTuru.ToString() });

            // A null variant code selection is stored as 0.
            Ayarlar.VodafoneVariantCode = Convert.ToInt32(cmbVariantCode.SelectedValue);

            List<EntegrasyonTipi> entegrasyonTipiList = new List<EntegrasyonTipi>();

            // Only these five fields trigger the prompt, e.g. a commission value changed from "10"
            // to "12". Credential or status changes save without asking.
            if (lastAyarlar.VodafoneEksiStokAdedi != Ayarlar.VodafoneEksiStokAdedi ||
                lastAyarlar.VodafoneSatisFiyatiTuru != Ayarlar.VodafoneSatisFiyatiTuru ||
                lastAyarlar.VodafoneIndirimliFiyatTuru != Ayarlar.VodafoneIndirimliFiyatTuru ||
                lastAyarlar.VodafoneKomisyonDegeri != Ayarlar.VodafoneKomisyonDegeri ||
                lastAyarlar.VodafoneKomisyonTipi != Ayarlar.VodafoneKomisyonTipi)
            {
                if (MessageBox.Show("Vodafone firma bazlı fiyat veya stok ayarlarınız güncellenmiştir. Eşleştirme ekranındaki Vodafone firma ayar bilgilerinin de güncellenmesini ister misiniz?", "HATA", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                    entegrasyonTipiList.Add(EntegrasyonTipi.Vodafone);
                else
                    SoldeVan.BL.Statik.LogKaydet(new MarketPlace.Model.Log{ LogDate = System.DateTime.Now, Code = "System", Message = "Kullanıcı Vodafone firma bazlı ayarları eşleştirme ekanına atmamayı tercih etti." });
            }

            // The prompt was accepted. Settings are saved only when neither the listing worker nor
            // the Vodafone auto product worker is busy. Otherwise nothing is persisted and the
            // edits remain only in the controls.
            if (entegrasyonTipiList.Count > 0)
            {
                BackgroundWorkers worker = BackgroundWorkers.GetInstense();
                if (!worker.urunListelemeWorker.IsBusy && !worker.VodafoneAutoProductWorker.IsBusy)
                {
                    // Saving comes before RefreshUI because RefreshUI reloads Ayarlar through
                    // Statik.GetAyarlar.
                    DBIslemleri.AyarKaydet(Ayarlar, true);
                    Statik.SetWebServisKodu();
                    RefreshUI();
                    // Marks the Vodafone settings step as saved in its status record.
                    var ayarModel = DBIslemleri.AyarDurumGetir(EntegrasyonTipi.Vodafone);
                    ayarModel.PlatformTipi = EntegrasyonTipi.Vodafone;
                    ayarModel.Durum.AyarKayitEdildi = true;
                    DBIslemleri.AyarDurumKaydet(ayarModel);

                    btnSaveSettings.IsEnabled = true;
                    btnSaveSettings.Content = "Kaydet";

                    MainWindow.main.SetIslemAdimi("UrunListeleme");
                    // Starts listing all products for Vodafone only, as a manual run. The handler
                    // returns without the success popup.
                    worker.urunListelemeWorker.RunWorkerAsync(new WorkerUrunListelemeRequestModel { TumUrunler = true, Platformlar = entegrasyonTipiList, OtomatikAktarim = false });
                    return;
                }
                else
                {
                    MessageBoxResult dr = MessageBox.Show("Devam eden işlemler bulunmaktadır. Firma bazlı toplu fiyatları güncelleyemiyorum.");
                    btnSaveSettings.IsEnabled = true;
                    btnSaveSettings.Content = "Kaydet";
                }
            }
            else if (entegrasyonTipiList.Count == 0)
            {
                DBIslemleri.AyarKaydet(Ayarlar, true);
                Statik.SetWebServisKodu();
                RefreshUI();

                btnSaveSettings.IsEnabled = true;
                btnSaveSettings.Content = "Kaydet";

                // The status record is updated after the UI refresh, and the success popup is
                // shown only after this save.
                var ayarModel = DBIslemleri.AyarDurumGetir(EntegrasyonTipi.Vodafone);
                ayarModel.PlatformTipi = EntegrasyonTipi.Vodafone;
                ayarModel.Durum.AyarKayitEdildi = true;
                DBIslemleri.AyarDurumKaydet(ayarModel);

                new PopupWindow("Vodafone Entegrasyon", "Ayarlar Başarıyla Kaydedilmiştir.", InfoStatus.Success).ShowDialog();
            }
        }

        /// <summary>
        /// Shows fixed help text about the license code.
        /// </summary>
        private void btnTrendyolHelp_Click(object sender, RoutedEventArgs e)
        {
            new PopupWindow("ID", "Vodafone Lisans Kodunuz,U-..... Calderel size size tarafından verilen kodu içermektedir.Bu kodu lütfen değiştirmeyin.", InfoStatus.Warning).ShowDialog();
        }

        /// <summary>
        /// Shows fixed help text about the password.
        /// </summary>
        private void btnCalderellHelp_Click(object sender, RoutedEventArgs e)
        {
            new PopupWindow("Password", "Vodafone üzerinizde kayıtlı magaza.example alan adınızdaki Password bilgisi...", InfoStatus.Warning).ShowDialog();
        }
        #endregion

        #region Kısıtlamalar

        /// <summary>
        /// Blocks the space key. The digit filter below does not see spaces, because WPF raises no
        /// text input event for them.
        /// </summary>
        private void Txt_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Space)
                e.Handled = true;
        }

        /// <summary>
        /// Rejects any input chunk containing a non-digit, e.g. "5" passes and "1a" is rejected
        /// whole.
        /// </summary>
        private void Txt_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            Regex regex = new Regex("[^0-9]+");
            e.Handled = regex.IsMatch(e.Text);
        }

        /// <summary>
        /// Clears the selection after every change, so no item stays selected. The ticked state
        /// lives only in each item's IsChecked.
        /// </summary>
        private void OnCbObjectsSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ((ComboBox)sender).SelectedItem = null;
        }
        #endregion

        #region Help Button Handling

        /// <summary>
        /// The clicked button's Name is the help key. No popup appears if no document matches.
        /// </summary>
        private void HelpClick(object sender, RoutedEventArgs e)
        {
            var helpModel = SoldeVan.BL.Statik.GetHelpDocument((sender as Button).Name);

            if (helpModel != null)
                MainWindow.main.PopupShow(helpModel.HelpTitle, helpModel.HelpDescription, InfoStatus.Warning);
        }

        /// <summary>
        /// Each help document's HelpCode is looked up as an element name and shows or hides that
        /// button by its Active flag. Codes with no matching element are ignored.
        /// </summary>
        private void SetHelpButtonStatus()
        {
            var helpDocumentModels = SoldeVan.BL.Statik.GetHelpDocumentList(Statik.Dil[tlKey.MARKETPLACE_VODAFONE_KODU]);

            if (helpDocumentModels != null)
            {
                foreach (HelpDocumentModel docModel in helpDocumentModels)
                {
                    Button asd = (Button)FindName(docModel.HelpCode);
                    if (asd != null)
                        asd.Visibility = docModel.Active ? Visibility.Visible : Visibility.Collapsed;
                }

            }
        }

        #endregion

        #region Event Refresh

        /// <summary>
        /// Sets white colors only when both username and password have text. It never changes the
        /// colors back.
        /// </summary>
        private void RefreshValidateData()
        {
            if (!string.IsNullOrEmpty(txtUsername.Text))
            {
                if (!string.IsNullOrEmpty(txtPassword.Text))
                {
                    lblLisans.Foreground = (System.Windows.Media.SolidColorBrush)new System.Windows.Media.BrushConverter().ConvertFrom("#FFffffff");
                    txtUsername.Foreground = (System.Windows.Media.SolidColorBrush)new System.Windows.Media.BrushConverter().ConvertFrom("#FFffffff");
                    txtUsername.BorderBrush = (System.Windows.Media.SolidColorBrush)new System.Windows.Media.BrushConverter().ConvertFrom("#FFffffff");
                    lblKullaniciAdi.Foreground = (System.Windows.Media.SolidColorBrush)new System.Windows.Media.BrushConverter().ConvertFrom("#FFffffff");
                    txtPassword.Foreground = (System.Windows.Media.SolidColorBrush)new System.Windows.Media.BrushConverter().ConvertFrom("#FFffffff");
                    txtPassword.BorderBrush = (System.Windows.Media.SolidColorBrush)new System.Windows.Media.BrushConverter().ConvertFrom("#FFffffff");
                }
            }
        }

        /// <summary>
        /// Recounts the ticked statuses on each change so the combo text matches the format
        /// RefreshUI uses.
        /// </summary>
        private void chkVodafoneStatus_Checked(object sender, RoutedEventArgs e)
        {
            List<string> items = new List<string>();
            foreach (ComboBoxCheckBoxItem item in cmbStatu.Items)
            {
                if (item.IsChecked)
                    items.Add(item.Value);
            }
            if (items.Count > 0)
                cmbStatu.Text = $"Seçilen Durum Değerleri:{items.Count}";
            else
                cmbStatu.Text = "Seçiniz...";
        }

        /// <summary>
        /// The packaging timer starts or stops as soon as the box is toggled, before the setting is
        /// saved.
        /// </summary>
        private void chkVdOtomatikPaketle_Checked(object sender, RoutedEventArgs e)
        {
            MarketplaceTimers.GetInstense().timerVodafoneHazirlaPaketle.Start();
        }

        private void chkVdOtomatikPaketle_Unchecked(object sender, RoutedEventArgs e)
        {
            MarketplaceTimers.GetInstense().timerVodafoneHazirlaPaketle.Stop();
        }
        #endregion
    }
}
