/*
 * Shows the attribute options ("seçenek") of one matched category for one integration type in a
 * WPF grid and lets the user map, reset, default or auto-match them. The constructor stores the
 * type and the category, wires two BackgroundWorkers and binds the grid through
 * BindEslestirmeListesi. That method reads rows from local SQLite through BL.DBLocal. If nothing
 * is stored yet, it starts one refresh of attribute data through OmniKategoriWorker, and that
 * worker's completion binds the grid again. Row buttons either open child windows or write to
 * SQLite and rebind; every handler reads the shared currentTip and currentSelectedCategory.
 */
using MarketPlace.Model.MarketplaceApi;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SQLite;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Windows;
using System.Windows.Controls;
using SoldeVan.BL;
using SoldeVan.Views.Shared;

namespace SoldeVan
{
    /// <summary>
    /// EslestirmeSecenekWindow.xaml etkileşim mantığı
    /// </summary>
    public partial class EslestirmeSecenekWindow : Window
    {
        #region CONSTRUCTOR
        MarketPlace.Model.EntegrasyonTipi currentTip;
        BLEslestirme currentSelectedCategory;
        /// <summary>
        /// Set to true on the first load that finds no rows, so the automatic refresh happens once
        /// per window; later empty loads bind an empty grid instead of fetching again.
        /// </summary>
        bool IsLocked = false;
        /// <summary>
        /// Its DoWork calls BLOmniDegerGetir.omniOzellikleriGuncelle on the category passed to
        /// RunWorkerAsync; its completion restores the button and rebinds.
        /// </summary>
        BackgroundWorker OmniKategoriWorker = new BackgroundWorker();
        /// <summary>
        /// Runs the auto-match SQL copy in WorkerOtomatikEslestir_DoWork; its completion reports
        /// any error and rebinds the grid.
        /// </summary>
        BackgroundWorker OzellikleriGetir = new BackgroundWorker();
        MarketPlace.Model.BLAyar ayar = BL.Statik.GetAyarlar();
        /// <summary>
        /// Caption put back on the refresh button when the refresh ends. It is only set when
        /// BindEslestirmeSecenek receives a non-null category; otherwise it stays empty.
        /// </summary>
        string defaultOmniKategoriBulButton = "";

        /// <summary>
        /// Worker handlers are attached before BindEslestirmeSecenek runs, because binding can
        /// start OmniKategoriWorker at once through the empty-list path, and its completion handler
        /// must already be in place.
        /// </summary>
        public EslestirmeSecenekWindow(MarketPlace.Model.EntegrasyonTipi _tip, BLEslestirme p = null)
        {
            InitializeComponent();
            // The console-type panel stays visible only for Console_PsGames.
            if (_tip != MarketPlace.Model.EntegrasyonTipi.Console_PsGames)
            {
                stackpnlKonsolTipi.Visibility = Visibility.Collapsed;
            }
            currentTip = _tip;
            currentSelectedCategory = p;
            OmniKategoriWorker.DoWork += OmniKategoriWorker_DoWork;
            OmniKategoriWorker.RunWorkerCompleted += OmniKategoriWorker_RunWorkerCompleted;

            OzellikleriGetir.DoWork += WorkerOtomatikEslestir_DoWork;
            OzellikleriGetir.RunWorkerCompleted += WorkerOtomatikEslestir_RunWorkerCompleted;

            // BindEslestirmeSecenek later prepends the integration name, giving "<type> Pazaryeri
            // Seçenekleri | <category> ÖZELLİKLERİ". Each further call prepends the prefix once
            // more.
            this.Title = p.OmniKategoriTanim + " ÖZELLİKLERİ";

            // When a category is given, BindEslestirmeSecenek overwrites this caption with the
            // same text and also stores it for restoring after a refresh.
            btnOmniSecenekleriAl.Content = SoldeVan.BL.Statik.GetStringValue2(_tip) + " Özellik Verilerini Güncelle";
            BindEslestirmeSecenek(_tip, p);
        }

