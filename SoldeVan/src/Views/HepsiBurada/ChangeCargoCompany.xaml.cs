/*
 * Lists HepsiBurada packages in a grid and moves the selected ones to another cargo company.
 * btnListele_Click turns the hour field into a request, and workerBindOrder loads the packages
 * through PackageManager and binds them to dgPacketList. btnSiparisUygun_Click loads the carriers
 * open to the first selected package into cmbCompany. btnSecileniAktar_Click sends the selected
 * packages and the chosen carrier's short name through worker to OrderCargoChange, then summarises
 * the results and lists the packages again. GetCheckedRows decides the selection for both buttons.
 */
using MarketPlace.Model;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using SoldeVan.BL;
using SoldeVan.Views.Shared;

namespace SoldeVan.Views.HepsiBurada
{
    /// <summary>
    /// Interaction logic for ChangeCargoCompany.xaml
    /// </summary>
    public partial class ChangeCargoCompany : UserControl
    {
        /// <summary>
        /// Used on the UI thread for the carrier lookup and on the worker thread for the carrier
        /// change.
        /// </summary>
        HepsiBuradaV2 _hepsiBurada = new HepsiBuradaV2();
        /// <summary>
        /// Runs the package listing, so the grid load does not block the UI thread.
        /// </summary>
        BackgroundWorker workerBindOrder = new BackgroundWorker();
        /// <summary>
        /// Runs the carrier change for the selected packages.
        /// </summary>
        BackgroundWorker worker = new BackgroundWorker();
        public ChangeCargoCompany()
        {
            InitializeComponent();
            workerBindOrder.DoWork += workerBindOrder_DoWork;
            workerBindOrder.RunWorkerCompleted += workerBindOrder_RunWorkerCompleted;
            // The first listing starts as soon as the control is built. An empty time box means
            // the last 24 hours. Only workerBindOrder's handlers are needed at this point, so
            // worker being wired below is enough.
            btnListele_Click(null, null);

            worker.DoWork += worker_DoWork;
            worker.RunWorkerCompleted += worker_RunWorkerCompleted;
        }
        #region "BindOrder"

        private void workerBindOrder_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            btnListele.IsEnabled = true;
            // On failure the status is cleared and the grid keeps whatever it showed before.
            if (e.Error != null)
            {
                MainWindow.main.setStatus("");
                var diyalog = new PopupWindow("Hata", e.Error.Message, InfoStatus.Error).ShowDialog();
                return;
            }
            // The result is the package list returned by GetHepsiBuradaPackages, and the label
            // counts the rows actually bound.
            dgPacketList.ItemsSource = (List<Package>)e.Result;
            lblTotal.Text = dgPacketList.Items.Count.ToString() + " sipariş bulundu";

            lblTotal.Visibility = Visibility.Visible;

            MainWindow.main.setStatus("");
        }
        private void workerBindOrder_DoWork(object sender, DoWorkEventArgs e)
        {
            MainWindow.main.setStatus("Siparişler listeleniyor.");
            var ayarlar = BL.Statik.GetAyarlar();
            // Built by btnListele_Click; Saat is the hour window passed on to the package query.
            var param = (SiparisListeRequestModel)e.Argument;

            var packageService = new PackageManager();
            e.Result = packageService.GetHepsiBuradaPackages(param.Saat);
        }

