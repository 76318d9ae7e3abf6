using MarketPlace.Model;
using SoldeVan.BL;

namespace MarketPlace.AliExpress
{
    partial class UrunAktarimLinq
    {
        /// <summary>
        /// The mapped value of one category attribute: AliexpressOzellikEslestir of
        /// A/AliExpressUrunAktarim.OzellikEslestir.cs.
        /// </summary>
        private EslestirmeSonuc Degisken(EslestirmeAraclari araclar, CalderelAlanTipleri alanTipi, string alan, Eslestirmeler_Secenek secenek)
        {
            return AliexpressOzellikEslestir(araclar, alanTipi, alan, secenek);
        }
    }
}
