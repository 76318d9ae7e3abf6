/*
 * Small helper classes carry captured values so that their instance methods can serve as
 * predicates, actions and selectors for the Trendyol transfer code. The batch classes write the
 * outcome of a Trendyol batch request onto UrunAktarimLogModel entries and match those entries to
 * a variation. The order classes filter orders by date and turn order lines into SSItem records.
 * Each class's fields must be assigned before its methods are handed out, because the methods read
 * those fields when they run.
 */
using System;
using MarketPlace.Model;

namespace SoldeVan.BL
{
    public partial class Trendyol : BLUrunAktarim
    {
        private sealed partial class BatchFailureClosure
        {
            /// <summary>
            /// Marks the log as failed and copies the shared errorMessage into it. The model text
            /// and tracking ID are reached through outerClosure.batchClosure, so that chain must
            /// already be set. Mesaj falls back to an empty string when the result model is null.
            /// </summary>
            internal void MarkLogFailed(UrunAktarimLogModel log)
            {
                log.Basarili = false;
                log.IslemTarih = DateTime.Now;
                log.HataMesaj = errorMessage;
                log.Mesaj = (outerClosure.batchClosure.resultItem.result.Model
                    != null
                    ? outerClosure.batchClosure.resultItem.result.Model
                        .ToString()
                    : string.Empty);
                log.IzlemeID =
                    outerClosure.batchClosure.batchResponse
                        .batchRequestId;
            }

            /// <summary>
            /// Used as a predicate to pick the log entries whose UrunID equals the captured
            /// variation's ID.
            /// </summary>
            internal bool MatchesVariation(UrunAktarimLogModel log)
            {
                return log.UrunID == variation.ID;
            }
        }

        private sealed class VariationIdClosure
        {
            public int variationId;

            /// <summary>
            /// Compares against variationId, which defaults to 0 until it is set.
            /// </summary>
            internal bool MatchesId(MarketPlace.Calderel.Urun.Varyasyon variation)
            {
                return variation.ID == variationId;
            }

            public VariationIdClosure()
            {
            }
        }

        private sealed class BatchResultClosure
        {
            public A.TrendyolAPIConnector.cc8e076721a7ed9ad580e2cfe0b4642c7 batchResponse;

            public c4e4268586905d21faec35c55a40003a6 resultItem;

            /// <summary>
            /// Basarili is the negation of Hatali, so a result with Hatali true is logged as
            /// unsuccessful with the result's own Mesaj as the error. The tracking ID comes from
            /// batchResponse, which must be assigned alongside resultItem.
            /// </summary>
            internal void ApplyResultLog(UrunAktarimLogModel log)
            {
                log.Basarili =
                    !resultItem.result.Hatali;
                log.IslemTarih = DateTime.Now;
                log.HataMesaj =
                    resultItem.result.Mesaj;
                log.Mesaj = (resultItem.result
                    .Model
                    != null
                    ? resultItem.result.Model.ToString()
                    : string.Empty);
                log.IzlemeID = batchResponse.batchRequestId;
            }
        }

        private sealed class OrderStoreClosure
        {
            public Trendyol owner;

            public BLMagazaEslestirme storeMatching;
        }

        private sealed class OrderPackageClosure
        {
            public orders.Content package;

            public OrderStoreClosure storeClosure;

            /// <summary>
            /// Builds an SSItem for one line of the captured package, using the line barcode as
            /// lineItemId and the line id as omnLineId.
            /// </summary>
            internal SSItem ToSSItem(orders.Line line)
            {
                SSItem ssItem = new SSItem
                {
                    price = new SSPrice
                    {
                        amount = line.price
                    },
                    lineItemId = line.barcode,
                    quantity = line.quantity,
                    merchantSku = line.merchantSku,
                    productName = line.productName,
                    vat = (package.micro
                        ? 0.0
                        : (double)line.vatBaseAmount),
                    barkodaGore = storeClosure.owner.Ayarlar.TyBarkodaGoreAktar,
                    omnLineId = line.id.ToString()
                };
                // Store ID is 0 when no store matching was found.
                ssItem.storeId = ((storeClosure.storeMatching != null)
                    ? storeClosure.storeMatching.CalderelMagazaID
                    : 0);
                ssItem.OmniChannel = new OmniChannelOrderProduct
                {
                    PackageNumber = package.id.ToString(),
                    MarketplaceProductId = line.id.ToString()
                };
                return ssItem;
            }
        }

        private sealed class OrderDateClosure
        {
            public DateTime startDate;

            public Trendyol owner;

            public Func<orders.Content, bool> dateFilter;

            public Func<orders.Line, SSItem> lineSelector;

            /// <summary>
            /// Strictly later, so an order stamped exactly at startDate is excluded.
            /// </summary>
            internal bool IsAfterStartDate(orders.Content content)
            {
                return UnixDateToDateTime(content.orderDate) > startDate;
            }

            internal bool IsNewerThanStartDate(orders.Content content)
            {
                return UnixDateToDateTime(content.orderDate) > startDate;
            }

            /// <summary>
            /// Unlike the package version, this keeps vatBaseAmount even for micro orders and sets
            /// no storeId, omnLineId or OmniChannel data.
            /// </summary>
            internal SSItem ToSSItem(orders.Line line)
            {
                return new SSItem
                {
                    price = new SSPrice
                    {
                        amount = line.price
                    },
                    lineItemId = line.barcode,
                    quantity = line.quantity,
                    merchantSku = line.merchantSku,
                    productName = line.productName,
                    vat = line.vatBaseAmount,
                    barkodaGore = owner.Ayarlar.TyBarkodaGoreAktar
                };
            }
        }

        private sealed class BarcodeClosure
        {
            public Content content;

            internal bool MatchesBarcode(PlatformUrunModel product)
            {
                // Exact equality, so a product matches only when its platform ID is the same
                // string as the content barcode.
                return product.PlatformUrunID == content.barcode;
            }
        }
    }
}
