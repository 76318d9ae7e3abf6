using System.Collections.Generic;
using MarketPlace.Calderel.Urun;
using SoldeVan.BL.AmazonApi;

namespace SoldeVan.BL;

public partial class AmazonHelper
{
    /// <summary>The feed update AmazonHelperDE holds, as the other shared helpers of AmazonHelper.Ortak.</summary>
    public List<BLSonuc> PaketleriGuncelle(BLEslestirme eslestirme, List<AmazonFeedType> paketler, List<UrunKarti> urunler = null, List<ParaBirimi> doviz = null) => Ortak.PaketleriGuncelle(eslestirme, paketler, urunler, doviz);
}
