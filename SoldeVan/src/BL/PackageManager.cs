using System.Collections.Generic;
using MarketPlace.Model;

namespace SoldeVan.BL
{
    /// <summary>
    /// The HepsiBurada packages and their labels as the HepsiBurada order list screen asks for
    /// them: the packages of the last hours through HepsiBuradaV2.SiparisGetir; no file shows the
    /// address of HepsiBurada's label service, so a label request fails plainly.
    /// </summary>
    public class PackageManager
    {
        public List<Package> GetHepsiBuradaPackages(int saat)
        {
            return new HepsiBuradaV2().SiparisGetir(new SiparisListeRequestModel { Saat = saat });
        }

        public BarcodeReturn GetLabel(string packageNumber, string etiketTipi) => throw DesteklenmeyenPazaryeri.Hata(nameof(HepsiBuradaV2) + " label");
    }
}
