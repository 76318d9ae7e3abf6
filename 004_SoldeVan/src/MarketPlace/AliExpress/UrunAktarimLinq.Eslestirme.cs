using MarketPlace.Model;
using SoldeVan.BL;

namespace MarketPlace.AliExpress
{
    partial class UrunAktarimLinq
    {
        /// <summary>
        /// The mapped value of one category attribute: AliexpressOzellikEslestir of
        /// A/cbe48ce44ca2b95adfacd04ec46fc7c88.4.cs. That file stands on compiler-made closure
        /// classes whose predicate bodies no file holds, so it is not built and the mapping fails
        /// with DesteklenmeyenPazaryeri's NotSupportedException.
        /// </summary>
        private EslestirmeSonuc Degisken(EslestirmeAraclari araclar, CalderelAlanTipleri alanTipi, string alan, Eslestirmeler_Secenek secenek)
        {
            throw DesteklenmeyenPazaryeri.Hata("AliexpressOzellikEslestir");
        }
    }
}
