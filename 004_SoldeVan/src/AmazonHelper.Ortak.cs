using System.Collections.Generic;
using MarketPlace.Model;
using static SoldeVan.AmazonClasses;

namespace SoldeVan.BL;

public partial class AmazonHelper
{
    // The mapping, colour, size and country helpers that GetProductTypeData shares with
    // AmazonHelperDE, which holds them.
    private AmazonHelperDE ortak;

    private AmazonHelperDE Ortak => ortak ??= new AmazonHelperDE();

    private string NullSafeGetStringValue(EslestirmeAraclari eslestirmeAraclari, string eslestirmeDegeri, CalderelAlanTipleri calderelTipi = CalderelAlanTipleri.Manuel, VaryantGruplari varyantGrubu = VaryantGruplari.Bos) => Ortak.GetEslestirmeDegeri(eslestirmeAraclari, eslestirmeDegeri, calderelTipi, varyantGrubu);

    private string GetColorMap(string search) => Ortak.GetColorMap(search);

    private ColorMap GetColorMapEnum(string search) => Ortak.GetColorMapEnum(search);

    private string GetSizeMap(string search) => Ortak.GetSizeMap(search);

    private KeyValuePair<string, string> GetVaryantDeger(VaryantGruplari varyantGrubu, EslestirmeAraclari eslestirmeAraclari) => Ortak.GetVaryantDeger(varyantGrubu, eslestirmeAraclari);

    private string GetCountryCode(string ulkeAdi) => Ortak.GetCountryCode(ulkeAdi);
}
