using MarketPlace.Model;

namespace SoldeVan.BL
{
    public partial class LcWaikiki : BLUrunAktarim
    {
        /// <summary>
        /// Sends a package's tracking number, link, carrier and status. No file shows where LC Waikiki
        /// takes a tracking number (UpdatePackageStatu sends the status alone), so this fails plainly.
        /// </summary>
        public WebResponse SetTrackingNumber(string packageId, string trackingNo, int status, string trackingUrl, int cargoCompanyId) => throw DesteklenmeyenPazaryeri.Hata(nameof(LcWaikiki) + "." + nameof(SetTrackingNumber));
    }
}
