using System.Collections.Generic;

namespace SoldeVan.BL
{
    // Category and brand lists of the Trendyol GO mapping screens. No file shows their Trendyol GO
    // address, so they fail like the other unsupported members and send nothing.
    public partial class TrendyolGOV2
    {
        public List<GoKategori> GetCategories() => throw DesteklenmeyenPazaryeri.Hata(nameof(TrendyolGOV2) + "." + nameof(GetCategories));

        public List<GoMarka> GetBrands() => throw DesteklenmeyenPazaryeri.Hata(nameof(TrendyolGOV2) + "." + nameof(GetBrands));

        public class GoKategori
        {
            public long id { get; set; }
            public List<GoKategoriAdi> names { get; set; }
            public long? parentCategoryId { get; set; }
        }

        public class GoKategoriAdi
        {
            public string value { get; set; }
        }

        public class GoMarka
        {
            public long id { get; set; }
            public string name { get; set; }
        }
    }
}
