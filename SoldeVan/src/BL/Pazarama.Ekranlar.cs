using System;
using System.Collections.Generic;
using MarketPlace.Model;
using MarketPlace.Tools;

namespace SoldeVan.BL
{
    // Members the Pazarama screens call. Brands are read from the local table; no file of the
    // project shows the Pazarama address of the other calls, so they fail like the other
    // unsupported members (DesteklenmeyenPazaryeri.Hata) and send nothing.
    public partial class Pazarama
    {
        /// <summary>Brands from the local table; a forced refresh needs the remote brand call, which no file holds.</summary>
        public List<MaximumBrandModel> GetBrands(bool zorla)
        {
            if (zorla)
            {
                throw DesteklenmeyenPazaryeri.Hata(nameof(Pazarama) + "." + nameof(GetBrands));
            }
            return DBLocal.SelectMaximumMarkalar();
        }

        public ApprovalAnswerResponse GetApprovalAnswers() => throw DesteklenmeyenPazaryeri.Hata(nameof(Pazarama) + "." + nameof(GetApprovalAnswers));

        public ApprovalAnswerDetailResponse GetApprovalAnswersById(Guid questionId) => throw DesteklenmeyenPazaryeri.Hata(nameof(Pazarama) + "." + nameof(GetApprovalAnswersById));

        /// <summary>Model is a List&lt;Refundlist&gt; on success.</summary>
        public Result GetOrderCancel(DateTime baslangic, DateTime bitis) => throw DesteklenmeyenPazaryeri.Hata(nameof(Pazarama) + "." + nameof(GetOrderCancel));

        public Result UpdateOrderCancelStatus(OrderCancelUpdateRequest request) => throw DesteklenmeyenPazaryeri.Hata(nameof(Pazarama) + "." + nameof(UpdateOrderCancelStatus));

        public List<UrunAktarimLogModel> PazaramaEslesenUrunEkle(BLEslestirme eslestirme, List<PazaramaUrunlerGridModel> secilenler) => throw DesteklenmeyenPazaryeri.Hata(nameof(Pazarama) + "." + nameof(PazaramaEslesenUrunEkle));

        public List<MarketPlace.Model.Pazarama.PazaramaCatalogProduct> PazaramaEslesenUrunlerList(string barkod, string urunAdi) => throw DesteklenmeyenPazaryeri.Hata(nameof(Pazarama) + "." + nameof(PazaramaEslesenUrunlerList));

        public PazaramaProductGetResponse GetProductBatch(string batchRequestId) => throw DesteklenmeyenPazaryeri.Hata(nameof(Pazarama) + "." + nameof(GetProductBatch));

        /// <summary>Product batch result read by the batch check screen.</summary>
        public class PazaramaProductGetResponse
        {
            public PazaramaProductGetData data { get; set; }
        }

        public class PazaramaProductGetData
        {
            public string batchRequestId { get; set; }
            public string status { get; set; }
        }
    }
}
