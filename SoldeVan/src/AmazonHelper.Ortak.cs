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

    // The marketplace and currency of FiyatStokGuncelleOtomatikAktarim: Amazon in lira here,
    // or those of AmazonHelperDE, which sends its price and stock through the same method.
    private EntegrasyonTipi platform = EntegrasyonTipi.Amazon;
    private MarketPlace.Amazon.BaseCurrencyCodeWithDefault paraBirimiKodu = MarketPlace.Amazon.BaseCurrencyCodeWithDefault.TRY;
    // The SKU of a variant when the settings send neither by barcode nor by stock code.
    private System.Func<MarketPlace.Calderel.Urun.Varyasyon, string> digerSku;

    internal AmazonHelper(BLAyar ayar, AmazonApi.AmazonApi api, EntegrasyonTipi platform, MarketPlace.Amazon.BaseCurrencyCodeWithDefault paraBirimiKodu, System.Func<MarketPlace.Calderel.Urun.Varyasyon, string> digerSku)
    {
        this.digerSku = digerSku;
        this.ayar = ayar;
        amazonApi = api;
        this.platform = platform;
        this.paraBirimiKodu = paraBirimiKodu;
    }
}
