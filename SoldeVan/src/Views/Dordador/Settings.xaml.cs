/*
 * Shows and saves the Dordador marketplace settings in a WPF user control. The constructor fills
 * the combo boxes first and then loads stored values into them through SetValues. Saving checks
 * the API key with a live test call before anything is written. It then copies the controls back
 * into the settings object from Statik.GetAyarlar, stores it through DBIslemleri, starts or stops
 * three timers on the MarketplaceTimers object and reloads the form. The product code type is also
 * kept in the Statik.EntegrasyonParameters list: SetValues fills that list from CalderelServis
 * when the entry is missing, and saving sends the entry to the service only while it is still
 * absent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using MarketPlace.Model;
using MarketPlace.Tools;
using SoldeVan.BL;
using SoldeVan.Views.Shared;

namespace SoldeVan.Views.Dordador
{
  /// <summary>
  /// Interaction logic for Settings.xaml
  /// </summary>
  public partial class Settings : UserControl
  {
    /// <summary>
    /// Taken once per control from MarketplaceTimers.GetInstense. The save handler changes
    /// intervals on this object and starts or stops its timers.
    /// </summary>
    private MarketplaceTimers marketPlaceTimers = MarketplaceTimers.GetInstense();

    public Settings()
    {
      InitializeComponent();
      // FillDrops must run before SetValues, because setting SelectedValue on a combo box that has
      // no ItemsSource selects nothing.
      FillDrops();
      SetValues();
      // Runs last so help buttons listed in the "dordador_popup" group can be shown or collapsed by
      // name through FindName.
      FillHelpButtons();
    }
    /// <summary>
    /// Builds the item lists for the price-type and product-code combo boxes and shows or hides the
    /// cost price grid. Both depend on Extends.WebSiteVersiyon.
    /// </summary>
    private void FillDrops()
    {

      List<OzellikDeger> stokIslem = new List<OzellikDeger>();
      stokIslem = new List<OzellikDeger>
        {
          new OzellikDeger { Ozellik ="Secim Yapılmamıs", Deger = "0" },
          new OzellikDeger { Ozellik ="Aktif", Deger = "-1" },
          new OzellikDeger { Ozellik ="Pasif", Deger = "False" },
          new OzellikDeger { Ozellik ="Fiyat Seçeneği 4", Deger = "0" },
          new OzellikDeger { Ozellik ="Fiyat Seçeneği 5", Deger = "4" },
          new OzellikDeger { Ozellik ="Fiyat Seçeneği 6", Deger = "1" },
          new OzellikDeger { Ozellik ="Fiyat Seçeneği 7", Deger = "2" },
          new OzellikDeger { Ozellik ="Fiyat Seçeneği 8", Deger = "3" }
        };
      // At or above this version, one extra entry with value "7" is added, followed by fourteen
      // stock entries for i = 7 through 20 (the loop stops before 21).
      if (Extends.WebSiteVersiyon >= new Version(8, 10, 5, 42))
      {

        stokIslem.Add(new OzellikDeger { Ozellik = "Tüm entegrasyonları koru", Deger = "7" });
        for (int i = 7; i < 21; i++)
          stokIslem.Add(new OzellikDeger { Ozellik = "Ürün Stok" + i.ToString(), Deger = i.ToString() });
      }
      cmbSatisFiyati.SelectedValuePath = "Deger";
      cmbSatisFiyati.DisplayMemberPath = "Ozellik";
      // Both price combo boxes use the same list instance. Items are matched by their Deger
      // string, and that string is what gets stored as the price type.
      cmbSatisFiyati.ItemsSource = stokIslem;
      cmbIndirimliSatisFiyati.SelectedValuePath = "Deger";
      cmbIndirimliSatisFiyati.DisplayMemberPath = "Ozellik";
      cmbIndirimliSatisFiyati.ItemsSource = stokIslem;

      var itemsIlkSatir = new List<OzellikDeger>();
      itemsIlkSatir = new List<OzellikDeger>
      {
        new OzellikDeger { Ozellik ="Entegrasyon Id", Deger = "-1" },
        new OzellikDeger { Ozellik ="Ürün Kodu", Deger = "0" },
        new OzellikDeger { Ozellik ="Ürün Barkod", Deger = "4" }
      };
      cmbUrunSTokKoduTip.SelectedValuePath = "Deger";
      cmbUrunSTokKoduTip.DisplayMemberPath = "Ozellik";
      cmbUrunSTokKoduTip.ItemsSource = itemsIlkSatir;
      // Index 0 selects "Entegrasyon Id" (value "-1") as the default until SetValues finds a
      // stored product code type.
      cmbUrunSTokKoduTip.SelectedIndex = 0;

      if (Extends.WebSiteVersiyon >= new Version(8, 11, 143, 10))
        grdMaliyetFiyat.Visibility = System.Windows.Visibility.Visible;
      else
        grdMaliyetFiyat.Visibility = System.Windows.Visibility.Collapsed;
    }

    /// <summary>
    /// Copies the stored settings into the controls. It runs from the constructor and again at the
    /// end of a save, so the form shows what was actually stored.
    /// </summary>
    private void SetValues()
    {
      var obj = Statik.GetAyarlar();
      var ccc = SoldeVan.BL.Statik.UygulamaKodlar;
      // With no stored license code, the license is taken from the application-code entry whose
      // ApplicationCode equals the DordadorKuruBakkal enum number as text. If ccc is null or has
      // no such entry, the stored value is used.
      if (string.IsNullOrEmpty(obj.DordadorAyar.LisansKodu) && ccc != null && ccc.Any(a => a.ApplicationCode == ((int)EntegrasyonTipi.DordadorKuruBakkal).ToString()))
      {
        // FirstOrDefault cannot return null here, since the Any check above already found a
        // matching entry.
        txtLisansKod.Text = ccc.Where(x => x.ApplicationCode == ((int)EntegrasyonTipi.DordadorKuruBakkal).ToString()).FirstOrDefault().LicenceCode;
      }
      else
      {
        txtLisansKod.Text = obj.DordadorAyar.LisansKodu;
      }
      var value = string.Empty;
      if (Statik.EntegrasyonParameters.Any(a => a.EntegrasyonKodu == ((int)EntegrasyonTipi.DordadorKuruBakkal).ToString() && a.TabloAlan == "UrunKodTipi"))
      {
        // SingleOrDefault throws if the list holds more than one UrunKodTipi entry for this
        // integration code.
        value = Statik.EntegrasyonParameters.Where(a => a.EntegrasyonKodu == ((int)EntegrasyonTipi.DordadorKuruBakkal).ToString() && a.TabloAlan == "UrunKodTipi").SingleOrDefault().Deger;
      }
      else
      {
        // When the list lacks the entry, it is looked up through CalderelServis. A non-empty
        // result is added to the list, so later calls and the save handler find it there.
        var itemKemasEntegrasyon = new MarketPlace.Calderel.Custom.Entegrasyon()
        {
          EntegrasyonKodu = ((int)EntegrasyonTipi.DordadorKuruBakkal).ToString(),
          TabloAlan = "UrunKodTipi",
          AlanDeger = "0",
          Tanim = "0"
        };
        value = CalderelServis.SelectEntegrasyonId(itemKemasEntegrasyon);
        if (!string.IsNullOrEmpty(value))
        {
          itemKemasEntegrasyon.Deger = value;
          Statik.EntegrasyonParameters.Add(itemKemasEntegrasyon);
        }
      }
      // Once a product code type is known, it is selected and the combo box is disabled, so it
      // cannot be changed again from this form. Convert.ToInt32 throws on a value that is not
      // numeric.
      if (!string.IsNullOrEmpty(value))
      {
        cmbUrunSTokKoduTip.SelectedValue = value;
        cmbUrunSTokKoduTip.IsEnabled = false;
        obj.DordadorAyar.UrunKodunuBuradanAktar = Convert.ToInt32(value);
      }
      // The variant group combo offers only "Hiçbiri" (0) and "Ürün Kodu" (6), with the stored
      // VariantGroupCode as the selection.
      CalderelEslestirmeAlanlari.FillOzelAlanCombobox(cmbVariantGrupKodu, obj.DordadorAyar.VariantGroupCode, new List<UrunAdiEslestir>
          {
            new UrunAdiEslestir { Name ="Hiçbiri", Value = 0 },
            new UrunAdiEslestir { Name ="Ürün Kodu", Value = 6 }
          });
      txtApiKey.Text = obj.DordadorAyar.ApiKey;
      cmbSatisFiyati.SelectedValue = obj.DordadorAyar.SatisFiyatTuru;
      cmbIndirimliSatisFiyati.SelectedValue = obj.DordadorAyar.IndirimliFiyatTur;
      txtMinStok.Text = obj.DordadorAyar.EksiStokAdedi.ToString();
      // KomisyonDegeri holds either a percentage or a price, depending on the type. A type of 1
      // fills the percentage box and 2 fills the price box. Any other value, including the -1
      // written for no commission, clears both boxes and checks rdbKomisyonYok.
      if (obj.DordadorAyar.KomisyonTipi == 1)
      {
        rdbKomisyonCok.IsChecked = true;
        txtKomisyonYuzde.Text = obj.DordadorAyar.KomisyonDegeri;
      }
      else if (obj.DordadorAyar.KomisyonTipi == 2)
      {
        rdbKomisyonAz.IsChecked = true;
        txtKomisyonFiyat.Text = obj.DordadorAyar.KomisyonDegeri;
      }
      else
      {
        txtKomisyonFiyat.Text = "";
        txtKomisyonYuzde.Text = "";
        rdbKomisyonCok.IsChecked = false;
        rdbKomisyonAz.IsChecked = false;
        rdbKomisyonYok.IsChecked = true;
      }

      cMarketPlaceAktif.SelectedValue = obj.DordadorAyar.MarketPlaceAktif;
      chkKomisyonGrup.IsChecked = obj.DordadorAyar.KomisyonMarketPlaceGrupdanAktar;
      chkMinStok.IsChecked = obj.DordadorAyar.EksiStokAdediMarketPlaceGrupdanAktar;
      chkKampanyaKoduGuncelle.IsChecked = obj.DordadorAyar.KampanyaKoduGuncelle;
      var siparisDurumItems = new List<ComboBoxCheckBoxItem>();
      // SiparisDurumlari is a comma-joined string. "0" is matched against the split codes, the
      // others with a substring Contains.
      siparisDurumItems.Add(new ComboBoxCheckBoxItem { Value = "0", Text = "Onay Bekliyor", IsChecked = obj.DordadorAyar.SiparisDurumlari == null ? false : obj.DordadorAyar.SiparisDurumlari.Split(',').Contains("0") });
      siparisDurumItems.Add(new ComboBoxCheckBoxItem { Value = "1001", Text = "İptal Edildi", IsChecked = obj.DordadorAyar.SiparisDurumlari == null ? false : obj.DordadorAyar.SiparisDurumlari.Contains("1001") });
      siparisDurumItems.Add(new ComboBoxCheckBoxItem { Value = "1003", Text = "Kargoya Verildi", IsChecked = obj.DordadorAyar.SiparisDurumlari == null ? false : obj.DordadorAyar.SiparisDurumlari.Contains("1003") });
      siparisDurumItems.Add(new ComboBoxCheckBoxItem { Value = "1004", Text = "Teslim Edildi", IsChecked = obj.DordadorAyar.SiparisDurumlari == null ? false : obj.DordadorAyar.SiparisDurumlari.Contains("1004") });
      siparisDurumItems.Add(new ComboBoxCheckBoxItem { Value = "1005", Text = "İade İşlemi Başlatıldı", IsChecked = obj.DordadorAyar.SiparisDurumlari == null ? false : obj.DordadorAyar.SiparisDurumlari.Contains("1005") });
      siparisDurumItems.Add(new ComboBoxCheckBoxItem { Value = "2001", Text = "Ödeme Bekleniyor", IsChecked = obj.DordadorAyar.SiparisDurumlari == null ? false : obj.DordadorAyar.SiparisDurumlari.Contains("2001") });
      siparisDurumItems.Add(new ComboBoxCheckBoxItem { Value = "2002", Text = "Siparisiniz Hazırlanıyor", IsChecked = obj.DordadorAyar.SiparisDurumlari == null ? false : obj.DordadorAyar.SiparisDurumlari.Contains("2002") });
      siparisDurumItems.Add(new ComboBoxCheckBoxItem { Value = "2003", Text = "Kargoya Hazır", IsChecked = obj.DordadorAyar.SiparisDurumlari == null ? false : obj.DordadorAyar.SiparisDurumlari.Contains("2003") });
      siparisDurumItems.Add(new ComboBoxCheckBoxItem { Value = "3002", Text = "Kargoya Verildi", IsChecked = obj.DordadorAyar.SiparisDurumlari == null ? false : obj.DordadorAyar.SiparisDurumlari.Contains("3002") });
      cmbSiparisDurum.ItemsSource = siparisDurumItems;
      ckboxSiparisOtomatikOnayla.IsChecked = obj.DordadorAyar.SiparisOtomatikOnayla;
      ckboxSiparisDurumGuncelle.IsChecked = obj.DordadorAyar.SiparisDurumGuncelle;
      // The combo text summarises the checked statuses. For example, a stored "1001,1004" checks
      // two items and gives "2 adet durum seçilmiş".
      if (siparisDurumItems.Count(x => x.IsChecked) == 0)
      {
        cmbSiparisDurum.Text = "Secim Yapılmamıs";
      }
      else
      {
        cmbSiparisDurum.Text = String.Format("{0} adet durum seçilmiş", siparisDurumItems.Count(x => x.IsChecked));
      }

      CalderelEslestirmeAlanlari.FillMarketPlaceAktifCombobox(cMarketPlaceAktif, obj.DordadorAyar.MarketPlaceAktif, null);
      // Runs after txtApiKey has been filled above, so the loaded key decides the coloring.
      CheckApiKey();
    }

    /// <summary>
    /// The license code and API key must be non-empty after trimming. TestServis is then called
    /// with the key, and any status other than 200 OK stops the save before any setting is changed.
    /// </summary>
    private void btnSaveSettings_Click(object sender, RoutedEventArgs e)
    {
      var obj = Statik.GetAyarlar();
      if (string.IsNullOrEmpty(txtLisansKod.Text.Trim()))
      {
        MessageBox.Show("Lisans kodu girmek zorundasınız.", "", MessageBoxButton.OK, MessageBoxImage.Warning);
        txtLisansKod.Focus();
        return;
      }
      if (string.IsNullOrEmpty(txtApiKey.Text.Trim()))
      {
        MessageBox.Show("Entergrasyon Anahtarı girmek zorundasınız.", "", MessageBoxButton.OK, MessageBoxImage.Warning);
        txtApiKey.Focus();
        return;
      }
      var apiService = new SoldeVan.BL.Dordador();
      var response = apiService.TestServis(txtApiKey.Text.Trim());
      if (response.StatusCode != System.Net.HttpStatusCode.OK)
      {
        new PopupWindow("Hatalı Entegrasyon Anahtarı", "Entegrasyon anahtarınız Koçtaş Gelir Ortaklığı Platformu (KOÇTAŞ PAZARYERİ) İle uyumlu değil.\nKontrol edip tekrar deneyiniz.", InfoStatus.Error).ShowDialog();
        return;
      }
      // The button is disabled and relabelled while saving. Its label and enabled state are
      // restored only after SetValues runs below.
      btnSaveSettings.IsEnabled = false;
      btnSaveSettings.Content = "İşlem yapılıyor...";
      var ayarlar = DBIslemleri.AyarSec();
      obj.DordadorAyar.LisansKodu = txtLisansKod.Text.Trim();
      obj.DordadorAyar.ApiKey = txtApiKey.Text.Trim();
      // If none of the three radio buttons is checked, KomisyonTipi and KomisyonDegeri keep their
      // stored values.
      if (rdbKomisyonCok.IsChecked.Value)
      {
        obj.DordadorAyar.KomisyonTipi = 1;
        obj.DordadorAyar.KomisyonDegeri = txtKomisyonYuzde.Text.Trim();
      }
      else if (rdbKomisyonAz.IsChecked.Value)
      {
        obj.DordadorAyar.KomisyonTipi = 2;
        obj.DordadorAyar.KomisyonDegeri = txtKomisyonFiyat.Text.Trim();
      }
      else if (rdbKomisyonYok.IsChecked.Value)
      {
        obj.DordadorAyar.KomisyonTipi = -1;
        obj.DordadorAyar.KomisyonDegeri = "";
      }


      // SelectedValue is null when nothing is selected; the stored price type is then kept.
      obj.DordadorAyar.SatisFiyatTuru = cmbSatisFiyati.SelectedValue?.ToString() ?? obj.DordadorAyar.SatisFiyatTuru;
      obj.DordadorAyar.IndirimliFiyatTur = cmbIndirimliSatisFiyati.SelectedValue?.ToString() ?? obj.DordadorAyar.IndirimliFiyatTur;

      // Input is limited to digits, but a value that is pasted or too long for an integer is
      // stored as 0, as is an empty box.
      obj.DordadorAyar.EksiStokAdedi = !string.IsNullOrEmpty(txtMinStok.Text) && int.TryParse(txtMinStok.Text, out var eksiStok) ? eksiStok : 0;
      obj.DordadorAyar.VariantGroupCode = Convert.ToInt32(cmbVariantGrupKodu.SelectedValue.ToString());
      obj.DordadorAyar.KomisyonMarketPlaceGrupdanAktar = chkKomisyonGrup.IsChecked.Value;
      obj.DordadorAyar.EksiStokAdediMarketPlaceGrupdanAktar = chkMinStok.IsChecked.Value;
      // Checked statuses are joined with commas in list order, for example "0,1003". This is the
      // format SetValues reads when loading.
      var selectedSiparisDurumlari = new List<String>();
      foreach (var item in cmbSiparisDurum.Items)
      {
        if (((ComboBoxCheckBoxItem)item).IsChecked)
        {
          selectedSiparisDurumlari.Add(((ComboBoxCheckBoxItem)item).Value);
        }
      }
      obj.DordadorAyar.SiparisDurumlari = String.Join(",", selectedSiparisDurumlari);
      obj.DordadorAyar.SiparisOtomatikOnayla = ckboxSiparisOtomatikOnayla.IsChecked.Value;
      obj.DordadorAyar.SiparisDurumGuncelle = ckboxSiparisDurumGuncelle.IsChecked.Value;
      obj.DordadorAyar.MarketPlaceAktif = Convert.ToInt32(cMarketPlaceAktif.SelectedValue.ToString());
      // A null product code selection keeps the stored value rather than overwriting it.
      obj.DordadorAyar.UrunKodunuBuradanAktar = cmbUrunSTokKoduTip.SelectedValue != null ? Convert.ToInt32(cmbUrunSTokKoduTip.SelectedValue.ToString()) : obj.DordadorAyar.UrunKodunuBuradanAktar;
      obj.DordadorAyar.KampanyaKoduGuncelle = chkKampanyaKoduGuncelle.IsChecked.Value;

      // The product code type is sent to the service only when the list has no entry yet. It is
      // not added to the list here; the SetValues call below looks it up again through
      // SelectEntegrasyonId.
      if (!Statik.EntegrasyonParameters.Any(a => a.EntegrasyonKodu == ((int)EntegrasyonTipi.DordadorKuruBakkal).ToString() && a.TabloAlan == "UrunKodTipi"))
      {
        var itemKemasEntegrasyon = new MarketPlace.Calderel.Custom.Entegrasyon()
        {
          EntegrasyonKodu = ((int)EntegrasyonTipi.DordadorKuruBakkal).ToString(),
          TabloAlan = "UrunKodTipi",
          AlanDeger = "0",
          Tanim = "0",
          Deger = obj.DordadorAyar.UrunKodunuBuradanAktar.ToString()
        };
        CalderelServis.SaveEntegrasyonId(itemKemasEntegrasyon);

      }

      DBIslemleri.AyarKaydet(obj, true);
      // Each enabled option sets its timer interval and starts the timer, and each disabled option
      // stops it. TimeSpan takes hours, minutes and seconds, so order confirmation and campaign
      // code updates run every 10 minutes and order status updates every hour.
      if (obj.DordadorAyar.SiparisOtomatikOnayla)
      {
        marketPlaceTimers.timerKtSiparisOnayla.Interval = new TimeSpan(0, 10, 0);
        marketPlaceTimers.timerKtSiparisOnayla.Start();
      }
      else
      {
        marketPlaceTimers.timerKtSiparisOnayla.Stop();
      }
      if (obj.DordadorAyar.SiparisDurumGuncelle)
      {
        marketPlaceTimers.timerKtSiparisDurum.Interval = new TimeSpan(1, 0, 0);
        marketPlaceTimers.timerKtSiparisDurum.Start();
      }
      else
      {
        marketPlaceTimers.timerKtSiparisDurum.Stop();
      }
      if (obj.DordadorAyar.KampanyaKoduGuncelle)
      {
        marketPlaceTimers.timerDordadorCampaignCodeUpdate.Interval = new TimeSpan(0, 10, 0);
        marketPlaceTimers.timerDordadorCampaignCodeUpdate.Start();
      }
      else
      {
        marketPlaceTimers.timerDordadorCampaignCodeUpdate.Stop();
      }
      Statik.SetWebServisKodu();
      // SetValues runs again so the form shows the stored values. For example, the product code
      // combo becomes disabled once its entry exists.
      SetValues();
      btnSaveSettings.IsEnabled = true;
      btnSaveSettings.Content = "Kaydet";
      // The settings status is recorded under EntegrasyonTipi.Dordador, not DordadorKuruBakkal.
      // PlatformTipi is set on the fetched record before it is stored with AyarKayitEdildi set.
      var marketPlaceDurum = DBIslemleri.AyarDurumGetir(EntegrasyonTipi.Dordador);
      marketPlaceDurum.PlatformTipi = EntegrasyonTipi.Dordador;
      marketPlaceDurum.Durum.AyarKayitEdildi = true;
      DBIslemleri.AyarDurumKaydet(marketPlaceDurum);
      new PopupWindow("Ayarlar Kaydedildi", "Ayarlarınız başarıyla kaydedildi.", InfoStatus.Success).ShowDialog();
    }
    /// <summary>
    /// Recounts the checked items each time a checkbox in the order status combo changes and
    /// rewrites the summary text in the same format SetValues uses.
    /// </summary>
    private void cmbSiparisDurum_Checked(object sender, RoutedEventArgs e)
    {
      var selectedSiparisDurumlari = new List<String>();
      foreach (var item in cmbSiparisDurum.Items)
      {
        if (((ComboBoxCheckBoxItem)item).IsChecked)
        {
          selectedSiparisDurumlari.Add(((ComboBoxCheckBoxItem)item).Value);
        }
      }
      if (selectedSiparisDurumlari.Count > 0)
      {
        cmbSiparisDurum.Text = String.Format("{0} adet durum seçilmiş", selectedSiparisDurumlari.Count);
      }
      else
      {
        cmbSiparisDurum.Text = "Secim Yapılmamıs";
      }
    }
    /// <summary>
    /// Marks the space key as handled so it is never typed. The digit filter below works on text
    /// input, which a space in a WPF TextBox does not raise.
    /// </summary>
    private void Txt_PreviewKeyDown(object sender, KeyEventArgs e)
    {
      if (e.Key == Key.Space)
      {
        e.Handled = true;
      }
    }

    private void Txt_PreviewTextInput(object sender, TextCompositionEventArgs e)
    {
      // Any character outside 0-9 marks the input as handled, so it is not inserted. For example,
      // "7" passes, while "a" or "-" is rejected.
      Regex regex = new Regex("[^0-9]+");
      e.Handled = regex.IsMatch(e.Text);
    }

    private void HelpClick(object sender, RoutedEventArgs e)
    {
      // The clicked button's Name is used as the help code. A null result shows no popup.
      var modelView = SoldeVan.BL.Statik.GetHelpDocument((sender as Button).Name);
      if (modelView != null)
      {
        MainWindow.main.PopupShow(modelView.HelpTitle, modelView.HelpDescription, InfoStatus.Info);
      }
    }
    /// <summary>
    /// Each help entry's HelpCode names a button in this control. Active true shows the button,
    /// while false or null collapses it. Codes that match no element are skipped.
    /// </summary>
    private void FillHelpButtons()
    {
      var popupHelpText = SoldeVan.BL.Statik.GetHelpDocumentList("dordador_popup");
      if (popupHelpText != null)
      {
        foreach (var item in popupHelpText)
        {
          var btn = (Button)this.FindName(item.HelpCode);
          if (btn != null)
            btn.Visibility = item.Active == true ? Visibility.Visible : Visibility.Collapsed;
        }
      }
    }
    /// <summary>
    /// Clearing SelectedItem on every selection change keeps any item from staying selected. The
    /// shown text is then the summary written by SetValues and cmbSiparisDurum_Checked.
    /// </summary>
    private void OnCbObjectsSelectionChanged(object sender, SelectionChangedEventArgs e)
    {
      ((ComboBox)sender).SelectedItem = null;
    }

    /// <summary>
    /// Api Key doluysa etiket ve giriş alanı mavi renkte gösterilir.
    /// </summary>
    private void CheckApiKey()
    {
      // A new BrushConverter parses the ARGB string for each of the three properties. An empty key
      // leaves whatever colors the controls already have.
      if (!String.IsNullOrEmpty(txtApiKey.Text))
      {
        lblApiKey.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF2196F3");
        txtApiKey.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF2196F3");
        txtApiKey.BorderBrush = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF2196F3");
      }
    }
  }
}
