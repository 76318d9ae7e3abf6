using MarketPlace.Model;
using MarketPlace.Model.WmsModel;
using SoldeVan.BL;

namespace MarketPlace.Amazon.MWS.Tools
{
    /// <summary>
    /// Stand-in for the Amazon warehouse-status client that the WMS order status handler
    /// (MainWindow.BilgilendirCalderel) constructs but whose code no file of the project holds. Each member has the
    /// shape its caller uses and fails with a NotSupportedException naming the missing client;
    /// nothing is sent anywhere.
    /// </summary>
    public class AmazonTools
    {
        public WebResponse AmazonPicked(string amazonOrderId, string omniMagazaId) => throw DesteklenmeyenPazaryeri.Hata(nameof(AmazonTools));
        public WebResponse AmazonPicking(WmsOrderStatusChangeModel model) => throw DesteklenmeyenPazaryeri.Hata(nameof(AmazonTools));
        public WebResponse AmazonInvoice(WmsOrderStatusChangeModel model) => throw DesteklenmeyenPazaryeri.Hata(nameof(AmazonTools));
    }
}
