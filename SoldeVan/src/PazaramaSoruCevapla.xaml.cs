/*
 * Shows one marketplace customer question in a WPF window: its date, the masked user name, the
 * question text, a colored status, a grid of related questions, and a box for the seller's answer.
 * The constructor stores the given question and calls LoadData to fill the controls.
 * btnAnswer_Click asks for confirmation, checks the text, sends the answer, then fetches the
 * question again by id and calls LoadData again. Both methods read and replace the shared _param
 * field.
 */
using System;

namespace SoldeVan
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Markup;
    using System.Windows.Media;

    using SoldeVan.BL;
    using static SoldeVan.BL.Pazarama;
    using SoldeVan.Views.Shared;

    public partial class PazaramaSoruCevapla : Window
    {
        /// <summary>
        /// The question on screen; after a successful answer it is replaced by a fresh copy from
        /// the server.
        /// </summary>
        private ApprovalAnswerDetailData _param;

        private Pazarama pazramaBL = new Pazarama();

        public PazaramaSoruCevapla(ApprovalAnswerDetailData _p)
        {
            InitializeComponent();
            _param = _p;
            LoadData();
        }

        private void LoadData()
        {
            // With no question, an error popup appears and the controls stay unfilled.
            if (_param != null)
            {
                lblDate.Content = _param.QuestionDate;
                lblMusteriDate.Content = _param.QuestionDate;
                lblMusteri.Content = _param.MaskedUserName;
                lblSoru.Content = _param.Question;

                // Status codes 0 to 3 each set the label text and color. Any other value leaves
                // lblDurum unchanged, and only status 1 hides lblCevapVar.
                if (_param.QuestionStatus == 0)
                {
                    lblDurum.Content = "Cevap Bekliyor";
                    lblDurum.Foreground = new SolidColorBrush(Colors.Orange);
                }
                else if (_param.QuestionStatus == 1)
                {
                    lblDurum.Content = "Cevaplanmış";
                    lblDurum.Foreground = new SolidColorBrush(Colors.DarkGreen);
                    lblCevapVar.Visibility = Visibility.Collapsed;
                }
                else if (_param.QuestionStatus == 2)
                {
                    lblDurum.Content = "Kapandı";
                    lblDurum.Foreground = new SolidColorBrush(Colors.DarkBlue);
                }
                else if (_param.QuestionStatus == 3)
                {
                    lblDurum.Content = "Yayında Değil";
                    lblDurum.Foreground = new SolidColorBrush(Colors.DarkRed);
                }

                // Only the first page is requested, at most 20 entries with the same barcode and
                // status, so any further matches are not listed.
                var _data = pazramaBL.GetApprovalAnswersByMerchantSearch(new ApprovalAnswerSearchRequest()
                {
                    Barcode = _param.Barcode,
                    QuestionStatus = _param.QuestionStatus,
                    PageIndex = 1,
                    PageSize = 20
                });
                // A null response or null data gives an empty list, which clears the grid's rows.
                datagridBasvurular.ItemsSource = _data?.Data?.ApprovalAnswersByMerchantSearchs ?? new System.Collections.Generic.List<ApprovalAnswerByMerchantSearch>();

                txtCevap.Text = "";
            }
            else
            {
                var _pw = new PopupWindow("Hata", "Müşteri Soru-Cevap Veri Hatası", MarketPlace.Model.InfoStatus.Error);
                _pw.ShowDialog();
            }
        }

        private void btnAnswer_Click(object sender, RoutedEventArgs e)
        {
            var _pwnot = new Controls.PopupWindowYesNo("Müşteriye Soru Cevaplanacak. Onaylıyor musunuz?");
            _pwnot.ShowDialog();

            // The confirmation comes before the empty-text check, so the user confirms even when
            // nothing was typed.
            if (!_pwnot.UserClickedYes)
                return;

            // Text made only of whitespace passes this check.
            if (String.IsNullOrEmpty(txtCevap.Text))
            {
                var _pw = new PopupWindow("Hata", "Gönderilecek Cevabı giriniz. ", MarketPlace.Model.InfoStatus.Warning);
                _pw.ShowDialog();
                return;
            }

            SellerAnswerRequest _r = new SellerAnswerRequest();
            _r.Text = txtCevap.Text;
            _r.QuestionId = _param.QuestionId;

            var _answerResponse = pazramaBL.SellerAnswer(_r);

            if (!_answerResponse.Success)
            {
                var _pw = new PopupWindow("Hata", $"Cevap Gönderilemedi", MarketPlace.Model.InfoStatus.Error);
                _pw.ShowDialog();
                return;
            }

            var _pwb = new PopupWindow("Bilgi", $"Cevap Başarıyla Gönderildi.", MarketPlace.Model.InfoStatus.Warning);
            _pwb.ShowDialog();

            // If Data is null, LoadData takes its error branch. Otherwise it redraws the status,
            // reloads the grid and clears txtCevap.
            _param = pazramaBL.GetApprovalAnswersById(_param.QuestionId).Data;
            LoadData();
        }
    }
}
