/*
 * Lists Modanisa orders for a chosen date range in a grid and exports their line items to an Excel
 * workbook. The list button packs the dates into a request and starts a background worker. The
 * worker fetches orders through the business layer and flattens the response into
 * ModanisaSiparisModel objects, which the completion handler binds to the grid. The export button
 * copies every bound order and item into a DataTable, then writes it cell by cell through Excel
 * interop to a file picked in a save dialog.
 */
using MarketPlace.Model;
using MarketPlace.Model.ModanisaModels;
using MarketPlace.Tools;
using Microsoft.Office.Interop.Excel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using SoldeVan.BL;
using Application = Microsoft.Office.Interop.Excel.Application;
using DataGrid = System.Windows.Controls.DataGrid;
using DataTable = System.Data.DataTable;
using MessageBox = System.Windows.MessageBox;
using SaveFileDialog = Microsoft.Win32.SaveFileDialog;


namespace SoldeVan.Views.Modanisa
{
    /// <summary>
    /// Interaction logic for Orders.xaml
    /// </summary>
    public partial class Orders : UserControl
    {
        /// <summary>
        /// Runs the fetch off the UI thread. The list button is disabled while it runs, because
        /// calling RunWorkerAsync on a busy BackgroundWorker throws InvalidOperationException.
        /// </summary>
        BackgroundWorker workerSiparisListele = new BackgroundWorker();
        /// <summary>
        /// Settings are read once here in the constructor. ModanisaSiparisMapping reads
        /// MailGonderilsin from this object later, on the worker thread.
        /// </summary>
        BLAyar ayarlar;

		public Orders() {
			InitializeComponent();
			this.ayarlar = Statik.GetAyarlar();
			this.workerSiparisListele.DoWork += new DoWorkEventHandler(this.WorkerSiparisListele_DoWork);
			this.workerSiparisListele.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.WorkerSiparisListele_RunWorkerCompleted);
			// The default range runs from one day before the control was created to one day after,
			// so the first search covers roughly the last 24 hours.
			this.dtpBaslangic.SelectedDate = new DateTime?(DateTime.Now.AddDays(-1.0));
			this.dtpBitis.SelectedDate = new DateTime?(DateTime.Now.AddDays(1.0));
			List<OzellikDeger> platformSecenekleri = new List<OzellikDeger>();
			for (int i = 0; i < StaticVariables.activePlatforms.Count; i++) {
				EntegrasyonTipi entegrasyonTipi = StaticVariables.activePlatforms[i];
				string comboboxValue = entegrasyonTipi.GetComboboxValue();
				if (!string.IsNullOrEmpty(comboboxValue)) {
					platformSecenekleri.Add(new OzellikDeger {
						Ozellik = comboboxValue,
						Deger = entegrasyonTipi.ToString()
					});
				}
			}
		}


