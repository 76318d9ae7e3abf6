/*
 * A WPF settings form for the TYGO marketplace integration: it loads the stored settings object
 * into the form, checks and live-tests the credentials on save, and then writes the form back to
 * the database. The constructor fills the price-type combos first, then the stored values, then
 * the help buttons. Loading also resolves a cached integration parameter whose "flag|prefix" value
 * can override the barcode mode and prefix. Saving compares price, stock and commission fields
 * with the stored row; if any changed and the user agrees, the save waits for two background
 * workers to be idle and then queues a full product listing run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using SoldeVan.BL;
using SoldeVan.Views.Shared;
using MarketPlace.Tools;
using MarketPlace.Model;
using System.Text.RegularExpressions;
using Microsoft.Win32;
using MarketPlace.Model.MarketplaceApi;
using System.Net;

namespace SoldeVan.Views.TrendyolGO
{
	using MarketPlace.Calderel.Custom;
	/// <summary>
	/// Interaction logic for Settings.xaml
	/// </summary>
	public partial class Settings : System.Windows.Controls.UserControl
	{
		#region Constructors

		/// <summary>
		/// The call order matters: FillSettings sets SelectedValue on combos that only FillCbs
		/// gives items to, and GetHelps looks up buttons by name, which needs InitializeComponent
		/// to have built the named elements.
		/// </summary>
		public Settings()
		{
			InitializeComponent();
			FillCbs();
			FillSettings();
			GetHelps();


		}

		/// <summary>
		/// Fiyat türü cbs yüklenmiş.
		/// </summary>
		void FillCbs()
		{
			// One list of price choices backs both combos. Deger is a string: "-2" for no price,
			// "-1" for the main price, "0" to "6" for the first to seventh discount. For example,
			// a stored value 3 selects "Dördüncü Indirim".
			List<OzellikDeger> ozellikler = new List<OzellikDeger>();
			ozellikler = new List<OzellikDeger>();
			ozellikler.Add(new OzellikDeger() { Ozellik = "Hiç bir fiyat kullanmadan", Deger = "-2" });
			ozellikler.Add(new OzellikDeger() { Ozellik = "Ana Fiyat", Deger = "-1" });
			ozellikler.Add(new OzellikDeger() { Ozellik = "Birinci Indirim", Deger = "0" });
			ozellikler.Add(new OzellikDeger() { Ozellik = "Ikinci Indirim", Deger = "1" });
			ozellikler.Add(new OzellikDeger() { Ozellik = "Üçüncü Indirim", Deger = "2" });
			ozellikler.Add(new OzellikDeger() { Ozellik = "Dördüncü Indirim", Deger = "3" });
			ozellikler.Add(new OzellikDeger() { Ozellik = "Beşinci Indirim", Deger = "4" });
			ozellikler.Add(new OzellikDeger() { Ozellik = "6. Indirim", Deger = "5" });
			ozellikler.Add(new OzellikDeger() { Ozellik = "7. Indirim", Deger = "6" });
			// At or above this web site version the list gains "8. Indirim" and the loop adds
			// "Özel Fiyat 7" to "Özel Fiyat 20", which is 14 entries with values "7" to "20".
			if (Extends.WebSiteVersiyon >= new Version(8, 10, 5, 42))
			{
				ozellikler.Add(new OzellikDeger() { Ozellik = "8. Indirim", Deger = "7" });
				for (int i = 7; i < 21; i++)
				{
					ozellikler.Add(new OzellikDeger() { Ozellik = "Özel Fiyat " + i, Deger = i.ToString() });
				}
			}

			// With SelectedValuePath set to Deger, SelectedValue is the Deger string, so saving
			// stores "3" rather than an OzellikDeger object.
			this.cbFiyatTuru.SelectedValuePath = "Deger";
			this.cbFiyatTuru.DisplayMemberPath = "Ozellik";
			this.cbFiyatTuru.ItemsSource = ozellikler;
			this.cbIndirimliFiyat.SelectedValuePath = "Deger";
			this.cbIndirimliFiyat.DisplayMemberPath = "Ozellik";
			this.cbIndirimliFiyat.ItemsSource = ozellikler;
			// The commission border is shown only when the web site version is at or above this
			// threshold and is collapsed otherwise.
			this.bordComission.Visibility = Extends.WebSiteVersiyon >= new Version(8, 11, 143, 10) ? Visibility.Visible : Visibility.Collapsed;
		}

		/// <summary>
		/// Ayarlar yüklenmiş
		/// </summary>
		void FillSettings()
		{
			// The settings object from Statik.GetAyarlar is changed further down (barcode flag and
			// prefix), so those values come from the integration parameter and not only from
			// storage.
			BLAyar settings = Statik.GetAyarlar();
			var entegrasyonId = string.Empty;
			// A parameter with code "entegrasyonid" and table field "uyegrubu" is cached in
			// Statik.EntegrasyonParameters. On a cache miss the service is asked, and only a
			// non-empty answer is cached, so an empty answer means the service is asked again on
			// the next load.
			if (!Statik.EntegrasyonParameters.Any(e => e.EntegrasyonKodu == "entegrasyonid" && e.TabloAlan == "uyegrubu"))
			{
				var newEntegrasyon = new global::MarketPlace.Calderel.Custom.Entegrasyon();
				newEntegrasyon.EntegrasyonKodu = "entegrasyonid";
				newEntegrasyon.TabloAlan = "uyegrubu";
				newEntegrasyon.AlanDeger = "GALLEDEX MarketPlace";
				newEntegrasyon.Tanim = "GALLEDEX MarketPlace";
				entegrasyonId = CalderelServis.SelectEntegrasyonId(newEntegrasyon);
				if (!string.IsNullOrEmpty(entegrasyonId))
				{
					newEntegrasyon.Deger = entegrasyonId;
					Statik.EntegrasyonParameters.Add(newEntegrasyon);
				}
			}
			else
			{
				entegrasyonId = Statik.EntegrasyonParameters.Where(e => e.EntegrasyonKodu == "entegrasyonid" && e.TabloAlan == "uyegrubu").SingleOrDefault().Deger;
			}


			// The license key falls back to the LicenceCode of the first application code
			// "entegrasyonid" only when no key is stored and that list exists; Any has already
			// ensured FirstOrDefault finds an item.
			if (string.IsNullOrEmpty(settings.TYGOLisansKey) && SoldeVan.BL.Statik.UygulamaKodlar != null && SoldeVan.BL.Statik.UygulamaKodlar.Any(a => a.ApplicationCode == "entegrasyonid"))
			{
				txtTYGOSiparisAktarimAnahtar.Text = SoldeVan.BL.Statik.UygulamaKodlar.Where(a => a.ApplicationCode == "entegrasyonid").FirstOrDefault().LicenceCode;
			}
			else
			{
				txtTYGOSiparisAktarimAnahtar.Text = settings.TYGOLisansKey;
			}

			// A supplier ID of 0 leaves the box empty, so saving then stops at the Firma Id check.
			if (settings.TYGOSupplierID != 0)
			{

				txtTYGOFirmaId.Text = settings.TYGOSupplierID.ToString();

			}
			txtTYGOKullaniciAdi.Text = settings.TYGOUsername;
			txtTYGOSifre.Text = settings.TYGOPassword;
			txtTYGOEksiStokAdedi.Text = settings.TYGOEksiStokAdedi.ToString();

			chkbarkoda.IsChecked = settings.TYGOBarkodaGoreAktar;
			// The prefix labels are shown only when transfer is not barcode-based. This uses the
			// stored flag, before the integration parameter below can change it.
			if (!settings.TYGOBarkodaGoreAktar)
			{
				lblbarkodPrefix.Visibility = Visibility.Visible;
				lblbarkodaPrefix.Visibility = Visibility.Visible;
			}
			else
			{
				lblbarkodPrefix.Visibility = Visibility.Collapsed;
				lblbarkodaPrefix.Visibility = Visibility.Collapsed;
			}

			// The parameter value has the form "flag|prefix". For "1|AB" the barcode box is
			// checked and locked, and the prefix becomes "AB". For "-1" the box is unchecked and
			// locked, and the prefix is left as it was.
			if (!string.IsNullOrEmpty(entegrasyonId))
			{
				var entegrasyonIdArr = entegrasyonId.Split('|');
				chkbarkoda.IsChecked = entegrasyonIdArr[0] == "1";
				chkbarkoda.IsEnabled = false;
				settings.TYGOBarkodaGoreAktar = entegrasyonIdArr[0] == "1";
				if (entegrasyonIdArr.Length > 1)
				{
					settings.TYGOPrefix = entegrasyonIdArr[1];
				}
			}

			lblbarkodPrefix.Content = settings.TYGOPrefix;


			// Commission type 1 is a fixed amount and 2 is a percentage. Any other value,
			// including the -1 that save writes for none, clears both boxes and selects the none
			// option.
			if (settings.TYGOKomisyonTipi == 1)
			{
				rdoKomisyonMiktar.IsChecked = true;
				txtKomisyonMiktar.Text = settings.TYGOKomisyonDegeri;

			}
			else if (settings.TYGOKomisyonTipi == 2)
			{
				rdoKomisyonYuzde.IsChecked = true;
				txtKomisyonYuzde.Text = settings.TYGOKomisyonDegeri;

			}
			else
			{
				txtKomisyonYuzde.Text = "";
				txtKomisyonMiktar.Text = "";
				rdoKomisyonMiktar.IsChecked = false;
				rdoKomisyonYuzde.IsChecked = false;
				rdoKomisyonYok.IsChecked = true;
			}
			// The value is converted to a string so that it matches the Deger strings. A value not
			// in the list leaves the combo with nothing selected.
			cbFiyatTuru.SelectedValue = settings.TYGOFiyatTuru.ToString();
			cbIndirimliFiyat.SelectedValue = settings.TYGOIndirimliFiyat.ToString();

			chkSiteAdetAktar.IsChecked = settings.TYGOSiteAdetAktar;
			// Besides what FillOzelAlanCombobox adds, each code combo gets "Seçilmedi" (0) and one
			// extra entry whose value is XEslestirmeTipi.urunKodu (6).
			CalderelEslestirmeAlanlari.FillOzelAlanCombobox(cbUrunKodu, settings.TYGOUrunKodunuBuradanAktar, new List<UrunAdiEslestir>
			{
				new UrunAdiEslestir { Name = "Seçilmedi", Value = 0 },
				new UrunAdiEslestir { Name = "Stok Kartı Barkodu", Value = (int)XEslestirmeTipi.urunKodu }
			});

			CalderelEslestirmeAlanlari.FillOzelAlanCombobox(cbSKU, settings.TYGOStokKodunuBuradanAktar, new List<UrunAdiEslestir>
			{
				new UrunAdiEslestir { Name = "Seçilmedi", Value = 0 },
				new UrunAdiEslestir { Name = "Stok Kartı Kodu", Value = (int)XEslestirmeTipi.urunKodu }
			});


			CalderelEslestirmeAlanlari.FillMarketPlaceAktifCombobox(cbMarketPlaceAktif, settings.TYGOMarketPlaceAktif);


			// The Kafka panel follows the checkbox here at load time.
			// chkTYGOKafkadanSiparisAktar_Checked keeps it in step after that.
			chkKafkadanSiparisAktar.IsChecked = settings.TYGOKafkaAyar.KafkaOrderTransferActive;
			if (settings.TYGOKafkaAyar.KafkaOrderTransferActive)
			{
				spKafkaAyarlari.Visibility = Visibility.Visible;
			}
			else
			{
				spKafkaAyarlari.Visibility = Visibility.Collapsed;
			}
			txtBootstrapServers.Text = settings.TYGOKafkaAyar.BootstrapServers;
			txtGroupId.Text = settings.TYGOKafkaAyar.GroupId;
			txtSaslUserName.Text = settings.TYGOKafkaAyar.SaslUsername;
			txtSaslPassword.Text = settings.TYGOKafkaAyar.SaslPassword;
			txtTopic.Text = settings.TYGOKafkaAyar.Topic;

			chkKomisyonMarketPlaceGrupdanAktar.IsChecked = settings.TYGOKomisyonMarketPlaceGrupdanAktar;
			chkTyGeteawayEksiStokMarketGrupdanAktar.IsChecked = settings.TYGOEksiStokAdediMarketPlaceGrupdanAktar;
			txtTyGeteawayStoreIDS.Text = settings.TYGOStoreIDS;


			// The main window gets the same Kafka settings object that the form shows.
			MainWindow.main.BindTYGOKafkaAyar(settings.TYGOKafkaAyar);

			// Each status item's Value is the string the save stores. IsChecked is a substring
			// test on the comma-joined list written by btnSaveSettings_Click.
			List<ComboBoxCheckBoxItem> cbPlatformDurumlari = new List<ComboBoxCheckBoxItem>();

			cbPlatformDurumlari.Add(new ComboBoxCheckBoxItem
			{
				Value = TrendyolGOOrderStatus.PACKED.GetDescription(),
				Text = "Paketlendi",
				IsChecked = settings.TYGOSiparisDurumlari.Contains(TrendyolGOOrderStatus.PACKED.GetDescription())
			});

			cbPlatformDurumlari.Add(new ComboBoxCheckBoxItem
			{
				Value = TrendyolGOOrderStatus.SHIPPED.GetDescription(),
				Text = "Kargoya Verildi",
				IsChecked = settings.TYGOSiparisDurumlari.Contains(TrendyolGOOrderStatus.SHIPPED.GetDescription())
			});

			cbPlatformDurumlari.Add(new ComboBoxCheckBoxItem
			{
				Value = TrendyolGOOrderStatus.CANCELLED.GetDescription(),
				Text = "İptal",
				IsChecked = settings.TYGOSiparisDurumlari.Contains(TrendyolGOOrderStatus.CANCELLED.GetDescription())
			});

			cbPlatformDurumlari.Add(new ComboBoxCheckBoxItem
			{
				Value = TrendyolGOOrderStatus.UNSUPPLIED.GetDescription(),
				Text = "Tedarik Edilemeyen",
				IsChecked = settings.TYGOSiparisDurumlari.Contains(TrendyolGOOrderStatus.UNSUPPLIED.GetDescription())
			});

			cbPlatformDurumlari.Add(new ComboBoxCheckBoxItem
			{
				Value = TrendyolGOOrderStatus.UNSUPPLIED.GetText(),
				Text = "Teslim Edilemeyen",
				IsChecked = settings.TYGOSiparisDurumlari.Contains(TrendyolGOOrderStatus.UNSUPPLIED.GetText())
			});

			cbPlatformDurumlari.Add(new ComboBoxCheckBoxItem
			{
				Value = TrendyolGOOrderStatus.CREATED.GetDescription(),
				Text = "Oluşturuldu",
				IsChecked = settings.TYGOSiparisDurumlari.Contains(TrendyolGOOrderStatus.CREATED.GetDescription())
			});
			cbPlatformDurumlari.Add(new ComboBoxCheckBoxItem
			{
				Value = TrendyolGOOrderStatus.RETURNED.GetDescription(),
				Text = "İade",
				IsChecked = settings.TYGOSiparisDurumlari.Contains(TrendyolGOOrderStatus.RETURNED.GetDescription())
			});
			cbPlatformDurumlari.Add(new ComboBoxCheckBoxItem
			{
				Value = TrendyolGOOrderStatus.PICKING.GetDescription(),
				Text = "Toplanıyor",
				IsChecked = settings.TYGOSiparisDurumlari.Contains(TrendyolGOOrderStatus.PICKING.GetDescription())
			});
			cbPlatformDurumlari.Add(new ComboBoxCheckBoxItem
			{
				Value = TrendyolGOOrderStatus.INVOICED.GetDescription(),
				Text = "Faturalandı",
				IsChecked = settings.TYGOSiparisDurumlari.Contains(TrendyolGOOrderStatus.INVOICED.GetDescription())
			});
			cbPlatformDurumlari.Add(new ComboBoxCheckBoxItem
			{
				Value = TrendyolGOOrderStatus.DELIVERED.GetDescription(),
				Text = "Teslim Edildi",
				IsChecked = settings.TYGOSiparisDurumlari.Contains(TrendyolGOOrderStatus.DELIVERED.GetDescription())
			});

			chktyStatus.ItemsSource = cbPlatformDurumlari;
			// This runs after the credential boxes are filled, because it decides from their text.
			UpdateFirstPopup();
			// The alternative-delivery checkbox is set last and comes straight from the stored
			// flag.
			chkTyGeteaway.IsChecked = settings.TYGOAlternatifTeslimatGonder;
		}



		/// <summary>
		/// WPF text boxes do not raise PreviewTextInput for the space key, so spaces have to be
		/// blocked here instead.
		/// </summary>
		private void Txt_PreviewKeyDown(object sender, KeyEventArgs e)
		{
			if (e.Key == Key.Space)
				e.Handled = true;
		}
		private void Txt_PreviewTextInput(object sender, TextCompositionEventArgs e)
		{
			// The whole input chunk is rejected if it has any non-digit. "12" passes, while "1a"
			// and "-" are both refused.
			var regex = new Regex(@"[^0-9]+");
			e.Handled = regex.IsMatch(e.Text);
		}
		#endregion

		private void btnSaveSettings_Click(object sender, RoutedEventArgs e)
		{

			// A fresh settings object is taken, and validation below stops at the first empty
			// required field and focuses it, before anything is stored.
			BLAyar settings = Statik.GetAyarlar();

			if (string.IsNullOrEmpty(txtTYGOSiparisAktarimAnahtar.Text.Trim()))
			{
				MessageBox.Show("Lütfen anahtar alanını boş bırakmayınız.", "Uyarı", MessageBoxButton.OK, MessageBoxImage.Warning);
				this.txtTYGOSiparisAktarimAnahtar.Focus();
				return;
			}

			if (string.IsNullOrEmpty(txtTYGOFirmaId.Text.Trim()))
			{
				MessageBox.Show("Lütfen Firma Id alanını boş bırakmayınız.", "Uyarı", MessageBoxButton.OK, MessageBoxImage.Warning);
				this.txtTYGOFirmaId.Focus();
				return;
			}

			if (string.IsNullOrEmpty(txtTYGOKullaniciAdi.Text.Trim()))
			{
				MessageBox.Show("Lütfen TyGeway Kullanıcı Adı alanını boş bırakmayınız.", "Uyarı", MessageBoxButton.OK, MessageBoxImage.Warning);
				this.txtTYGOKullaniciAdi.Focus();
				return;
			}
			if (string.IsNullOrEmpty(txtTYGOSifre.Text.Trim()))
			{
				MessageBox.Show("Lütfen TyGeway API Şifresi alanını boş bırakmayınız.", "Uyarı", MessageBoxButton.OK, MessageBoxImage.Warning);
				this.txtTYGOSifre.Focus();
				return;
			}

			// The three trimmed values are tested against the marketplace API. Any status other
			// than 200 OK shows the message and returns with nothing saved.
			var tyApi = new TrendyolGOV2();
			var result = tyApi.TestServis(txtTYGOFirmaId.Text.Trim(), txtTYGOKullaniciAdi.Text.Trim(), txtTYGOSifre.Text.Trim());
			if (result.Status != HttpStatusCode.OK)
			{
				new PopupWindow("Uyarı", "Hata Olustu\nHata Açıklaması: " + result.Mesaj, InfoStatus.Error).ShowDialog();
				return;
			}
			// The button stays disabled until one of the branches at the end sets it back to
			// "Kaydet".
			btnSaveSettings.IsEnabled = false;
			btnSaveSettings.Content = "Kaydediliyor..";
			// The stored row is read before the form values go into settings, so the comparison
			// further down sees the old values.
			var OldSettings = DBIslemleri.AyarSec();
			settings.TYGOLisansKey = txtTYGOSiparisAktarimAnahtar.Text.Trim();

			if (!string.IsNullOrEmpty(txtTYGOFirmaId.Text.Trim()))
			{
				settings.TYGOSupplierID = Convert.ToInt32(txtTYGOFirmaId.Text.Trim());
			}

			settings.TYGOUsername = txtTYGOKullaniciAdi.Text.Trim();
			settings.TYGOPassword = txtTYGOSifre.Text.Trim();
			// An empty field, or text that is not a valid integer, is stored as 0.
			settings.TYGOEksiStokAdedi = !string.IsNullOrEmpty(txtTYGOEksiStokAdedi.Text) && int.TryParse(txtTYGOEksiStokAdedi.Text, out var eksiStok) ? eksiStok : 0;
			// If no commission radio is checked, type and value keep their stored values.
			if (rdoKomisyonMiktar.IsChecked.Value)
			{
				settings.TYGOKomisyonTipi = 1;
				settings.TYGOKomisyonDegeri = txtKomisyonMiktar.Text.Trim();
			}
			else if (rdoKomisyonYuzde.IsChecked.Value)
			{
				settings.TYGOKomisyonTipi = 2;
				settings.TYGOKomisyonDegeri = txtKomisyonYuzde.Text.Trim();
			}
			else if (rdoKomisyonYok.IsChecked.Value)
			{
				settings.TYGOKomisyonTipi = -1;
				settings.TYGOKomisyonDegeri = "";
			}
			// SelectedValue is null when nothing is selected; the stored price type is then kept.
			settings.TYGOFiyatTuru = cbFiyatTuru.SelectedValue?.ToString() ?? settings.TYGOFiyatTuru;
			settings.TYGOIndirimliFiyat = cbIndirimliFiyat.SelectedValue?.ToString() ?? settings.TYGOIndirimliFiyat;
			settings.TYGOIndirimliFiyat = cbIndirimliFiyat.SelectedValue?.ToString() ?? settings.TYGOIndirimliFiyat;
			settings.TYGOSiteAdetAktar = chkSiteAdetAktar.IsChecked.Value;
			// Convert.ToInt32 turns a null SelectedValue into 0, so an empty combo is stored as 0.
			settings.TYGOMarketPlaceAktif = Convert.ToInt32(cbMarketPlaceAktif.SelectedValue);
			settings.TYGOUrunKodunuBuradanAktar = Convert.ToInt32(cbUrunKodu.SelectedValue);
			settings.TYGOStokKodunuBuradanAktar = Convert.ToInt32(cbSKU.SelectedValue);

			// With no matching cached parameter and a non-empty prefix, the flag and prefix are
			// sent to the service. A barcode flag of true and prefix "AB" give "1|AB", and false
			// gives "-1|AB".
			if (!Statik.EntegrasyonParameters.Any(e => e.EntegrasyonKodu == "entegrasyonid" && e.AlanDeger == "uyegrubu"))
			{
				if (!string.IsNullOrEmpty(settings.TYGOPrefix))
				{
					WebServisResponse saveValu = CalderelServis.SaveEntegrasyonId(new MarketPlace.Calderel.Custom.Entegrasyon
					{
						EntegrasyonKodu = "entegrasyonid",
						TabloAlan = "uyegrubu",
						AlanDeger = "GALLEDEX MarketPlace",
						Tanim = "GALLEDEX MarketPlace",
						Deger = (settings.TYGOBarkodaGoreAktar ? "1" : "-1") + "|" + settings.TYGOPrefix
					});
				}
			}
			// A new Kafka object replaces the old one, so every Kafka field comes from the form.
			settings.TYGOKafkaAyar = new BLKafkaAyar();
			settings.TYGOKafkaAyar.BootstrapServers = txtBootstrapServers.Text.Trim();
			settings.TYGOKafkaAyar.GroupId = txtGroupId.Text.Trim();
			settings.TYGOKafkaAyar.SaslUsername = txtSaslUserName.Text.Trim();
			settings.TYGOKafkaAyar.SaslPassword = txtSaslPassword.Text.Trim();
			settings.TYGOKafkaAyar.Topic = txtTopic.Text.Trim();
			settings.TYGOKafkaAyar.KafkaOrderTransferActive = chkKafkadanSiparisAktar.IsChecked.Value;
			settings.TYGOKomisyonMarketPlaceGrupdanAktar = chkKomisyonMarketPlaceGrupdanAktar.IsChecked.Value;
			settings.TYGOEksiStokAdediMarketPlaceGrupdanAktar = chkTyGeteawayEksiStokMarketGrupdanAktar.IsChecked.Value;
			settings.TYGOStoreIDS = txtTyGeteawayStoreIDS.Text.Trim();
			settings.TYGOAlternatifTeslimatGonder = chkTyGeteaway.IsChecked.Value;


			// The checked status values are joined with commas. Items with values A and B give
			// "A,B", and no checked items give an empty string.
			List<string> sipDurumlari = new List<string>();
			foreach (var item in chktyStatus.Items)
			{
				var itm = (ComboBoxCheckBoxItem)item;
				if (itm.IsChecked)
				{
					sipDurumlari.Add(itm.Value);
				}
			}
			settings.TYGOSiparisDurumlari = string.Join(",", sipDurumlari);

			var entegrasyonTipi = new List<EntegrasyonTipi>();
			// A change in any of these five price, stock or commission fields asks the user
			// whether to push updates. Yes queues TYGO for a listing run, while No only logs that
			// the update was not approved.
			if (OldSettings.TYGOEksiStokAdedi != settings.TYGOEksiStokAdedi || OldSettings.TYGOFiyatTuru != settings.TYGOFiyatTuru
				|| OldSettings.TYGOIndirimliFiyat != settings.TYGOIndirimliFiyat || OldSettings.TYGOKomisyonDegeri != settings.TYGOKomisyonDegeri
				|| OldSettings.TYGOKomisyonTipi != settings.TYGOKomisyonTipi)
			{
				var result1 = MessageBox.Show(@"Komisyon, Fiyat veya Stok Ayarlarini Düzenlediğinizi düzeltmek istermisiniz?", "Uyarı", MessageBoxButton.YesNo, MessageBoxImage.Question);
				if (result1 == MessageBoxResult.Yes)
				{
					entegrasyonTipi.Add(EntegrasyonTipi.TYGO);
				}
				else
				{
					SoldeVan.BL.Statik.LogKaydet(new MarketPlace.Model.Log{ LogDate = System.DateTime.Now,
						Code = "TYGO",
						Message = "Fiyat ve stok güncellemesi kullanıcı tarafından onaylanmadı."
					});
				}
			}
			if (entegrasyonTipi.Count > 0)
			{
				var wUrunY = BackgroundWorkers.GetInstense();
				// Nothing is saved while either worker is busy. The user is told, and the button
				// is restored.
				if (!wUrunY.urunListelemeWorker.IsBusy && !wUrunY.trdgoAutoProductMagazaWorker.IsBusy)
				{
					// The settings are saved before SetWebServisKodu and FillSettings, so the form
					// reloads with the values just written.
					DBIslemleri.AyarKaydet(settings, true);

					Statik.SetWebServisKodu();
					FillSettings();

					// The TYGO settings status record is marked as saved, apart from the settings
					// row itself.
					AyarDurumModel ayarDurum = DBIslemleri.AyarDurumGetir(EntegrasyonTipi.TYGO);
					ayarDurum.PlatformTipi = EntegrasyonTipi.TYGO;
					ayarDurum.Durum.AyarKayitEdildi = true;
					DBIslemleri.AyarDurumKaydet(ayarDurum);
					btnSaveSettings.IsEnabled = true;
					btnSaveSettings.Content = "Kaydet";
					MainWindow.main.BildirimGoster("Başarıyla Kaydedildi");
					// The listing run covers all products, only for TYGO, and is marked as not
					// automatic.
					wUrunY.urunListelemeWorker.RunWorkerAsync(new WorkerUrunListelemeRequestModel
					{
						TumUrunler = true,
						Platformlar = entegrasyonTipi,
						OtomatikAktarim = false
					});
				}
				else
				{
					var result1 = MessageBox.Show("Aktif bir Ürün Listeleme veya Mağaza İşlemi olduğu için işleme devam edilemiyor..");
					btnSaveSettings.IsEnabled = true;
					btnSaveSettings.Content = "Kaydet";
				}
			}
			else
			{
				// No relevant change, or the user declined. The settings are saved right away in
				// the same order, without starting a listing run.
				DBIslemleri.AyarKaydet(settings, true);

				Statik.SetWebServisKodu();
				FillSettings();
				btnSaveSettings.IsEnabled = true;
				btnSaveSettings.Content = "Kaydet";

				AyarDurumModel ayarDurum = DBIslemleri.AyarDurumGetir(EntegrasyonTipi.TYGO);
				ayarDurum.PlatformTipi = EntegrasyonTipi.TYGO;
				ayarDurum.Durum.AyarKayitEdildi = true;
				DBIslemleri.AyarDurumKaydet(ayarDurum);

				PopupWindow popupWindow = new PopupWindow("Bilgi", "Ayarlarınız başarı ile kaydedilmiştir.", InfoStatus.Info);
				popupWindow.ShowDialog();
			}
		}

		private void HelpClick(object sender, RoutedEventArgs e)
		{
			// The clicked button's Name is used as the help code, so each help button must be
			// named after its entry. An unknown code shows nothing.
			HelpDocumentModel help = SoldeVan.BL.Statik.GetHelpDocument((sender as Button).Name);
			if (help != null)
			{
				MainWindow.main.PopupShow(help.HelpTitle, help.HelpDescription, InfoStatus.Help);
			}

		}

		void GetHelps()
		{
			// Help entries whose codes start with "13_" belong to this page. Each code is the
			// x:Name of a button; codes with no such element are skipped, and the entry's Active
			// flag shows or hides the button.
			var helps = SoldeVan.BL.Statik.GetHelpDocumentList("13_");

			if (helps != null)
			{
				foreach (var help in helps)
				{
					var button = (Button)FindName(help.HelpCode);
					if (button != null)
					{
						button.Visibility = help.Active ? Visibility.Visible : Visibility.Collapsed;
					}
				}
			}
		}

		/// <summary>
		/// İlk açılış açıklaması düzenleniyor.
		/// </summary>
		void UpdateFirstPopup()
		{
			// The credential labels and boxes are recolored only when firm ID, user name and
			// password are all non-empty. Otherwise the XAML colors are kept.
			if (!string.IsNullOrEmpty(txtTYGOFirmaId.Text))
			{
				if (!string.IsNullOrEmpty(txtTYGOKullaniciAdi.Text))
				{
					if (!string.IsNullOrEmpty(txtTYGOSifre.Text))
					{
						lblFillCredentials.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#273c75");
						txtTYGOFirmaId.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#273c75");
						txtTYGOFirmaId.BorderBrush = (SolidColorBrush)new BrushConverter().ConvertFrom("#273c75");
						lblTYGOKullaniciAdi.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#273c75");
						txtTYGOSifre.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#273c75");
						txtTYGOSifre.BorderBrush = (SolidColorBrush)new BrushConverter().ConvertFrom("#273c75");
						lblTYGOFirmaId.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#273c75");
						txtTYGOKullaniciAdi.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#273c75");
						txtTYGOKullaniciAdi.BorderBrush = (SolidColorBrush)new BrushConverter().ConvertFrom("#273c75");
					}
				}
			}
		}




		private void chkTYGOKafkadanSiparisAktar_Checked(object sender, RoutedEventArgs e)
		{
			// The checkbox state is read rather than assumed, so the panel gets the right
			// visibility whichever event calls this.
			if (chkKafkadanSiparisAktar.IsChecked.Value)
			{
				spKafkaAyarlari.Visibility = Visibility.Visible;
			}
			else
			{
				spKafkaAyarlari.Visibility = Visibility.Collapsed;
			}
		}

		private void OnCbObjectsSelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			var cb = (System.Windows.Controls.ComboBox)sender;
			// The selection is reset after every change, so the combo never keeps a selected item.
			// Resetting raises SelectionChanged once more with nothing to reset.
			cb.SelectedItem = null;
		}

		private void chktyStatus_Checked(object sender, RoutedEventArgs e)
		{
			// The closed combo shows a count of checked statuses: three checked give "3 Seçili",
			// and none gives "Seçilmedi".
			var checkeditems = new List<string>();
			foreach (var item in chktyStatus.Items)
			{
				var itm = (ComboBoxCheckBoxItem)item;
				if (itm.IsChecked)
				{
					checkeditems.Add(itm.Value);
				}
			}
			if (checkeditems.Count > 0)
			{
				chktyStatus.Text = $"{checkeditems.Count} Seçili";
			}
			else
			{
				chktyStatus.Text = "Seçilmedi";
			}
		}

	}

	/// <summary>Extra choices of the product/stock code combos, after the five custom fields (1-5) that FillOzelAlanCombobox adds.</summary>
	enum XEslestirmeTipi
	{
		/// <summary>
		/// Choosing this entry in the product or stock code combo saves 6 through Convert.ToInt32
		/// of SelectedValue.
		/// </summary>
		urunKodu = 6
	}
}
