/*
 * Lets the user list Amazon TR orders for a date range and an optional order number, then open a
 * question dialog for a chosen order. The list button checks the dates, disables itself and hands
 * a request to the single background worker. The worker fetches the packages off the UI thread.
 * The completion handler then binds them to the grid, updates the count label and re-enables the
 * button.
 */
using MarketPlace.Model;
using MarketPlace.Model.MarketplaceApi;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using SoldeVan.BL;
using SoldeVan.BL.AmazonApi;
using SoldeVan.Views.Shared;

namespace SoldeVan.Views.Amazon
{
	public partial class Messasing : UserControl
	{
		/// <summary>
		/// Every list request shares this worker. The button stays disabled until completion, so a
		/// second RunWorkerAsync cannot start while it is busy, which would throw.
		/// </summary>
		private BackgroundWorker workerSiaprisListesi = new BackgroundWorker();

		public Messasing()
		{
			InitializeComponent();
			// The default range runs from one day before to one day after the moment the control
			// is created, time of day included.
			dtSiparisTarihBaslangic.SelectedDate = DateTime.Now.AddDays(-1.0);
			dtSiparisTarihBitis.SelectedDate = DateTime.Now.AddDays(1.0);
			workerSiaprisListesi.DoWork += workerSiaprisListesi_DoWork;
			workerSiaprisListesi.RunWorkerCompleted += workerSiaprisListesi_RunWorkerCompleted;
			LoadAyarlar();
		}

		private void LoadAyarlar()
		{
		}

		/// <summary>
		/// Runs on the UI thread after DoWork, so touching the grid and label here is allowed. A
		/// failed fetch is treated as a null result, so the grid is cleared and the count label reads 0.
		/// </summary>
		private void workerSiaprisListesi_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			dgSiparisList.ItemsSource = (e.Error == null) ? (e.Result as List<Package>) : null;
			lblSiparisCount.Content = string.Format("{0} adet sipariş bulunmuştur", dgSiparisList.Items.Count);
			btnazSiparislistele.IsEnabled = true;
		}

		private void workerSiaprisListesi_DoWork(object sender, DoWorkEventArgs e)
		{
			SiparisListeRequestModel siparisRequest = (SiparisListeRequestModel)e.Argument;
			e.Result = SiparisListele(siparisRequest);
		}

		private List<Package> SiparisListele(SiparisListeRequestModel siparisRequest)
		{
			// This runs on the worker thread. Any exception here, including from Count on a null
			// result, reaches the completion handler as e.Error.
			List<Package> siparisGetir = new AmazonApi(EntegrasyonTipi.Amazon_TR).SiparisGetir(siparisRequest);
			if (siparisGetir.Count <= 0)
			{
				MessageBox.Show("Sipariş bulunamadı");
			}
			return siparisGetir;
		}

		private void btnAnswer_Click(object sender, RoutedEventArgs e)
		{
			// Reads the package of the row whose button raised the click.
			new AmazonSoruSor((Package)((FrameworkElement)sender).DataContext, EntegrasyonTipi.Amazon_TR).ShowDialog();
		}

		private void btnazSiparislistele_Click(object sender, RoutedEventArgs e)
		{
			// Every early exit must re-enable the button, as the date check below does, or the
			// control stays locked.
			btnazSiparislistele.IsEnabled = false;
			lblSiparisCount.Content = "Siparişler aktarılıyor.....";
			SiparisListeRequestModel siparisListeRequestModel = new SiparisListeRequestModel();
			siparisListeRequestModel.SiparisNo = txtSiparisKodu.Text;
			// Only the two dates are required; the order number may be left empty and is sent as
			// typed.
			if (!dtSiparisTarihBaslangic.SelectedDate.HasValue || !dtSiparisTarihBitis.SelectedDate.HasValue)
			{
				new PopupWindow("uyari", "Lütfen aktarılacak sipariş tarihlerini seçiniz", InfoStatus.Deactive).ShowDialog();
				btnazSiparislistele.IsEnabled = true;
				return;
			}
			siparisListeRequestModel.dtBaslangicTarih = dtSiparisTarihBaslangic.SelectedDate;
			siparisListeRequestModel.dtBitisTarih = dtSiparisTarihBitis.SelectedDate;
			// The request travels as the worker argument and is cast back in DoWork.
			workerSiaprisListesi.RunWorkerAsync(siparisListeRequestModel);
		}

		private void HelpClick(object sender, RoutedEventArgs e)
		{
			HelpDocumentModel documentByCode = SoldeVan.BL.Statik.GetHelpDocument((sender as Button).Name);
			if (documentByCode != null)
			{
				MainWindow.main.PopupShow(documentByCode.HelpTitle, documentByCode.HelpDescription, InfoStatus.Deactive);
			}
		}
	}
}
