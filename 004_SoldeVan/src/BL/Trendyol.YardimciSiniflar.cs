using System;
using MarketPlace.Model;

namespace SoldeVan.BL
{
    public partial class Trendyol : BLUrunAktarim
    {
        private sealed partial class c299ca366824c22a29a6f16eae1f2af2a
        {
            internal void MarkLogFailed(UrunAktarimLogModel log)
            {
                // Every matching log is marked failed with the current time, the shared error text
                // and the batch request ID.
                log.Basarili = false;
                log.IslemTarih = DateTime.Now;
                log.HataMesaj = c2ab70e47b2bdf81ee81c412c0ff43795;
                // A null model gives an empty message instead of a null, so the log never holds
                // null here.
                log.Mesaj = (ca8474eb3ca7ed9e23323e70122907a24.c6131aeeb1f842b779725b6daf6f87f4d.c5b86ace0e17360c83b063b2cbb0ecc49.cea0c76891ca52d7e36f5d27f3f8c6e3a.Model
                    != null
                    ? ca8474eb3ca7ed9e23323e70122907a24.c6131aeeb1f842b779725b6daf6f87f4d.c5b86ace0e17360c83b063b2cbb0ecc49.cea0c76891ca52d7e36f5d27f3f8c6e3a.Model
                        .ToString()
                    : string.Empty);
                log.IzlemeID =
                    ca8474eb3ca7ed9e23323e70122907a24.c6131aeeb1f842b779725b6daf6f87f4d.c1381700e4e40dbb430014c31d0c1218b
                        .batchRequestId;
            }

            internal bool MatchesVariation(UrunAktarimLogModel log)
            {
                // Compares by product ID, so every log for that product matches, not only the
                // first.
                return log.UrunID == c6b51498396c53dad25a50f637c12bc45.ID;
            }
        }

        private sealed class VariationIdClosure
        {
            public int variationId;

            /// <summary>
            /// Equality on ID alone; a duplicate ID would match more than one variation.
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
            /// A result item marked as faulty becomes a failed log; the batch request ID is
            /// recorded so the entry can be matched to its batch.
            /// </summary>
            internal void ApplyResultLog(UrunAktarimLogModel log)
            {
                log.Basarili =
                    !resultItem.cea0c76891ca52d7e36f5d27f3f8c6e3a.Hatali;
                log.IslemTarih = DateTime.Now;
                log.HataMesaj =
                    resultItem.cea0c76891ca52d7e36f5d27f3f8c6e3a.Mesaj;
                log.Mesaj = (resultItem.cea0c76891ca52d7e36f5d27f3f8c6e3a
                    .Model
                    != null
                    ? resultItem.cea0c76891ca52d7e36f5d27f3f8c6e3a.Model.ToString()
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

            internal SSItem ToSSItem(orders.Line line)
            {
                // A micro package always sends zero VAT; otherwise the line's VAT base amount is
                // converted to double.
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
                // With no store match the line gets store ID zero rather than failing.
                ssItem.storeId = ((storeClosure.storeMatching != null)
                    ? storeClosure.storeMatching.CalderelMagazaID
                    : 0);
                // Package ID and line ID are kept as strings so the order line can be traced back
                // to its marketplace package and product line.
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
            /// Only orders strictly after the start date pass; an order exactly at the start date
            /// is dropped.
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
            /// Unlike the package-level mapping, this one sets no store, OmniChannel data or line
            /// ID, and applies VAT even for micro packages.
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

            /// <summary>
            /// An exact, case-sensitive string match between the platform product ID and the
            /// barcode.
            /// </summary>
            internal bool MatchesBarcode(PlatformUrunModel product)
            {
                return product.PlatformUrunID == content.barcode;
            }
        }
    }
}
