using System.Collections.Generic;
using MarketPlace.Model;
using SoldeVan.BL;

namespace MarketPlace.Hepsiburada
{
    /// <summary>
    /// Stand-ins for the Hepsiburada helper clients that the background workers and the
    /// Hepsiburada category screen construct but whose code no file of the project holds. Each
    /// member has the shape its caller uses and fails with a NotSupportedException naming the
    /// missing client; nothing is sent anywhere.
    /// </summary>
    public class APIHBMain
    {
        public void SyncKategoriListing() => throw DesteklenmeyenPazaryeri.Hata(nameof(APIHBMain));
    }

    public class HepsiburadaHelper
    {
        public List<UrunAktarimLogModel> GetProductWithFilter(BLEslestirme kategori, EslestirmeFiltreModel filtre) => throw DesteklenmeyenPazaryeri.Hata(nameof(HepsiburadaHelper));
    }
}
