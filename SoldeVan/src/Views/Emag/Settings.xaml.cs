using MarketPlace.Model;
using MarketPlace.Model.MarketplaceApi;
using MarketPlace.Calderel;
using MarketPlace.Tools;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using SoldeVan.BL;
using SoldeVan.Views.Shared;

namespace SoldeVan.Views.Emag
{
	using MarketPlace.Calderel.Custom;
	public partial class Settings : UserControl, System.Windows.Markup.IComponentConnector
	{
		private SoldeVan.BL.MarketplaceTimers _Timers;

#if XAML_REPEAT // Settings.xaml generates these fields in Settings.g.cs
		internal Grid topMenu;
		internal StackPanel stpEmgLisansKodu;
		internal StackPanel stpUserName;
		internal Button btnBkysInfoOne;
		internal Label lblusername;
		internal TextBox txtUserName;
		internal Label lblpassword;
		internal TextBox txtPassword;
		internal StackPanel stpPassword;
		internal Button btnBkysInfoSeven;
		internal TextBox txtLisansKodu;
		internal Button btnBkysInfoEight;
		internal ComboBox cbDil;
		internal Button btnBkysInfoTwo;
		internal ComboBox cmbEYMarketAktar;
		internal Button btnBkysInfoMP;
		internal TextBox edtEksiStok;
		internal Button btnBkysInfoThree;
		internal ComboBox cmbEYTaksitHesaplama;
		internal ComboBox cmbEYFiyatTuru;
		internal Button btnBkysInfoFour;
		internal StackPanel stpEYTaksitHesaplama;
		internal ComboBox cmbEYIndirimliFiyatTuru;
		internal Button btnBkysInfoTen;
		internal RadioButton rdbYuzdelik;
		internal TextBox edtYuzdelik;
		internal RadioButton rbdTutar;
		internal TextBox edtTutar;
		internal RadioButton rdbYok;
		internal Button btnBkysInfoEleven;
		internal CheckBox chkOtoSiparisTakip;
		internal Button btnBkysInfoTwelve;
		internal Grid topMenu_;
		internal CheckBox chkKomisyonMarketPlaceGruptan;
		internal Button btnBkysInfoSix;
		internal CheckBox chkEksiStokMarketPlaceGruptan;
		internal Button btnBkysInfoFive;
		internal ComboBox cmbEYOzelAlanPartNumber;
		internal Button btnBkysInfo;
		internal Button btnInfoOne;
		internal ComboBox cmbEYOzelAlanPartNumberKey;
		internal Button btnBkysInfoNine;
		internal ComboBox cmbEYEanKodu;
		internal Button btnBkysInfoSeniz;
		internal Label lblMarketPlace;
		internal Label lbl;
		internal Grid grdMagazadanAktar;
		internal CheckBox chkStoguMagadanAktar;
		internal Button btnBkysInfoFourteen;
		internal StackPanel stackStoguMagadanAktar;
		internal ComboBox cmbStokMagaza;
		internal Button btnBkysInfoFifteen;
		internal CheckBox chkOtoUrunGuncelle;
		internal CheckBox chkStoguMagadanAktarPaketAc;
		internal Button btnBkysInfoSixteen;
		internal Button btnSaveSetting;
		private bool _contentLoaded;
#endif

		private SoldeVan.BL.Emag emagBl = new SoldeVan.BL.Emag();

		public Settings()
		{
			InitializeComponent();
			lbl.Content = Statik.Dil[tlKey.MarketplaceCode] + SoldeVan.BL.Statik.CropLetter(Guid.NewGuid().ToString().ToUpper().Replace("-", ""), 8);
			FillEYParameterCombobox();
			LoadSetting();
			ApiGetHelp();
			_Timers = MarketplaceTimers.GetInstense();
		}