		private void WorkerSiparisListele_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Re-enables the button that btnListele_Click disabled, whether the load succeeded or
            // failed.
            btnListele.IsEnabled = true;
            // e.Result is read only when the load did not fail; a failed load shows its error
            // message and leaves the grid as it was.
            if (e.Error != null)
            {
                this.lblStatus.Content = e.Error.Message;
                return;
            }
            List<ModanisaSiparisModel> modelList = (List<ModanisaSiparisModel>)e.Result;
            this.dataGrid.ItemsSource = modelList;
            // The status text comes from a format string that receives the number of mapped
            // orders. Orders dropped during mapping are not counted.
            this.lblStatus.Content = string.Format(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(76203), modelList.Count);
            // With zero orders the export button is hidden, so an empty table cannot be exported.
            if (modelList.Count > 0)
                this.btnSecilenleriAktar.Visibility = Visibility.Visible;
            else
                this.btnSecilenleriAktar.Visibility = Visibility.Hidden;
        }

        private void WorkerSiparisListele_DoWork(object sender, DoWorkEventArgs e)
        {
			Statik.GetAyarlar();
			SiparisListeRequestModel listeRequestModel = (SiparisListeRequestModel)e.Argument;
			listeRequestModel.Platformlar.FirstOrDefault<EntegrasyonTipi>();
			BL.Modanisa modanisa = new BL.Modanisa();
			// Both the fetch and the mapping run on the worker thread. An exception from either
			// reaches RunWorkerCompleted as e.Error instead of crashing the UI.
			e.Result = this.ModanisaSiparisMapping(modanisa.ModanisaSiparisGetir(listeRequestModel));
		}

		/// <summary>
		/// Flattens the API response into one model per order. It returns an empty list when the
		/// call reports failure or any of data, orders or details is null. Only details whose
		/// paymentStatus equals a fixed value are kept. Every order is filled from the single
		/// companyInfo block of the response, so all orders share its billing, tax and contact
		/// fields.
		/// </summary>
		private List<ModanisaSiparisModel> ModanisaSiparisMapping(BL.Modanisa.ModanisaOrders siparisler) {
			List<ModanisaSiparisModel> modanisaSiparisModelList = new List<ModanisaSiparisModel>();

			if (siparisler.success && siparisler.data != null) {
				if (siparisler.data.orders != null) {
					if (siparisler.data.orders.details != null) {
						foreach (BL.Modanisa.Detail detailModanisa in siparisler.data.orders.details.Where<BL.Modanisa.Detail>(q => q.paymentStatus == A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(166388)).ToList<BL.Modanisa.Detail>()) {
							BL.Modanisa.Companyinfo companyinfo = siparisler.data.companyInfo;
							ModanisaSiparisModel modanisaSiparisModel1 = new ModanisaSiparisModel();
							modanisaSiparisModel1.billingAddress = companyinfo.invoiceInfo.address;
							modanisaSiparisModel1.billingCity = companyinfo.invoiceInfo.city;
							modanisaSiparisModel1.billingDistrict = companyinfo.invoiceInfo.district;
							modanisaSiparisModel1.billingCompanyName = companyinfo.invoiceInfo.name;
							modanisaSiparisModel1.taxNumber = companyinfo.invoiceInfo.taxNumber;
							modanisaSiparisModel1.taxOffice = companyinfo.invoiceInfo.taxAdministration;
							modanisaSiparisModel1.email = companyinfo.email;
							if (!this.ayarlar.MailGonderilsin) {
								// When MailGonderilsin is false, the stored address is rewritten
								// with a replace plus an appended suffix. Grid and export then
								// carry the altered value, not the real address.
								modanisaSiparisModel1.email = companyinfo.email.Replace(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(133638), A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(2176)) + A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(166324);
							}
							// An order counts as corporate only for a tax number of exactly 10
							// characters. "1234567890" gives true; an 11-character number or null
							// gives false.
							modanisaSiparisModel1.isCorporate = modanisaSiparisModel1.taxNumber != null && modanisaSiparisModel1.taxNumber.Length == 10;
							modanisaSiparisModel1.packageNumber = detailModanisa.orderId;
							modanisaSiparisModel1.orderNumber = detailModanisa.orderId;
							// Set to the invoice name here, and overwritten with companyinfo.name
							// below when the company has its own address.
							modanisaSiparisModel1.recipientName = modanisaSiparisModel1.billingCompanyName;
							modanisaSiparisModel1.billingPostalCode = companyinfo.invoiceInfo.zip;
							modanisaSiparisModel1.phoneNumber = companyinfo.invoiceInfo.phoneNumber;
							modanisaSiparisModel1.omniMame = A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(166371);
							modanisaSiparisModel1.omniPlatform = EntegrasyonTipi.Modanisa;
							modanisaSiparisModel1.status = "";
							// Falls back to companyinfo.name when the invoice name is null or
							// empty.
							modanisaSiparisModel1.companyName = string.IsNullOrEmpty(companyinfo.invoiceInfo.name) ? companyinfo.name : companyinfo.invoiceInfo.name;
							modanisaSiparisModel1.orderDate = detailModanisa.date.ToDateTime();
							modanisaSiparisModel1.barcode = string.Empty;
							// With no company address, the shipping fields copy the invoice
							// address and recipientPhoneNumber stays unset. Otherwise all shipping
							// and recipient fields come from the company record.
							if (companyinfo.address == null || string.IsNullOrEmpty(companyinfo.address)) {
								modanisaSiparisModel1.shippingAddressDetail = companyinfo.invoiceInfo.address;
								modanisaSiparisModel1.shippingCity = companyinfo.invoiceInfo.city;
								modanisaSiparisModel1.shippingDistrict = companyinfo.invoiceInfo.district;
							} else {
								modanisaSiparisModel1.shippingAddressDetail = companyinfo.address;
								modanisaSiparisModel1.recipientName = companyinfo.name;
								modanisaSiparisModel1.shippingCity = companyinfo.city;
								modanisaSiparisModel1.shippingDistrict = companyinfo.district;
								modanisaSiparisModel1.recipientPhoneNumber = companyinfo.phoneNumber;
							}
							// Replaces the empty barcode set earlier, so the order-level barcode
							// always equals orderId.
							modanisaSiparisModel1.barcode = detailModanisa.orderId;
							modanisaSiparisModel1.items = new List<ModanisaSSItem>();
							foreach (BL.Modanisa.Product item in detailModanisa.products) {
								// Short-circuit evaluation means status.ToLower runs only when
								// quantity is zero or less. Any item with a positive quantity is
								// kept without its status being checked.
								if (item.quantity > 0 || !(item.status.ToLower() != A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(166388)) && !(item.status.ToLower() != A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(82077))) {
									ModanisaSSItem modanisaSsItem = new ModanisaSSItem();
									modanisaSsItem.lineItemId = item.barcode;
									modanisaSsItem.omnLineId = detailModanisa.orderId;
									modanisaSsItem.quantity = item.quantity;
									modanisaSsItem.merchantSku = item.variantId;
									modanisaSsItem.price = new SSPrice()
									{
										amount = item.price.ToDouble()
									};
									modanisaSsItem.modanisaProductId = item.modanisaProductId;
									modanisaSsItem.modanisaVariantId = item.modanisaVariantId;
									modanisaSsItem.quantity = item.quantity;
									modanisaSsItem.barcode = item.barcode;
									modanisaSsItem.productId = item.productId;
									modanisaSsItem.productName = item.productName;
									modanisaSiparisModel1.items.Add(modanisaSsItem);
								}
							}
							// An order with no kept items is left out of the result entirely.
							if (modanisaSiparisModel1.items.Count > 0) {
								modanisaSiparisModelList.Add(modanisaSiparisModel1);
							}
						}
					}
				}
			}

			return modanisaSiparisModelList;
		}

        private void btnListele_Click(object sender, RoutedEventArgs e)
        {
            // A start date is required. The end date is optional and stays null in the request
            // when none is picked.
            if (!this.dtpBaslangic.SelectedDate.HasValue)
            {
                MessageBox.Show(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(76254));
            }
            else
            {
                this.btnListele.IsEnabled = false;
                this.lblStatus.Content = A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(77417);
                SiparisListeRequestModel parameter = new SiparisListeRequestModel();
                parameter.dtBaslangicTarih = new DateTime?(this.dtpBaslangic.SelectedDate.Value);
                if (this.dtpBitis.SelectedDate.HasValue)
                    parameter.dtBitisTarih = new DateTime?(this.dtpBitis.SelectedDate.Value);
                // The request always targets Modanisa alone.
                parameter.Platformlar = new List<EntegrasyonTipi>() {
          EntegrasyonTipi.Modanisa
        };
                this.workerSiparisListele.RunWorkerAsync(parameter);
            }
        }


		private void btnSecilenleriAktar_Click(object sender, RoutedEventArgs e) {
			// Builds one row per line item, so an order with three items produces three rows that
			// repeat its order number and date.
			DataTable dataTable = new DataTable();
			dataTable.Columns.Add(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(166405));
			dataTable.Columns.Add(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(166426));
			dataTable.Columns.Add(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(166455));
			dataTable.Columns.Add(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(166472));
			dataTable.Columns.Add(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(166501));
			dataTable.Columns.Add(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(166534));
			dataTable.Columns.Add(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(166573));
			dataTable.Columns.Add(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(3078));
			dataTable.Columns.Add(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(111575));
			// Reads the grid's source collection, so every loaded order is exported whatever rows
			// are selected.
			foreach (ModanisaSiparisModel modanisaSiparisModel in this.dataGrid.Items.SourceCollection.Cast<ModanisaSiparisModel>().ToList<ModanisaSiparisModel>()) {
				foreach (ModanisaSSItem modanisaSsItem in modanisaSiparisModel.items) {
					DataRow row = dataTable.NewRow();
					row[0] = modanisaSiparisModel.orderNumber;
					// The date is written as text in a fixed format.
					row[1] = modanisaSiparisModel.orderDate.ToString(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(49907));
					row[2] = modanisaSsItem.productName;
					row[3] = modanisaSsItem.productId;
					row[4] = modanisaSsItem.modanisaProductId;
					row[5] = modanisaSsItem.modanisaVariantId;
					row[6] = modanisaSsItem.price.amount;
					row[7] = modanisaSsItem.quantity;
					row[8] = modanisaSsItem.barcode;
					dataTable.Rows.Add(row);
				}
			}
			this.ExcelKaydet(dataTable);
		}

		private void ExcelKaydet(DataTable dt) {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(166610);
            // The dialog is shown before the try block. Cancelling leaves dialogResult false or
            // null, and nothing is created or written.
            bool? dialogResult = saveFileDialog.ShowDialog();
            try
            {
                if (dialogResult == true)
                {
                    string fileName = saveFileDialog.FileName;
                    Application application = new Application();
                    Workbook workbook = application.Workbooks.Add(true);
                    Worksheet worksheet = (Worksheet)workbook.ActiveSheet;
                    // Checks running processes with a fixed name. If any main window title
                    // contains the chosen file name, an exception stops the export and the catch
                    // below shows it.
                    Process[] processesByName = Process.GetProcessesByName(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(166742));
                    // Keeps the name only up to its first dot. For "report.v2.xlsx" the title
                    // checked is "report".
                    string fileTitle = saveFileDialog.SafeFileName.Split('.')[0];
                    foreach (Process process in processesByName)
                    {
                        if (process.MainWindowTitle.Contains(fileTitle))
                            throw new Exception(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(120588) + fileName + A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(166753));
                    }
                    // Excel cells are 1-based, so the headers fill row 1 starting at column 1.
                    int headerColumn = 0;
                    foreach (DataColumn column in dt.Columns)
                    {
                        ++headerColumn;
                        worksheet.Cells[1, headerColumn] = column.ColumnName;
                    }
                    int rowIndex = 0;
                    foreach (DataRow row in dt.Rows)
                    {
                        ++rowIndex;
                        int columnIndex = 0;
                        foreach (DataColumn column in dt.Columns)
                        {
                            ++columnIndex;
                            // Data rows are shifted down by one under the header. The first
                            // DataRow (rowIndex 1) lands in sheet row 2, and every value is
                            // written as its string form.
                            worksheet.Cells[rowIndex + 1, columnIndex] = row[column].ToString();
                        }
                    }
                    // Saves in the .xlsx Open XML format to the exact path the dialog returned.
                    workbook.SaveAs(fileName, XlFileFormat.xlOpenXMLWorkbook, Type.Missing, Type.Missing, Type.Missing, Type.Missing, XlSaveAsAccessMode.xlNoChange, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                    MessageBox.Show(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(166854));
                    // The workbook is closed and Excel quit only after the user dismisses the
                    // success message.
                    workbook.Close();
                    application.Quit();
                }
            }
            catch (Exception ex)
            {
                // Any failure in the block, including the open-file check above, is reported with
                // its exception message.
                MessageBox.Show(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(166887) + ex.Message);
            }
        }

        private void MenuSiparisNoKopyala_Click(object sender, RoutedEventArgs e)
        {
            // The order number is copied only when exactly one row is selected; zero or several
            // selected rows show a message instead.
            List<Package> list = this.dataGrid.SelectedItems.Cast<Package>().ToList<Package>();
            if (list.Count == 1)
                Clipboard.SetText(list[0].orderNumber.ToString());
            else
                MessageBox.Show(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(76602));
        }
    }
}
