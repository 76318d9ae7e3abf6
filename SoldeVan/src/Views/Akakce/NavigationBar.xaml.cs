/*
 * A navigation bar that marks one top-level menu item as active by resetting every item and then
 * painting the chosen one yellow with a 4-pixel bottom border. When the settings item is clicked,
 * it replaces the main window's content with a new Settings view.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using SoldeVan.Views.Shared;

namespace SoldeVan.Views.Akakce
{
    /// <summary>
    /// Interaction logic for NavigationBar.xaml
    /// </summary>
    public partial class NavigationBar : UserControl
    {
		public NavigationBar(string activeMenuName = null)
        {
            InitializeComponent();
            if (!string.IsNullOrEmpty(activeMenuName))
            {
                MenuActive(activeMenuName);
            }
        }

		/// <summary>
		/// A name with no matching MenuItem leaves all items as they were, because the reset runs
		/// only after the lookup succeeds.
		/// </summary>
		private void MenuActive(string menu)
		{
			var menuItem = this.FindName(menu) as System.Windows.Controls.MenuItem;
			if (menuItem != null)
			{
				AllMenuDeActive();
				menuItem.Foreground = Brushes.Yellow;
				menuItem.BorderBrush = Brushes.Yellow;
				menuItem.BorderThickness = new Thickness(0, 0, 0, 4);
			}
		}

		private void btnSettings_Click(object sender, RoutedEventArgs e)
        {
            var menu = sender as MenuItem;
            MenuActive(menu.Name);
            if (menu.Name == "btnSettings")
            {
                Settings ucSettings = new Settings();
                MainWindow.main.LoadContent(ucSettings);
            }
        }

		private void AllMenuDeActive()
		{
			foreach (var item in menuMain.Items)
			{
				MenuItem menuItem = item as MenuItem;
				menuItem.BorderBrush = Brushes.Transparent;
				menuItem.BorderThickness = new Thickness(0, 0, 0, 0);
				menuItem.Foreground = Brushes.White;
			}
		}
	}
}
