/*
 * Lets the user choose a marketplace brand to pair with one local entry, and saves that pairing to
 * SQLite. The constructor stores the integration type, the local entry and the caller's list of
 * marketplace brands. It then changes the label and, for Trendyol, the width and an extra search
 * button. Searches filter that list by name prefix or substring, or by exact ID, and keep at most
 * 250 rows; the Trendyol search can first pull more brands from the Trendyol service into the same
 * list. Clicking a row's button writes that row's name and ID through a per-marketplace rewrite of
 * a stored SQL command, closes the window and reloads the brand matching page.
 */
using MarketPlace.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using SoldeVan.BL;
using SoldeVan.Views.Shared;
using MarketPlace.Amazon;
using System.Data.SQLite;

namespace SoldeVan
{
    /// <summary>
    /// MarkaDegerKaydetScreen.xaml etkileşim mantığı
    /// </summary>
    public partial class MarkaDegerKaydetWindow : Window
    {
        /// <summary>
        /// The local entry being matched. Its ID decides in the constructor whether the all-brands
        /// box is forced on, and the save is scoped to it when that box is off.
        /// </summary>
        CalderelTanim CalderelAlan = null;

        /// <summary>
        /// Set once in the constructor. It picks the label text, whether the Trendyol search button
        /// shows, and which table and type id rewrites Button_Click applies.
        /// </summary>
        EntegrasyonTipi Entegrasyon;

        List<Eslestirmeler_Deger> calderelTumMarkalar = new List<Eslestirmeler_Deger>();

        /// <summary>
        /// Holds the same list object the caller passed as omni_markalar, not a copy, so brands the
        /// Trendyol search adds here also appear in the caller's list.
        /// </summary>
        List<Eslestirmeler_Deger> tumEslestirmeler = new List<Eslestirmeler_Deger>();

        /// <summary>
        /// Expects calderel_degisecek_marka to be non-null, because its Tanim and ID are read
        /// straight away.
        /// </summary>
        public MarkaDegerKaydetWindow(EntegrasyonTipi tip, List<Eslestirmeler_Deger> calderel_tum_markalar, List<Eslestirmeler_Deger> omni_markalar, CalderelTanim calderel_degisecek_marka)
        {
            InitializeComponent();
            Entegrasyon = tip;
            calderelTumMarkalar = calderel_tum_markalar;
            CalderelAlan = calderel_degisecek_marka;
            tumEslestirmeler = omni_markalar;
            lblCalderelAdi.Content = calderel_degisecek_marka.Tanim;
            // ID 0 means no single entry is targeted. Checking and disabling the box keeps the
            // save on the all-brands path and away from the branch that binds @calderelID. A
            // negative ID matches neither this check nor the next one, so the box stays free and
            // the search text is kept.
            if (calderel_degisecek_marka.ID == 0)
            {
                chkTumMarkalar.IsChecked = true;
                chkTumMarkalar.IsEnabled = false;
            }
            if (calderel_degisecek_marka.ID > 0)
            {
                txtAranacakKelime.Text = string.Empty;
            }
            // Hidden by default; only the Trendyol branch below shows it.
            btnAraTrendyol.Visibility = Visibility.Collapsed;
            if (Entegrasyon == EntegrasyonTipi.Trendyol)
            {
                // The label text is expected to contain the word Pazaryeri, and each branch swaps
                // in a marketplace name; if the word is missing the label stays as it is. Types
                // with no branch here, such as OpenCart, Magento or Getir, keep the label
                // unchanged.
                lblEntegrasyonMarka.Content = lblEntegrasyonMarka.Content.ToString().Replace("Pazaryeri", "Trendyol");
                // Trendyol alone gets the fixed width of 820, set together with showing its extra
                // search button.
                this.Width = 820;
                btnAraTrendyol.Visibility = Visibility.Visible;
                return;
            }
            if (Entegrasyon == EntegrasyonTipi.N11)
            {
                lblEntegrasyonMarka.Content = lblEntegrasyonMarka.Content.ToString().Replace("Pazaryeri", "N11");
                return;
            }
            if (Entegrasyon == EntegrasyonTipi.HepsiBurada)
            {
                lblEntegrasyonMarka.Content = lblEntegrasyonMarka.Content.ToString().Replace("Pazaryeri", "Hepsi Burada");
                return;
            }
            if (Entegrasyon == EntegrasyonTipi.GittiGidiyor)
            {
                lblEntegrasyonMarka.Content = lblEntegrasyonMarka.Content.ToString().Replace("Pazaryeri", "Gitti Gidiyor");
                return;
            }
            if (Entegrasyon == EntegrasyonTipi.PazaramaMarketPlace)
            {
                lblEntegrasyonMarka.Content = lblEntegrasyonMarka.Content.ToString().Replace("Pazaryeri", "Pazarama");
                return;
            }
            if (Entegrasyon == EntegrasyonTipi.FruugoMarketPlace)
            {
                lblEntegrasyonMarka.Content = lblEntegrasyonMarka.Content.ToString().Replace("Pazaryeri", "Fruugo");
                return;
            }
            if (Entegrasyon == EntegrasyonTipi.CiceksepetiMarketPlace)
            {
                lblEntegrasyonMarka.Content = lblEntegrasyonMarka.Content.ToString().Replace("Pazaryeri", "Çiçek Sepeti");
                return;
            }
            if (Entegrasyon == EntegrasyonTipi.IdeasoftMarketPlace)
            {
                lblEntegrasyonMarka.Content = lblEntegrasyonMarka.Content.ToString().Replace("Pazaryeri", "İdeasoft");
                return;
            }
            if (Entegrasyon == EntegrasyonTipi.AmazonTr)
            {
                lblEntegrasyonMarka.Content = lblEntegrasyonMarka.Content.ToString().Replace("Pazaryeri", "Amazon TR");
                return;
            }
            if (Entegrasyon == EntegrasyonTipi.PTTMarketPlace)
            {
                lblEntegrasyonMarka.Content = lblEntegrasyonMarka.Content.ToString().Replace("Pazaryeri", "PttAVM");
            }
        }
        private void btnSecenekIptal_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void BtnDegerAra_Click(object sender, RoutedEventArgs e)
        {
            AramaYapGetirGecici();
        }

