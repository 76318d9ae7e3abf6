/*
 * A WPF user control with a menu and a content area: clicking a menu item highlights it and loads
 * a new CampainCreate or CampainListing view into dpContent. The constructor stores the instance
 * in an internal static field, so it is reachable anywhere in the assembly. Before each view swap,
 * svContent's height is recomputed from the current heights of stackContent and dpContent.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace SoldeVan.Views.HepsiBurada;

public partial class Campain : UserControl
{
    internal static Campain mainCampainHb;

    public Campain()
    {
        mainCampainHb = this;
        InitializeComponent();
        // Before layout both ActualHeights are 0, so Height becomes -50; WPF rejects a negative
        // Height and the empty catch leaves it unchanged.
        StackPanelSize();
    }

    public void LoadContent(UserControl userControl)
    {
        // Sizing uses the heights measured before the new view is added.
        StackPanelSize();
        dpContent.Children.Clear();
        dpContent.Children.Add(userControl);
    }

    void StackPanelSize()
    {
        try
        {
            Console.WriteLine(stackContent.ActualHeight);
            Console.WriteLine(dpContent.ActualHeight);
            // For example, 600 against 400 gives 600, while 300 against 400 gives 350.
            if (stackContent.ActualHeight > dpContent.ActualHeight)
            {

                svContent.Height = stackContent.ActualHeight;
            }
            else
            {
                svContent.Height = dpContent.ActualHeight - 50;
            }
        }
        catch (Exception )
        {
            
        }
    }

    private void btnSettings_Click(object sender, RoutedEventArgs e)
    {
        var menu = sender as MenuItem;
        SelectButtonMenu(menu.Name);
        
        // Any other menu name is highlighted but leaves the current content in place.
        if (menu.Name == "btnProductCreate")
        {
            var productProcess = new CampainCreate();
            LoadContent(productProcess);
        }
        else if (menu.Name == "btnListProducts")
        {
            var productProcess = new CampainListing();
            LoadContent(productProcess);
        }
        
    }

    private void SelectButtonMenu(string MenuName)
    {
        MenuItem item = (MenuItem)this.FindName(MenuName);
        if (item != null)
        {
            // Resetting every item first keeps exactly one item highlighted.
            AllButtonMenuSelect();
            item.Foreground = Brushes.Yellow;
            item.BorderBrush = Brushes.Yellow;
            item.BorderThickness = new Thickness(0, 0, 0, 4);
        }
    }
    private void AllButtonMenuSelect()
    {
        foreach (MenuItem item in menu.Items)
        {
            item.BorderBrush = Brushes.Transparent;
            item.BorderThickness = new Thickness(0, 0, 0, 0);
            item.Foreground = Brushes.White;
        }
    }
}
