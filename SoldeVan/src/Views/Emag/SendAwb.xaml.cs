/*
 * A WPF control that lists recent Emag orders, creates AWB labels for the selected rows, stores
 * the AWB settings and saves and opens a label PDF. Loading orders and creating labels each run on
 * their own BackgroundWorker: a click disables both action buttons, DoWork calls the BL.Emag
 * instance, and the completion handler fills the grid or shows a summary popup before turning the
 * buttons back on. The settings object is loaded once in the constructor into a field, and the
 * save handler writes it back. The company lists must be bound before the stored settings are
 * applied.
 */
using MarketPlace.Model;
using MarketPlace.Model.EmagModels;
using MarketPlace.Model.MarketplaceApi;
using MarketPlace.Calderel.CalderelSiparisServis;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.IO.Packaging;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using SoldeVan.BL;
using SoldeVan.Views.Shared;

namespace SoldeVan.Views.Emag
{
    using MarketPlace.Calderel.Custom;
    /// <summary>
    /// Interaction logic for SendAwb.xaml
    /// </summary>
    public partial class SendAwb : UserControl
    {
        /// <summary>
        /// Settings object loaded by BindCommandSettings and later edited and persisted by
        /// btnSaveSettings_Click, so saving relies on the constructor having loaded it.
        /// </summary>
        BLAyar ayar;
        /// <summary>
        /// Fetches the order list for the grid, while the next worker creates AWBs for the selected
        /// rows.
        /// </summary>
        BackgroundWorker workerBindOrder = new BackgroundWorker();
        BackgroundWorker worker = new BackgroundWorker();
        BackgroundWorkers backgroundWorkers = BackgroundWorkers.GetInstense();
        MarketplaceTimers marketplaceTimers = MarketplaceTimers.GetInstense();
        /// <summary>
        /// One BL.Emag instance serves both UI-thread calls and both workers' DoWork handlers.
        /// </summary>
        BL.Emag emag = new BL.Emag();
        public SendAwb()
        {
            InitializeComponent();
            workerBindOrder.DoWork += workerBindOrder_DoWork;
            workerBindOrder.RunWorkerCompleted += workerBindOrder_RunWorkerCompleted;
            worker.DoWork += worker_DoWork;
            worker.RunWorkerCompleted += worker_RunWorkerCompleted;
            // The combos are filled first because BindCommandSettings selects by value, and that
            // value can only match an item once ItemsSource is set.
            BindCmb();
            BindCommandSettings();
        }
        public void BindCommandSettings()
        {
            ayar = Statik.GetAyarlar();
            MarketPlace.Model.EmagAyar.EmagAyarAwbSetting settings = ayar.EmagAyar.AwbSettings;
            // An account id of zero is treated as unset, which leaves the placeholder entry
            // selected.
            if (settings.CourierAccountId != 0) cmbCargoCompany.SelectedValue = settings.CourierAccountId;
            if (settings.PickupAccountId != 0) cmbPickupCompany.SelectedValue = settings.PickupAccountId;

            chkActive.IsChecked = settings.IsActive;
            txtCompanyContact.Text = settings.CompanyContact;
            txtCompanyName.Text = settings.CompanyName;
            txtCompanyPhone.Text = settings.CompanyPhone;
            txtCompanyStreet.Text = settings.CompanyStreet;
            // A missing location id shows an empty box, and both the save and send checks then
            // reject it.
            txtLocationId.Text = settings.CompanyLocationId.HasValue ? settings.CompanyLocationId.ToString() : "";
        }
        public void BindCmb()
        {
            // This runs synchronously on the UI thread while the control is being constructed.
            List<CourierCompany> list = emag.GetCargoCompany().results;
            // Each courier becomes a display name in Ozellik and its account id as text in Deger,
            // which both combos use as SelectedValuePath.
            List<OzellikDeger> companys = list.Select(c => new OzellikDeger()
            {
                Ozellik = c.courier_name,
                Deger = c.account_id.ToString()
            }).ToList();
            List<OzellikDeger> lstcomp = new List<OzellikDeger>();
            // The placeholder's Deger of "-1" is the value the save and send checks compare
            // against to detect that no company is chosen.
            lstcomp.Add(new OzellikDeger() { Ozellik = "------ Firma Se -------", Deger = "-1" });
            lstcomp.AddRange(companys);

            cmbPickupCompany.SelectedValuePath = "Deger";
            cmbPickupCompany.DisplayMemberPath = "Ozellik";
            // Both combos are bound to the same list instance and start on the placeholder.
            cmbPickupCompany.ItemsSource = lstcomp;
            cmbPickupCompany.SelectedIndex = 0;

            cmbCargoCompany.SelectedValuePath = "Deger";
            cmbCargoCompany.DisplayMemberPath = "Ozellik";
            cmbCargoCompany.ItemsSource = lstcomp;
            cmbCargoCompany.SelectedIndex = 0;
        }
        private void workerBindOrder_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The buttons are re-enabled whether or not the load failed, but the grid is replaced
            // only on success, so a failed refresh keeps the previous rows.
            MainWindow.main.ProccessName("");
            btnListeYenile.IsEnabled = true;
            btnSendAwb.IsEnabled = true;
            if (e.Error == null)
                dgrOrders.ItemsSource = (List<OrderModel>)e.Result;
        }
        private void workerBindOrder_DoWork(object sender, DoWorkEventArgs e)
        {
            // The request covers the ten days before the moment the worker runs, ending at that
            // moment.
            SiparisListeRequestModel siparisList = new SiparisListeRequestModel()
            {
                dtBaslangicTarih = DateTime.Now.AddDays(-10),
                dtBitisTarih = DateTime.Now
            };
            var orders = emag.GetOrders(siparisList);
            e.Result = orders;
        }
        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            // The worker only reads the list captured from the grid selection when the job was
            // started, never the grid itself.
            List<OrderModel> siparisler = (List<OrderModel>)e.Argument;
            List<string> lst = new List<string>();
            foreach (OrderModel item in siparisler)
            {
                // A null result means no label for this order, so the order is skipped and not
                // counted.
                var awb = emag.AwbCreated(item);
                if (awb != null)
                {
                    try
                    {
                        // The shop order is found by number, built as "EMG" followed by the Emag
                        // order id, so order 123 is looked up as "EMG123".
                        List<WebSiparis> ticSiparis = BL.CalderelServis.SelectSiparis(new WebSiparisFiltre
                        {
                            KampanyaGetir = false,
                            KargoFirmaID = -1,
                            OdemeDurumu = -1,
                            OdemeTamamlandi = -1,
                            PaketlemeDurumu = -1,
                            EntegrasyonAktarildi = -1,
                            OdemeTipi = -1,
                            TedarikciID = -1,
                            UyeID = -1,
                            SiparisDurumu = -1,
                            SiparisKaynagi = "-1",
                            SiparisNo = "EMG" + item.id.ToString()
                        });
                        // Only the first match is used, and with no match the barcode write and
                        // the PDF upload are both skipped.
                        WebSiparis susiparis = ticSiparis.FirstOrDefault();
                        if (susiparis != null)
                        {
                            // Stores the AWB barcode in the order's MarketplaceKampanyaKodu field,
                            // and the response is not inspected.
                            UpdateMarketPlaceAreasResponse sonuc = BL.CalderelServis.UpdateMarketplaceAreas(new UpdateMarketPlaceAreasRequest
                            {
                                MarketplaceKampanyaKodu = awb.awb_barcode,
                                MarketplaceKampanyaKoduGuncelle = true,
                                SiparisId = susiparis.ID,
                            });
                            // The PDF is uploaded only while OzelAlan1 on the found order is
                            // blank.
                            if (String.IsNullOrWhiteSpace(susiparis.OzelAlan1))
                            {
                                string ret = emag.AwbPdfUploadCalderel(awb.emag_id, susiparis.ID);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure in the lookup, update or upload is logged and the loop goes on
                        // with the next order, but an exception from AwbCreated is not caught
                        // here: it ends the run and reaches the completion handler as e.Error.
                        SoldeVan.BL.Statik.LogKaydet(new MarketPlace.Model.Log
                        { LogDate = System.DateTime.Now,
                            Code = "Awb Oluşturma ",
                            IsError = true,
                            Message = "Awb Hatası : " + ex.Message,
                            Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Emag)
                        });
                    }
                    // The barcode is counted even when the lookup or upload above failed, because
                    // only label creation decides the count.
                    lst.Add(awb.awb_barcode);
                }

            }
            e.Result = lst;
        }
        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            List<string> lst = new List<string>();
            // If label creation threw, its error is shown and e.Result is not read.
            if (e.Error != null)
            {
                PopupWindow errorPopup = new PopupWindow("Hata", e.Error.Message, InfoStatus.Error);
                errorPopup.ShowDialog();
                btnListeYenile.IsEnabled = true;
                btnSendAwb.IsEnabled = true;
                return;
            }
            // A missing result is treated as an empty list, which leads to the "none found" popup.
            if (e.Result == null) lst = new List<string>();
            else lst = (List<string>)e.Result;
            if (lst.Count() > 0)
            {
                // For barcodes "A1" and "B2" this shows a count of 2 and the text "A1,B2".
                PopupWindow popup = new PopupWindow("Faturalar Oluşturuldu", lst.Count().ToString() + " Adet AWB Oluşturuldu. \nAwb Barkodları : " + String.Join(",", lst), InfoStatus.Warning);
                popup.ShowDialog();
            }
            else
            {
                PopupWindow popup = new PopupWindow("Uyarı", "Toplu Fatura Bulunamadı!", InfoStatus.Error);
                popup.ShowDialog();
            }
            btnListeYenile.IsEnabled = true;
            btnSendAwb.IsEnabled = true;
        }
        /// <summary>
        /// An empty selection gives an empty list, and the worker then reports that nothing was
        /// created.
        /// </summary>
        private List<OrderModel> GetSelectedOrders(DataGrid dg)
        {
            return dg.SelectedItems.Cast<OrderModel>().ToList();
        }
        private void btnListeYenile_Click(object sender, RoutedEventArgs e)
        {
            btnListeYenile.IsEnabled = false;
            btnSendAwb.IsEnabled = false;
            // If a load is already running, no new one starts and the buttons stay off until that
            // load's completion handler turns them back on.
            if (!workerBindOrder.IsBusy) workerBindOrder.RunWorkerAsync();
        }

        private void HelpClick(object sender, RoutedEventArgs e)
        {
            // Help text is looked up by the clicked button's Name, and nothing is shown when no
            // entry exists.
            Button currentButton = (Button)sender;
            var x = SoldeVan.BL.Statik.GetHelpDocument(currentButton.Name);
            if (x != null) MainWindow.main.PopupShow(x.HelpTitle, x.HelpDescription, InfoStatus.Warning);
        }

        /// <summary>
        /// The checks stop at the first empty field, non-numeric location id or unselected company.
        /// Nothing is saved until all of them pass.
        /// </summary>
        private void btnSaveSettings_Click(object sender, RoutedEventArgs e)
        {
            if (String.IsNullOrEmpty(txtCompanyName.Text))
            {
                PopupWindow popup = new PopupWindow("Uyarı", "Firma Adı Boş Geçilemez!", InfoStatus.Error);
                popup.ShowDialog();
                return;
            }
            if (String.IsNullOrEmpty(txtCompanyContact.Text))
            {
                PopupWindow popup = new PopupWindow("Uyarı", "İşlem Yapan Kişi Boş Geçilemez!", InfoStatus.Error);
                popup.ShowDialog();
                return;
            }
            if (String.IsNullOrEmpty(txtCompanyPhone.Text))
            {
                PopupWindow popup = new PopupWindow("Uyarı", "Iletişim Numarası Boş Geçilemez!", InfoStatus.Error);
                popup.ShowDialog();
                return;
            }
            if (String.IsNullOrEmpty(txtLocationId.Text))
            {
                PopupWindow popup = new PopupWindow("Uyarı", "Lokasyon Id Boş Geçilemez!", InfoStatus.Error);
                popup.ShowDialog();
                return;
            }
            // The input filter lets '.' and '-' through and does not see pasted text.
            int lokasyonId;
            // This runs only after the empty check, and the parsed value is what gets stored, so
            // the text itself is never saved.
            if (!int.TryParse(txtLocationId.Text, out lokasyonId))
            {
                PopupWindow popup = new PopupWindow("Uyarı", "Lokasyon Id Sayı Olmalıdır!", InfoStatus.Error);
                popup.ShowDialog();
                return;
            }
            // The selected value is the Deger text, so the placeholder's "-1" converts to -1 here.
            if (Convert.ToDouble(cmbCargoCompany.SelectedValue) == -1)
            {
                PopupWindow popup = new PopupWindow("Uyarı", "Lütfen Kargo Firma Seçimi Yapınız!", InfoStatus.Error);
                popup.ShowDialog();
                return;
            }
            if (Convert.ToDouble(cmbPickupCompany.SelectedValue) == -1)
            {
                PopupWindow popup = new PopupWindow("Uyarı", "Lütfen Pickup Firma Seçimi Yapınız!", InfoStatus.Error);
                popup.ShowDialog();
                return;
            }
            // The fields are written into the shared settings object only after every check has
            // passed, then saved in one call.
            ayar.EmagAyar.AwbSettings.IsActive = chkActive.IsChecked.Value;
            ayar.EmagAyar.AwbSettings.CompanyContact = txtCompanyContact.Text;
            ayar.EmagAyar.AwbSettings.CompanyName = txtCompanyName.Text;
            ayar.EmagAyar.AwbSettings.CompanyPhone = txtCompanyPhone.Text;
            ayar.EmagAyar.AwbSettings.CompanyStreet = txtCompanyStreet.Text;
            ayar.EmagAyar.AwbSettings.CompanyLocationId = lokasyonId;
            ayar.EmagAyar.AwbSettings.CourierAccountId = Convert.ToInt32(cmbCargoCompany.SelectedValue);
            ayar.EmagAyar.AwbSettings.PickupAccountId = Convert.ToInt32(cmbPickupCompany.SelectedValue);
            DBIslemleri.AyarKaydet(ayar, false);
            PopupWindow popup2 = new PopupWindow("Başarılı", "Awb Ayarları Kayıt Edildi!", InfoStatus.Info);
            popup2.ShowDialog();
        }

        /// <summary>
        /// Space is blocked at key level because the text-input filter below is not relied on to
        /// receive it.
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
            // Input with any character other than a digit, '.' or '-' is rejected, so typing "a"
            // is blocked while "7" passes.
            Regex regex = new Regex("[^0-9.-]+");
            e.Handled = regex.IsMatch(e.Text);
        }

        private void btnSendAwb_Click(object sender, RoutedEventArgs e)
        {
            // These checks match the save checks except for the numeric test on the location id,
            // and passing them does not save the on-screen values.
            if (Convert.ToDouble(cmbCargoCompany.SelectedValue) == -1)
            {
                PopupWindow popup = new PopupWindow("Uyarı", "Lütfen Kargo Firma Seçimi Yapınız!", InfoStatus.Error);
                popup.ShowDialog();
                return;
            }
            if (Convert.ToDouble(cmbPickupCompany.SelectedValue) == -1)
            {
                PopupWindow popup = new PopupWindow("Uyarı", "Lütfen Pickup Firma Seçimi Yapınız!", InfoStatus.Error);
                popup.ShowDialog();
                return;
            }
            if (String.IsNullOrEmpty(txtCompanyContact.Text))
            {
                PopupWindow popup = new PopupWindow("Uyarı", "İşlem Yapan Kişi Boş Geçilemez!", InfoStatus.Error);
                popup.ShowDialog();
                return;
            }
            if (String.IsNullOrEmpty(txtCompanyName.Text))
            {
                PopupWindow popup = new PopupWindow("Uyarı", "Firma Adı Boş Geçilemez!", InfoStatus.Error);
                popup.ShowDialog();
                return;
            }
            if (String.IsNullOrEmpty(txtCompanyPhone.Text))
            {
                PopupWindow popup = new PopupWindow("Uyarı", "Iletişim Numarası Boş Geçilemez!", InfoStatus.Error);
                popup.ShowDialog();
                return;
            }
            if (String.IsNullOrEmpty(txtLocationId.Text))
            {
                PopupWindow popup = new PopupWindow("Uyarı", "Lokasyon Id Boş Geçilemez!", InfoStatus.Error);
                popup.ShowDialog();
                return;
            }

            // Disabling both buttons is what prevents a second start while the worker is busy,
            // since RunWorkerAsync throws on a busy worker.
            btnListeYenile.IsEnabled = false;
            btnSendAwb.IsEnabled = false;
            List<OrderModel> selectedItems = GetSelectedOrders(dgrOrders);
            worker.RunWorkerAsync(selectedItems);
        }

        private void btnYazdir_Click(object sender, RoutedEventArgs e)
        {
            // The clicked button's DataContext is the order bound to its grid row.
            OrderModel currentModel = ((FrameworkElement)sender).DataContext as OrderModel;
            // Resolves the shop order id that belongs to this Emag order id through an integration
            // record, and an empty string means no match.
            string ret = BL.CalderelServis.SelectEntegrasyonId(new Entegrasyon
            {
                EntegrasyonKodu = "127697",
                TabloAlan = "ID",
                AlanDeger = currentModel.id.ToString(),
                Tanim = "SiparisNo"
            });
            string ticSipId = ret; // Calderel Sipariş Id
            if (String.IsNullOrEmpty(ticSipId))
            {
                PopupWindow popup = new PopupWindow("Uyarı", "İlgili Sipariş Bulunamadı!", InfoStatus.Error);
                popup.ShowDialog();
                return;
            }
            WebResponse retAwb = emag.GetAWBPdf(Convert.ToInt64(ticSipId));
            // Hatali marks a failed download, and Mesaj carries the reason shown to the user.
            if (retAwb.Hatali)
            {
                PopupWindow popup = new PopupWindow("Uyarı", "Awb İndirilirken Hata Oluştu : " + retAwb.Mesaj, InfoStatus.Error);
                popup.ShowDialog();
                return;
            }
            try
            {
                // Labels go to a fixed folder that is created when missing.
                string mydocpath = "C:\\EmagFiles\\Awb";

                DirectoryInfo dInfo = new DirectoryInfo(mydocpath);
                if (!dInfo.Exists) dInfo.Create();

                // The file is named after the Emag order id, so order 123 is saved as
                // C:\EmagFiles\Awb\123.pdf.
                string path = Path.Combine(mydocpath, currentModel.id.ToString() + ".pdf");

                FileInfo fi = new FileInfo(path);
                // An existing file is left untouched, so a second print opens the earlier download
                // instead of writing the new bytes.
                if (!fi.Exists)
                {
                    using (FileStream fs = new FileStream(path, FileMode.Create))
                    {
                        fs.Write((byte[])retAwb.Model, 0, ((byte[])retAwb.Model).Length);
                        fs.Flush();
                    }
                }
                PopupWindow popup = new PopupWindow("Awb Bulundu!", "Awb Dosyanız İndiriliyor!", InfoStatus.Warning);
                popup.ShowDialog();
                // A failure to write the file or start the viewer is logged below, and no popup is
                // shown for it.
                Process.Start("AcroRd32.exe", path);
            }
            catch (Exception ex)
            {
                // The log entry keeps the exception object as well as its message.
                SoldeVan.BL.Statik.LogKaydet(new MarketPlace.Model.Log
                { LogDate = System.DateTime.Now,
                    Code = "Dosya İndirilemedi!",
                    IsError = true,
                    Message = "Dosya Oluşturma Hatası : " + ex.Message,
                    ErrorException = ex,
                    Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Emag)
                });
            }
        }
    }
}