        #endregion

        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            btnListele.IsEnabled = true;
            List<WebResponse> response = new List<WebResponse>();
            // Starts empty, then holds the worker's per-package results, or null when the run
            // failed.
            try
            {
                // Reading e.Result throws when the worker ended with an error. In that case
                // the error is shown and response is set to null, so the summary is skipped.
                response = (List<WebResponse>)e.Result;
            }
            catch (System.Exception ex)
            {
                response = null;
                var diyalog = new PopupWindow("Hata", (e.Error ?? ex).Message, InfoStatus.Error).ShowDialog();
            }
            if (response != null)
            {
                try
                {
                    string message = "";
                    // Each WebResponse is one package, and its Hatali flag tells failure from
                    // success.
                    var basarili = response.Where(spr => spr.Hatali == false).Count();
                    int hatali = response.Where(spr => spr.Hatali == true).Count();
                    // Example: 3 responses with 2 successes and 1 failure skip this branch and
                    // take the next one. There, placeholder {1} puts the failure count first.
                    if (hatali == 0 && basarili > 0)
                    {
                        message = string.Format("{0} adet sipariş kargoya verme işlemi başarıyla tamamlandı!", basarili);
                    }
                    else if (basarili > 0 && hatali > 0)
                    {
                        message = string.Format("{1} adet sipariş kargoya verme işlemi başarısız!\n{0} adet sipariş kargoya verme işlemi başarıyla tamamlandı!", basarili, hatali);
                    }
                    else if (hatali > 0 && hatali == response.Count)
                    {
                        message = string.Format("{0} adet sipariş kargoya verme işlemi başarısız!", hatali);
                    }
                    else
                    {
                        // Reached when the response list is empty, because both counts are zero.
                        message = "Lütfen kargoya vereceğiniz paketleri seçin";
                    }
                    MessageBox.Show(message, "Sipariş Bilgi", MessageBoxButton.OK, MessageBoxImage.Information);
                }
                catch
                { }
            }
            // The list is reloaded after every run, including failed ones, so the grid shows the
            // packages' current state.
            btnListele_Click(null, null);
        }
        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            MainWindow.main.setStatus("Seçilen paketlerin yurtiçi kargoya teslim alınma işlemi başlatıldı. Bu işlemin sonuçlanması birkaç dakka sürebilir.");
            // Filled by btnSecileniAktar_Click with the checked packages and the carrier short
            // name.
            var param = e.Argument as HBWorkParams;

            List<WebResponse> response = _hepsiBurada.OrderCargoChange(param.orderlist, param.ShortCargo);

            e.Result = response;
        }
        #region "Event"
        /// <summary>
        /// The header checkbox copies its state to every bound Package. Refresh redraws the rows so
        /// their checkboxes show the new flags.
        /// </summary>
        private void CheckUnCheckAll(object sender, RoutedEventArgs e)
        {
            CheckBox chk = sender as CheckBox;
            if (chk == null)
            {
                return;
            }

            foreach (Package item in dgPacketList.Items)
            {
                item.IsChecked = chk.IsChecked.Value;
            }
            dgPacketList.Items.Refresh();
        }
        /// <summary>
        /// Keeps Package.IsChecked in step with the row checkbox. GetCheckedRows can then still see
        /// the choice when the row's visual container is not generated.
        /// </summary>
        private void chb_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox chk = sender as CheckBox;
            var item = (((CheckBox)sender).DataContext) as Package;
            item.IsChecked = chk.IsChecked.Value;
        }
        #endregion

        #region "CMD"
        /// <summary>
        /// For each item, the row's "chb" checkbox is read when its container exists. Otherwise it
        /// falls back to the Package's IsChecked flag. If nothing is checked, the highlighted grid
        /// selection is used instead. Example: with 3 rows, none checked and 2 highlighted, the 2
        /// highlighted packages are returned.
        /// </summary>
        List<Package> GetCheckedRows(DataGrid dataGrid1)
        {
            List<Package> UserList = new List<Package>();
            for (int i = 0; i < dataGrid1.Items.Count; i++)
            {
                //get checbox
                var ch = BL.Statik.FindChild<CheckBox>(dataGrid1.ItemContainerGenerator.ContainerFromIndex(i) as DataGridRow, "chb");
                //check for ischecked for the same
                if (ch != null && ch.IsChecked == true)
                {
                    var row = dataGrid1.Items[i] as Package;
                    UserList.Add(row);
                }
                //also another senario for object
                else if ((dataGrid1.Items[i] as Package).IsChecked == true)
                {
                    var row = dataGrid1.Items[i] as Package;
                    UserList.Add(row);
                }
            }
            if (UserList.Count == 0)
                UserList = dataGrid1.SelectedItems.Cast<Package>().ToList();
            return UserList;
        }

        private void btnHelp_Click(object sender, RoutedEventArgs e)
        {
            var diyalog = new PopupWindow("Help", "", InfoStatus.Information).ShowDialog();
        }
        private void btnListele_Click(object sender, RoutedEventArgs e)
        {
            if (workerBindOrder.IsBusy)
                return;
            // Default window. "48" gives 48, while "abc" shows an error and no listing starts.
            int saat = 24;
            if (!string.IsNullOrEmpty(txtTime.Text) && !int.TryParse(txtTime.Text, out saat))
            {
                var diyalog = new PopupWindow("Hata", "Lütfen geçerli bir saat girin.", InfoStatus.Error).ShowDialog();
                return;
            }
            SiparisListeRequestModel param = new SiparisListeRequestModel
            {
                Saat = saat
            };
            // A new listing is not started while the previous one is still running. This also
            // applies to the reload that follows a carrier change.
            workerBindOrder.RunWorkerAsync(param);
        }
        private void btnSiparisUygun_Click(object sender, RoutedEventArgs e)
        {
            List<Package> orders = GetCheckedRows(dgPacketList);
            if (orders.Count > 0)
            {
                // Carriers are asked for the first selected package only, and that list is offered
                // for all selected packages.
                var cargoCompanies = _hepsiBurada.ChangableCargoCompanies(orders.FirstOrDefault().packageNumberOld);
                if (cargoCompanies.Hatali == false)
                {
                    // Model holds the carrier list as JSON, and only carriers marked active are
                    // offered.
                    var temp = JsonConvert.DeserializeObject<List<HepsiBuradaV2.ChangableCargoCompaniesRespons>>
                        (cargoCompanies.Model.ToString()).Where(spr => spr.IsActive);
                    var companyList = new List<OzellikDeger>();
                    // The "*" entry is a placeholder that btnSecileniAktar_Click refuses as a
                    // choice.
                    companyList = new List<OzellikDeger>() { new OzellikDeger
                    {
                        Deger = "*",Ozellik = "seciniz"
                    }  };
                    foreach (var company in temp)
                    {
                        companyList.Add(new OzellikDeger
                        {
                            Deger = company.ShortName,
                            Ozellik = company.Name
                        });

                    }

                    // SelectedValue yields the carrier's ShortName, and the combo box shows its
                    // Name.
                    cmbCompany.SelectedValuePath = "Deger";
                    cmbCompany.DisplayMemberPath = "Ozellik";
                    cmbCompany.ItemsSource = companyList;
                    cmbCompany.SelectedIndex = 0;

                    // The carrier panel appears only after a successful lookup.
                    stCompany.Visibility = Visibility.Visible;
                }
                else
                {
                    var diyalog = new PopupWindow("Hata", "Yurtiçi kargoya kaydinız bulunamadı.\nLütfen hepsiburada üyelik işlemlerinizi tamamlayın. Detay: " + cargoCompanies.Mesaj, InfoStatus.Error).ShowDialog();

                }

            }
            else
            {
                var diyalog = new PopupWindow("Hata", "Lütfen değiştirmek istediğiniz sipariş paketini seçin", InfoStatus.Error).ShowDialog();

            }
        }
        private void btnSecileniAktar_Click(object sender, RoutedEventArgs e)
        {
            // Clicks are ignored while a change is still running.
            if (worker.IsBusy)
                return;
            HBWorkParams param = new HBWorkParams();
            List<Package> orders = GetCheckedRows(dgPacketList);
            if (orders.Count > 0)
            {
                // Catches no selection, an empty value and the "*" placeholder.
                if (cmbCompany.SelectedValue == null || cmbCompany.SelectedValue.ToString() == "" || cmbCompany.SelectedValue.ToString() == "*")
                {
                    var diyalog = new PopupWindow("Hata", "Lütfen Kargo firması seçin.", InfoStatus.Error).ShowDialog();
                    return;
                }
                param.orderlist = orders;
                // The short name is what OrderCargoChange receives as the target carrier.
                param.ShortCargo = cmbCompany.SelectedValue.ToString();
                worker.RunWorkerAsync(param);
            }
            else
            {
                var diyalog = new PopupWindow("Hata", "Lütfen değiştirmek istediğiniz sipariş paketini seçin", InfoStatus.Error).ShowDialog();

            }
        }
        #endregion

    }
    /// <summary>
    /// Carries the packages and the target carrier short name from btnSecileniAktar_Click to
    /// worker_DoWork.
    /// </summary>
    public class HBWorkParams
    {
        private List<Package> _orderlist;
        public List<Package> orderlist
        {
            get { return _orderlist; }
            set { _orderlist = value; }
        }
        private string _ShortCargo;
        public string ShortCargo
        {
            get { return _ShortCargo; }
            set { _ShortCargo = value; }
        }
    }
}
