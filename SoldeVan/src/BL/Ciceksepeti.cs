using System.Collections.Generic;
using MarketPlace.Calderel.Urun;
using MarketPlace.Model;

namespace SoldeVan.BL
{
    /// <summary>
    /// Callers name the ÇiçekSepeti client A.CiceksepetiIstemci Ciceksepeti.
    /// </summary>
    internal class Ciceksepeti : A.CiceksepetiIstemci
    {
        /// <summary>No file shows ÇiçekSepeti's stock/price address, so this call fails plainly.</summary>
        public List<UrunAktarimLogModel> FiyatStokGuncelle(List<Varyasyon> urunler, List<PlatformUrunModel> platformUrunler, List<ParaBirimi> doviz, bool isCampaign = false) => throw DesteklenmeyenPazaryeri.Hata(nameof(Ciceksepeti));

        /// <summary>No file shows ÇiçekSepeti's order list address either, so this call fails plainly.</summary>
        public List<Package> SiparisGetir(SiparisListeRequestModel model, bool iptal) => throw DesteklenmeyenPazaryeri.Hata(nameof(Ciceksepeti) + "." + nameof(SiparisGetir));

        /// <summary>The last saat hours' orders, as the order list screen asks for them.</summary>
        public List<Package> SiparisGetir(int saat) => SiparisGetir(new SiparisListeRequestModel { Saat = saat }, false);
    }
}
