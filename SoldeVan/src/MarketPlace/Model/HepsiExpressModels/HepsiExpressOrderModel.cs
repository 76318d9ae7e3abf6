using System.Collections.Generic;
using SoldeVan.BL;

namespace MarketPlace.Model.HepsiExpressModels
{
    /// <summary>
    /// A HepsiExpress order as the order queue delivers it (MainWindow.HepsiExpressOrderCreate).
    /// Its lines have the Hepsiburada order line shape, SoldeVan.BL.Item, which is why this model
    /// stands in the program and not in MarketPlace.Model.
    /// </summary>
    public class HepsiExpressOrderModel
    {
        public List<Item> items { get; set; }
    }
}
