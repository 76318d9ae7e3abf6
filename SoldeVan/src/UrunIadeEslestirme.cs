/*
 * Lets the user edit the table of return mappings in a grid and save it back. On opening, the
 * window loads the store's order-line statuses, its return reasons and the saved mappings. The
 * grid edits the mappings in place through an observable collection that it also grows and
 * shrinks. On save, each row's status and reason IDs are resolved against the loaded lists to fill
 * in their names and the reason's action. Only rows that have a marketplace status code are passed
 * to the save call, after which the window closes.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using SoldeVan.BL;

namespace SoldeVan
{
    /// <summary>
    /// Return mappings: which store return status, reason and action a marketplace return status
    /// (OmniStatus) gets when returns are written to the store (CalderelServis reads them through
    /// DBIslemleri.GetUrunIadeEslestirmesi). The return screens open it.
    /// </summary>
    public class UrunIadeEslestirme : Window
    {
        /// <summary>
        /// The grid's item source: rows the user adds or deletes in the grid are added to or
        /// removed from this collection, so it always holds the current edited set.
        /// </summary>
        private readonly ObservableCollection<DBIslemleri.UrunIadeEslestirmeleri> eslestirmeler;

        public UrunIadeEslestirme()
        {
            Title = "İade Eşleştirmeleri";
            Width = 900;
            Height = 500;
            WindowStartupLocation = WindowStartupLocation.CenterScreen;

            // Both lookup lists are read once, when the window is built. Statuses or reasons added
            // in the store while the window is open do not appear in the combo boxes.
            var durumlar = CalderelServis.GetSiparisUrunDurumlari();
            var nedenler = CalderelServis.GetUrunIadeNedenleri();
            eslestirmeler = new ObservableCollection<DBIslemleri.UrunIadeEslestirmeleri>(DBIslemleri.GetUrunIadeEslestirmeleri());

            // CanUserAddRows shows a blank row whose committed item is appended to the collection.
            // In WPF the item type needs a public parameterless constructor for that blank row to
            // appear.
            var grid = new DataGrid { AutoGenerateColumns = false, CanUserAddRows = true, CanUserDeleteRows = true, ItemsSource = eslestirmeler, Margin = new Thickness(5) };
            grid.Columns.Add(new DataGridTextColumn { Header = "Platform", Binding = new Binding("PlatformTipi") });
            grid.Columns.Add(new DataGridTextColumn { Header = "Pazaryeri Durum Kodu", Binding = new Binding("OmniStatus") });
            grid.Columns.Add(new DataGridTextColumn { Header = "Pazaryeri Durum", Binding = new Binding("OmniStatusText") });
            // The combo box shows each status's Tanim and writes the chosen item's ID into
            // CalderelDurumId. A saved ID with no matching status shows an empty cell.
            grid.Columns.Add(new DataGridComboBoxColumn { Header = "Durum", ItemsSource = durumlar, DisplayMemberPath = "Tanim", SelectedValuePath = "ID", SelectedValueBinding = new Binding("CalderelDurumId") });
            grid.Columns.Add(new DataGridComboBoxColumn { Header = "İade Nedeni", ItemsSource = nedenler, DisplayMemberPath = "Tanim", SelectedValuePath = "ID", SelectedValueBinding = new Binding("CalderelUrunIadeNedenId") });

            var kaydet = new Button { Content = "Kaydet", Margin = new Thickness(5), Padding = new Thickness(10, 3, 10, 3), HorizontalAlignment = HorizontalAlignment.Right };
            kaydet.Click += (s, e) =>
            {
                // Commits the row still being edited, so its values, including a newly typed row,
                // are in the collection before the loop reads them. Without this, the last edit
                // could be missed.
                grid.CommitEdit(DataGridEditingUnit.Row, true);
                // The names and the action are taken from the chosen status and reason.
                foreach (var eslestirme in eslestirmeler)
                {
                    // If no status matches, for example CalderelDurumId 7 when the list has only 1
                    // to 5, the saved status name becomes "".
                    var durum = durumlar.FirstOrDefault(d => d.ID == eslestirme.CalderelDurumId);
                    var neden = nedenler.FirstOrDefault(n => n.ID == eslestirme.CalderelUrunIadeNedenId);
                    eslestirme.CalderelDurum = durum?.Tanim ?? "";
                    eslestirme.CalderelUrunIadeNeden = neden?.Tanim ?? "";
                    // The action comes from the chosen reason. A row with no matching reason is
                    // saved with action 0.
                    eslestirme.CalderelUrunIslemId = neden?.Islem ?? 0;
                }
                // A blank added row or any row whose marketplace status code is empty or null is
                // left out of the save.
                DBIslemleri.UrunIadeEslestirmeleriKaydet(eslestirmeler.Where(x => !string.IsNullOrEmpty(x.OmniStatus)));
                Kaydedildi();
            };

            var panel = new DockPanel();
            // The button must be docked and added before the grid: a DockPanel's last child fills
            // the remaining space, so the grid takes everything above the button.
            DockPanel.SetDock(kaydet, Dock.Bottom);
            panel.Children.Add(kaydet);
            panel.Children.Add(grid);
            Content = panel;
        }

        private void Kaydedildi()
        {
            MessageBox.Show("İade eşleştirmeleri kaydedildi.", Title);
            Close();
        }
    }
}
