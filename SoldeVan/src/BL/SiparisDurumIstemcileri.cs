using System.Collections.Generic;
using MarketPlace.Model;
using MarketPlace.Model.WmsModel;

namespace SoldeVan.BL
{
    /// <summary>
    /// The HepsiExpress order status calls of the warehouse (WMS) and queue handlers of the main
    /// window. Packaging and the invoiced package update are the HepsiExpress business methods of
    /// BLHepsiExpress; the courier, cancel and cargo calls have no code in the project and fail
    /// with a NotSupportedException naming the missing client, nothing is sent.
    /// </summary>
    internal class HepsiExpressCalderelBL : BLHepsiExpress
    {
        /// <summary>Packaging (WMS status 4) of the marketplace order.</summary>
        public WebResponse SiparisPickingUpdate(string orderId, string omniMagazaID) => ResponsePackageOrder(orderId, omniMagazaID);

        /// <summary>The invoiced order's lines and desi sent as its package.</summary>
        public WebResponse SiparisToCourierDeliveredUpdate(WmsOrderStatusChangeModel model) => UpdateOrderStatus(model);

        public WebResponse SiparisToCourierUpdate(string orderId, string omniMagazaID, double desi) => throw DesteklenmeyenPazaryeri.Hata(nameof(HepsiExpressCalderelBL));
        public WebResponse SiparisCancelled(string orderId, string omniMagazaID, string neden) => throw DesteklenmeyenPazaryeri.Hata(nameof(HepsiExpressCalderelBL));
        public WebResponse SiparisToCourierDeliveredCargoUpdate(WmsOrderStatusChangeModel model) => throw DesteklenmeyenPazaryeri.Hata(nameof(HepsiExpressCalderelBL));
    }

    /// <summary>
    /// Stand-in for the HepsiExpress claim client whose code no file of the project holds; fails
    /// with a NotSupportedException naming it, nothing is sent.
    /// </summary>
    public class HepsiExpressManager
    {
        public HepsiExpressClaimInformation GetClaimInformation(string orderNumber, string merchantSku) => throw DesteklenmeyenPazaryeri.Hata(nameof(HepsiExpressManager));
    }

    public class HepsiExpressClaimInformation
    {
        public HepsiExpressClaimData data { get; set; }
    }

    public class HepsiExpressClaimData
    {
        public List<HepsiExpressClaim> claims { get; set; }
    }

    public class HepsiExpressClaim
    {
        public string merchantSku { get; set; }
        public bool isCancelled { get; set; }
    }

    /// <summary>
    /// Stand-in for the PttAVM order status client (prepared, shipped, transport label) whose code
    /// no file of the project holds; fails with a NotSupportedException naming it.
    /// </summary>
    public class PttAvmCalderelBL
    {
        public WebResponse SiparisHazirlandiSetir(string lokasyon, string ayricaliklar) => throw DesteklenmeyenPazaryeri.Hata(nameof(PttAvmCalderelBL));
        public WebResponse SiparisGonderildiSetir(string siparisId, string ayricaliklar) => throw DesteklenmeyenPazaryeri.Hata(nameof(PttAvmCalderelBL));
        public WebResponse GetTransportLabelAndCarrierDetails(string siparisId, string ayricaliklar) => throw DesteklenmeyenPazaryeri.Hata(nameof(PttAvmCalderelBL));
    }

    /// <summary>
    /// Stand-in for the Hepsiburada package (preparation, logistics, print) client whose code no
    /// file of the project holds; fails with a NotSupportedException naming it.
    /// </summary>
    public class HepsiburadaApiTool
    {
        public WebResponse ScanPackageForPreperation(string paketNo, string lojistikFirmasi) => throw DesteklenmeyenPazaryeri.Hata(nameof(HepsiburadaApiTool));
        public WebResponse SetLogisticsInformationWithOrderLineIdAuto(string paketNo, string lojistikFirmasi) => throw DesteklenmeyenPazaryeri.Hata(nameof(HepsiburadaApiTool));
        public WebResponse PrintPackageForPartialDelivery(string paketNo, string lojistikFirmasi) => throw DesteklenmeyenPazaryeri.Hata(nameof(HepsiburadaApiTool));
    }
}