		private void FillEYParameterCombobox()
		{
			//EY Parametreleri
			List<OzellikDeger> ozellikDegers = new List<OzellikDeger>();
			ozellikDegers = new List<OzellikDeger>();
			ozellikDegers.Add(new OzellikDeger
			{
				Ozellik = Statik.Dil[tlKey.Select__],
				Deger = ""
			});
			ozellikDegers.Add(new OzellikDeger
			{
				Ozellik = Statik.Dil[tlKey.StockCode],
				Deger = Statik.Dil[tlKey.__2]
			});
			ozellikDegers.Add(new OzellikDeger
			{
				Ozellik = Statik.Dil[tlKey.Barcode],
				Deger = "Barkod"
			});
			ozellikDegers.Add(new OzellikDeger
			{
				Ozellik = Statik.Dil[tlKey.ProductCode],
				Deger = "UrunKodu"
			});
			ozellikDegers.Add(new OzellikDeger
			{
				Ozellik = Statik.Dil[tlKey.CustomField_1],
				Deger = "ozelAlan1"
			});
			ozellikDegers.Add(new OzellikDeger
			{
				Ozellik = Statik.Dil[tlKey.CustomField_2],
				Deger = "ozelAlan2"
			});
			ozellikDegers.Add(new OzellikDeger
			{
				Ozellik = Statik.Dil[tlKey.CustomField_3],
				Deger = "ozelAlan3"
			});
			ozellikDegers.Add(new OzellikDeger
			{
				Ozellik = Statik.Dil[tlKey.CustomField_4],
				Deger = "ozelAlan4"
			});
			if (MarketPlace.Tools.Extends.WebSiteVersiyon >= new Version(8, 10, 5, 42))
			{
				ozellikDegers.Add(new OzellikDeger
				{
					Ozellik = Statik.Dil[tlKey.SpecifyApiField],
					Deger = Statik.Dil[tlKey.Select__1]
				});
				for (int i = 7; i < 21; i++)
				{
					ozellikDegers.Add(new OzellikDeger
					{
						Ozellik = Statik.Dil[tlKey.Ozellik] + i,
						Deger = i.ToString()
					});
				}
				for (int j = 1; j < 21; j++)
				{
					ozellikDegers.Add(new OzellikDeger
					{
						Ozellik = Statik.Dil[tlKey.CustomField_____] + j,
						Deger = Statik.Dil[tlKey.ozelAlanApi__] + j
					});
				}
			}
			cmbEYFiyatTuru.SelectedValuePath = "Deger";
			cmbEYFiyatTuru.DisplayMemberPath = "Ozellik";
			cmbEYFiyatTuru.ItemsSource = ozellikDegers;
			cmbEYIndirimliFiyatTuru.SelectedValuePath = "Deger";
			cmbEYIndirimliFiyatTuru.DisplayMemberPath = "Ozellik";
			cmbEYIndirimliFiyatTuru.ItemsSource =
				(from x in ozellikDegers
				 where !x.Deger.StartsWith(Statik.Dil[tlKey.Ozellik8])
				 select x).ToList();
			List<OzellikDeger> kanaladili = new List<OzellikDeger>
			{
				new OzellikDeger
				{
					Ozellik = Statik.Dil[tlKey.Select__],
					Deger = ""
				},
			};
			kanaladili.AddRange(SoldeVan.BL.Statik.kullanilabilirDiller.Select((string x) => new OzellikDeger
			{
				Ozellik = x,
				Deger = x
			}).ToList());
			cbDil.SelectedValuePath = "Deger";
			cbDil.DisplayMemberPath = "Ozellik";
			cbDil.ItemsSource = kanaladili;
			cbDil.SelectedValue = "";
			topMenu_.Visibility = ((MarketPlace.Tools.Extends.WebSiteVersiyon >= new Version(8, 11, 143, 10)) ? Visibility.Visible : Visibility.Collapsed);
		}

		private void CheckAndGetEntegrasyonName(ref BLAyar ayarlar, bool ayarGuncelle = false)
		{
			Entegrasyon entegrasyon = new Entegrasyon();
			entegrasyon.EntegrasyonKodu = Statik.Dil[tlKey.RestEmagService];
			entegrasyon.TabloAlan = "EmagParameter";
			entegrasyon.AlanDeger = "EmagParameter";
			entegrasyon.Tanim = "EmagParameter";
			string param = string.Empty;
			if (!SoldeVan.BL.Statik.EntegrasyonParameters.Any((Entegrasyon x) => x.EntegrasyonKodu == Statik.Dil[tlKey.RestEmagService] && x.TabloAlan == "EmagParameter"))
			{
				param = SoldeVan.BL.CalderelServis.SelectEntegrasyonId(entegrasyon);
				if (!string.IsNullOrEmpty(param))
				{
					entegrasyon.Deger = param;
					SoldeVan.BL.Statik.EntegrasyonParameters.Add(entegrasyon);
				}
			}
			else
			{
				param = SoldeVan.BL.Statik.EntegrasyonParameters.Where((Entegrasyon x) => x.EntegrasyonKodu == Statik.Dil[tlKey.RestEmagService] && x.TabloAlan == "EmagParameter").SingleOrDefault().Deger;
			}
			if (!string.IsNullOrWhiteSpace(param))
			{
				JObject obj = JObject.Parse(param);
				ayarlar.EmagAyar.PartNumber = SoldeVan.BL.Helper.ToInt(obj["PartNumber"].ToString());
				ayarlar.EmagAyar.Prefix = (obj["StokPrefix"]).ToString();
				ayarlar.EmagAyar.PartNumberKey = SoldeVan.BL.Helper.ToInt(obj["PartNumberKey"].ToString());
				cmbEYOzelAlanPartNumber.IsEnabled = false;
				cmbEYOzelAlanPartNumberKey.IsEnabled = false;
				SoldeVan.BL.Statik.Ayarlar.EmagAyar = ayarlar.EmagAyar;
			}
			else
			{
				ayarlar.EmagAyar.Prefix = lbl.Content.ToString();
			}
			if (ayarGuncelle && string.IsNullOrEmpty(param))
			{
				JObject jsonFormat = new JObject();
				jsonFormat["PartNumber"] = Convert.ToInt16(cmbEYOzelAlanPartNumber.SelectedValue);
				jsonFormat["PartNumberKey"] = Convert.ToInt16(cmbEYOzelAlanPartNumberKey.SelectedValue);
				jsonFormat["StokPrefix"] = ayarlar.EmagAyar.Prefix;
				entegrasyon.Deger = jsonFormat.ToString();
				WebServisResponse response = SoldeVan.BL.CalderelServis.SaveEntegrasyonId(entegrasyon);
				SoldeVan.BL.Statik.EntegrasyonParameters.Add(entegrasyon);
			}
		}

