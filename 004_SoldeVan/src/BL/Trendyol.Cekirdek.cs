using System;
using System.Collections.Generic;
using MarketPlace.Model;

namespace SoldeVan.BL
{
    // Order calls the background jobs (BackgroundWorkers.3, .7, .10, .16) and Statik.9 make on the
    // Trendyol client. No file of the project shows Trendyol's address for these jobs, so each one
    // fails plainly instead of sending anything.
    public partial class Trendyol : BLUrunAktarim
    {
        public WebResponse SetKargoTakipNo(string packageNumber, string trackingNo) => throw DesteklenmeyenPazaryeri.Hata(nameof(Trendyol) + "." + nameof(SetKargoTakipNo));

        public WebResponse SetPaketDurum(string packageId, string json) => throw DesteklenmeyenPazaryeri.Hata(nameof(Trendyol) + "." + nameof(SetPaketDurum));

        public WebResponse SetFaturaLink(string packageNumber, string url, string faturaNo, DateTime faturaTarihi) => throw DesteklenmeyenPazaryeri.Hata(nameof(Trendyol) + "." + nameof(SetFaturaLink));

        public WebResponse PackageSplit(string packageNumber, OrderSplitRequest split) => throw DesteklenmeyenPazaryeri.Hata(nameof(Trendyol) + "." + nameof(PackageSplit));

        // SiparisGetir leaves cancelled and unsupplied packages out, so it cannot serve this list.
        public List<Package> IptalParcaliSiparisGetir(SiparisListeRequestModel listeRequestModel) => throw DesteklenmeyenPazaryeri.Hata(nameof(Trendyol) + "." + nameof(IptalParcaliSiparisGetir));
    }
}