        /// <summary>
        /// Searches only the in-memory list and never the network. With an empty list it returns
        /// before reading the combo box or grid, so the previous results and button text stay as
        /// they were.
        /// </summary>
        private void AramaYapGetirGecici()
        {
            {
                if (tumEslestirmeler.Count <= 0)
                {
                    return;
                }
                // The mode comes from the combo box's selected value as text: any value containing
                // ILE gives a prefix match, and anything else gives a substring match.
                string s = cmbIliskiTipi.SelectedValue.ToString();
                // The term and each name are both lower-cased and passed through ReplaceTrChar, so
                // matching ignores case and whatever characters that function maps.
                string arananKelime = Statik.ReplaceTrChar(txtAranacakKelime.Text.ToLower());
                List<Eslestirmeler_Deger> bulunanlar;
                if (s.Contains("ILE"))
                {
                    // The ID test compares OmniID with the normalized term, so it only hits IDs
                    // that look the same after lower-casing and ReplaceTrChar. An empty term
                    // passes both StartsWith and Contains for every name, which returns the first
                    // 250 entries of the list.
                    bulunanlar = (from st in tumEslestirmeler
                             where Statik.ReplaceTrChar(st.OmniTanim.ToLower()).StartsWith(Statik.ReplaceTrChar(arananKelime)) || st.OmniID == arananKelime
                             select st).Take(250).ToList();
                }
                else
                {
                    bulunanlar = (from st in tumEslestirmeler
                             where Statik.ReplaceTrChar(st.OmniTanim.ToLower()).Contains(Statik.ReplaceTrChar(arananKelime)) || st.OmniID == arananKelime
                             select st).Take(250).ToList();
                }

                // The count is taken after the 250 cap, so 250 means more matches may exist; three
                // hits show Ara(s) (3).
                btnAra.Content = $"Ara(s) ({bulunanlar.Count})";
                dgEslesmeDegerler.ItemsSource = bulunanlar;
                // The results group stays hidden until a search has run over a non-empty list.
                grpMarkaSecenekleri.Visibility = Visibility.Visible;
            }
        }

        private void BtnDegerAraTrendyol_Click(object sender, RoutedEventArgs e)
        {
            string arananKelime = Statik.ReplaceTrChar(txtAranacakKelime.Text.ToLower());
            // An empty term skips the remote call and falls back to the local search in whichever
            // mode is selected.
            if (string.IsNullOrEmpty(arananKelime))
            {
                AramaYapGetirGecici();
                return;
            }
            // The term passed on is already lower-cased and normalized, and this form is also what
            // reaches the Trendyol service.
            AramaYapGetirTrendyol(arananKelime);
        }

