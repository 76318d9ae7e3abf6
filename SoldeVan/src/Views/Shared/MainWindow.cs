/*
 * Builds the main window's help-subject panel from a list fetched for an integration type, and
 * resets the background of the buttons in the index menu. Each fetched subject becomes a
 * borderless, transparent button whose CommandParameter holds a link. When the list contains any
 * video link, each subject sits in a two-column grid with an optional video button beside it.
 * Every button built here shares one click handler, which passes its CommandParameter string to
 * Extends.launchBrowser, so the link travels only through CommandParameter.
 */
using MarketPlace.Model;
using MarketPlace.Model.MarketplaceApi;
using MarketPlace.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using SoldeVan.BL;

namespace SoldeVan.Views.Shared
{
    /// <summary>
    /// MainWindow.xaml etkileşim mantığı
    /// </summary>
    public partial class MainWindow : Window
    {
        private void EntegrasyonSetHelpSubject(EntegrasyonTipi pType)
        {
            // Statik.GetStringValue2 turns the integration type into a string before the request;
            // a null result leaves the panel empty after the clear below.
            List<HelpSubjectModel> pHelpList = MarketplaceNewWebApi.HelpSubject_Select(Statik.GetStringValue2(pType));
            // Clearing first means repeated calls replace the previous entries instead of
            // appending to them.
            stackPanel_HelpSubject.Children.Clear();
            if (pHelpList != null)
            {
                foreach (var pItem in pHelpList)
                {
                    // This test looks at the whole list, not at pItem, so it gives the same answer
                    // on every pass: either all rows use the grid layout or all use plain buttons.
                    // For example, with three subjects and one video link, all three get a grid,
                    // and only one of them gets a video button.
                    if (pHelpList.Where(p => !string.IsNullOrEmpty(p.VideoLink)).Count() > 0)
                    {
                        Grid gridHelpSubject = new Grid();
                        ColumnDefinition colHelpSubject_1 = new ColumnDefinition();
                        // Fixed widths of 170 and 50 keep subject buttons and video icons aligned
                        // in columns across rows.
                        colHelpSubject_1.Width = new GridLength(170);
                        gridHelpSubject.ColumnDefinitions.Add(colHelpSubject_1);
                        ColumnDefinition colHelpSubject_2 = new ColumnDefinition();
                        colHelpSubject_2.Width = new GridLength(50);
                        gridHelpSubject.ColumnDefinitions.Add(colHelpSubject_2);
                        Button btnSubjectLink = new Button();
                        btnSubjectLink.Content = pItem.Subject;
                        btnSubjectLink.CommandParameter = pItem.PageUrl;
                        btnSubjectLink.Click += BtnHelpSubject_Click;
                        btnSubjectLink.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#000000");
                        btnSubjectLink.BorderBrush = null;
                        btnSubjectLink.Background = null;
                        btnSubjectLink.HorizontalAlignment = HorizontalAlignment.Left;
                        // The negative left margin shifts the subject button 5 units left within
                        // column 0.
                        btnSubjectLink.Margin = new Thickness(-05, 10, 00, 00);
                        gridHelpSubject.Children.Add(btnSubjectLink);
                        Grid.SetColumn(btnSubjectLink, 0);

                        // Rows without their own video link still keep the empty second column, so
                        // their subject text lines up with rows that have one.
                        if (!String.IsNullOrEmpty(pItem.VideoLink))
                        {
                            Button btnVideo = new Button();
                            Image imgVideo = new Image();
                            BitmapImage bitmap = new BitmapImage();
                            bitmap.BeginInit();
                            bitmap.UriSource = new Uri("/Images/video_32.png", UriKind.Relative);
                            bitmap.EndInit();
                            ////set image source to bitmap
                            imgVideo.Source = bitmap;
                            imgVideo.Stretch = Stretch.Uniform;
                            btnVideo.Content = imgVideo;
                            // The video button carries VideoLink, while the subject button carries
                            // PageUrl; the shared handler opens whichever link the clicked button
                            // holds.
                            btnVideo.CommandParameter = pItem.VideoLink;
                            btnVideo.Click += BtnHelpSubject_Click;
                            btnVideo.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#000000");
                            btnVideo.BorderBrush = null;
                            btnVideo.Background = null;
                            btnVideo.Margin = new Thickness(-35, 10, 00, 00);
                            gridHelpSubject.Children.Add(btnVideo);
                            Grid.SetColumn(btnVideo, 1);
                        }

                        stackPanel_HelpSubject.Children.Add(gridHelpSubject);

                    }
                    else
                    {
                        Button btnSubjectLink = new Button();
                        btnSubjectLink.Content = pItem.Subject;
                        btnSubjectLink.CommandParameter = pItem.PageUrl;
                        btnSubjectLink.Click += BtnHelpSubject_Click;
                        btnSubjectLink.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#000000");
                        btnSubjectLink.BorderBrush = null;
                        btnSubjectLink.Background = null;
                        btnSubjectLink.HorizontalAlignment = HorizontalAlignment.Left;
                        btnSubjectLink.Margin = new Thickness(0, 10, 00, 00);
                        stackPanel_HelpSubject.Children.Add(btnSubjectLink);
                    }
                }
            }
        }

        private void BtnHelpSubject_Click(object sender, RoutedEventArgs e)
        {
            // Clicks from a sender that is not a Button, or from a button with no
            // CommandParameter, do nothing.
            Button btn = sender as Button;
            if (btn != null)
            {
                if (btn.CommandParameter != null)
                {
                    Extends.launchBrowser(btn.CommandParameter.ToString());
                }
            }
        }

        private void HakkındaSetActiveMenuItem()
        {
            // The foreach casts each child to StackPanel, so any other kind of child in
            // stackPanelIndexes would throw InvalidCastException.
            foreach (StackPanel stackIndexes in stackPanelIndexes.Children)
            {
                foreach (var item in stackIndexes.Children)
                {
                    // Every Button in every inner panel gets the same #efeff0 background; no
                    // button is singled out here, and children that are not buttons are skipped.
                    if (item is Button)
                    {
                        ((Button)item).Background = (SolidColorBrush)new BrushConverter().ConvertFrom("#efeff0");
                    }
                }
            }
        }
    }
}
