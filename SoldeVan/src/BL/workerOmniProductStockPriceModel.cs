/*
 * Bundles a product filter and a target platform with a WPF Button, the button's earlier caption
 * text and a total product count.
 */
using MarketPlace.Model;
using System.Windows.Controls;

namespace SoldeVan.BL
{
    public class workerOmniProductStockPriceModel
    {
        /// <summary>
        /// Created eagerly, so a new instance always starts with a non-null filter.
        /// </summary>
        EslestirmeFiltreModel _UrunFiltre=new EslestirmeFiltreModel();
        public EslestirmeFiltreModel UrunFiltre { get => _UrunFiltre; set => _UrunFiltre = value; }
        EntegrasyonTipi _Platform;
        public EntegrasyonTipi Platform { get => _Platform; set => _Platform = value; }
        /// <summary>
        /// Button is the WPF control type from System.Windows.Controls, stored here by reference.
        /// </summary>
        Button _IsButton;
        public Button IsButton { get => _IsButton; set => _IsButton = value; }
        string _IsButtonBeforeText;
        public string IsButtonBeforeText { get => _IsButtonBeforeText; set => _IsButtonBeforeText = value; }
        /// <summary>
        /// Reads 0 until assigned.
        /// </summary>
        int _ToplamUrunSayisi;
        public int ToplamUrunSayisi { get => _ToplamUrunSayisi; set => _ToplamUrunSayisi = value; }
    }
}
