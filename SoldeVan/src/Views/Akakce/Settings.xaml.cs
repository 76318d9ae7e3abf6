/*
 * Loads the Akakce account settings into a form and saves them back. The constructor first fills
 * the match-type combo, then copies the stored settings into the fields, then shows or hides the
 * help buttons. Saving checks that the three text fields are filled and writes trimmed values,
 * plus the checked order statuses as a comma-separated list, through DBIslemleri.AyarKaydet. It
 * then reloads the form. Help buttons are linked to help documents by element name, which serves
 * as the help code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using MarketPlace.Model;
using SoldeVan.BL;
using SoldeVan.Views.Shared;

namespace SoldeVan.Views.Akakce
{
	/// <summary>
	/// Interaction logic for Settings.xaml
	/// </summary>
	public partial class Settings : UserControl
	{
		public Settings()
		{
			InitializeComponent();
			// This runs before GetSettings so that the combo already has its items and
			// SelectedValuePath when the stored value is selected.
			LoadCommission();
			GetSettings();
			LoadHelpButtons();
		}

		private void LoadCommission()
		{
			List<OzellikDeger> lst = new List<OzellikDeger>();
			lst = new List<OzellikDeger>
			{
				new OzellikDeger
				{
					Ozellik = "0",
					Deger = "Parça Eşleştirme"
				},
				new OzellikDeger
				{
					Ozellik = "1",
					Deger = "Ürün Kodu"
				},
				new OzellikDeger
				{
					Ozellik = "2",
					Deger = "Barkod"
				}
			};
			cbCalderelUrunProductKeyword.SelectedValuePath = "Ozellik";
			cbCalderelUrunProductKeyword.DisplayMemberPath = "Deger";
			cbCalderelUrunProductKeyword.ItemsSource = lst;
		}

		private void GetSettings()
		{
			var ayar = Statik.GetAyarlar();
			// With no stored key, the key listed under "AKAKCE" in
			// SoldeVan.BL.Statik.UygulamaKodlar is shown instead; a stored key always wins.
			if (string.IsNullOrEmpty(ayar.AkakceLisansKey)
				&& SoldeVan.BL.Statik.UygulamaKodlar != null
				&& SoldeVan.BL.Statik.UygulamaKodlar.Any(c => c.ApplicationCode == "AKAKCE"))
			{
				txtLicenceKey.Text = SoldeVan.BL.Statik.UygulamaKodlar.Where(c => c.ApplicationCode == "AKAKCE").FirstOrDefault().LicenceCode;
			}
			else
			{
				txtLicenceKey.Text = ayar.AkakceLisansKey;
			}
			txtPassword.Text = ayar.AkakcePassword;
			txtUsername.Text = ayar.AkakceUsername;
			cbCalderelUrunProductKeyword.SelectedValue = ayar.AkakceSiparisUrunEslesitirmeTipi;

			// A null setting becomes an empty string, whose split is one empty entry that matches
			// no status, so nothing is checked. Matching compares whole entries: "1,11" checks the
			// first and last items, and "11" alone does not check "1".
			var selectedStatuses = (ayar.AkakceOrderStatus ?? string.Empty).Split(',');

			List<ComboBoxCheckBoxItem> source = new List<ComboBoxCheckBoxItem>();
			source.Add(new ComboBoxCheckBoxItem() { Value = "1", Text = "Yeni Sipariş", IsChecked = selectedStatuses.Contains("1") });
			source.Add(new ComboBoxCheckBoxItem() { Value = "2", Text = "Onaylandı", IsChecked = selectedStatuses.Contains("2") }); 
			source.Add(new ComboBoxCheckBoxItem() { Value = "3", Text = "Hazırlanıyor", IsChecked = selectedStatuses.Contains("3") }); 
			source.Add(new ComboBoxCheckBoxItem() { Value = "4", Text = "Kargoya Verildi", IsChecked = selectedStatuses.Contains("4") }); 
			source.Add(new ComboBoxCheckBoxItem() { Value = "5", Text = "Teslim Edildi", IsChecked = selectedStatuses.Contains("5") }); 
			source.Add(new ComboBoxCheckBoxItem() { Value = "11", Text = "İptal Et", IsChecked = selectedStatuses.Contains("11") }); 
			cbOrderStatus.ItemsSource = source;
			ChangeLabelForeground();
		}


		private void btnSaveSettings_Click(object sender, RoutedEventArgs e)
		{

			var ayar = Statik.GetAyarlar();

			// The checks run in the order licence key, username, password. The first field that is
			// empty after trimming shows a warning, takes focus and returns before anything is
			// written.
			if (string.IsNullOrEmpty(txtLicenceKey.Text.Trim()))
			{
				MessageBox.Show("Lisans Kodu Alanı Boş Geçilemez!", "Bilgilendirme", MessageBoxButton.OK, MessageBoxImage.Warning);
				txtLicenceKey.Focus();
				return;
			}
			if (string.IsNullOrEmpty(txtUsername.Text.Trim()))
			{
				MessageBox.Show("Kullanıcı Adı Alanı Boş Geçilemez!", "Bilgilendirme", MessageBoxButton.OK, MessageBoxImage.Warning);
				txtUsername.Focus();
				return;
			}
			if (string.IsNullOrEmpty(txtPassword.Text.Trim()))
			{
				MessageBox.Show("Şifre Alanı Boş Geçilemez!", "Bilgilendirme", MessageBoxButton.OK, MessageBoxImage.Warning);
				txtPassword.Focus();
				return;
			}

			btnSaveSettings.IsEnabled = false;
			btnSaveSettings.Content = "Kaydediliyor...";

			DBIslemleri.AyarSec();

			List<string> orderStatusIds = new List<string>();
			// Checked values are collected in list order, so ticking the second and last items
			// stores "2,11". Ticking none stores an empty string, which GetSettings reads back as
			// nothing checked.
			foreach (ComboBoxCheckBoxItem item in cbOrderStatus.Items)
			{
				if (item.IsChecked)
				{
					orderStatusIds.Add(item.Value);
				}
			}



			ayar.AkakceLisansKey = txtLicenceKey.Text.Trim();
			ayar.AkakcePassword = txtPassword.Text.Trim();
			ayar.AkakceUsername = txtUsername.Text.Trim();
			ayar.AkakceOrderStatus = string.Join(",", orderStatusIds);
			// A null SelectedValue, when no option is chosen, converts to 0. Choosing the third
			// option converts its "2" to 2.
			ayar.AkakceSiparisUrunEslesitirmeTipi = Convert.ToInt32(cbCalderelUrunProductKeyword.SelectedValue);

	
			DBIslemleri.AyarKaydet(ayar, true);

			Statik.SetWebServisKodu();
			// After the save and the web service code refresh, this rebuilds every field and the
			// status list from Statik.GetAyarlar().
			GetSettings();

			btnSaveSettings.IsEnabled = true;
			btnSaveSettings.Content = "Kaydet";

			new PopupWindow("Ayarlar başarıyla kaydedildi.", "Bilgilendirme", InfoStatus.Success).ShowDialog();
		}

		private void HelpClick(object sender, RoutedEventArgs e)
		{
			var button = sender as Button;
			// The clicked button's Name is used as the help code, matching how LoadHelpButtons
			// finds buttons by HelpCode.
			var helpBLL = SoldeVan.BL.Statik.GetHelpDocument(button.Name);
			if (helpBLL != null)
			{
				MainWindow.main.PopupShow(helpBLL.HelpTitle, helpBLL.HelpDescription, InfoStatus.Help);
			}
		}

		private void LoadHelpButtons()
		{
			var helpDocuments = SoldeVan.BL.Statik.GetHelpDocumentList("MP_AKAKCE");
			if (helpDocuments != null)
			{
				foreach (var helpDocument in helpDocuments)
				{
					var button = this.FindName(helpDocument.HelpCode) as Button;
					if (button != null)
					{
						// Only documents whose Active equals true show their button. Buttons with
						// no document keep their XAML visibility.
						button.Visibility = helpDocument.Active == true ? Visibility.Visible : Visibility.Collapsed;
					}
				}
			}
		}

		private void ChangeLabelForeground()
		{
			// Labels and boxes are recoloured to #eee only when both username and password are
			// non-empty. Otherwise their colours are left as they were.
			if (!string.IsNullOrEmpty(txtUsername.Text))
			{
				if (!string.IsNullOrEmpty(txtPassword.Text))
				{
					lblUserName.Foreground = (SolidColorBrush)(new BrushConverter().ConvertFrom("#eee"));
					txtUsername.Foreground = (SolidColorBrush)(new BrushConverter().ConvertFrom("#eee"));
					txtUsername.BorderBrush = (SolidColorBrush)(new BrushConverter().ConvertFrom("#eee"));
					lblPassword.Foreground = (SolidColorBrush)(new BrushConverter().ConvertFrom("#eee"));
					txtPassword.Foreground = (SolidColorBrush)(new BrushConverter().ConvertFrom("#eee"));
					txtPassword.BorderBrush = (SolidColorBrush)(new BrushConverter().ConvertFrom("#eee"));
				}
			}
		}

	}
}
