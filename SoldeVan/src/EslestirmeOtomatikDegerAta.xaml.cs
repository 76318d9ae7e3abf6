/*
 * A WPF dialog that lists the distinct Omni values stored for one mapping option, lets the user
 * filter them by name, and writes the chosen value's DegerID into local SQLite rows for Calderel
 * values whose DegerID is 0. The constructor fills degerler from BL.DBLocal.SelectEslestirmeDeger,
 * and both the grid and the search read from that list. Saving takes the grid selection, runs the
 * updates, calls BindEslestirmeListesi on the owner window and closes. The owner has to be an
 * EslestirmeDegerWindow, or the rebind call throws.
 */
using MarketPlace.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Data.SQLite;
using SoldeVan.BL;

namespace SoldeVan
{
    /// <summary>
    /// EslestirmeOtomatikDegerAta.xaml etkileşim mantığı
    /// </summary>
    /// 
    public partial class EslestirmeOtomatikDegerAta : Window
    {
        Eslestirmeler_Secenek_Grid secim;
        List<Eslestirmeler_Deger> calderel_degerler;
        /// <summary>
        /// The full unfiltered list; searches always filter from this, never from what the grid
        /// currently shows.
        /// </summary>
        List<EslestirmeAlanlari> degerler = new List<EslestirmeAlanlari>();
        public EslestirmeOtomatikDegerAta(Eslestirmeler_Secenek_Grid secilenSecenek, EntegrasyonTipi Tip, List<Eslestirmeler_Deger> calderel_degerler)
        {
            InitializeComponent();
            secim = secilenSecenek;
            lblTitle.Content = "[" + secim.OmniTanim + "] için Calderel [" + secim.CalderelAlanAdi;
            this.calderel_degerler = calderel_degerler;
            List<Eslestirmeler_Deger> skrip = BL.DBLocal.SelectEslestirmeDeger(secilenSecenek.SecenekID, "", "", false, false);


            // DistinctBy keeps the first row for each OmniTanim, so two rows with the same name
            // but different OmniIDs become one entry carrying the first row's OmniID and DegerID.
            foreach (Eslestirmeler_Deger item in skrip.DistinctBy(x => x.OmniTanim).ToList())
            {
                degerler.Add(new EslestirmeAlanlari()
                {
                    Name = item.OmniTanim,
                    Value = item.OmniID,
                    Category = "Omni",
                    CategoryNo = "0",
                    DegerID = item.DegerID.ToString()
                }); 
                    
                   
            }

            // Take runs before OrderBy, so with 300 values the first 200 in load order are shown,
            // sorted by name, and the other 100 appear only through a search.
            dgtunluk.ItemsSource = degerler.Skip(0).Take(200).OrderBy(x => x.Name).ToList();

            

        }

        private void btnSecenekIptal_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void btnSecenekKaydet_Click(object sender, RoutedEventArgs e)
        {
            EslestirmeAlanlari row = (EslestirmeAlanlari)dgtunluk.SelectedItem;

            // Rejects a missing selection, an empty Value, or the literal "Eşleşme Yok"
            // placeholder before anything is written.
            if (row == null || string.IsNullOrEmpty(row.Value) || row.Value == "Eşleşme Yok" )
            {
                var infoWindow = new Views.Shared.PopupWindow("Ödeme Durumu", "Lütfen Omni la Eşleştirlecek ödeme durumu seçiniz.", InfoStatus.Warning);
                infoWindow.ShowDialog();
                return;
            }

                if (calderel_degerler != null)
                {
                    // Only rows still unmapped (DegerID 0) are updated; if there are none, nothing
                    // is written but the owner is still rebound and the dialog closes.
                    if (calderel_degerler.Any(x => x.DegerID == 0))
                    {
                        // This replaces the field itself with the filtered list.
                        calderel_degerler = calderel_degerler.Where(x => x.DegerID == 0).ToList();

                        using (SQLiteConnection connection = new SQLiteConnection(DBIslemleri.ConnectionString))
                        {
                            connection.Open();
                            // Eşleştirmeler_Deger
                            foreach (Eslestirmeler_Deger item in calderel_degerler)
                            {

                                // The WHERE filters on CalderelID alone, so every row sharing that
                                // CalderelID gets the new DegerID.
                                SQLiteCommand commandAsignValue = new SQLiteCommand("UPDATE Eslestirmeler_Deger SET DegerID=@pSecilenOmniDegerID WHERE CalderelID=@pTicmaxID", connection);
                                // The selected row's DegerID is a string and is bound as it is.
                                SQLiteParameter CalderelIDParam = commandAsignValue.Parameters.AddWithValue("@pSecilenOmniDegerID", row.DegerID);
                                SQLiteParameter CalderelID = commandAsignValue.Parameters.AddWithValue("@pTicmaxID", item.CalderelID);
                                commandAsignValue.ExecuteNonQuery();
                            }
                            connection.Close();
                            connection.Dispose();
                        }
                    }
                }

            (Owner as EslestirmeDegerWindow).BindEslestirmeListesi(null);

            Close();
        }

        private void BtnDegerAra_Click(object sender, RoutedEventArgs e)
        {
            comboLikeChange();
        }

        private void comboLikeChange()
        {
            // With an empty source list the grid and the button label stay unchanged.
            if (degerler.Count > 0)
            {
                List<EslestirmeAlanlari> degerlerfiltered;

                // The query goes through the same ReplaceTrChar and lowercasing as each name, so
                // both sides are compared in the same form.
                string query = BL.Statik.ReplaceTrChar(txtDegerAra.Text).ToLower();
                // The mode is chosen by a substring of the combo's value; anything other than the
                // two known options falls through to an exact match.
                if (cmbAramaSecenekleri.SelectedValue.ToString().Contains("ile başlayan"))
                {
                    degerlerfiltered = degerler.Where(x => BL.Statik.ReplaceTrChar(x.Name).ToLower().StartsWith(query)).Take(250).ToList();
                }
                else if (cmbAramaSecenekleri.SelectedValue.ToString().Contains("İçinde geçen"))
                {
                    degerlerfiltered = degerler.Where(x => BL.Statik.ReplaceTrChar(x.Name).ToLower().Contains(query)).Take(250).ToList();
                }
                else
                {
                    degerlerfiltered = degerler.Where(x => BL.Statik.ReplaceTrChar(x.Name).ToLower().Equals(query)).Take(250).ToList();
                }

                // The count is taken after Take(250), so 300 matches show as "250 Ara".
                btnDegerAra.Content = string.Format("{0} Ara", degerlerfiltered.Count);
                dgtunluk.ItemsSource = degerlerfiltered;

            }
        }

        private class EslestirmeListesi
        {
            public List<EslestirmeKaydi> Eslestirmeler { get; set; }
        }

        private class EslestirmeKaydi
        {
            public int CalderelID { get; set; }
            public int DegerID { get; set; }
            public string CalderelTanim { get; set; }
            public string OmniTanim { get; set; }
        }

        private class TanimKaydi
        {
            public int ID { get; set; }
            public string Tanim { get; set; }
        }
    }
}