        /// <summary>
        /// Public entry that can rebind the window to another type or category. With a null
        /// category it only stores the arguments and leaves the title, header and grid unchanged.
        /// </summary>
        public void BindEslestirmeSecenek(MarketPlace.Model.EntegrasyonTipi _tip, BLEslestirme p = null)
        {
            currentTip = _tip;
            currentSelectedCategory = p;
            if (p != null)
            {
                this.Title = BL.Statik.GetStringValue2(currentTip) + " Pazaryeri Seçenekleri | " + this.Title;
                // The value column header uses the category's own Tip, which can differ from the
                // window's currentTip.
                eslestirilenSecenekDegeriBaslik.Header = BL.Statik.GetStringValue2(p.Tip) + " Değerler";
                defaultOmniKategoriBulButton = BL.Statik.GetStringValue2(currentTip) + " Özellik Verilerini Güncelle";
                btnOmniSecenekleriAl.Content = defaultOmniKategoriBulButton;
                btnOmniSecenekleriAl.ToolTip = BL.Statik.GetStringValue2(currentTip) + " özellik seçeneklerini çekmek için tıklayın.";
                BindEslestirmeListesi(currentTip, currentSelectedCategory);
            }
        }
        #endregion

        #region Workers
        /// <summary>
        /// Runs on the UI thread. e.Error carries any exception rethrown in DoWork; the grid is
        /// rebound either way, so updates committed before a failure still show.
        /// </summary>
        private void WorkerOtomatikEslestir_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
                MessageBox.Show(e.Error.Message, "Pazaryeri-Eşleştirme", MessageBoxButton.OK, MessageBoxImage.Error);
            BindEslestirmeListesi(currentTip, currentSelectedCategory);
        }

