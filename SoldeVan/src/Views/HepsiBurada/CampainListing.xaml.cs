/*
 * A WPF user control that lists marketplace campaigns. A refresh click fetches the full campaign
 * list through HepsiBuradaV2, gives each item a readable status label, and keeps only the status
 * picked in the combo box before binding the result to the grid. Each grid row has a button that
 * opens a CampainDetails window for that row's campaign id. Help buttons show a popup looked up by
 * the button's name, and two text handlers let only digits be typed.
 */
using MarketPlace.Model.MarketplaceApi;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using SoldeVan.BL;
using SoldeVan.Views.HepsiBurada;
using SoldeVan.Views.Shared;

namespace SoldeVan.Views.HepsiBurada
{
    public partial class CampainListing : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// Created once with the control, so every refresh goes through the same client instance.
        /// </summary>
        HepsiBuradaV2 hepsiBuradaV2 = new HepsiBuradaV2();
        System.ComponentModel.BackgroundWorker background = new System.ComponentModel.BackgroundWorker();
        public CampainListing()
        {
            InitializeComponent();
            CmbInit();
        }
        void CmbInit()
        {
            // Each Deger value matches a campaign Status code that btnListeYenile_Click filters
            // on. "0" matches none of the filter branches, so choosing it keeps every item.
            List<OzellikDeger> durumList = new List<OzellikDeger>();
            durumList.Add(new OzellikDeger { Ozellik = "Tumu", Deger = "0" });
            durumList.Add(new OzellikDeger { Ozellik = "Taslak", Deger = "1" });
            durumList.Add(new OzellikDeger { Ozellik = "Onay Bekliyor", Deger = "2" });
            durumList.Add(new OzellikDeger { Ozellik = "Yayinda", Deger = "3" });
            durumList.Add(new OzellikDeger { Ozellik = "Biten kampanya", Deger = "4" });
            durumList.Add(new OzellikDeger { Ozellik = "Reddedildi", Deger = "8" });
            // With this path set, SelectedValue returns the Deger string, which the refresh
            // handler compares against "1", "2" and so on.
            cmbListeDurum.SelectedValuePath = "Deger";
            cmbListeDurum.DisplayMemberPath = "Ozellik";
            cmbListeDurum.ItemsSource = durumList;
            // Starting on "Tumu" means SelectedValue holds "0" on the first refresh, so nothing is
            // filtered out.
            cmbListeDurum.SelectedIndex = 0;
        }
        private async void btnListeYenile_Click(object sender, RoutedEventArgs e)
        {
            HepsiBuradaV2.AllCampainList allCampainList = new HepsiBuradaV2.AllCampainList();
            // The button is disabled during the fetch so repeated clicks cannot start overlapping
            // requests; it is enabled again when the fetch ends, also when it fails.
            btnListeYenile.IsEnabled = false;
            try
            {

            // Every refresh downloads the whole list and filters it locally, so a new combo choice
            // only takes effect on the next click.
            allCampainList = await AllCampainList();
            // The labels mirror the combo's texts. An unlisted code, for example 5, gets the
            // fallback text and only shows when "Tumu" is selected.
            foreach (var items in allCampainList.Data.items)
            {
                if (items.Status == 1)
                {
                    items.StatusString = "Taslak";
                }
                else if (items.Status == 2)
                {
                    items.StatusString = "Onay Bekliyor";
                }
                else if (items.Status == 3)
                {
                    items.StatusString = "Yayinda";
                }
                else if (items.Status == 4)
                {
                    items.StatusString = "Biten kampanya";
                }
                else if (items.Status == 8)
                {
                    items.StatusString = "Reddedildi";
                }
                else
                {
                    items.StatusString = "Durumu tespit edilemedi";

                }
            }
            // Example: choosing "Yayinda" gives "3", so only items with Status 3 remain. Any value
            // without a branch leaves the list as fetched.
            if (cmbListeDurum.SelectedValue.ToString() == "1")
            {
                allCampainList.Data.items = allCampainList.Data.items.Where(x => x.Status == 1).ToList();

            }
            else if (cmbListeDurum.SelectedValue.ToString() == "2")
            {
                allCampainList.Data.items = allCampainList.Data.items.Where(x => x.Status == 2).ToList();

            }
            else if (cmbListeDurum.SelectedValue.ToString() == "3")
            {
                allCampainList.Data.items = allCampainList.Data.items.Where(x => x.Status == 3).ToList();

            }
            else if (cmbListeDurum.SelectedValue.ToString() == "4")
            {
                allCampainList.Data.items = allCampainList.Data.items.Where(x => x.Status == 4).ToList();

            }
            else if (cmbListeDurum.SelectedValue.ToString() == "8")
            {
                allCampainList.Data.items = allCampainList.Data.items.Where(x => x.Status == 8).ToList();

            }

            // The grid gets a fresh list each time, either the filtered copy or the fetched one.
            dgCampainListing.ItemsSource = allCampainList.Data.items;

            }
            catch (Exception ex)
            {
                // Any failure from the fetch, the labelling or the filtering ends up in this
                // popup, and the grid keeps its earlier contents.
                MainWindow.main.PopupShow("Hata", ex.Message, MarketPlace.Model.InfoStatus.Information);
            }
            finally
            {
                btnListeYenile.IsEnabled = true;
            }

        }
        /// <summary>
        /// The synchronous GetAllCampain call runs inside Task.Factory.StartNew. The lambda
        /// overwrites the captured local, and that local is returned after the await, so the
        /// placeholder instance created first is discarded.
        /// </summary>
        public async System.Threading.Tasks.Task<HepsiBuradaV2.AllCampainList> AllCampainList()
        {
            HepsiBuradaV2.AllCampainList allCampainList = new HepsiBuradaV2.AllCampainList();
            await System.Threading.Tasks.Task.Factory.StartNew(() => allCampainList = hepsiBuradaV2.GetAllCampain());
            return allCampainList;
        }

        private void HelpClick(object sender, RoutedEventArgs e)
        {
            // The clicked button's Name is the lookup key. If no document is found, nothing is
            // shown.
            HelpDocumentModel helpDocumentModel = SoldeVan.BL.Statik.GetHelpDocument((sender as System.Windows.Controls.Button).Name);
            if (helpDocumentModel != null)
            {
                MainWindow.main.PopupShow(helpDocumentModel.HelpTitle, helpDocumentModel.HelpDescription, MarketPlace.Model.InfoStatus.Information);
            }

        }

        private void Txt_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            // Rejects any input chunk that contains a non-digit. For example, "12a" matches, so
            // the whole chunk is dropped.
            Regex regex = new Regex("[^0-9]+");
            e.Handled = regex.IsMatch(e.Text);
        }

        private void Txt_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Space is blocked here rather than through the digit check on the text input.
            if (e.Key == Key.Space)
            {
                e.Handled = true;
            }
        }

        private void btnCampainCancel_Click(object sender, RoutedEventArgs e)
        {
            // The row button's DataContext is that row's campaign item, and its CampaignId is
            // passed to the details window. The window is opened modelessly with Show.
            CampainDetails campainDetails = new CampainDetails((((FrameworkElement)sender).DataContext as HepsiBuradaV2.AllCampainList.Item).CampaignId);
            campainDetails.Show();
        }
    }
}
