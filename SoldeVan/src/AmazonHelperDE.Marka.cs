/*
 * Picks the brand value for a product card: the card's own Marka by default, or one of five
 * OzelAlan custom fields chosen by AmazonDEAyar.MarkaAlani and passed through
 * Statik.HtmlElementTemizle.
 */
using MarketPlace.Calderel;
using Urun = MarketPlace.Calderel.Urun;
using Newtonsoft.Json.Linq;


using Newtonsoft.Json;
using RestSharp;
using MarketPlace.Model;
using SoldeVan.BL;
using System.Security.Cryptography;

namespace SoldeVan;

public partial class AmazonHelperDE
{
    private string MarkaGoreAyarla(Urun.UrunKarti pUrunKarti, BLAyar pAyar)
    {
        // This default stays when MarkaAlani is outside 1 to 5, or when the selected field is null
        // or empty; for example, MarkaAlani 3 with an empty OzelAlan3 still returns Marka.
        string markaDegeri = pUrunKarti.Marka;
        // MarkaAlani matches at most one value, so at most one branch can replace the default.
        if (pAyar.AmazonDEAyar.MarkaAlani == 1)
        {
            if (!string.IsNullOrEmpty(pUrunKarti.OzelAlan1))
            {
                markaDegeri = Statik.HtmlElementTemizle(pUrunKarti.OzelAlan1);
            }
        }
        if (pAyar.AmazonDEAyar.MarkaAlani == 2)
        {
            if (!string.IsNullOrEmpty(pUrunKarti.OzelAlan2))
            {
                markaDegeri = Statik.HtmlElementTemizle(pUrunKarti.OzelAlan2);
            }
        }
        if (pAyar.AmazonDEAyar.MarkaAlani == 3)
        {
            if (!string.IsNullOrEmpty(pUrunKarti.OzelAlan3))
            {
                markaDegeri = Statik.HtmlElementTemizle(pUrunKarti.OzelAlan3);
            }
        }
        if (pAyar.AmazonDEAyar.MarkaAlani == 4)
        {
            if (!string.IsNullOrEmpty(pUrunKarti.OzelAlan4))
            {
                markaDegeri = Statik.HtmlElementTemizle(pUrunKarti.OzelAlan4);
            }
        }
        if (pAyar.AmazonDEAyar.MarkaAlani == 5)
        {
            if (!string.IsNullOrEmpty(pUrunKarti.OzelAlan5))
            {
                markaDegeri = Statik.HtmlElementTemizle(pUrunKarti.OzelAlan5);
            }
        }
        // Returns null if Marka is null and no custom field replaced it.
        return markaDegeri;
    }
}
