/*
 * Decides whether a product qualifies for attribute sending: some variation needs a barcode of at
 * least eight characters, or the exemption lists must be non-empty, and the product needs a
 * weight, dimension or image.
 */
using static SoldeVan.AmazonClasses;
using MarketPlace.Amazon;
using MarketPlace.Calderel;
using MarketPlace.Calderel.Urun;
using MarketPlace.Tools;
using Newtonsoft.Json.Linq;
using RestSharp;
using System;
using System.Linq;
using System.Threading.Tasks;
using SoldeVan.BL;

namespace SoldeVan;



public partial class AmazonHelperDE
{
    public async static Task<bool> IsSendingAttributesAsync(UrunKarti seciliUrun,string amazonProductType)
    {
        if (seciliUrun != null)
        {
            AmazonBarkodMuafiyeti muafiyetler = new AmazonHelperDE().GetMuafiyetler();
            return seciliUrun.Varyasyonlar.Any(varyasyon =>
            {
                // Because && binds tighter than ||, a non-empty exemption brand or type list
                // passes every variation, whatever its barcode.
                if (varyasyon.Barkod != null && varyasyon.Barkod.Length >= 8 ||
                    muafiyetler.Markalar.Count() > 0
                    || muafiyetler.Turler.Count() > 0)
                {

                    // This scans all variations, not just the current one.
                    if (seciliUrun.Varyasyonlar.Any(x => x.UrunAgirligi != 0 || x.UrunDerinlik != 0 || x.UrunGenislik != 0 || x.UrunYukseklik != 0))
                    {
                        return true;
                    }

                    return seciliUrun.Resimler.Count > 0;
                }
                else
                {
                    return false;

                }
            });
        }
        else
        {
            return false;
        }
    }
}