		private void LoadSetting()
		{
			BLAyar emagParam = SoldeVan.BL.Statik.GetAyarlar();
			CheckAndGetEntegrasyonName(ref emagParam);
			if (string.IsNullOrEmpty(emagParam.EmagAyar.LisansKodu) && SoldeVan.BL.Statik.UygulamaKodlar != null && SoldeVan.BL.Statik.UygulamaKodlar.Any((LicenceAdditionViewModel x) => x.ApplicationCode == Statik.Dil[tlKey.RestEmagService]))
			{
				txtLisansKodu.Text = SoldeVan.BL.Statik.UygulamaKodlar.Where((LicenceAdditionViewModel x) => x.ApplicationCode == Statik.Dil[tlKey.RestEmagService]).FirstOrDefault()?.LicenceCode;
			}
			else
			{
				txtLisansKodu.Text = emagParam.EmagAyar.LisansKodu;
			}
			txtUserName.Text = emagParam.EmagAyar.UserName;
			txtPassword.Text = emagParam.EmagAyar.Password;
			edtEksiStok.Text = emagParam.EmagAyar.EksiStokAdedi.ToString();
			if (emagParam.EmagAyar.KomisyonTipi == 1)
			{
				rdbYuzdelik.IsChecked = true;
				edtYuzdelik.Text = emagParam.EmagAyar.KomisyonDegeri;
			}
			else if (emagParam.EmagAyar.KomisyonTipi == 2)
			{
				rbdTutar.IsChecked = true;
				edtTutar.Text = emagParam.EmagAyar.KomisyonDegeri;
			}
			else
			{
				edtTutar.Text = string.Empty;
				edtYuzdelik.Text = string.Empty;
				rdbYuzdelik.IsChecked = false;
				rbdTutar.IsChecked = false;
				rdbYok.IsChecked = true;
			}
			cmbEYFiyatTuru.SelectedValue = emagParam.EmagAyar.SatisFiyatTuru.ToString();
			cmbEYIndirimliFiyatTuru.SelectedValue = emagParam.EmagAyar.IndirimliFiyatTur.ToString();
			chkOtoUrunGuncelle.IsChecked = emagParam.EmagAyar.ProductUpdate;
			cbDil.SelectedValue = (string.IsNullOrEmpty(emagParam.EmagAyar.Dil) ? "" : emagParam.EmagAyar.Dil);
			SoldeVan.BL.CalderelEslestirmeAlanlari.FillMarketPlaceAktifCombobox(cmbEYMarketAktar, emagParam.EmagAyar.MarketPlaceAktif);
			chkKomisyonMarketPlaceGruptan.IsChecked = emagParam.EmagAyar.KomisyonMarketPlaceGrupdanAktar;
			chkEksiStokMarketPlaceGruptan.IsChecked = emagParam.EmagAyar.EksiStokAdediMarketPlaceGrupdanAktar;
			SoldeVan.BL.CalderelEslestirmeAlanlari.FillCombobox(cmbEYOzelAlanPartNumber, emagParam.EmagAyar.PartNumber, new List<UrunAdiEslestir>
			{
				new UrunAdiEslestir
				{
					Name = Statik.Dil[tlKey.SelectNull],
					Value = 0
				},
				new UrunAdiEslestir
				{
					Name = Statik.Dil[tlKey.Barkod1],
					Value = 6
				},
				new UrunAdiEslestir
				{
					Name = Statik.Dil[tlKey.StokKodu1],
					Value = 7
				},
				new UrunAdiEslestir
				{
					Name = Statik.Dil[tlKey.UrunKodu1],
					Value = 8
				}
			});
			SoldeVan.BL.CalderelEslestirmeAlanlari.FillOzelAlanCombobox(cmbEYOzelAlanPartNumberKey, emagParam.EmagAyar.PartNumberKey, new List<UrunAdiEslestir>
			{
				new UrunAdiEslestir
				{
					Name = Statik.Dil[tlKey.SelectNull],
					Value = 0
				},
				new UrunAdiEslestir
				{
					Name = Statik.Dil[tlKey.Barkod1],
					Value = 6
				},
				new UrunAdiEslestir
				{
					Name = Statik.Dil[tlKey.StokKodu1],
					Value = 7
				},
				new UrunAdiEslestir
				{
					Name = Statik.Dil[tlKey.UrunKodu1],
					Value = 8
				}
			});
			SoldeVan.BL.CalderelEslestirmeAlanlari.FillCombobox(cmbEYEanKodu, emagParam.EmagAyar.Ean, new List<UrunAdiEslestir>
			{
				new UrunAdiEslestir
				{
					Name = Statik.Dil[tlKey.SelectNull],
					Value = 0
				},
				new UrunAdiEslestir
				{
					Name = Statik.Dil[tlKey.Barkod1],
					Value = 6
				},
				new UrunAdiEslestir
				{
					Name = Statik.Dil[tlKey.StokKodu1],
					Value = 7
				},
				new UrunAdiEslestir
				{
					Name = Statik.Dil[tlKey.UrunKodu1],
					Value = 8
				}
			});
			cmbEYOzelAlanPartNumberKey.SelectedValue = 0;
			lbl.Content = emagParam.EmagAyar.Prefix;
			chkOtoSiparisTakip.IsChecked = emagParam.EmagAyar.OrderStatusUpdate;
			chkStoguMagadanAktar.IsChecked = emagParam.EmagAyar.StoguMagazadanAktar;
			cmbStokMagaza.SelectedValue = emagParam.EmagAyar.StokMagaza;
			chkStoguMagadanAktarPaketAc.IsChecked = emagParam.EmagAyar.AutoPackage;
			if (SoldeVan.BL.Statik.stoguMagazadanAktar)
			{
				grdMagazadanAktar.Visibility = Visibility.Visible;
				if (chkStoguMagadanAktar.IsChecked == true)
				{
					stackStoguMagadanAktar.Visibility = Visibility.Visible;
					if (cmbStokMagaza.ItemsSource == null)
					{
						Result result = Ozel.SelectMagaza(SoldeVan.BL.Statik.AlanAdi, SoldeVan.BL.Statik.YetkiKodu, SoldeVan.BL.Helper.GetVersion());
						if (result != null)
						{
							List<MarketPlace.Calderel.CalderelSiparisServis.WebMagaza> model = (List<MarketPlace.Calderel.CalderelSiparisServis.WebMagaza>)result.Model;
							cmbStokMagaza.SelectedValuePath = "ID";
							cmbStokMagaza.DisplayMemberPath = "Tanim";
							MarketPlace.Calderel.CalderelSiparisServis.WebMagaza item = new MarketPlace.Calderel.CalderelSiparisServis.WebMagaza
							{
								Tanim = Statik.Dil[tlKey.Select__],
								ID = 0
							};
							model.Add(item);
							cmbStokMagaza.ItemsSource = model;
						}
					}
				}
				else
				{
					stackStoguMagadanAktar.Visibility = Visibility.Collapsed;
				}
			}
			else
			{
				grdMagazadanAktar.Visibility = Visibility.Collapsed;
			}
			EmptyFieldControl();
		}

