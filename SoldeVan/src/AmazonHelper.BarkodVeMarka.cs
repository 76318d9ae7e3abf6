/*
 * Holds two independent private helpers of AmazonHelper that share no state. One counts barcodes
 * that occur on more than one variation across a product page's cards. The other picks the source
 * field for a card's brand from a setting.
 */
using MarketPlace.Model;
using MarketPlace.Tools;
using MarketPlace.Calderel.Urun;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using SoldeVan;
using SoldeVan.BL;
using static SoldeVan.AmazonClasses;

namespace SoldeVan.BL;

public partial class AmazonHelper
{
    private List<CoklananBarkod> CoklananBarkodlariBul(List<CoklananBarkod> CoklananBarkodlar, List<UrunKarti> urunSayfasindakiUrunler)
    {
        // The passed-in list is replaced by a new one. If grouping throws, the exception is
        // swallowed and the empty list is returned.
        CoklananBarkodlar = new List<CoklananBarkod>();
        try
        {

            // Variations of all cards are flattened and grouped by barcode, keeping groups with
            // more than one entry. For example, barcodes A, A, B yield one entry: Barkod A, Adet
            // 2.
            var barkodlar = urunSayfasindakiUrunler.SelectMany(x => x.Varyasyonlar).ToList().GroupBy(x => x.Barkod).Where(x => x.Count() > 1).Select(x => new { barkod = x.Key, adet = x.Count() }).ToList();
            foreach (var item in barkodlar)
            {
                CoklananBarkodlar.Add(new CoklananBarkod
                {
                    Adet = item.adet,
                    Barkod = item.barkod
                });
            }
        }
        catch (Exception)
        {
        }
        return CoklananBarkodlar;
    }

    /// <summary>
    /// Starts from Marka. AZMarkaAlani values 1 to 5 select OzelAlan1 to OzelAlan5, which is passed
    /// through HtmlElementTemizle and used only when non-empty. Any other value keeps Marka.
    /// </summary>
    private string UrunMarkasiniBul(UrunKarti urunKarti, BLAyar ayar)
    {
        var urunMarka = urunKarti.Marka;
        if (ayar.AZMarkaAlani == 1)
        {
            if (!string.IsNullOrEmpty(urunKarti.OzelAlan1))
                urunMarka = Statik.HtmlElementTemizle(urunKarti.OzelAlan1);
        }
        if (ayar.AZMarkaAlani == 2)
        {
            if (!string.IsNullOrEmpty(urunKarti.OzelAlan2))
                urunMarka = Statik.HtmlElementTemizle(urunKarti.OzelAlan2);
        }
        if (ayar.AZMarkaAlani == 3)
        {
            if (!string.IsNullOrEmpty(urunKarti.OzelAlan3))
                urunMarka = Statik.HtmlElementTemizle(urunKarti.OzelAlan3);
        }
        if (ayar.AZMarkaAlani == 4)
        {
            if (!string.IsNullOrEmpty(urunKarti.OzelAlan4))
                urunMarka = Statik.HtmlElementTemizle(urunKarti.OzelAlan4);
        }
        if (ayar.AZMarkaAlani == 5)
        {
            if (!string.IsNullOrEmpty(urunKarti.OzelAlan5))
                urunMarka = Statik.HtmlElementTemizle(urunKarti.OzelAlan5);
        }
        return urunMarka;
    }
}
