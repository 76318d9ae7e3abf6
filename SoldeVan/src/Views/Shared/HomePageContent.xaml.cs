using System.Windows;
using System.Windows.Controls;

namespace SoldeVan.Views.Shared
{
    /// <summary>
    /// Interaction logic for HomePageContent.xaml
    /// </summary>
    public partial class HomePageContent : UserControl
    {
        public HomePageContent()
        {
            // Builds the element tree from the XAML; named parts stay null until this runs.
            InitializeComponent();
        }
    }
}