		private void btnSaveSettings_Click(object sender, RoutedEventArgs e)
		{
			BLAyar ayarlar = SoldeVan.BL.Statik.GetAyarlar();
			if (string.IsNullOrEmpty(txtLisansKodu.Text.Trim()))
			{
				MessageBox.Show(Statik.Dil[tlKey.PropertyEmptyLicenceMessage], Statik.Dil[tlKey.Warning], MessageBoxButton.OK, MessageBoxImage.Exclamation);
				txtLisansKodu.Focus();
				return;
			}
			if (string.IsNullOrEmpty(txtUserName.Text.Trim()))
			{
				MessageBox.Show(Statik.Dil[tlKey.PropertyEmptyUserNameMessage], Statik.Dil[tlKey.Warning], MessageBoxButton.OK, MessageBoxImage.Exclamation);
				txtUserName.Focus();
				return;
			}
			if (string.IsNullOrEmpty(txtPassword.Text.Trim()))
			{
				MessageBox.Show(Statik.Dil[tlKey.PropertyEmptyPasswordMessage], Statik.Dil[tlKey.Warning], MessageBoxButton.OK, MessageBoxImage.Exclamation);
				txtPassword.Focus();
				return;
			}
			if (cbDil.SelectedValue == null || cbDil.SelectedValue.ToString() == "")
			{
				MessageBox.Show(Statik.Dil[tlKey.PleaseSelectPlatformLanguage], Statik.Dil[tlKey.Warning], MessageBoxButton.OK, MessageBoxImage.Exclamation);
				cbDil.Focus();
				return;
			}
			if (chkStoguMagadanAktar.IsChecked == true && cmbStokMagaza.SelectedValue.ToString() == Statik.Dil[tlKey.__2])
			{
				MessageBox.Show(Statik.Dil[tlKey.StockStoreToProductPlatformSelectStoreMessage], Statik.Dil[tlKey.Warning], MessageBoxButton.OK, MessageBoxImage.Exclamation);
				cmbStokMagaza.Focus();
				return;
			}
			Result result = emagBl.GetTest(txtUserName.Text.Trim(), txtPassword.Text.Trim());
			if (result.Hatali)
			{
				new PopupWindow(Statik.Dil[tlKey.Fail], Statik.Dil[tlKey.PleaseCheckInfo_] + result.Mesaj, MarketPlace.Model.InfoStatus.UserWarning).ShowDialog();
				return;
			}
			btnSaveSetting.IsEnabled = false;
			btnSaveSetting.Content = Statik.Dil[tlKey.Saving___];
			BLAyar ayarlarEski = SoldeVan.BL.DBIslemleri.AyarSec();
			ayarlar.EmagAyar.LisansKodu = txtLisansKodu.Text.Trim();
			ayarlar.EmagAyar.EksiStokAdedi = !string.IsNullOrEmpty(edtEksiStok.Text) && int.TryParse(edtEksiStok.Text, out var eksiStok) ? eksiStok : 0;
			ayarlar.EmagAyar.UserName = txtUserName.Text.Trim();
			ayarlar.EmagAyar.Password = txtPassword.Text.Trim();
			if (rdbYuzdelik.IsChecked == true)
			{
				ayarlar.EmagAyar.KomisyonTipi = 1;
				ayarlar.EmagAyar.KomisyonDegeri = edtYuzdelik.Text.Trim();
			}
			else if (rbdTutar.IsChecked == true)
			{
				ayarlar.EmagAyar.KomisyonTipi = 2;
				ayarlar.EmagAyar.KomisyonDegeri = edtTutar.Text.Trim();
			}
			else if (rdbYok.IsChecked == true)
			{
				ayarlar.EmagAyar.KomisyonTipi = -1;
				ayarlar.EmagAyar.KomisyonDegeri = "";
			}
			ayarlar.EmagAyar.Dil = cbDil.SelectedValue.ToString();
			ayarlar.EmagAyar.SatisFiyatTuru = cmbEYFiyatTuru.SelectedValue?.ToString() ?? ayarlar.EmagAyar.SatisFiyatTuru;
			ayarlar.EmagAyar.IndirimliFiyatTur = cmbEYIndirimliFiyatTuru.SelectedValue?.ToString() ?? string.Empty;
			ayarlar.EmagAyar.MarketPlaceAktif = Convert.ToInt32(cmbEYMarketAktar.SelectedValue);
			ayarlar.EmagAyar.ProductUpdate = chkOtoUrunGuncelle.IsChecked.Value;
			ayarlar.EmagAyar.KomisyonMarketPlaceGrupdanAktar = chkKomisyonMarketPlaceGruptan.IsChecked.Value;
			ayarlar.EmagAyar.EksiStokAdediMarketPlaceGrupdanAktar = chkEksiStokMarketPlaceGruptan.IsChecked.Value;
			ayarlar.EmagAyar.Ean = Convert.ToInt16(cmbEYEanKodu.SelectedValue);
			ayarlar.EmagAyar.PartNumber = Convert.ToInt16(cmbEYOzelAlanPartNumber.SelectedValue);
			ayarlar.EmagAyar.PartNumberKey = Convert.ToInt16(cmbEYOzelAlanPartNumberKey.SelectedValue);
			ayarlar.EmagAyar.OrderStatusUpdate = chkOtoSiparisTakip.IsChecked.Value;
			ayarlar.EmagAyar.StoguMagazadanAktar = chkStoguMagadanAktar.IsChecked.Value;
			ayarlar.EmagAyar.StokMagaza = Convert.ToInt32(cmbStokMagaza.SelectedValue);
			ayarlar.EmagAyar.AutoPackage = chkStoguMagadanAktarPaketAc.IsChecked.Value;
			CheckAndGetEntegrasyonName(ref ayarlar, true);
			List<EntegrasyonTipi> platformlar = new List<EntegrasyonTipi>();
			if (ayarlarEski.EmagAyar.EksiStokAdedi != ayarlar.EmagAyar.EksiStokAdedi || ayarlarEski.EmagAyar.SatisFiyatTuru != ayarlar.EmagAyar.SatisFiyatTuru || ayarlarEski.EmagAyar.IndirimliFiyatTur != ayarlar.EmagAyar.IndirimliFiyatTur || ayarlarEski.EmagAyar.KomisyonDegeri != ayarlar.EmagAyar.KomisyonDegeri || ayarlarEski.EmagAyar.KomisyonTipi != ayarlar.EmagAyar.KomisyonTipi)
			{
				if (MessageBox.Show(Statik.Dil[tlKey.PublishedPropertyChange], Statik.Dil[tlKey.Warning], MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
				{
					platformlar.Add(EntegrasyonTipi.EmagParameter);
				}
				else
				{
					SoldeVan.BL.Statik.LogKaydet(new MarketPlace.Model.Log{ LogDate = System.DateTime.Now,
						Code = "95311",
						Message = Statik.Dil[tlKey.IlerideBuEkraninAcilmasiUrunListeIslemiGerektirecektir]
					});
				}
			}
			if (platformlar.Count > 0)
			{
				BackgroundWorkers instense = BackgroundWorkers.GetInstense();
				if (!instense.urunListelemeWorker.IsBusy && !instense.amznAutoProductWorker.IsBusy)
				{
					SoldeVan.BL.DBIslemleri.AyarKaydet(ayarlar, true);
					SoldeVan.BL.Statik.SetWebServisKodu();
					LoadSetting();
					AyarDurumModel ayarDegisenMarket = SoldeVan.BL.DBIslemleri.AyarDurumGetir(EntegrasyonTipi.EmagParameter);
					ayarDegisenMarket.PlatformTipi = EntegrasyonTipi.EmagParameter;
					ayarDegisenMarket.Durum.AyarKayitEdildi = true;
					SoldeVan.BL.DBIslemleri.AyarDurumKaydet(ayarDegisenMarket);
					btnSaveSetting.IsEnabled = true;
					btnSaveSetting.Content = Statik.Dil[tlKey.Save];
					MainWindow.main.PopupShow(Statik.Dil[tlKey.Emag_SettingUpdateMessage]);
					instense.urunListelemeWorker.RunWorkerAsync(
						new WorkerUrunListelemeRequestModel
						{
							TumUrunler = true,
							Platformlar = platformlar,
							OtomatikAktarim = false
						}
					);
				}
				else
				{
					MessageBox.Show(Statik.Dil[tlKey.IslemDevamEdiyorWarning]);
					btnSaveSetting.IsEnabled = true;
					btnSaveSetting.Content = Statik.Dil[tlKey.AyarlariKaydetEmag];
				}
			}
			else
			{
				SoldeVan.BL.DBIslemleri.AyarKaydet(ayarlar, true);
				SoldeVan.BL.Statik.SetWebServisKodu();
				LoadSetting();
				AyarDurumModel model = SoldeVan.BL.DBIslemleri.AyarDurumGetir(EntegrasyonTipi.EmagParameter);
				model.PlatformTipi = EntegrasyonTipi.EmagParameter;
				model.Durum.AyarKayitEdildi = true;
				SoldeVan.BL.DBIslemleri.AyarDurumKaydet(model);
				btnSaveSetting.IsEnabled = true;
				btnSaveSetting.Content = Statik.Dil[tlKey.Save];
				new PopupWindow(Statik.Dil[tlKey.Success], Statik.Dil[tlKey.Emag_SettingUpdateMessage], MarketPlace.Model.InfoStatus.Success).ShowDialog();
			}
			if (ayarlar.EmagAyar.OrderStatusUpdate)
			{
				_Timers.timerEmagSipariDurumGuncelle.Interval = new TimeSpan(1, 0, 0);
				_Timers.timerEmagSipariDurumGuncelle.Start();
			}
			else
			{
				_Timers.timerEmagSipariDurumGuncelle.Stop();
			}
			if (ayarlar.EmagAyar.AutoPackage)
			{
				_Timers.timerEmagAutoPackage.Interval = new TimeSpan(0, 3, 0);
				_Timers.timerEmagAutoPackage.Start();
			}
			else
			{
				_Timers.timerEmagAutoPackage.Stop();
			}
		}

		private void Txt_PreviewKeyDown(object sender, KeyEventArgs e)
		{
			if (e.Key == Key.Space)
			{
				e.Handled = true;
			}
		}

		private void Txt_PreviewTextInput(object sender, TextCompositionEventArgs e)
		{
			e.Handled = new Regex("[^0-9]+").IsMatch(e.Text);
		}
		private void HelpClick(object sender, RoutedEventArgs e)
		{
			HelpDocumentModel response = SoldeVan.BL.Statik.GetHelpDocument((sender as Button).Name);

			if (response != null)
			{
				MainWindow.main.PopupShow(response.HelpTitle, response.HelpDescription, MarketPlace.Model.InfoStatus.Info);
			}
		}
		private void ApiGetHelp()
		{
			List<HelpDocumentModel> responses = SoldeVan.BL.Statik.GetHelpDocumentList(nameof(EntegrasyonTipi.Emag));

			if (responses != null)
			{
				foreach (HelpDocumentModel item in responses)
				{
					Button btn = (Button)FindName(item.HelpCode);
					if (btn != null)
					{
						btn.Visibility = (item.Active ? Visibility.Visible : Visibility.Collapsed);
					}
				}
			}
		}
		private void EmptyFieldControl()
		{
			if (!string.IsNullOrEmpty(txtUserName.Text))
			{
				if (!string.IsNullOrEmpty(txtPassword.Text))
				{
					lblusername.Foreground = new BrushConverter().ConvertFrom("#FFB71C1C") as SolidColorBrush;
					txtUserName.BorderBrush = new BrushConverter().ConvertFrom("#FFB71C1C") as SolidColorBrush;
					txtUserName.Foreground = new BrushConverter().ConvertFrom("#FFB71C1C") as SolidColorBrush;
					lblpassword.Foreground = new BrushConverter().ConvertFrom("#FFB71C1C") as SolidColorBrush;
					txtPassword.BorderBrush = new BrushConverter().ConvertFrom("#FFB71C1C") as SolidColorBrush;
					txtPassword.Foreground = new BrushConverter().ConvertFrom("#FFB71C1C") as SolidColorBrush;
				}
			}
		}
		private void OnCbObjectsSelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			((ComboBox)sender).SelectedItem = null;
		}
		private void chkaldil_Checked(object sender, RoutedEventArgs e)
		{
			List<string> list = new List<string>();
			foreach (ComboBoxCheckBoxItem item in cbDil.Items)
			{
				if (item.IsChecked)
				{
					list.Add(item.Value);
				}
			}
			if (list.Count > 0)
			{
				cbDil.Text = string.Format(Statik.Dil[tlKey.DilSayisiSeceneklerdir], list.Count);
			}
			else
			{
				cbDil.Text = Statik.Dil[tlKey.Select__];
			}
		}

		private void cmbEYFiyatTuru_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			stpEYTaksitHesaplama.Visibility = (cmbEYFiyatTuru.SelectedValue.ToString().StartsWith(Statik.Dil[tlKey.Ozellik8]) ? Visibility.Collapsed : Visibility.Visible);
		}

