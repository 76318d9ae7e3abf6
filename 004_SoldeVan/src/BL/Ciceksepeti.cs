using System.Collections.Generic;
using MarketPlace.Calderel.Urun;
using MarketPlace.Model;

namespace SoldeVan.BL
{
    /// <summary>
    /// Callers name the ÇiçekSepeti client A.c622909bbf62b19b6f37cfc23f4cb14a6 Ciceksepeti.
    /// </summary>
    internal class Ciceksepeti : A.c622909bbf62b19b6f37cfc23f4cb14a6
    {
        /// <summary>No file shows ÇiçekSepeti's stock/price address, so this call fails plainly.</summary>
        public List<UrunAktarimLogModel> FiyatStokGuncelle(List<Varyasyon> urunler, List<PlatformUrunModel> platformUrunler, List<ParaBirimi> doviz, bool isCampaign = false) => throw DesteklenmeyenPazaryeri.Hata(nameof(Ciceksepeti));
    }
}
