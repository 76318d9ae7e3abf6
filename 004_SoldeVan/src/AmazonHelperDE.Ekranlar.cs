using System.Collections.Generic;
using MarketPlace.Calderel.Urun;
using SoldeVan.BL;
using SoldeVan.BL.AmazonApi;

namespace SoldeVan;

public partial class AmazonHelperDE
{
    /// <summary>
    /// Rebuilds the chosen feed files of a mapping from the shop's products, the step before
    /// AmazonApi.PaketleriGonder. No file holds how the feeds are written, so it fails like the
    /// other unsupported members; AmazonHelper shares it.
    /// </summary>
    public List<BLSonuc> PaketleriGuncelle(BLEslestirme eslestirme, List<AmazonFeedType> paketler, List<UrunKarti> urunler = null, List<ParaBirimi> doviz = null) => throw DesteklenmeyenPazaryeri.Hata(nameof(AmazonHelperDE) + "." + nameof(PaketleriGuncelle));
}