		private void chkStoguMagadanAktar_Checked(object sender, RoutedEventArgs e)
		{
			stackStoguMagadanAktar.Visibility = Visibility.Visible;
			if (cmbStokMagaza.ItemsSource == null)
			{
				Result result = Ozel.SelectMagaza(SoldeVan.BL.Statik.AlanAdi, SoldeVan.BL.Statik.YetkiKodu, SoldeVan.BL.Helper.GetVersion());
				if (result != null)
				{
					List<MarketPlace.Calderel.CalderelSiparisServis.WebMagaza> model = (List<MarketPlace.Calderel.CalderelSiparisServis.WebMagaza>)result.Model;
					cmbStokMagaza.SelectedValuePath = "ID";
					cmbStokMagaza.DisplayMemberPath = "Tanim";
					MarketPlace.Calderel.CalderelSiparisServis.WebMagaza item = new MarketPlace.Calderel.CalderelSiparisServis.WebMagaza
					{
						Tanim = Statik.Dil[tlKey.Select__],
						ID = 0
					};
					model.Add(item);
					cmbStokMagaza.ItemsSource = model;
				}
			}
		}

		private void chkStoguMagadanAktar_Unchecked(object sender, RoutedEventArgs e)
		{
			stackStoguMagadanAktar.Visibility = Visibility.Collapsed;
		}

#if XAML_REPEAT // Settings.xaml generates these members (same fields and connection ids) in Settings.g.cs
		[System.CodeDom.Compiler.GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
		[System.Diagnostics.DebuggerNonUserCode]
		public void InitializeComponent()
		{
			if (_contentLoaded)
			{
				return;
			}
			_contentLoaded = true;
			Uri resourceLocator = new Uri("/SoldeVan;component/views/emag/settings.xaml", UriKind.Relative);

			System.Windows.Application.LoadComponent(this, resourceLocator);
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		[System.CodeDom.Compiler.GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target)
		{
			switch (connectionId)
			{
				case 1:
					this.topMenu = (System.Windows.Controls.Grid)(target);
					return;
				case 2:
					this.stpEmgLisansKodu = (System.Windows.Controls.StackPanel)(target);
					return;
				case 3:
					this.stpUserName = (System.Windows.Controls.StackPanel)(target);
					return;
				case 4:
					this.btnBkysInfoOne = (System.Windows.Controls.Button)(target);
					this.btnBkysInfoOne.Click += new System.Windows.RoutedEventHandler(this.HelpClick);
					return;
				case 5:
					this.lblusername = (System.Windows.Controls.Label)(target);
					return;
				case 6:
					this.txtUserName = (System.Windows.Controls.TextBox)(target);
					return;
				case 7:
					this.lblpassword = (System.Windows.Controls.Label)(target);
					return;
				case 8:
					this.txtPassword = (System.Windows.Controls.TextBox)(target);
					return;
				case 9:
					this.stpPassword = (System.Windows.Controls.StackPanel)(target);
					return;
				case 10:
					this.btnBkysInfoSeven = (System.Windows.Controls.Button)(target);
					this.btnBkysInfoSeven.Click += new System.Windows.RoutedEventHandler(this.HelpClick);
					return;
				case 11:
					this.txtLisansKodu = (System.Windows.Controls.TextBox)(target);
					return;
				case 12:
					this.btnBkysInfoEight = (System.Windows.Controls.Button)(target);
					this.btnBkysInfoEight.Click += new System.Windows.RoutedEventHandler(this.HelpClick);
					return;
				case 13:
					this.cbDil = (System.Windows.Controls.ComboBox)(target);
					return;
				case 14:
					this.btnBkysInfoTwo = (System.Windows.Controls.Button)(target);
					this.btnBkysInfoTwo.Click += new System.Windows.RoutedEventHandler(this.HelpClick);
					return;
				case 15:
					this.cmbEYMarketAktar = (System.Windows.Controls.ComboBox)(target);
					return;
				case 16:
					this.btnBkysInfoMP = (System.Windows.Controls.Button)(target);
					this.btnBkysInfoMP.Click += new System.Windows.RoutedEventHandler(this.HelpClick);
					return;
				case 17:
					this.edtEksiStok = (System.Windows.Controls.TextBox)(target);
					this.edtEksiStok.PreviewTextInput += new System.Windows.Input.TextCompositionEventHandler(this.Txt_PreviewTextInput);
					this.edtEksiStok.PreviewKeyDown += new System.Windows.Input.KeyEventHandler(this.Txt_PreviewKeyDown);
					return;
				case 18:
					this.btnBkysInfoThree = (System.Windows.Controls.Button)(target);
					this.btnBkysInfoThree.Click += new System.Windows.RoutedEventHandler(this.HelpClick);
					return;
				case 19:
					this.cmbEYTaksitHesaplama = (System.Windows.Controls.ComboBox)(target);
					return;
				case 20:
					this.cmbEYFiyatTuru = (System.Windows.Controls.ComboBox)(target);
					this.cmbEYFiyatTuru.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.cmbEYFiyatTuru_SelectionChanged);
					return;
				case 21:
					this.btnBkysInfoFour = (System.Windows.Controls.Button)(target);
					this.btnBkysInfoFour.Click += new System.Windows.RoutedEventHandler(this.HelpClick);
					return;
				case 22:
					this.stpEYTaksitHesaplama = (System.Windows.Controls.StackPanel)(target);
					return;
				case 23:
					this.cmbEYIndirimliFiyatTuru = (System.Windows.Controls.ComboBox)(target);
					return;
				case 24:
					this.btnBkysInfoTen = (System.Windows.Controls.Button)(target);
					this.btnBkysInfoTen.Click += new System.Windows.RoutedEventHandler(this.HelpClick);
					return;
				case 25:
					this.rdbYuzdelik = (System.Windows.Controls.RadioButton)(target);
					return;
				case 26:
					this.edtYuzdelik = (System.Windows.Controls.TextBox)(target);
					this.edtYuzdelik.PreviewTextInput += new System.Windows.Input.TextCompositionEventHandler(this.Txt_PreviewTextInput);
					this.edtYuzdelik.PreviewKeyDown += new System.Windows.Input.KeyEventHandler(this.Txt_PreviewKeyDown);
					return;
				case 27:
					this.rbdTutar = (System.Windows.Controls.RadioButton)(target);
					return;
				case 28:
					this.edtTutar = (System.Windows.Controls.TextBox)(target);
					this.edtTutar.PreviewTextInput += new System.Windows.Input.TextCompositionEventHandler(this.Txt_PreviewTextInput);
					this.edtTutar.PreviewKeyDown += new System.Windows.Input.KeyEventHandler(this.Txt_PreviewKeyDown);
					return;
				case 29:
					this.rdbYok = (System.Windows.Controls.RadioButton)(target);
					return;
				case 30:
					this.btnBkysInfoEleven = (System.Windows.Controls.Button)(target);
					this.btnBkysInfoEleven.Click += new System.Windows.RoutedEventHandler(this.HelpClick);
					return;
				case 31:
					this.chkOtoSiparisTakip = (System.Windows.Controls.CheckBox)(target);
					return;
				case 32:
					this.btnBkysInfoTwelve = (System.Windows.Controls.Button)(target);
					this.btnBkysInfoTwelve.Click += new System.Windows.RoutedEventHandler(this.HelpClick);
					return;
				case 33:
					this.topMenu_ = (System.Windows.Controls.Grid)(target);
					return;
				case 34:
					this.chkKomisyonMarketPlaceGruptan = (System.Windows.Controls.CheckBox)(target);
					return;
				case 35:
					this.btnBkysInfoSix = (System.Windows.Controls.Button)(target);
					this.btnBkysInfoSix.Click += new System.Windows.RoutedEventHandler(this.HelpClick);
					return;
				case 36:
					this.chkEksiStokMarketPlaceGruptan = (System.Windows.Controls.CheckBox)(target);
					return;
				case 37:
					this.btnBkysInfoFive = (System.Windows.Controls.Button)(target);
					this.btnBkysInfoFive.Click += new System.Windows.RoutedEventHandler(this.HelpClick);
					return;
				case 38:
					this.cmbEYOzelAlanPartNumber = (System.Windows.Controls.ComboBox)(target);
					return;
				case 39:
					this.btnBkysInfo = (System.Windows.Controls.Button)(target);
					this.btnBkysInfo.Click += new System.Windows.RoutedEventHandler(this.HelpClick);
					return;
				case 40:
					this.chkOtoUrunGuncelle = (System.Windows.Controls.CheckBox)(target);
					return;
				case 41:
					this.btnInfoOne = (System.Windows.Controls.Button)(target);
					this.btnInfoOne.Click += new System.Windows.RoutedEventHandler(this.HelpClick);
					return;
				case 42:
					this.cmbEYOzelAlanPartNumberKey = (System.Windows.Controls.ComboBox)(target);
					return;
				case 43:
					this.btnBkysInfoNine = (System.Windows.Controls.Button)(target);
					this.btnBkysInfoNine.Click += new System.Windows.RoutedEventHandler(this.HelpClick);
					return;
				case 44:
					this.cmbEYEanKodu = (System.Windows.Controls.ComboBox)(target);
					return;
				case 45:
					this.btnBkysInfoSeniz = (System.Windows.Controls.Button)(target);
					this.btnBkysInfoSeniz.Click += new System.Windows.RoutedEventHandler(this.HelpClick);
					return;
				case 46:
					this.lblMarketPlace = (System.Windows.Controls.Label)(target);
					return;
				case 47:
					this.lbl = (System.Windows.Controls.Label)(target);
					return;
				case 48:
					this.grdMagazadanAktar = (System.Windows.Controls.Grid)(target);
					return;
				case 49:
					this.chkStoguMagadanAktar = (System.Windows.Controls.CheckBox)(target);
					this.chkStoguMagadanAktar.Checked += new System.Windows.RoutedEventHandler(this.chkStoguMagadanAktar_Checked);
					this.chkStoguMagadanAktar.Unchecked += new System.Windows.RoutedEventHandler(this.chkStoguMagadanAktar_Unchecked);
					return;
				case 50:
					this.btnBkysInfoFourteen = (System.Windows.Controls.Button)(target);
					this.btnBkysInfoFourteen.Click += new System.Windows.RoutedEventHandler(this.HelpClick);
					return;
				case 51:
					this.stackStoguMagadanAktar = (System.Windows.Controls.StackPanel)(target);
					return;
				case 52:
					this.cmbStokMagaza = (System.Windows.Controls.ComboBox)(target);
					return;
				case 53:
					this.btnBkysInfoFifteen = (System.Windows.Controls.Button)(target);
					this.btnBkysInfoFifteen.Click += new System.Windows.RoutedEventHandler(this.HelpClick);
					return;
				case 54:
					this.chkStoguMagadanAktarPaketAc = (System.Windows.Controls.CheckBox)(target);
					return;
				case 55:
					this.btnBkysInfoSixteen = (System.Windows.Controls.Button)(target);
					this.btnBkysInfoSixteen.Click += new System.Windows.RoutedEventHandler(this.HelpClick);
					return;
				case 56:
					this.btnSaveSetting = (System.Windows.Controls.Button)(target);
					this.btnSaveSetting.Click += new System.Windows.RoutedEventHandler(this.btnSaveSettings_Click);
					return;
				}
				this._contentLoaded = true;
		}
#endif
	}
}
