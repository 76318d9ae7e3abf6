/*
 * A window that lists return claims in a grid and approves the selected ones. The list button
 * binds the content returned by GetClaims to the grid. The transfer button reads the grid's
 * selected rows as A.BLRadium.ClaimItem and keeps only those with status CLAIM_CREATED. It then
 * uses each claim number's prefix to choose one of three approval calls. Both handlers show any
 * exception in a message box.
 */
using SoldeVan.BL;
using MarketPlace.Amazon;
using LiveCharts;
using LiveCharts.Defaults;
using LiveCharts.Wpf;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Data.SQLite;
using MarketPlace.Model;
using Newtonsoft.Json;
using RestSharp;
using Microsoft.Win32;
using System.ServiceModel.Description;
using System.Data.OleDb;
using Newtonsoft.Json.Linq;

namespace SoldeVan
{
    /// <summary>
    /// RadiumIadeSiparisleriDurumlari.xaml etkileşim mantığı
    /// </summary>
    public partial class RadiumIadeSiparisleriDurumlari : Window
    {
        public RadiumIadeSiparisleriDurumlari()
        {
            InitializeComponent();
        }

        private void btnIadeTalepleriListele_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                var api = new A.BLRadium();

                dgRadiumIade.ItemsSource = api.GetClaims().content;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error");
            }
        }

        private void btnRadiumIadeTalepAktar_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The cast throws if a selected row is not a ClaimItem; the catch below reports
                // it.
                var iadeTalepleri = dgRadiumIade.SelectedItems.Cast<A.BLRadium.ClaimItem>().ToList();

                if (iadeTalepleri.Count > 0)
                {
                    // Rows with any other status are skipped silently.
                    foreach (var iade in iadeTalepleri.Where(x => x.status == "CLAIM_CREATED")) // Zaten Sisteme İade Girilmiş Siparişler Hariç Tutuluyor
                    {
                        #region HepsiBurada V2 İade Onaylama 

                        // Example: "20.HB.123" is handled here with ID "123", "20.TY.456" falls to
                        // the next branch, and a number not starting with "20" reaches the last
                        // branch.
                        if (iade.claimNumber.StartsWith("20") && !iade.claimNumber.StartsWith("20.TY."))
                        {
                            var _hepsiBuradaApi = new HepsiBuradaV2();
                            string claimId = iade.claimNumber.Replace("20.HB.", "");
                            _hepsiBuradaApi.HBOrderReturnAccept(claimId);

                        }
                        #endregion
                        #region Trendyol Iade Onaylama

                        else if (iade.claimNumber.StartsWith("20.TY."))
                        {
                            // The ID list is created once per claim, so IDs collected from every
                            // returned entry accumulate, and each accept call sends all IDs
                            // gathered so far.
                            var accept = new A.TrendyolAPIConnector.ClaimApproveRequest { claimLineItemIdList = new System.Collections.Generic.List<string>() };

                            var _ty = new A.TrendyolAPIConnector();


                            // The prefix-stripped claim number goes in the fourth argument.
                            var iadeTalepList = _ty.TrendyolReturnListHook(0, 0, "", iade.claimNumber.Replace("20.TY.", ""));

                            foreach (var iadeTalep in iadeTalepList.content) // iade talebi var mı kontrol
                            {
                                // Only the first item's claim items are collected.
                                foreach (var talep in iadeTalep.items.FirstOrDefault().claimItems)
                                {
                                    accept.claimLineItemIdList.Add(talep.id);
                                }

                                string json = Newtonsoft.Json.JsonConvert.SerializeObject(accept);

                                _ty.AcceptClaimHook(json, iadeTalep.id);


                            }

                        }
                        #endregion
                        #region Calderelx Iade Onaylama

                        else
                        {
                            // "00.TCX.789" becomes 789; non-numeric remaining text makes ToInt32
                            // throw.
                            Statik.CalderelIadeTalepUpdate(Convert.ToInt32(iade.claimNumber.Replace("00.TCX.", "")));
                        }

                        #endregion
                    }
                }
                else { MessageBoxResult messageBoxResult = MessageBox.Show("İade Talebi Seçilmemiş!", "Error"); }
                         
            }
            catch (Exception ex)
            {
                // Since the whole loop is inside the try, one failure stops the remaining claims,
                // while earlier approvals have already been sent.
                MessageBoxResult messageBoxResult = MessageBox.Show(ex.Message, "Error");
            }
        }
    }
}
