/*
 * Lists marketplace customer questions asked after a chosen date and opens a reply window for any
 * one of them. The list button checks the date picker, disables itself and hands the date to a
 * background worker. The worker fetches all questions and keeps only the later ones. Its
 * completion handler binds them to the grid, shows the count or the error text, and re-enables the
 * button. Help buttons look up their help text by their own control name.
 */
using System;
using System.Linq;

namespace SoldeVan.Views.Pazarama
{
	/// <summary>
	/// AskQuestions.xaml etkileşim mantığı (Pazarama Soru/Cevaplar)
	/// </summary>
	public partial class AskQuestions : System.Windows.Controls.UserControl
	{
		#region Member Variables
		/// <summary>
		/// One worker is reused for every load; RunWorkerAsync throws while it is still busy, so
		/// the list button stays disabled until the completion handler turns it back on.
		/// </summary>
		private System.ComponentModel.BackgroundWorker? workerSoruListesi = new System.ComponentModel.BackgroundWorker();
		private SoldeVan.BL.Pazarama bl_pazarama = new SoldeVan.BL.Pazarama();
		#endregion

		#region Constructor(s)
		public AskQuestions()
		{
			InitializeComponent();
			// The default filter is the current moment minus one day, time of day included, so the
			// first load shows roughly the last 24 hours.
			this.dpSoruTarihi.SelectedDate = DateTime.Now.AddDays(-1);
			this.workerSoruListesi.DoWork += new System.ComponentModel.DoWorkEventHandler(WorkerSoruListesi_DoWork);
			this.workerSoruListesi.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(WorkerSoruListesi_RunWorkerCompleted);
		}
		#endregion

		#region Event & Delegate Procedures

		private void WorkerSoruListesi_RunWorkerCompleted(object? sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
		{
			// e.Result is read only when the load did not fail; a failed load shows its error
			// message and leaves the grid as it was.
			if (e.Error != null)
			{
				this.lblListelenenSayisi.Content = e.Error.Message;
				this.btnhbTaleplistele.IsEnabled = true;
				return;
			}
			SoldeVan.BL.Pazarama.ApprovalAnswerData? approvalAnswerResponse = e.Result as SoldeVan.BL.Pazarama.ApprovalAnswerData;
			this.dgSorular.ItemsSource = approvalAnswerResponse.ApprovalAnswersByMerchant;
			this.lblListelenenSayisi.Content = string.Format(SoldeVan.BL.Statik.Dil[SoldeVan.BL.tlKey.ListedCount], approvalAnswerResponse?.ApprovalAnswersByMerchant?.Count ?? 0);
			this.btnhbTaleplistele.IsEnabled = true;
		}

		private void WorkerSoruListesi_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
		{
			// The argument is the picker value passed in btnhbTaleplistele_Click, which has
			// already rejected an empty picker.
			DateTime filterDate = (DateTime)e.Argument;
			var responseRaw = bl_pazarama.GetApprovalAnswers();
			// A null response or null Data becomes an empty object, so the filter and the
			// completion handler get a non-null result even when nothing comes back.
			var response = responseRaw?.Data ?? new();
			// The comparison is strict: with a filter of 10:00, a question dated exactly 10:00 is
			// left out.
			response.ApprovalAnswersByMerchant = response?.ApprovalAnswersByMerchant?.Where(pr => pr.QuestionDate > filterDate).ToList() ?? new();
			e.Result = response;
		}

		private void btnAnswer_Click(object sender, System.Windows.RoutedEventArgs e)
		{
			// The reply button sits inside the row, so the row bound to the clicked button is taken
			// as the question to answer.
			SoldeVan.BL.Pazarama.ApprovalAnswerByMerchant? orderLine = (SoldeVan.BL.Pazarama.ApprovalAnswerByMerchant)((System.Windows.FrameworkElement)sender).DataContext;
			// The row only supplies the id; the full question is fetched again and its Data is
			// passed to the modal reply window, and the grid is not reloaded afterwards.
			var detail = bl_pazarama.GetApprovalAnswersById(orderLine.QuestionId);
			PazaramaSoruCevapla answer = new(detail.Data);
			answer.ShowDialog();
		}

		private void btnhbTaleplistele_Click(object sender, System.Windows.RoutedEventArgs e)
		{
			btnhbTaleplistele.IsEnabled = false;
			this.lblListelenenSayisi.Content = SoldeVan.BL.Statik.Dil[SoldeVan.BL.tlKey.ToLoadedTheList];
			if (this.dpSoruTarihi.SelectedDate is null)
			{
				new Shared.PopupWindow(SoldeVan.BL.Statik.Dil[SoldeVan.BL.tlKey.PleaseEnterTheDateForTheFilter],
					  SoldeVan.BL.Statik.Dil[SoldeVan.BL.tlKey.RequiredSelections], MarketPlace.Model.InfoStatus.Warning).ShowDialog();
				btnhbTaleplistele.IsEnabled = true;
				return;
			}
			this.workerSoruListesi.RunWorkerAsync(this.dpSoruTarihi.SelectedDate.Value);
		}

		private void HelpClick(object sender, System.Windows.RoutedEventArgs e)
		{
			// The lookup is keyed by the button's XAML Name, so renaming a help button changes
			// which document is found; nothing is shown when none matches.
			string senderName = (sender as System.Windows.Controls.Button).Name;
			var helpDocumentModel = SoldeVan.BL.Statik.GetHelpDocument(senderName);
			if (helpDocumentModel is not null)
			{
				Shared.MainWindow.main.PopupShow(helpDocumentModel.HelpTitle, helpDocumentModel.HelpDescription, MarketPlace.Model.InfoStatus.Warning);
			}
		}
		#endregion
	}
}