        private void AramaYapGetirTrendyol(string arananKelime)
        {
            // Nothing happens when the local list is empty, not even the remote fetch.
            if (tumEslestirmeler.Count > 0)
            {
                string s = cmbIliskiTipi.SelectedValue.ToString();
                List<Eslestirmeler_Deger> bulunanlar;
                if (s.Contains("ILE"))
                {
                    bulunanlar = (from st in tumEslestirmeler
                             where Statik.ReplaceTrChar(st.OmniTanim.ToLower()).StartsWith(Statik.ReplaceTrChar(arananKelime)) || st.OmniID == arananKelime
                             select st).Take(250).ToList();
                }
                else
                {
                    bulunanlar = (from st in tumEslestirmeler
                             where Statik.ReplaceTrChar(st.OmniTanim.ToLower()).Contains(Statik.ReplaceTrChar(arananKelime)) || st.OmniID == arananKelime
                             select st).Take(250).ToList();
                }
                // The service is asked only when the local filter found fewer than 250 rows; a
                // full page of local hits is shown as it is.
                if (bulunanlar.Count < 250)
                {
                    // GetBrand is called with false and the term, and its brands are merged by ID.
                    // An ID already in the list is skipped, and so is one repeated in the
                    // response, because the Any check also sees entries added earlier in this
                    // loop.
                    foreach (SoldeVan.BL.TYBrand tYBrand in new SoldeVan.BL.Trendyol().GetBrand(false, arananKelime).brands)
                    {
                        string id = tYBrand.id.ToString();
                        if (!tumEslestirmeler.Any((Eslestirmeler_Deger c) => c.OmniID == id))
                        {
                            // New entries get DegerID 0 and go into the shared list, so later
                            // local searches in this window see them too.
                            tumEslestirmeler.Add(new Eslestirmeler_Deger
                            {
                                OmniID = id,
                                DegerID = 0,
                                OmniTanim = tYBrand.name
                            });
                        }
                    }
                    // The filter after merging always uses Contains, whatever the combo box says.
                    // In prefix mode the rows shown can therefore include names where the term is
                    // not at the start.
                    bulunanlar = (from st in tumEslestirmeler
                             where Statik.ReplaceTrChar(st.OmniTanim.ToLower()).Contains(Statik.ReplaceTrChar(arananKelime)) || st.OmniID == arananKelime
                             select st).Take(250).ToList();
                }
                // The count goes on the Trendyol button, not the local one, so each button shows
                // the size of its own last result.
                btnAraTrendyol.Content = $"Ara(T) ({bulunanlar.Count})";
                dgEslesmeDegerler.ItemsSource = bulunanlar;
                grpMarkaSecenekleri.Visibility = Visibility.Visible;
            }
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            Eslestirmeler_Deger eslestirmeDegeri = (sender as Button).DataContext as Eslestirmeler_Deger;
            using (SQLiteConnection sQLiteConnection = new SQLiteConnection(DBIslemleri.ConnectionString))
            {
                // The command text starts empty and is filled from one of two stored commands
                // below before the connection opens.
                SQLiteCommand sQLiteCommand = new SQLiteCommand(string.Empty, sQLiteConnection);
                // With the box checked, CalderelEslestirmeAyarGetirCommand is used and no @calderelID
                // is bound, so the update is not tied to the brand shown in the window. Unchecked,
                // the command is scoped to CalderelAlan.ID.
                if (chkTumMarkalar.IsChecked.Value)
                {
                    // The base command is written for Eslestirmeler_Calderel_Tanim with "WHERE
                    // Calderel_TipID = 15". Each marketplace below swaps in its own table suffix and
                    // type id. Both Replace calls depend on that exact text, spaces included. If
                    // the stored SQL text changes, the replacements silently do nothing and the
                    // base table is written.
                    sQLiteCommand.CommandText = CalderelEslestirmeAyarGetirCommand;
                    if (Entegrasyon == EntegrasyonTipi.Trendyol)
                    {
                        // The leading space in " FROM Eslestirmeler_Calderel_Tanim" keeps this from
                        // matching a table name that already has a suffix. Only one branch runs,
                        // because Entegrasyon holds a single value.
                        sQLiteCommand.CommandText = sQLiteCommand.CommandText.Replace(" FROM Eslestirmeler_Calderel_Tanim", " FROM Eslestirmeler_Calderel_Tanim_Trendyol");
                        sQLiteCommand.CommandText = sQLiteCommand.CommandText.Replace("WHERE Calderel_TipID = 15", "WHERE Calderel_TipID = 38");
                    }
                    if (Entegrasyon == EntegrasyonTipi.N11)
                    {
                        sQLiteCommand.CommandText = sQLiteCommand.CommandText.Replace(" FROM Eslestirmeler_Calderel_Tanim", " FROM Eslestirmeler_Calderel_Tanim_N11");
                        // For N11 the rewritten text reads FROM Eslestirmeler_Calderel_Tanim_N11
                        // together with WHERE Calderel_TipID = 36.
                        sQLiteCommand.CommandText = sQLiteCommand.CommandText.Replace("WHERE Calderel_TipID = 15", "WHERE Calderel_TipID = 36");
                    }
                    if (Entegrasyon == EntegrasyonTipi.HepsiBurada)
                    {
                        sQLiteCommand.CommandText = sQLiteCommand.CommandText.Replace(" FROM Eslestirmeler_Calderel_Tanim", " FROM Eslestirmeler_Calderel_Tanim_HepsiBurada");
                        sQLiteCommand.CommandText = sQLiteCommand.CommandText.Replace("WHERE Calderel_TipID = 15", "WHERE Calderel_TipID = 39");
                    }
                    if (Entegrasyon == EntegrasyonTipi.GittiGidiyor)
                    {
                        sQLiteCommand.CommandText = sQLiteCommand.CommandText.Replace(" FROM Eslestirmeler_Calderel_Tanim", " FROM Eslestirmeler_Calderel_Tanim_GittiGidiyor");
                        sQLiteCommand.CommandText = sQLiteCommand.CommandText.Replace("WHERE Calderel_TipID = 15", "WHERE Calderel_TipID = 43");
                    }
                    if (Entegrasyon == EntegrasyonTipi.PazaramaMarketPlace)
                    {
                        // Pazarama's table suffix is _Pazaryeri, not its own name as in the other
                        // branches.
                        sQLiteCommand.CommandText = sQLiteCommand.CommandText.Replace(" FROM Eslestirmeler_Calderel_Tanim", " FROM Eslestirmeler_Calderel_Tanim_Pazaryeri");
                        sQLiteCommand.CommandText = sQLiteCommand.CommandText.Replace("WHERE Calderel_TipID = 15", "WHERE Calderel_TipID = 52");
                    }
                    if (Entegrasyon == EntegrasyonTipi.FruugoMarketPlace)
                    {
                        sQLiteCommand.CommandText = sQLiteCommand.CommandText.Replace(" FROM Eslestirmeler_Calderel_Tanim", " FROM Eslestirmeler_Calderel_Tanim_Fruugo");
                        sQLiteCommand.CommandText = sQLiteCommand.CommandText.Replace("WHERE Calderel_TipID = 15", "WHERE Calderel_TipID = 53");
                    }
                    if (Entegrasyon == EntegrasyonTipi.CiceksepetiMarketPlace)
                    {
                        sQLiteCommand.CommandText = sQLiteCommand.CommandText.Replace(" FROM Eslestirmeler_Calderel_Tanim", " FROM Eslestirmeler_Calderel_Tanim_Ciceksepeti");
                        sQLiteCommand.CommandText = sQLiteCommand.CommandText.Replace("WHERE Calderel_TipID = 15", "WHERE Calderel_TipID = 54");
                    }
                    if (Entegrasyon == EntegrasyonTipi.IdeasoftMarketPlace)
                    {
                        sQLiteCommand.CommandText = sQLiteCommand.CommandText.Replace(" FROM Eslestirmeler_Calderel_Tanim", " FROM Eslestirmeler_Calderel_Tanim_Ideasoft");
                        sQLiteCommand.CommandText = sQLiteCommand.CommandText.Replace("WHERE Calderel_TipID = 15", "WHERE Calderel_TipID = 55");
                    }
                    if (Entegrasyon == EntegrasyonTipi.AmazonTr)
                    {
                        sQLiteCommand.CommandText = sQLiteCommand.CommandText.Replace(" FROM Eslestirmeler_Calderel_Tanim", " FROM Eslestirmeler_Calderel_Tanim_Amazon");
                        sQLiteCommand.CommandText = sQLiteCommand.CommandText.Replace("WHERE Calderel_TipID = 15", "WHERE Calderel_TipID = 58");
                    }
                    if (Entegrasyon == EntegrasyonTipi.PTTMarketPlace)
                    {
                        sQLiteCommand.CommandText = sQLiteCommand.CommandText.Replace(" FROM Eslestirmeler_Calderel_Tanim", " FROM Eslestirmeler_Calderel_Tanim_Ptt");
                        sQLiteCommand.CommandText = sQLiteCommand.CommandText.Replace("WHERE Calderel_TipID = 15", "WHERE Calderel_TipID = 59");
                    }
                    // OpenCart, Magento and Getir get table and type id rewrites here, although
                    // the constructor gives them no label text.
                    if (Entegrasyon == EntegrasyonTipi.OpenCartMarketPlace)
                    {
                        sQLiteCommand.CommandText = sQLiteCommand.CommandText.Replace(" FROM Eslestirmeler_Calderel_Tanim", " FROM Eslestirmeler_Calderel_Tanim_Opencart");
                        sQLiteCommand.CommandText = sQLiteCommand.CommandText.Replace("WHERE Calderel_TipID = 15", "WHERE Calderel_TipID = 60");
                    }
                    if (Entegrasyon == EntegrasyonTipi.MagentoMarketPlace)
                    {
                        sQLiteCommand.CommandText = sQLiteCommand.CommandText.Replace(" FROM Eslestirmeler_Calderel_Tanim", " FROM Eslestirmeler_Calderel_Tanim_Magento");
                        sQLiteCommand.CommandText = sQLiteCommand.CommandText.Replace("WHERE Calderel_TipID = 15", "WHERE Calderel_TipID = 61");
                    }
                    if (Entegrasyon == EntegrasyonTipi.Getir)
                    {
                        sQLiteCommand.CommandText = sQLiteCommand.CommandText.Replace(" FROM Eslestirmeler_Calderel_Tanim", " FROM Eslestirmeler_Calderel_Tanim_Getir");
                        sQLiteCommand.CommandText = sQLiteCommand.CommandText.Replace("WHERE Calderel_TipID = 15", "WHERE Calderel_TipID = 62");
                    }
                    // Parameters are bound after the text rewrite because Replace only changes
                    // CommandText; the stored command must use these same parameter names.
                    SQLiteParameter sQLiteParameter = sQLiteCommand.Parameters.AddWithValue("@degerTanim", eslestirmeDegeri.OmniTanim);
                    SQLiteParameter sQLiteParameter2 = sQLiteCommand.Parameters.AddWithValue("@degerID", eslestirmeDegeri.OmniID);
                    // The connection opens only once the text is final. The using block disposes
                    // it even if ExecuteNonQuery throws.
                    sQLiteConnection.Open();
                    sQLiteCommand.ExecuteNonQuery();
                }
                else
                {
                    // This branch rewrites only the table name and leaves the Calderel_TipID text
                    // as the stored command has it. An integration type with no branch here runs
                    // against the base table.
                    sQLiteCommand.CommandText = CalderelEslestirmeAyarVarmiCommand;
                    if (Entegrasyon == EntegrasyonTipi.Trendyol)
                    {
                        sQLiteCommand.CommandText = sQLiteCommand.CommandText.Replace(" FROM Eslestirmeler_Calderel_Tanim", " FROM Eslestirmeler_Calderel_Tanim_Trendyol");
                    }
                    if (Entegrasyon == EntegrasyonTipi.N11)
                    {
                        sQLiteCommand.CommandText = sQLiteCommand.CommandText.Replace(" FROM Eslestirmeler_Calderel_Tanim", " FROM Eslestirmeler_Calderel_Tanim_N11");
                    }
                    if (Entegrasyon == EntegrasyonTipi.HepsiBurada)
                    {
                        sQLiteCommand.CommandText = sQLiteCommand.CommandText.Replace(" FROM Eslestirmeler_Calderel_Tanim", " FROM Eslestirmeler_Calderel_Tanim_HepsiBurada");
                    }
                    if (Entegrasyon == EntegrasyonTipi.GittiGidiyor)
                    {
                        sQLiteCommand.CommandText = sQLiteCommand.CommandText.Replace(" FROM Eslestirmeler_Calderel_Tanim", " FROM Eslestirmeler_Calderel_Tanim_GittiGidiyor");
                    }
                    if (Entegrasyon == EntegrasyonTipi.PazaramaMarketPlace)
                    {
                        sQLiteCommand.CommandText = sQLiteCommand.CommandText.Replace(" FROM Eslestirmeler_Calderel_Tanim", " FROM Eslestirmeler_Calderel_Tanim_Pazaryeri");
                    }
                    if (Entegrasyon == EntegrasyonTipi.FruugoMarketPlace)
                    {
                        sQLiteCommand.CommandText = sQLiteCommand.CommandText.Replace(" FROM Eslestirmeler_Calderel_Tanim", " FROM Eslestirmeler_Calderel_Tanim_Fruugo");
                    }
                    if (Entegrasyon == EntegrasyonTipi.CiceksepetiMarketPlace)
                    {
                        sQLiteCommand.CommandText = sQLiteCommand.CommandText.Replace(" FROM Eslestirmeler_Calderel_Tanim", " FROM Eslestirmeler_Calderel_Tanim_Ciceksepeti");
                    }
                    if (Entegrasyon == EntegrasyonTipi.IdeasoftMarketPlace)
                    {
                        sQLiteCommand.CommandText = sQLiteCommand.CommandText.Replace(" FROM Eslestirmeler_Calderel_Tanim", " FROM Eslestirmeler_Calderel_Tanim_Ideasoft");
                    }
                    if (Entegrasyon == EntegrasyonTipi.AmazonTr)
                    {
                        sQLiteCommand.CommandText = sQLiteCommand.CommandText.Replace(" FROM Eslestirmeler_Calderel_Tanim", " FROM Eslestirmeler_Calderel_Tanim_Amazon");
                    }
                    if (Entegrasyon == EntegrasyonTipi.PTTMarketPlace)
                    {
                        sQLiteCommand.CommandText = sQLiteCommand.CommandText.Replace(" FROM Eslestirmeler_Calderel_Tanim", " FROM Eslestirmeler_Calderel_Tanim_Ptt");
                    }
                    if (Entegrasyon == EntegrasyonTipi.OpenCartMarketPlace)
                    {
                        sQLiteCommand.CommandText = sQLiteCommand.CommandText.Replace(" FROM Eslestirmeler_Calderel_Tanim", " FROM Eslestirmeler_Calderel_Tanim_Opencart");
                    }
                    if (Entegrasyon == EntegrasyonTipi.MagentoMarketPlace)
                    {
                        sQLiteCommand.CommandText = sQLiteCommand.CommandText.Replace(" FROM Eslestirmeler_Calderel_Tanim", " FROM Eslestirmeler_Calderel_Tanim_Magento");
                    }
                    if (Entegrasyon == EntegrasyonTipi.Getir)
                    {
                        sQLiteCommand.CommandText = sQLiteCommand.CommandText.Replace(" FROM Eslestirmeler_Calderel_Tanim", " FROM Eslestirmeler_Calderel_Tanim_Getir");
                    }
                    sQLiteCommand.Parameters.AddWithValue("@degerTanim", eslestirmeDegeri.OmniTanim);
                    sQLiteCommand.Parameters.AddWithValue("@degerID", eslestirmeDegeri.OmniID);
                    // CalderelAlan.ID is the brand being matched. When it is 0 the constructor
                    // forces the "all brands" box on and disables it, so this path only runs for a
                    // positive ID.
                    SQLiteParameter sQLiteParameter3 = sQLiteCommand.Parameters.AddWithValue("@calderelID", CalderelAlan.ID);
                    sQLiteConnection.Open();
                    int etkilenenSatir = sQLiteCommand.ExecuteNonQuery();
                }
                sQLiteConnection.Close();
                sQLiteConnection.Dispose();
            }
            // Reached only if the database work did not throw. An exception there leaves the click
            // handler with the window still open.
            this.Close();
            try
            {
                // A new MarkaEslestir for the same integration type is loaded into the main
                // window. Any exception while building or loading it is caught and dropped, and by
                // then this window has already closed.
                MarkaEslestir c = new MarkaEslestir(Entegrasyon);
                MainWindow.main.LoadContent(c);
            }
            catch
            {
            }
        }
    }
}
