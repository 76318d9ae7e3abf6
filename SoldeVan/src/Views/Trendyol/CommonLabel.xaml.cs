/*
 * Lets the user list Trendyol packages by order number and date range, copy one order number, and
 * print common labels for the selected packages. The constructor fills the printer, label-type and
 * format lists and presets the dates. btnListele_Click reads those dates into a
 * SiparisListeRequestModel, which PackageList passes to SiparisGetir before binding the result to
 * the grid. The transfer button walks the grid's selected Package rows, creating and then fetching
 * each label through BL.Trendyol and sending AWB labels to the printer as ZPL. Per-package
 * failures are gathered into one message shown at the end.
 */
using MarketPlace.Model;
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using SoldeVan.BL;
using static SoldeVan.BL.Trendyol;
namespace SoldeVan.Views.Trendyol
{
	/// <summary>
	/// CommonLabel.xaml etkileşim mantığı
	/// </summary>
	public partial class CommonLabel : UserControl
	{
		public CommonLabel()
		{
			InitializeComponent();
			YazicilariDoldur();
			// The default window runs from yesterday to tomorrow; run at noon on day 10, it covers
			// day 9 noon to day 11 noon.
			dtpBaslangic.SelectedDate = DateTime.Now.AddDays(-1);
			dtpBitis.SelectedDate = DateTime.Now.AddDays(1);
		}
		public void PackageList(SiparisListeRequestModel siparisListe)
		{
			try
			{
				BL.Trendyol trendyol = new BL.Trendyol();
				// If the fetch throws, its message is shown and the grid keeps its previous rows.
				var userPackage = trendyol.SiparisGetir(siparisListe);
				dgHepsiBurada.ItemsSource = userPackage;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		public void YazicilariDoldur()
		{
			// "Dosyaya Yaz" is listed first and selected by default, and the transfer handler
			// stops while it stays selected.
			cbYazicilar.Items.Add("Dosyaya Yaz");
			foreach (string yazicilar in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
			{
				cbYazicilar.Items.Add(yazicilar);
			}
			cbYazicilar.SelectedValue = "Dosyaya Yaz";
			var CommonLabel = cbTipi.Items.Add("KARGO ETİKET");
			cbTipi.Items.Add("AWB");
			cbTipi.SelectedValue = "KARGO ETİKET";

			CommonLabelType.Items.Add("PNG");
			CommonLabelType.Items.Add("PNG (b64)");
			CommonLabelType.Items.Add("PDF (b64)");
			CommonLabelType.SelectedValue = "PNG";
		}
		private void btnListele_Click(object sender, RoutedEventArgs e)
		{
			try
			{
				SiparisListeRequestModel siparisListe = new SiparisListeRequestModel();
				siparisListe.SiparisNo = txtCalderelSiparisID.Text;
				// Value throws when no start date is picked, and the catch below reports it; the
				// end date is set only when one is chosen.
				siparisListe.dtBaslangicTarih = dtpBaslangic.SelectedDate.Value;
				if (dtpBitis.SelectedDate.HasValue)
					siparisListe.dtBitisTarih = dtpBitis.SelectedDate.Value;
				PackageList(siparisListe);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}
		private void MenuSiparisNoKopyala_Click(object sender, RoutedEventArgs e)
		{
			try
			{
				// The cast expects the grid rows to be Package objects, as bound by PackageList.
				var choices = dgHepsiBurada.SelectedItems.Cast<Package>().ToList();
				if (choices.Count == 1)
					Clipboard.SetText(choices[0].orderNumber.ToString());
				else
					MessageBox.Show("Kopyalama işlemi için yalnızca 1 adet sipariş seçmelisiniz.");
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}
		private void btnSecilenleriAktar_Click(object sender, RoutedEventArgs e)
		{
			try
			{
				var choices = dgHepsiBurada.SelectedItems.Cast<Package>().ToList();
				if (choices.Count == 0)
				{
					MessageBoxResult messageBoxResult = MessageBox.Show("Seçilen bir sipariş yok", "Uyarı");
				}
				else if (cbYazicilar.SelectedItem.ToString() == "Dosyaya Yaz")
				{
					MessageBoxResult messageBoxResult = MessageBox.Show("Dosyaya Yaz", "Uyarı");
				}
				else if (cbTipi.SelectedItem.ToString() == "KARGO ETİKET")
				{
					MessageBoxResult messageBoxResult = MessageBox.Show("KARGO ETİKET", "Uyarı");
				}
				else if (CommonLabelType.SelectedItem.ToString() == "Etiket Tipi")
				{
					MessageBox.Show("KARGO ETİKET", "Uyarı");
				}
				else
				{
					// Each package's errors are appended here so that a single box lists every
					// failure after the loop.
					var message = "";
					foreach (var item in choices)
					{
						try
						{
							BL.Trendyol trendyol = new BL.Trendyol();
							var yazici = cbYazicilar.SelectedValue.ToString();
							var labeltipi = cbTipi.SelectedValue.ToString();
							CommonLabelType.SelectedValue.ToString();
							// The label is created from the package barcode and the chosen type; a
							// failed response adds to the message and skips the package.
							var response = trendyol.CreateCommonLabel(item.barcode, labeltipi);
							if (response.Hatali == true)
							{
								message += item.packageNumber + "paket numaralı etiket gönderilirken hata alındı." + response.Mesaj;
								continue;
							}
							// Waits 20 seconds per package before fetching its label, so 3
							// selected packages take at least 60 seconds.
							System.Threading.Thread.Sleep(20000);
							var respons = trendyol.GetCommonLabel(item.barcode);
							if (respons.Hatali == true)
							{
								message += item.packageNumber + "paket numaralı etiket gönderilirken hata alındı." + respons.Mesaj;
								continue;
							}

							// The text of respons.Model is deserialized into GetLabelRespons to
							// reach its data list.
							GetLabelRespons responseJsonResult = JsonConvert.DeserializeObject<GetLabelRespons>(respons.Model.ToString());
							if (labeltipi.ToLower() == "awb")
							{
								if (responseJsonResult != null)
								{
									if (responseJsonResult.data != null)
									{
										if (responseJsonResult.data.FirstOrDefault() != null)
										{
											// Only the first data entry is printed, sent as a raw
											// ZPL string to the selected printer name.
											RawPrinterHelper.SendZPLStringToPrinter(yazici, responseJsonResult.data.FirstOrDefault().label);
											continue;
										}
									}
								}
								// This is reached when the response, its data or its first entry
								// is null.
								message += item.packageNumber + " etiket yazdırılmada hata alındı";
							}
						}
						catch (Exception ex)
						{
							// An exception for one package is shown, and the loop goes on to the
							// next package.
							MessageBox.Show(ex.Message);
						}
					}
					if (!string.IsNullOrEmpty(message))
					{
						var result = MessageBox.Show(message);
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
			}
		}
}
