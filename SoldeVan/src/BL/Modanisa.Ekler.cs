using System.Collections.Generic;
using RestSharp;

namespace SoldeVan.BL
{
    public partial class Modanisa
    {
        /// <summary>
        /// The code under which Modanisa's return-status mapping is stored (as the supply-failure
        /// screen reads it).
        /// </summary>
        internal static class ETicaretCode
        {
            public const string Modanisa = "MODANISA";
        }

        /// <summary>
        /// Fabric category ids, downloaded by IsNotFabric once and kept for later calls.
        /// </summary>
        static readonly List<string> kumasKategoriIdleri = new List<string>();

        // StokFiyatGuncelle sends its batches through these two; no file shows the address of
        // Modanisa's stock/price (or supplier stock/price) call, so they fail as unsupported and
        // StokFiyatGuncelle logs the failure.
        IRestResponse StokFiyatGonder(string content) => throw DesteklenmeyenPazaryeri.Hata("Modanisa stock/price");
        IRestResponse StokFiyatGonderTedarikci(string content) => throw DesteklenmeyenPazaryeri.Hata("Modanisa supplier stock/price");
    }
}
