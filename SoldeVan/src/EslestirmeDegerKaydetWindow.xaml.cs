/*
 * A WPF dialog that pairs one selected value of an option with an entry picked from a candidate
 * value list. The constructor deduplicates and sorts the candidates, prefills the search box with
 * the selected value's name and fills the grid through BindCalderelOzellikListesi. The search
 * button runs the same filter again, using starts-with, contains or exact match on text normalized
 * by RemoveTurkishChars. Save takes the clicked row's item and writes to the Eslestirme_Deger
 * table. It then sets CalderelID on the in-memory list and hands that list to the owner window to
 * rebind before closing.
 */
using MarketPlace.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Data.SQLite;
using SoldeVan.BL;
using SoldeVan.Views.Shared;

namespace SoldeVan
{
    /// <summary>
    /// Interaction logic for EslestirmeDegerKaydetWindow.xaml
    /// </summary>
    public partial class EslestirmeDegerKaydetWindow : Window
    {
        Eslestirmeler_Secenek_Grid secilenSecenek;
        Eslestirmeler_Deger secilenDeger;

        BLEslestirme eslestirmeSecenekGrid;
        EntegrasyonTipi entegratorTipi;
        List<Eslestirmeler_Deger> eslestirmeListesi;

        /// <summary>
        /// The caller's calderel_degerler list is not changed. DistinctBy keeps the first entry per
        /// OmniTanim, so "Kırmızı", "Mavi", "Kırmızı" becomes two entries sorted by OmniTanim.
        /// </summary>
        public EslestirmeDegerKaydetWindow(Eslestirmeler_Secenek_Grid secilenSecenek, Eslestirmeler_Deger secilenDeger, EntegrasyonTipi tip, BLEslestirme kategori, List<Eslestirmeler_Deger> calderel_degerler)
        {
            InitializeComponent();
            this.secilenSecenek = secilenSecenek;
            this.entegratorTipi = tip;
            this.eslestirmeSecenekGrid = kategori;
            this.secilenDeger = secilenDeger;
            // Shows the field name and the value name joined by "~", for example "Renk~Kırmızı".
            this.lblOzellikAdi.Content = this.secilenSecenek.CalderelAlanAdi + "~" + secilenDeger.CalderelDegerAdi;
            this.eslestirmeListesi = calderel_degerler.DistinctBy(x => x.OmniTanim).OrderBy(x => x.OmniTanim).ToList();
            this.txtCalderelAdi.Text = secilenDeger.CalderelDegerAdi;
            this.dpnlCalderelAdi.Visibility = Visibility.Visible;
            // Must run after txtCalderelAdi.Text is set, because the filter reads that text.
            this.BindCalderelOzellikListesi();
            // The already-matched panel appears only when DegerID is positive and OmniTanim is
            // non-empty.
            if ((secilenDeger.DegerID) > 0)
            {
                if (!string.IsNullOrEmpty(secilenDeger.OmniTanim))
                {
                    this.lblEslesmisDeger.Content = !string.IsNullOrEmpty(secilenDeger.OmniTanim) ? secilenDeger.OmniTanim : secilenDeger.DegerID.ToString();
                    this.dpnlPazaryeriEslesmis.Visibility = Visibility.Visible;
                }
            }
        }

        private void btnSecenekIptal_Click(object sender, RoutedEventArgs e)
        {
            this.eslestirmeSecenekGrid = null;
            this.Close();
        }

