using System.Collections.Generic;
using MarketPlace.Calderel.Urun;
using SoldeVan.BL.AmazonApi;

namespace SoldeVan.BL;

public partial class AmazonHelper
{
    /// <summary>The feed update AmazonHelperDE holds, with this marketplace's envelope, merchant, client and pairings.</summary>
    public List<BLSonuc> PaketleriGuncelle(BLEslestirme eslestirme, List<AmazonFeedType> paketler, List<UrunKarti> urunler = null, List<ParaBirimi> doviz = null) => Ortak.PaketleriGuncelle(eslestirme, paketler, urunler, doviz, CreateEnvelope, ayar.AZMerchantID, amazonApi, MarketPlace.Model.EntegrasyonTipi.Amazon);
}
