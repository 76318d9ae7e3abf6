/*
 * Builds a settings window that maps each Getir package event (accept, prepare, handover, deliver,
 * cancel) to a local packaging status and saves the mapping. The constructor fills all five combo
 * boxes from one shared option list and then selects any stored mapping. On save, the five
 * selections are read in a fixed order, checked, and written into the Getir settings. After the
 * settings are saved, the Getir setting status is marked as saved.
 */
using MarketPlace.Model.MarketplaceApi;
using MarketPlace.Calderel.CalderelSiparisServis;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using SoldeVan.BL;

namespace SoldeVan
{
    public partial class GetirSiparisPaketDurumlari : Window
    {
        public GetirSiparisPaketDurumlari()
        {
            // The options must be loaded before the stored settings, because setting SelectedValue
            // only finds a match once ItemsSource and SelectedValuePath are in place.
            InitializeComponent();
            PaketDurumlariniYukle();
            AyarlariYukle();
        }

        private void PaketDurumlariniYukle()
        {
            List<BLPaketlemeDurum> Durumlar = Statik.GetSiparisPaketDurumlari();
            // The option list always starts with one fixed marketplace-handled entry, followed by
            // each packaging status with its Id as text. All five combo boxes share this one list
            // instance.
            List<OzellikDeger> ozellikDegerlis = new List<OzellikDeger>();
            ozellikDegerlis.Add(new OzellikDeger()
            {
                Deger = MarketPlace.Model.Resources.HandledByApproveConfig,
                Ozellik = MarketPlace.Model.Resources.HandledMarketPlace
            });
            foreach (BLPaketlemeDurum item in Durumlar)
            {
                ozellikDegerlis.Add(new OzellikDeger()
                {
                    Deger = item.Id.ToString(),
                    Ozellik = item.Tanim
                });
            }

            cbAccept.SelectedValuePath = MarketPlace.Model.Resources.Deger;
            cbAccept.DisplayMemberPath = MarketPlace.Model.Resources.Ozellik;
            cbAccept.ItemsSource = ozellikDegerlis;
            // Index 0 is the fixed marketplace entry, so every box starts on it until
            // AyarlariYukle applies a stored choice.
            cbAccept.SelectedIndex = 0;

            cbPrepare.SelectedValuePath = MarketPlace.Model.Resources.Deger;
            cbPrepare.DisplayMemberPath = MarketPlace.Model.Resources.Ozellik;
            cbPrepare.ItemsSource = ozellikDegerlis;
            cbPrepare.SelectedIndex = 0;

            cbHandover.SelectedValuePath = MarketPlace.Model.Resources.Deger;
            cbHandover.DisplayMemberPath = MarketPlace.Model.Resources.Ozellik;
            cbHandover.ItemsSource = ozellikDegerlis;
            cbHandover.SelectedIndex = 0;

            cbDeliver.SelectedValuePath = MarketPlace.Model.Resources.Deger;
            cbDeliver.DisplayMemberPath = MarketPlace.Model.Resources.Ozellik;
            cbDeliver.ItemsSource = ozellikDegerlis;
            cbDeliver.SelectedIndex = 0;

            cbCancel.SelectedValuePath = MarketPlace.Model.Resources.Deger;
            cbCancel.DisplayMemberPath = MarketPlace.Model.Resources.Ozellik;
            cbCancel.ItemsSource = ozellikDegerlis;
            cbCancel.SelectedIndex = 0;
        }
        private void HelpClick(object sender, RoutedEventArgs e)
        {
            // The clicked button's Name is the key for looking up its help text. No popup appears
            // when no document is found.
            HelpDocumentModel document = SoldeVan.BL.Statik.GetHelpDocument((sender as Button).Name);
            if (document != null)
                SoldeVan.Views.Shared.MainWindow.main
                    .PopupShow(document.HelpTitle, document.HelpDescription, MarketPlace.Model.InfoStatus.INFO);
        }

