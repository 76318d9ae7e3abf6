using System.Windows;
using MarketPlace.Tools;
using MarketPlace.Model;

namespace SoldeVan
{
    public partial class SiparisListesiWindowMorhipo : Window
    {
       
    }

}