        private void btnSecenekKaydet_Click(object sender, RoutedEventArgs e)
        {
            var btn = sender as FrameworkElement;
            // Each row has its own save button, whose DataContext is expected to be that row's
            // Eslestirmeler_Deger.
            var ovrOzellkCalderelDeger = btn.DataContext as Eslestirmeler_Deger;

            // Null, an empty OmniID and the "NoValue" OmniID all count as no selection.
            if (ovrOzellkCalderelDeger == null || string.IsNullOrEmpty(ovrOzellkCalderelDeger.OmniID) || ovrOzellkCalderelDeger.OmniID == "NoValue")
            {
                new PopupWindow("EŞLEŞTİRİN", "Lütfen Eşleştirmek için Bir Değer Seçin!", InfoStatus.Uyari).ShowDialog();
                return;
            }
            else
            {
                using (SQLiteConnection conn = new SQLiteConnection(DBIslemleri.ConnectionString))
                {
                    var del = DBLocal.SqlExec($"delete from Eslestirme_Deger where DegerID={secilenDeger.DegerID} and CalderelID={secilenDeger.CalderelID}");
                    SQLiteCommand cmd = new SQLiteCommand("Update Eslestirme_Deger set OmniID=@ovrID ,OmniTanim= null where DegerID=@dgrID and CalderelID = @tcmxID", conn);
                    // @ovrID and @dgrID both take the chosen row's DegerID, while @tcmxID takes
                    // the CalderelID of the value being matched.
                    SQLiteParameter prm1 = cmd.Parameters.AddWithValue("@ovrID", ovrOzellkCalderelDeger.DegerID);
                    SQLiteParameter prm3 = cmd.Parameters.AddWithValue("@dgrID", ovrOzellkCalderelDeger.DegerID);
                    SQLiteParameter prm2 = cmd.Parameters.AddWithValue("@tcmxID", secilenDeger.CalderelID);
                    conn.Open();
                    int result = cmd.ExecuteNonQuery();
                    conn.Close();
                    conn.Dispose();
                }
                // Only the first list entry with the chosen DegerID gets the new CalderelID, so
                // the owner's grid shows the pairing without reloading.
                if (eslestirmeListesi.Any(x => x.DegerID == ovrOzellkCalderelDeger.DegerID))
                {
                    eslestirmeListesi.Where(x => x.DegerID == ovrOzellkCalderelDeger.DegerID).FirstOrDefault().CalderelID = secilenDeger.CalderelID;

                }
                this.eslestirmeSecenekGrid = null;
                (this.Owner as EslestirmeDegerWindow).BindEslestirmeListesi(eslestirmeListesi);
                this.Owner.Focus();
                this.Close();
            }
        }
        private void BtnDegerAra_Click(object sender, RoutedEventArgs e)
        {
            this.BindCalderelOzellikListesi();
        }

        private void BindCalderelOzellikListesi()
        {
            if (eslestirmeListesi.Count > 0)
            {
                // For example, "Şeker" becomes "seker", so typed text matches regardless of
                // Turkish letters or case.
                var filteredValue = RemoveTurkishChars(this.txtCalderelAdi.Text).ToLower();
                var filteredList = new List<Eslestirmeler_Deger> { };

                // The text of the combo's selected value picks the mode: text containing "Baş"
                // means starts-with, "Kapsa" means contains, and anything else means exact match.
                if (this.cmbEslesmeFiltre.SelectedValue.ToString().Contains("Baş"))
                    filteredList = eslestirmeListesi.Where(x => RemoveTurkishChars(x.OmniTanim).ToLower().StartsWith(filteredValue)).Take(250).ToList();
                else if (cmbEslesmeFiltre.SelectedValue.ToString().Contains("Kapsa"))
                    filteredList = eslestirmeListesi.Where(x => RemoveTurkishChars(x.OmniTanim).ToLower().Contains(filteredValue)).Take(250).ToList();
                else
                    filteredList = eslestirmeListesi.Where(x => RemoveTurkishChars(x.OmniTanim).ToLower().Equals(filteredValue)).Take(250).ToList();

                // The count is taken after Take(250), so the label never shows more than "(250 /
                // 250)".
                this.btnDegerAra.Content = string.Format("(250 / {0})", filteredList.Count);
                this.dgrdPazarYeriOzellikDegerListesi.ItemsSource = filteredList;
            }
        }

        /// <summary>
        /// Maps the listed Turkish letters to ASCII, and the uppercase ones to lowercase. For
        /// example, "Işık" becomes "Isik", and the ToLower at each call site then gives "isik".
        /// </summary>
        string RemoveTurkishChars(string text)
        {
            return text.Replace("ş", "s").Replace("ş", "s").Replace("ğ", "g").Replace("ü", "u").Replace("ö", "o").Replace("ı", "i").Replace("ç", "c").Replace("Ö", "o").Replace("İ", "i").Replace("Ç", "c").Replace("Ü", "u").Replace("Ş", "s").Replace("Ğ", "g");
        }
    }
}
