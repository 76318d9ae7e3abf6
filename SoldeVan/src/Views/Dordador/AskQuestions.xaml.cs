/*
 * Loads customer message threads newer than a picked date into a grid and sends a typed reply to
 * the highlighted thread. Listing fetches on the thread pool and binds the result. Replying runs
 * on the UI thread and reads the grid's selected item, so a list must be loaded before anything
 * can be answered.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using SoldeVan.BL;

namespace SoldeVan.Views.Dordador
{
    /// <summary>
    /// Müşteri soruları: Dordador.GetMessage ile seçilen tarihten bu yana gelen konuşmalar listelenir,
    /// seçilen konuşmaya Dordador.SetMessage ile cevap gönderilir.
    /// </summary>
    public partial class AskQuestions : UserControl
    {
        public AskQuestions()
        {
            InitializeComponent();
            // Defaults to one week back, so a first click lists the last seven days.
            dpTarih.SelectedDate = DateTime.Now.AddDays(-7);
        }

        private async void btnListele_Click(object sender, RoutedEventArgs e)
        {
            if (dpTarih.SelectedDate == null)
            {
                MessageBox.Show("Tarih seçilmelidir.");
                return;
            }
            DateTime tarih = dpTarih.SelectedDate.Value;
            btnListele.IsEnabled = false;
            lblSonuc.Content = "Sorular listeleniyor...";
            // The fetch runs off the UI thread, and await resumes on it, so the grid and label can
            // be set afterwards.
            var sonuc = await Task.Run(() => new BL.Dordador().GetMessage(tarih));
            // A null response or null data becomes an empty list, so the count shows 0.
            var liste = sonuc?.data ?? new List<MessageRespons.Datum>();
            dgSorular.ItemsSource = liste;
            lblSonuc.Content = string.Format("Listelenen Soru Sayısı: {0}", liste.Count);
            btnListele.IsEnabled = true;
        }

        private void btnCevapla_Click(object sender, RoutedEventArgs e)
        {
            var soru = dgSorular.SelectedItem as MessageRespons.Datum;
            if (soru == null || string.IsNullOrEmpty(txtCevap.Text.Trim()))
            {
                MessageBox.Show("Bir soru seçip cevabı yazınız.");
                return;
            }
            var cevap = new MessageAnswerRequest
            {
                body = txtCevap.Text.Trim(),
                // The reply goes to every participant of the thread except the shop itself.
                to = (soru.current_participants ?? new List<MessageRespons.Current_Participants>())
                    .Where(p => p.type != "SHOP")
                    .Select(p => new MessageAnswerRequest.To { type = p.type, id = p.id }).ToList()
            };
            // This call blocks the UI thread until the reply request returns.
            var sonuc = new BL.Dordador().SetMessage(soru.id, cevap);
            if (sonuc.Hatali)
            {
                MessageBox.Show("Cevap gönderilemedi: " + sonuc.Mesaj);
                return;
            }
            // The draft is cleared only on success, so a failed reply keeps it for another try.
            txtCevap.Text = "";
            MessageBox.Show("Cevap gönderildi.");
        }
    }
}
