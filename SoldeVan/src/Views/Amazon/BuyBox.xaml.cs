/*
 * Hosts a menu bar and a content panel, and swaps a new listing or settings view into the panel
 * when a menu item is clicked. The clicked item is highlighted after every item is reset, so only
 * one item stays highlighted. Each load recomputes the scroll viewer's height from the current
 * sizes of the stack panel and the content panel. The static field always points at the most
 * recently constructed instance.
 */
using MarketPlace.Model;
using SoldeVan.Views.Shared;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Web;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Runtime.CompilerServices;
using System.CodeDom;
using System.Collections;

namespace SoldeVan.Views.Amazon
{
    /// <summary>
    /// Interaction logic for BuyBox.xaml
    /// </summary>
    public partial class BuyBox : UserControl
    {
        /// <summary>
        /// Assigned in every constructor call, so a second instance replaces the first as the
        /// shared reference.
        /// </summary>
        internal static BuyBox mainBuyboxHb;
        public BuyBox()
        {
            BuyBox.mainBuyboxHb = this;
            InitializeComponent();
            DynamicHeightMethod();
        }
        /// <summary>
        /// Height is recomputed before the new child is added, so it reflects the layout of the
        /// previously shown view.
        /// </summary>
        public void LoadContent(UserControl userControl)
        {
            DynamicHeightMethod();
            this.contentPanel.Children.Clear();
            this.contentPanel.Children.Add(userControl);
        }
        /// <summary>
        /// Example: stack 300 and panel 500 gives 500 - 50 = 450; stack 800 and panel 500 gives
        /// 800. Any exception from reading or assigning sizes is swallowed, leaving the previous
        /// height.
        /// </summary>
        private void DynamicHeightMethod()
        {
            try
            {
                Console.WriteLine(this.contentStackPanel.ActualHeight);
                Console.WriteLine(this.contentPanel.ActualHeight);
                if (this.contentStackPanel.ActualHeight <= this.contentPanel.ActualHeight)
                {
                    this.contentScrollViewer.Height = this.contentPanel.ActualHeight - 50.0;
                }
                else
                {
                    this.contentScrollViewer.Height = this.contentStackPanel.ActualHeight;
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Shared by the menu items and dispatched on the sender's Name; each click builds a fresh
        /// view, so state in the previous view is discarded.
        /// </summary>
        private void btnSettings_Click(object sender, RoutedEventArgs e)
        {
            MenuItem menuItem = sender as MenuItem;
            AddGlassColor(menuItem.Name);
            if (menuItem.Name == "btnListing")
            {
                BuyboxListing listing = new BuyboxListing();
                LoadContent(listing);
            }
            else if (menuItem.Name == "btnSettings")
            {
                BuyboxSettings settings = new BuyboxSettings();
                LoadContent(settings);
            }
        }
        /// <summary>
        /// If no element has that name, nothing changes, not even the reset of the other items.
        /// </summary>
        private void AddGlassColor(string idd)
        {
            MenuItem menuItem = (MenuItem)this.FindName(idd);
            if (menuItem != null)
            {
                RemoveGlassColor();
                menuItem.Foreground = Brushes.Yellow;
                menuItem.BorderBrush = Brushes.Yellow;
                menuItem.BorderThickness = new Thickness(0.0, 0.0, 0.0, 4.0);
            }
        }
        private void RemoveGlassColor()
        {
            // Every top-level item is cast to MenuItem, so any other item type in the menu would
            // throw here.
            IEnumerator enumerator = ((IEnumerable)this.mainMenu.Items).GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    MenuItem menuItem = (MenuItem)enumerator.Current;
                    menuItem.BorderBrush = Brushes.Transparent;
                    menuItem.BorderThickness = new Thickness(0.0, 0.0, 0.0, 0.0);
                    menuItem.Foreground = Brushes.White;
                }
            }
            finally
            {
                IDisposable disposable = (object)enumerator as IDisposable;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
        }
    }
}
