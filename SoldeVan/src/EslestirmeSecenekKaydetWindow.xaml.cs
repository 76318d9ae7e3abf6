/*
 * Dialog that maps one option row from a grid to a field chosen in a combobox, for one integration
 * type and category. The constructor takes the option, category and type, shows them and fills the
 * combobox. Saving writes the mapping to SQLite, deletes the grid row and clears the integration
 * queue for that type, all in one batch. Both save and cancel ask the owner window to rebind its
 * list and then close, so Owner must be an EslestirmeSecenekWindow or the cast throws.
 */
using MarketPlace.Model;
using System;
using System.Data.SQLite;
using System.Windows;
using System.Windows.Controls;
using SoldeVan.BL;
using SoldeVan.Views.Shared;

namespace SoldeVan
{
    /// <summary>
    /// EslestirmeSecenekKaydetWindow.xaml etkileşim mantığı
    /// </summary>
    public partial class EslestirmeSecenekKaydetWindow : Window
    {
        /// <summary>
        /// Set once in the constructor and read by both button handlers; the save handler uses all
        /// three to build the SQL parameters.
        /// </summary>
        BLEslestirme _secilenKategori;
        EntegrasyonTipi _entegrasyonTipi;
        Eslestirmeler_Secenek_Grid _secilenSecenek;

        public EslestirmeSecenekKaydetWindow(EntegrasyonTipi tip, Eslestirmeler_Secenek_Grid secilenSecenek, BLEslestirme secilenKategori)
        {
            InitializeComponent();

            _secilenKategori = secilenKategori;
            _entegrasyonTipi = tip;
            _secilenSecenek= secilenSecenek;
            lblEntegrasyonTip.Content = tip.ToString() + " Seçenek:";
            lblSecenekAd.Content = _secilenSecenek.OmniTanim;
            // Loads the candidate fields for this type, option and category; the save handler
            // reads the chosen item back as an EslestirmeAlanlari.
            CalderelEslestirmeAlanlari.FillEslestirmeAlanlariCombobox(cmbCalderelAlanlari, true, tip,secilenSecenek, secilenKategori);
        }

        private void btnSecenekKaydet_Click(object sender, RoutedEventArgs e)
        {
            EslestirmeAlanlari secilenAlan = cmbCalderelAlanlari.SelectedValue as EslestirmeAlanlari;
            // An empty value or the "Seçim Yapılmadı" placeholder shows a warning and returns
            // before any database work.
            if (string.IsNullOrEmpty(secilenAlan.Value) || secilenAlan.Value == "Seçim Yapılmadı") { new PopupWindow("Hata", "Seçim Yapılmadı.", MarketPlace.Model.InfoStatus.warning).ShowDialog(); return; }
            string sqlComm = "";
            // Custom values are detected two ways: a field whose text contains "özel", or the
            // CategoryNo "-999" marker. Only these rows fill CalderelOzelVeri, and this test must
            // match the one that adds @ticOzelVeri below.
            if (secilenAlan.Value.ToLower().Contains("özel") || secilenAlan.CategoryNo == "-999")
            {
                // Both statements run in one ExecuteNonQuery call, so a saved mapping also removes
                // its row from the pending option grid.
                sqlComm += @"INSERT INTO Eslestirmeler_Secenekler(EslestirmeID, OmniSecenekTanim, EntegrasyonTipi, CalderelSecenekAdi, CalderelSecenekID, CalderelOzelVeri) VALUES(@esId,@omniSec, @entTip, @ticSec, @ticVar, @ticOzelVeri); 
                               DELETE FROM Eslestirmeler_Secenek_Grid WHERE SecenekID = @secId; ";

            }
            else
            {
                sqlComm += @"INSERT INTO Eslestirmeler_Secenekler(EslestirmeID, OmniSecenekTanim, EntegrasyonTipi, CalderelSecenekAdi, CalderelSecenekID, CalderelOzelVeri) VALUES(@esId,@omniSec, @entTip, @ticSec, @ticVar, null); 
                               DELETE FROM Eslestirmeler_Secenek_Grid WHERE SecenekID = @secId; ";

            }
            // Appended in both branches, so every save clears all queued entries of this
            // integration type, not only those for this option.
            sqlComm += "DELETE FROM Entegrasyon_Queue WHERE EntegrasyonTipi = @entTip;";
            using (SQLiteConnection connection = new SQLiteConnection(DBIslemleri.ConnectionString))
            using (SQLiteCommand command = new SQLiteCommand(sqlComm, connection))
            {
                SQLiteParameter param = command.Parameters.AddWithValue("@esId", _secilenKategori.CalderelKategoriID);
                // Strips the " ( ÇD ) " and " ( NT )" markers before storing; for example "Renk (
                // NT )" becomes "Renk".
                command.Parameters.AddWithValue("@omniSec", _secilenSecenek.OmniTanim.Replace(" ( ÇD ) ", "").Replace(" ( NT )", ""));
                // The enum is stored as its integer value, and the same parameter is reused by the
                // queue delete.
                command.Parameters.AddWithValue("@entTip", (int)_entegrasyonTipi);
                // For a "-999" entry the name is stored as "Özel" and the typed value goes into
                // CalderelOzelVeri instead.
                SQLiteParameter param2 = command.Parameters.AddWithValue("@ticSec", secilenAlan.CategoryNo == "-999" ? "Özel" : secilenAlan.Value);
                command.Parameters.AddWithValue("@ticVar", secilenAlan.CategoryNo);
                if (secilenAlan.Value.ToLower().Contains("özel") || secilenAlan.CategoryNo == "-999")
                {
                    SQLiteParameter param3 = command.Parameters.AddWithValue("@ticOzelVeri", secilenAlan.Value);
                }
                SQLiteParameter param4 = command.Parameters.AddWithValue("@secId", _secilenSecenek.SecenekID);
                connection.Open();
                int eklenen = command.ExecuteNonQuery();
                connection.Close(); 
                connection.Dispose();

            }


            ((EslestirmeSecenekWindow)Owner).BindEslestirmeListesi(_entegrasyonTipi, _secilenKategori);
            Owner.Focus();
            _secilenKategori = null;
            this.Close();
        }

        /// <summary>
        /// Cancel writes nothing but still rebinds the owner's list the same way as save before
        /// closing.
        /// </summary>
        private void btnSecenekIptal_Click(object sender, RoutedEventArgs e)
        {
            ((EslestirmeSecenekWindow)Owner).BindEslestirmeListesi(_entegrasyonTipi, _secilenKategori);
            bool resultOwner = Owner.Focus();
            _secilenKategori = null;
            this.Close();
        }
    }
}
