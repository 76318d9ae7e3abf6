/*
 * Hosts a menu and a content dock, swapping the docked view between the listing and settings views
 * when a menu item is clicked and highlighting the clicked item. The constructor stores the
 * instance in a static field so other code can reach it. Each load first resizes the scroller from
 * the current heights of the stack and dock panels.
 */
using System.Windows.Controls;
using System.Windows.Media;

namespace SoldeVan.Views.HepsiBurada
{
    /// <summary>
    /// Interaction logic for BuyBox.xaml
    /// </summary>
    public partial class BuyBox : UserControl
    {
        /// <summary>
        /// Set in the constructor, so it always refers to the most recently created instance.
        /// </summary>
        internal static BuyBox mainBuyboxHb;
        public BuyBox()
        {
            mainBuyboxHb = this;
            InitializeComponent();
            ProgramResize();
        }
        public void LoadContent(UserControl userControl)
        {
            // Sizing runs before the old view is removed, so it uses the heights of the layout as
            // it stands.
            ProgramResize();
            dockMain.Children.Clear();
            dockMain.Children.Add(userControl);
        }
        /// <summary>
        /// Picks the scroller height from the two panels: stack 300 and dock 600 gives 550 (dock
        /// minus 50), while stack 800 and dock 600 gives 800. Any exception is swallowed, leaving
        /// the height unchanged.
        /// </summary>
        void ProgramResize()
        {
            try
            {
                System.Console.WriteLine(stackMain.ActualHeight);
                System.Console.WriteLine(dockMain.ActualHeight);
                if (stackMain.ActualHeight <= dockMain.ActualHeight)
                {
                    DockScroller.Height = dockMain.ActualHeight - 50;
                }
                else
                {
                    DockScroller.Height = stackMain.ActualHeight;
                }
            }
            catch
            {
            }

        }
        /// <summary>
        /// Shared by the menu items; the sender's Name picks the view, and any other name only
        /// changes the highlighting.
        /// </summary>
        private void btnSettings_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            MenuItem mn = (sender as MenuItem);
            SelectMenuItem(mn.Name);
            if (mn.Name == "btnListing")
            {
                var view = new BuyboxListing();
                LoadContent(view);
            }
            else if (mn.Name == "btnSettings")
            {
                var view = new BuyboxSettings();
                LoadContent(view);
            }
        }
        private void SelectMenuItem(string name)
        {
            // If no element has this name, nothing changes, including the current highlighting.
            MenuItem selected = (MenuItem)this.FindName(name);
            if (selected != null)
            {
                ResetSelectedMenuItem();
                selected.Foreground = Brushes.Yellow;
                selected.BorderBrush = Brushes.Yellow;
                selected.BorderThickness = new System.Windows.Thickness(0, 0, 0, 4);
            }
        }
        private void ResetSelectedMenuItem()
        {
            // Returns every top-level item to the unselected look, so only the newly chosen item
            // ends up highlighted.
            foreach (MenuItem item in main.Items)
            {
                item.BorderBrush = Brushes.Transparent;
                item.BorderThickness = new System.Windows.Thickness(0, 0, 0, 0);
                item.Foreground = Brushes.White;
            }
        }
    }

}