        private void AyarlariYukle()
        {
            MarketPlace.Model.BLAyar ayarlar = Statik.GetAyarlar();
            // When no mapping has been stored yet, the boxes keep the index 0 default.
            if (ayarlar.GetirAyar.PaketDurum != null)
            {
                cbAccept.SelectedValue = ayarlar.GetirAyar.PaketDurum.Accept;
                cbPrepare.SelectedValue = ayarlar.GetirAyar.PaketDurum.Prepare;
                cbHandover.SelectedValue = ayarlar.GetirAyar.PaketDurum.Handover;
                cbDeliver.SelectedValue = ayarlar.GetirAyar.PaketDurum.Deliver;
                cbCancel.SelectedValue = ayarlar.GetirAyar.PaketDurum.Cancel;
            }
        }

        private void btnSaveSettings_Click(object sender, RoutedEventArgs e)
        {
            MarketPlace.Model.BLAyar ayarlar = Statik.GetAyarlar();
            // The order of this list fixes the meaning of each index used below: 0 Accept, 1
            // Prepare, 2 Handover, 3 Deliver, 4 Cancel.
            var comboBoxValues = new List<int>()
            {
                Convert.ToInt16(cbAccept.SelectedValue),
                Convert.ToInt16(cbPrepare.SelectedValue),
                Convert.ToInt16(cbHandover.SelectedValue),
                Convert.ToInt16(cbDeliver.SelectedValue),
                Convert.ToInt16(cbCancel.SelectedValue),
            };
            // If any selection converts to -1, a warning is shown and nothing is saved.
            if (comboBoxValues.Contains(-1))
            {
                new SoldeVan.Views.Shared.PopupWindow(MarketPlace.Model.Resources.Info, MarketPlace.Model.Resources.SelectMarketPlaceOrCancel, MarketPlace.Model.InfoStatus.WARNING).ShowDialog();
                return;
            }
            foreach (var item in comboBoxValues)
            {
                // Each value must be used by only one event. For example, Accept=3 and Prepare=3
                // give a count of 2 for value 3, so a warning is shown and saving stops.
                if (comboBoxValues.Where(x => x == item).Count() > 1)
                {
                    new SoldeVan.Views.Shared.PopupWindow(MarketPlace.Model.Resources.Info, MarketPlace.Model.Resources.SelectMatchSettings, MarketPlace.Model.InfoStatus.WARNING).ShowDialog();
                    return;
                }
            }
            // A new GetirPaketDurum object replaces any stored one, so all five fields always come
            // from the current selections.
            ayarlar.GetirAyar.PaketDurum = new MarketPlace.Model.GetirPaketDurum();
            ayarlar.GetirAyar.PaketDurum.Accept = comboBoxValues[0];
            ayarlar.GetirAyar.PaketDurum.Prepare = comboBoxValues[1];
            ayarlar.GetirAyar.PaketDurum.Handover = comboBoxValues[2];
            ayarlar.GetirAyar.PaketDurum.Deliver = comboBoxValues[3];
            ayarlar.GetirAyar.PaketDurum.Cancel = comboBoxValues[4];
            DBIslemleri.AyarKaydet(ayarlar, true);
            // The Getir setting status is read and updated only after AyarKaydet has run, and it
            // is then saved with AyarKayitEdildi set to true.
            var ayarDurum = DBIslemleri.AyarDurumGetir(MarketPlace.Model.EntegrasyonTipi.Getir);
            ayarDurum.PlatformTipi = MarketPlace.Model.EntegrasyonTipi.Getir;
            ayarDurum.Durum.AyarKayitEdildi = true;
            DBIslemleri.AyarDurumKaydet(ayarDurum);
            new SoldeVan.Views.Shared.PopupWindow(MarketPlace.Model.Resources.Info, MarketPlace.Model.Resources.SettingsUpdated, MarketPlace.Model.InfoStatus.SUCCESS).ShowDialog();
        }
    }
}