        /// <summary>
        /// For every attribute row in Eslestirmeler_Ozellik with this category, type and match ID,
        /// reads its OmniID and OmniTanim. It then walks the option rows with the same category,
        /// type and OmniTanim, and writes each row's CalderelAlanID and CalderelAlanAdi onto the
        /// Eslestirmeler_Secenek rows whose OmniID equals the attribute's OmniID. When several
        /// option rows match, each UPDATE overwrites the previous one, so the last row read wins.
        /// </summary>
        private void WorkerOtomatikEslestir_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                int ozellikID = 0;
                string omniTanim = "";
                using (var sqlConnection = new SQLiteConnection(DBIslemleri.ConnectionString))
                {
                    sqlConnection.Open();
                    SQLiteCommand ozellikleriGetir = new SQLiteCommand("SELECT * FROM Eslestirmeler_Ozellik WHERE CalderelKategoriID=@CalderelKategoriID AND Tip=@Tip AND EslestirmeID=@EslestirmeID", sqlConnection);
                    SQLiteParameter parameter_ozellikleriGetir1 = ozellikleriGetir.Parameters.AddWithValue("@CalderelKategoriID", currentSelectedCategory.CalderelKategoriID);
                    ozellikleriGetir.Parameters.AddWithValue("@Tip", (int)currentTip);
                    SQLiteParameter parameter_ozellikleriGetir2 = ozellikleriGetir.Parameters.AddWithValue("@EslestirmeID", currentSelectedCategory.ID);
                    SQLiteDataReader sqliteReader = ozellikleriGetir.ExecuteReader();
                    while (sqliteReader.Read())
                    {
                        // OmniID must convert to an int; a non-numeric value throws here and
                        // reaches the completion handler as e.Error.
                        ozellikID = Convert.ToInt32(sqliteReader["OmniID"]);
                        omniTanim = sqliteReader["OmniTanim"].ToString();
                        using (SQLiteCommand secenekleri = new SQLiteCommand("SELECT * FROM Eslestirmeler_Secenek WHERE CalderelKategoriID=@CalderelKategoriID AND Tip=@Tip AND OmniTanim=@OmniTanim", sqlConnection))
                        {
                            SQLiteParameter parameter_secenekler1 = secenekleri.Parameters.AddWithValue("@CalderelKategoriID", currentSelectedCategory.CalderelKategoriID);
                            SQLiteParameter parameter_secenekler2 = secenekleri.Parameters.AddWithValue("@Tip", (int)currentTip);
                            SQLiteParameter parameter_secenekler3 = secenekleri.Parameters.AddWithValue("@OmniTanim", omniTanim);
                            SQLiteParameter parameter_ozellikleriGetir3 = ozellikleriGetir.Parameters.AddWithValue("@EslestirmeID", currentSelectedCategory.ID);
                            SQLiteDataReader secenekleriReader = secenekleri.ExecuteReader();
                            while (secenekleriReader.Read())
                            {
                                using (SQLiteCommand updateOzellikler = new SQLiteCommand("UPDATE Eslestirmeler_Secenek SET CalderelAlanID=@CalderelAlanID, CalderelAlanAdi=@CalderelAlanAdi WHERE OmniID=@OmniID AND Tip=@Tip AND CalderelKategoriID=@CalderelKategoriID", sqlConnection))
                                {
                                    updateOzellikler.Parameters.Clear();
                                    SQLiteParameter parameter_Update1 = updateOzellikler.Parameters.AddWithValue("@OmniID", ozellikID);
                                    // This value always equals the selected category's ID, because
                                    // the outer option query filters on it.
                                    updateOzellikler.Parameters.AddWithValue("@CalderelKategoriID", secenekleriReader["CalderelKategoriID"]);
                                    updateOzellikler.Parameters.AddWithValue("@Tip", (int)currentTip);

                                    SQLiteParameter parameter_Update2 = updateOzellikler.Parameters.AddWithValue("@CalderelAlanAdi", secenekleriReader["CalderelAlanAdi"]);
                                    SQLiteParameter parameter_Update5 = updateOzellikler.Parameters.AddWithValue("@CalderelAlanID", secenekleriReader["CalderelAlanID"]);
                                    int result_Update = updateOzellikler.ExecuteNonQuery();
                                }
                            }
                        }
                    }
                    sqlConnection.Close();
                    sqlConnection.Dispose();
                }
            }
            catch (Exception)
            {
                // Rethrowing lets BackgroundWorker capture the exception into
                // RunWorkerCompletedEventArgs.Error rather than losing it on the worker thread.
                throw;
            }

        }
        /// <summary>
        /// Runs on a thread-pool thread, so it works only on the category object passed as the
        /// argument and touches no controls.
        /// </summary>
        private void OmniKategoriWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            BLOmniDegerGetir.omniOzellikleriGuncelle((BLEslestirme)e.Argument);
        }
        /// <summary>
        /// Back on the UI thread. IsLocked is already true by now, so if the refresh still produced
        /// no rows, the rebind shows an empty grid instead of starting another refresh.
        /// </summary>
        private void OmniKategoriWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            btnOmniSecenekleriAl.Content = defaultOmniKategoriBulButton;
            btnOmniSecenekleriAl.IsEnabled = true;
            BindEslestirmeListesi(currentTip, currentSelectedCategory);
        }
        #endregion

        #region FONKSİYONLAR
        /// <summary>
        /// Builds the grid rows in three reads with identical arguments. The first read tests for
        /// emptiness, the second feeds SetSecenekEslestirmeDurumu for each row, and the third picks
        /// up the status values those calls wrote.
        /// </summary>
        public void BindEslestirmeListesi(MarketPlace.Model.EntegrasyonTipi tip, BLEslestirme secilenKategori)
        {
            List<MarketPlace.Model.Eslestirmeler_Secenek> secenekler = BL.DBLocal.SelectEslestirmeSecenek(tip, "", secilenKategori.CalderelKategoriID, false, 0, "", secilenKategori.ID, true);
            if (IsLocked == false)
            {
                // Returning here is safe because the refresh worker's completion calls this method
                // again.
                if (secenekler.Count == 0)
                {
                    IsLocked = true;
                    OmniSecenekleriGuncelle();
                    return;
                }
            }


            foreach (var i in BL.DBLocal.SelectEslestirmeSecenek(tip, "", secilenKategori.CalderelKategoriID, false, 0, "", secilenKategori.ID, true))
            {
                BL.DBLocal.SetSecenekEslestirmeDurumu(i);
            }
            // The status fields shown in the grid come from this third read, after
            // SetSecenekEslestirmeDurumu has run for every row.
            secenekler = BL.DBLocal.SelectEslestirmeSecenek(tip, "", secilenKategori.CalderelKategoriID, false, 0, "", secilenKategori.ID, true);

            List<Eslestirmeler_Secenek_Grid> eslestirmelerSeceneklerGrid = new List<Eslestirmeler_Secenek_Grid>();
            foreach (var i in secenekler)
            {
                var secenek = new Eslestirmeler_Secenek_Grid
                {
                    SecenekID = i.SecenekID,
                    OmniTanim = i.OmniTanim,
                    OmniTanimTur = i.OmniTanimTur,
                    OmniID = i.OmniID,
                    Zorunlu = i.Zorunlu == true ? "Evet" : "Hayır"
                };

                // Type column example: a row with a DefaultDeger and type Serbest shows only the
                // default label. With a non-Serbest type it shows "default label | type label".
                // Distinct drops the second label when the type is DefaultHarcitanAyarlanacak
                // itself. Serbest with no default gives an empty string.
                List<string> strTip = new List<string>();
                if (!string.IsNullOrEmpty(i.DefaultDeger)) strTip.Add(BL.Statik.GetStringValue2(MarketPlace.Model.CalderelAlanTipleri.DefaultHarcitanAyarlanacak));
                if (i.CalderelAlanTipi != MarketPlace.Model.CalderelAlanTipleri.Serbest) strTip.Add(BL.Statik.GetStringValue2(i.CalderelAlanTipi));
                secenek.CalderelAlanTipi = string.Join(" | ", strTip.Distinct());

                // Unmapped rows display the marketplace attribute name instead of an empty field
                // name.
                secenek.CalderelAlanAdi = !string.IsNullOrEmpty(i.CalderelAlanAdi) ? i.CalderelAlanAdi : i.OmniTanim;
                // Kept as text; the value-matching button compares it against "0" and the empty
                // string.
                secenek.CalderelAlanID = i.CalderelID.ToString();
                // The numeric field type drives the branch choices in the row buttons, for example
                // > 0, 3, 4 and 99.
                secenek.CalderelAlanTipiID = (int)i.CalderelAlanTipi;
                secenek.DefaultDegerAtanmis = i.DefaultDegerAtanmis;
                secenek.DefaultDeger = i.DefaultDeger;
                secenek.EslesmeDurumuIkon = i.EslesmeDurumuIkon;
                secenek.EslesmeDurumuAciklama = i.EslesmeDurumuAciklama;
                secenek.PlatformTipi = i.PlatformTipi;
                secenek.IsGroupAttribute = i.IsGroupAttribute;
                secenek.EslestirmeID = i.EslestirmeID;
                secenek.IsVariant = i.IsVariant;
                eslestirmelerSeceneklerGrid.Add(secenek);
            }

            dgEslestirmeler.ItemsSource = eslestirmelerSeceneklerGrid;
        }

        #endregion

        #region OLAYLAR
        /// <summary>
        /// Opens the field-mapping editor for the clicked row. The grid is not rebound here; the
        /// editor window is non-modal and owned by this window.
        /// </summary>
        private void btnSecenekSec_Click(object sender, RoutedEventArgs e)
        {
            Eslestirmeler_Secenek_Grid eslestirmeSecenek = ((FrameworkElement)sender).DataContext as Eslestirmeler_Secenek_Grid;
            // Rows that already have a field type need confirmation, because choosing again
            // replaces an existing fixed or default mapping.
            if (eslestirmeSecenek.CalderelAlanTipiID > 0)
            {
                if (MessageBox.Show("Uyarı, " + Environment.NewLine + Environment.NewLine + "Bu işlem sabit ve seçmiş olduğunuz özellik için varsayılan değer olarak eşleştirildiğinde geçersiz olacaktır. Devam etmek istiyor musunuz?", "Pazaryeri-Eşleştirme", MessageBoxButton.YesNo, MessageBoxImage.Warning) == MessageBoxResult.Yes)
                {
                    EslestirmeSecenekKaydetWindow wSecenekKaydet = new EslestirmeSecenekKaydetWindow(currentTip, eslestirmeSecenek, currentSelectedCategory) { Owner = this };
                    wSecenekKaydet.Show();
                }

            }
            else
            {
                // PlatformTipi 28 combined with either of the two fixed OmniID values below is
                // refused without opening the editor.
                if (eslestirmeSecenek.PlatformTipi == 28)
                {
                    if (eslestirmeSecenek.OmniID == "075r43f.lpjrite" || eslestirmeSecenek.OmniID == "7r5ugur.oietfhg")
                    {
                        MessageBoxResult popup = MessageBox.Show("Uyarı, Bu seçeneğe eşleştirme yapılamamaktadır.", "Pazaryeri-Eşleştirme", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                        return;
                    }
                }

                EslestirmeSecenekKaydetWindow wSecenekKaydet = new EslestirmeSecenekKaydetWindow(currentTip, eslestirmeSecenek, currentSelectedCategory) { Owner = this };
                wSecenekKaydet.Show();
            }
        }

        /// <summary>
        /// Clears the mapping of the clicked row after confirmation. The UPDATE resets the field,
        /// field type and default columns. It then deletes that SecenekID's rows from
        /// EslestirmeSecenek_Deger and EslestirmeSecenek_Eslesme, and finally rebinds the grid.
        /// </summary>
        private void btnSecenekEslesmeSifirma_Click(object sender, RoutedEventArgs e)
        {
            Eslestirmeler_Secenek_Grid eslestirmeSecenek = ((FrameworkElement)sender).DataContext as Eslestirmeler_Secenek_Grid;
            // When the field type is 99, the prompt adds a phrase about the default type.
            if (MessageBox.Show("Tamam'a tıklarsanız siteniz ile ilgili " + (eslestirmeSecenek.CalderelAlanTipiID == 99 ? "varsayılan değerlendirme tipi" : "") + "eşleştirme bilgisi (Sabit harita değeri kaldırılacaktır.) silinecektir ve kayıt işleminin düzeltilmesi gerekecektir.", "Hakedis", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
            {
                using (SQLiteConnection sqlConn = new SQLiteConnection(BL.DBIslemleri.ConnectionString))
                {
                    SQLiteCommand cmd = new SQLiteCommand("UPDATE Eslestirmeler_Secenek SET CalderelAlanID=@CalderelAlanID, CalderelAlanAdi=@CalderelAlanAdi, CalderelAlanTipi=@CalderelAlanTipi, DefaultDeger=@DefaultDeger, DefaultDegerAtanmis=@DefaultDegerAtanmis WHERE CalderelKategoriID=@CalderelKategoriID AND OmniTanim=@OmniTanim AND Tip=@Tip", sqlConn);
                    SQLiteParameter calderelAlanKoduParameter = cmd.Parameters.AddWithValue("@CalderelKategoriID", currentSelectedCategory.CalderelKategoriID);
                    SQLiteParameter OmniTanimParameter = cmd.Parameters.AddWithValue("@OmniTanim", eslestirmeSecenek.OmniTanim);
                    SQLiteParameter tipParameter = cmd.Parameters.AddWithValue("@Tip", (int)currentTip);
                    // Field type and the default-assigned flag go back to 0, which is the unmapped
                    // state the grid and the value editor check for; the field and the default value
                    // are cleared.
                    cmd.Parameters.AddWithValue("@CalderelAlanID", "0");
                    cmd.Parameters.AddWithValue("@CalderelAlanAdi", "");
                    cmd.Parameters.AddWithValue("@DefaultDeger", "");
                    cmd.Parameters.AddWithValue("@CalderelAlanTipi", "0");
                    SQLiteParameter tipParameter3 = cmd.Parameters.AddWithValue("@DefaultDegerAtanmis", "0");
                    SQLiteParameter parameter = cmd.Parameters.AddWithValue("@EslestirmeID", currentSelectedCategory.ID);

                    // Only for this integration type is the reset narrowed to the single
                    // SecenekID. For the other types, every row in the category and type that
                    // shares the same OmniTanim is reset.
                    if (currentTip == MarketPlace.Model.EntegrasyonTipi.Trendyol)
                    {
                        cmd.CommandText += " AND SecenekID=@SecenekID";
                        SQLiteParameter secenekIDParameter = cmd.Parameters.AddWithValue("@SecenekID", eslestirmeSecenek.SecenekID);
                    }

                    sqlConn.Open();

                    int rowsUpdated = cmd.ExecuteNonQuery();

                    sqlConn.Close();

                    sqlConn.Dispose();
                }
                // These deletes are keyed by SecenekID alone and run after the UPDATE's connection
                // has been disposed.
                BL.DBLocal.SqlExec("DELETE FROM EslestirmeSecenek_Deger WHERE SecenekID =" + eslestirmeSecenek.SecenekID.ToString() + "");
                bool islem = BL.DBLocal.SqlExec("DELETE FROM EslestirmeSecenek_Eslesme WHERE SecenekID =" + eslestirmeSecenek.SecenekID.ToString());
                BindEslestirmeListesi(currentTip, currentSelectedCategory);
            }
        }

        /// <summary>
        /// Opens value matching for the clicked row. OmniOzellikID is stored on the shared category
        /// first, so any window opened from here sees the selected attribute.
        /// </summary>
        private void btnDegeleriEsitleAc_Click(object sender, RoutedEventArgs e)
        {
            Eslestirmeler_Secenek_Grid eslestirmeSecenek = ((FrameworkElement)sender).DataContext as Eslestirmeler_Secenek_Grid;
            currentSelectedCategory.OmniOzellikID = eslestirmeSecenek.OmniID;
            // The row counts as having no field when CalderelAlanID is empty, or when it is "0" and
            // the field type is neither 3 nor 4. Types 3 and 4 may keep "0" and still go on to
            // value matching.
            if (string.IsNullOrEmpty(eslestirmeSecenek.CalderelAlanID) || (eslestirmeSecenek.CalderelAlanID == "0" && eslestirmeSecenek.CalderelAlanTipiID != 3 && eslestirmeSecenek.CalderelAlanTipiID != 4))
            {
                // A field type of 0 together with an existing default value gets its own
                // explanation; every other unmapped case gets the generic "no field chosen"
                // message.
                if (!string.IsNullOrEmpty(eslestirmeSecenek.DefaultDeger) && eslestirmeSecenek.CalderelAlanTipiID == 0)
                {
                    PopupWindow popWin = new PopupWindow("Hakedişivardır", "Harita alanı daha önce varsayılan değer atanan bir variyant içermektedir. Entegrasyonlarda varyant özellik bulunmamaktadır. Burada yapacağınız seçeneğin eşleştirilmesi pazaryerine aktarım esnasında geçersiz kalmaktadır. Lütfen varyant ile seçmiş olduğunuz harita alanlarından birisini kaldırın.", MarketPlace.Model.InfoStatus.Info);
                    popWin.ShowDialog();
                }
                else
                {
                    PopupWindow popWin = new PopupWindow("Hakedişivardır", "Harita alanı seçilmemiş. Lütfen en üste var olan Calderel harita alanlarından seçim yapınız.", MarketPlace.Model.InfoStatus.Info);
                    popWin.ShowDialog();
                }

            }
            else if (currentTip == MarketPlace.Model.EntegrasyonTipi.Hepsiburada || (currentTip == MarketPlace.Model.EntegrasyonTipi.Ciceksepeti && eslestirmeSecenek.CalderelAlanTipiID != 3))
            {
                PopupWindow popWin = new PopupWindow("Donanımhaber", BL.Statik.GetStringValue2(currentTip) + "\n\nÖzellik verileri statik gelen seçeneklerden oluşturulduğu için (Pazaryeri üzerinde olan özellik adına göre - select htmltag) gelen verilerde varyasyon bulunmamaktadır. Seçeneklerin eşleştirilmesi durumunda pazaryeri kısıtlamasından dolayı sadece ana ürün gönderim yapılmaktadır. Farklı seçenekleri göndermek için işlem yapılabilir.", MarketPlace.Model.InfoStatus.Info);
                popWin.ShowDialog();
            }
            else if (currentTip == MarketPlace.Model.EntegrasyonTipi.N11 && eslestirmeSecenek.CalderelAlanTipiID == 1 || eslestirmeSecenek.OmniTanim == "Huminity" && eslestirmeSecenek.CalderelAlanAdi == "Huminity")
            {
                if (MessageBox.Show("Uyarı, Bu alanın eşleştirilmesi sonucunda Trendyol yönetici panelinde özellik varyasyon har sorunsal olabilir. (Spesifik olarak Huminity alanı özel durumdur.) Burada yapacağınız seçeneğin eşleştirilmesi pazaryerine aktarım esnasında geçersiz kalmaktadır. Lütfen varyant ile seçmiş olduğunuz harita alanlarından birisini kaldırın. Devam etmek istiyor musunuz?", "Hakedis", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                {
                    EslestirmeDegerWindow wSecenekKaydet = new EslestirmeDegerWindow(eslestirmeSecenek, currentTip, currentSelectedCategory) { Owner = this };
                    wSecenekKaydet.Show();
                }
            }
            else
            {
                EslestirmeDegerWindow wSecenekKaydet = new EslestirmeDegerWindow(eslestirmeSecenek, currentTip, currentSelectedCategory) { Owner = this };
                wSecenekKaydet.Show();
            }
        }

        /// <summary>
        /// Manual refresh; it goes through the same guarded path as the automatic refresh started
        /// when the grid is empty.
        /// </summary>
        private void btnOmniSecenekleriAl_Click(object sender, RoutedEventArgs e)
        {
            OmniSecenekleriGuncelle();
        }

        private void OmniSecenekleriGuncelle()
        {
            // The IsBusy check makes clicks during a running refresh do nothing. The button stays
            // disabled and relabelled until the completion handler restores it.
            if (!OmniKategoriWorker.IsBusy)
            {
                btnOmniSecenekleriAl.Content = "Özellikler Güncelleniyor";
                btnOmniSecenekleriAl.IsEnabled = false;
                OmniKategoriWorker.RunWorkerAsync(currentSelectedCategory);
            }
        }

        /// <summary>
        /// For each attribute of the category except boy, en and yükseklik (compared in lower case)
        /// that has no DegiskenAdi and a usable value, looks up the first option row by attribute
        /// name with match ID 0. It then writes the value into EslestirmeSecenek_Deger.OmniDeger
        /// for that SecenekID.
        /// </summary>
        private void BindDegerler()
        {
            try
            {
                foreach (var secenek in currentSelectedCategory.Ozellikler.Where(x => x.Ozellik.ToLower() != "boy" && x.Ozellik.ToLower() != "en" && x.Ozellik.ToLower() != "yükseklik"))
                {
                    if (string.IsNullOrEmpty(secenek.DegiskenAdi)) //Bu koşulun amacı varyantları çekmediğinden emin olmak.
                    {
                        if (isNotNa(secenek.Deger))
                        {
                            // When no row is found, FirstOrDefault yields null and reading
                            // SecenekID throws. The catch below logs it, and the remaining
                            // attributes are not processed.
                            var SecenekID = BL.DBLocal.SelectEslestirmeSecenek(currentTip, secenek.Ozellik, currentSelectedCategory.CalderelKategoriID, false, 0, "", 0, true).FirstOrDefault().SecenekID;
                            if (SecenekID != null)
                            {
                                using (SQLiteConnection sqlConn = new SQLiteConnection(BL.DBIslemleri.ConnectionString))
                                {
                                    sqlConn.Open();
                                    using (SQLiteCommand cmd = new SQLiteCommand("UPDATE EslestirmeSecenek_Deger SET OmniDeger=@OmniDeger WHERE SecenekID=@SecenekID", sqlConn))
                                    {
                                        cmd.Parameters.AddWithValue("@OmniDeger", secenek.Deger);
                                        cmd.Parameters.AddWithValue("@SecenekID", SecenekID);
                                        var degerSet = cmd.ExecuteNonQuery() > 0;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures are logged with a fixed code and the integration name instead of being
                // shown or rethrown.
                SoldeVan.BL.Statik.LogKaydet(new MarketPlace.Model.Log{ LogDate = System.DateTime.Now,
                    IsError = true,
                    Code = "0X23AF0LI2",
                    Message = "",
                    ErrorException = ex,
                    Pazaryeri = BL.Statik.GetStringValue2(currentTip)
                });
            }
        }

        private void btnKapat_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Treats null, empty and any casing of "na" with surrounding spaces as missing. For
        /// example " NA " gives false and "Kırmızı" gives true.
        /// </summary>
        private bool isNotNa(string p)
        {
            if (!string.IsNullOrEmpty(p))
                return p.ToLower().Trim() != "na";
            else
                return false;
        }

        /// <summary>
        /// After confirmation, starts the auto-match worker; the grid rebinds when the worker
        /// finishes.
        /// </summary>
        private void btnSecenekOtoEsle_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Uyarı, Otomatik Eşleştirme işlemi yapıldığında, onaylama ve kaydetme işlemi otomatik olarak yapılmaktadır. Daha önce yapılan tüm eşleştirmeler değiştirilecektir. Devam etmek istiyor musunuz?", "Donanımhaber", MessageBoxButton.YesNo, MessageBoxImage.Asterisk) == MessageBoxResult.Yes)
            {
                OzellikleriGetir.RunWorkerAsync();
            }
        }

        /// <summary>
        /// On close, looks on an owning MainWindow for a control named "txt" plus the integration
        /// name and reads its text when it is a TextBox. Any exception here is swallowed so closing
        /// never fails.
        /// </summary>
        private void win_Closed(object sender, EventArgs e)
        {
            try
            {
                if (Owner is MainWindow)
                {
                    string name = "txt" + BL.Statik.GetStringValue2(currentTip);
                    var pazaryeriInput = (Owner as MainWindow).FindName(name);

                    if (pazaryeriInput != null)
                    {
                        if (pazaryeriInput is TextBox)
                        {
                            String selectedValue = ((TextBox)pazaryeriInput).Text;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Stores the attribute's OmniID on the shared category before opening the non-modal
        /// default-value window for the row.
        /// </summary>
        private void btnSecenekVarsayilanDegerTanimla_Click(object sender, RoutedEventArgs e)
        {
            Eslestirmeler_Secenek_Grid eslestirmeSecenek = ((FrameworkElement)sender).DataContext as Eslestirmeler_Secenek_Grid;
            currentSelectedCategory.OmniOzellikID = eslestirmeSecenek.OmniID;
            EslestirmeVarsayilanDegerKaydetWindow wEslestirmeVarsayilan = new EslestirmeVarsayilanDegerKaydetWindow(eslestirmeSecenek, currentTip, currentSelectedCategory) { Owner = this };
            wEslestirmeVarsayilan.Show();
        }

        /// <summary>
        /// Variant rows are always stored as not a group attribute, whatever the box shows; other
        /// rows store the box's checked state.
        /// </summary>
        private void CheckBox_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox checkBox = (CheckBox)sender;
            Eslestirmeler_Secenek_Grid eslestirmeSecenek = ((FrameworkElement)sender).DataContext as Eslestirmeler_Secenek_Grid;
            if (!eslestirmeSecenek.IsVariant)
            {
                DBLocal.SetIsGroupAttribute(eslestirmeSecenek.SecenekID, (bool)checkBox.IsChecked);
            }
            else
            {
                DBLocal.SetIsGroupAttribute(eslestirmeSecenek.SecenekID, false);
            }
        }

        /// <summary>
        /// Help is looked up under "&lt;integration name&gt;_Ozellikler" and shown through the main
        /// window. When nothing is found, a fixed message is shown instead.
        /// </summary>
        private void btnHelp_Click(object sender, RoutedEventArgs e)
        {
            var help = SoldeVan.BL.Statik.GetHelpDocument(BL.Statik.GetStringValue2(currentTip) + "_Ozellikler");
            if (help != null)
            {
                MainWindow.main.PopupShow(help.HelpTitle, help.HelpDescription, MarketPlace.Model.InfoStatus.Info);
                return;
            }
            MainWindow.main.PopupShow("Hakedişivardır", "Yardım dökümana ulaşılamadı. Lütfen BTE ile iletişime geçiniz.", MarketPlace.Model.InfoStatus.Info);
        }
        #endregion


    }

}
