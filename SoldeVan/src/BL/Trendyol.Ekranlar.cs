using System.Collections.Generic;
using MarketPlace.Model;

namespace SoldeVan.BL
{
    // Members the Trendyol screens call. The credential test shares TrendyolGOV2's request on the
    // supplier address this class builds in its constructor; no file shows the common-label
    // address, so those calls fail like the other unsupported members and send nothing.
    public partial class Trendyol
    {
        public WebResponse TestServis(string supplierId, string userName, string password) => TrendyolGOV2.TestIstegi("https://api.trendyol.com/sapigw/suppliers/" + supplierId + "/products?page=0&size=1", supplierId, userName, password, null);

        /// <summary>The option mapping rows kept for Trendyol, copied to a new category mapping.</summary>
        public static List<Eslestirmeler_Secenek> SelectSecenekler() => DBLocal.SelectEslestirmeSecenek(EntegrasyonTipi.Trendyol);

        public WebResponse CreateCommonLabel(string kargoTakipNo, string etiketTipi) => throw DesteklenmeyenPazaryeri.Hata(nameof(Trendyol) + "." + nameof(CreateCommonLabel));

        /// <summary>Model holds the JSON read as GetLabelRespons.</summary>
        public WebResponse GetCommonLabel(string kargoTakipNo) => throw DesteklenmeyenPazaryeri.Hata(nameof(Trendyol) + "." + nameof(GetCommonLabel));

        public class GetLabelRespons
        {
            public List<GetLabelData> data { get; set; }
        }

        public class GetLabelData
        {
            public string label { get; set; }
        }
    }
}
