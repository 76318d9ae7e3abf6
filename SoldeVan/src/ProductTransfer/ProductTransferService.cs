/*
 * Small capture classes each hold one or two values in public fields, such as a save-product
 * response, a SKU, a platform product, an option setting or a technical detail. Their methods are
 * predicates that compare that value with list items, or actions that fill in a transfer log
 * entry. The matchers compare stock codes, product IDs, attribute names and definitions, each with
 * its own trimming and case rules. The log appliers set the success flag, message or error, the
 * current time, and a matching ID and name reached through a chain of captured scopes. Callers
 * must fill every field a method reads before calling it, or member access throws
 * NullReferenceException.
 */
using System;

namespace ProductTransfer
{
    partial class ProductTransferService : SoldeVan.BL.BLUrunAktarim, IDisposable
    {
        /// <summary>
        /// Holds a save response together with the mapping it was produced under. Both methods
        /// dereference Response.product, so Response must be set before either is called.
        /// </summary>
        sealed class ProductResultContext
        {
            public SoldeVan.N11WebUrunServis.SaveProductResponse Response;
            public ProductTransferService.ProductMapping ProductMapping;
            /// <summary>
            /// A platform product matches only when PlatformUrunID equals the seller code echoed in
            /// the response exactly, with no trimming or case folding.
            /// </summary>
            internal bool MatchPlatformProductId(MarketPlace.Model.PlatformUrunModel product) { return product.PlatformUrunID == Response.product.productSellerCode; }

            internal void ApplySuccessLog(MarketPlace.Model.UrunAktarimLogModel log)
            {
                log.Basarili = true;
                // The success message stores the id returned in the response, converted to text.
                log.Mesaj = Response.product.id.ToString();
                log.IslemTarih = DateTime.Now;
                // The matching is reached through six hops (parentScope, entryScope,
                // attributeFilter, option, optionScope, matching). A null at any hop throws before
                // the log is changed further, which leaves Basarili, Mesaj and IslemTarih already
                // set.
                log.EslestirmeID = ProductMapping.parentScope.entryScope.attributeFilter.option.optionScope.matching.ID;
                log.EslestirmeAdi = ProductMapping.parentScope.entryScope.attributeFilter.option.optionScope.matching.Tanim;
            }
        }

        sealed class SkuStockFilter
        {
            public SoldeVan.N11WebUrunServis.ProductSku Sku;
            /// <summary>
            /// A log matches when its UrunID as text equals the seller stock code, and otherwise
            /// when its StokKod does. For example, UrunID 42 with seller code "42" matches whatever
            /// StokKod holds.
            /// </summary>
            internal bool MatchSellerStockCodeLog(MarketPlace.Model.UrunAktarimLogModel log) { if (!(log.UrunID.ToString() == Sku.sellerStockCode)) { return log.StokKod == Sku.sellerStockCode; } return true; }

            /// <summary>
            /// Both sides are trimmed, so "AB1 " matches "AB1", but case still matters. A null
            /// StokKodu throws.
            /// </summary>
            internal bool MatchVariantStockCode(MarketPlace.Calderel.Urun.Varyasyon variation) { return variation.StokKodu.Trim() == Sku.sellerStockCode.Trim(); }
        }

        sealed class CustomFieldFilter
        {
            public MarketPlace.Model.PlatformUrunModel PlatformProduct;
            /// <summary>
            /// Both conditions must hold: AlanDeger equals UrunID, and Tanim equals a resource
            /// text. UrunID is passed as object, so framework Equals needs matching runtime types,
            /// and the text "5" does not equal the number 5.
            /// </summary>
            internal bool MatchCustomFieldName(MarketPlace.Calderel.Custom.Entegrasyon integration) { if (integration.AlanDeger.Equals((object)PlatformProduct.UrunID)) { return integration.Tanim.Equals(ResourceText.GetString(720137)); } return false; }
        }

        /// <summary>
        /// Shared state for one attribute pass: the attribute name, the current variant and its
        /// option mapping. The eight MatchAttributeName methods perform the identical exact
        /// comparison, so whichever one a caller uses gives the same result.
        /// </summary>
        sealed class AttributeFilter
        {
            /// <summary>
            /// Read when each match runs, not when a delegate is created, so changing it between
            /// calls changes what later calls match.
            /// </summary>
            public string attributeName;
            public MarketPlace.Calderel.Urun.Varyasyon variant;
            public ProductTransferService.VariantMapping option;
            public Func<SoldeVan.N11WebUrunServis.ProductAttributeRequest, bool> NameFilterFunc;
            public Predicate<SoldeVan.N11WebUrunServis.ProductAttributeRequest> NameFilterPredicate;
            public Func<SoldeVan.N11WebUrunServis.ProductAttributeRequest, bool> NameFilterFuncAlt;
            public Predicate<SoldeVan.N11WebUrunServis.ProductAttributeRequest> NameFilterPredicateAlt;
            public Func<SoldeVan.N11WebUrunServis.ProductAttributeRequest, bool> NameFilterFuncSecond;
            public Predicate<SoldeVan.N11WebUrunServis.ProductAttributeRequest> NameFilterPredicateSecond;
            public Func<SoldeVan.N11WebUrunServis.ProductAttributeRequest, bool> NameFilterFuncThird;
            public Predicate<SoldeVan.N11WebUrunServis.ProductAttributeRequest> NameFilterPredicateThird;
            internal bool MatchAttributeNameOne(SoldeVan.N11WebUrunServis.ProductAttributeRequest attribute) { return attribute.name == attributeName; }

            internal bool MatchAttributeNameTwo(SoldeVan.N11WebUrunServis.ProductAttributeRequest attribute) { return attribute.name == attributeName; }

            internal bool MatchAttributeNameThree(SoldeVan.N11WebUrunServis.ProductAttributeRequest attribute) { return attribute.name == attributeName; }

            internal bool MatchAttributeNameFour(SoldeVan.N11WebUrunServis.ProductAttributeRequest attribute) { return attribute.name == attributeName; }

            /// <summary>
            /// Currency definitions are compared after ToUpper on both sides, without trimming.
            /// Both sides use the current culture, so they fold the same way. variant must be set
            /// before this is called.
            /// </summary>
            internal bool MatchCurrency(MarketPlace.Calderel.Urun.ParaBirimi currency) { return currency.Tanim.ToUpper() == variant.ParaBirimi.ToUpper(); }

            internal bool MatchAttributeNameFive(SoldeVan.N11WebUrunServis.ProductAttributeRequest attribute) { return attribute.name == attributeName; }

            internal bool MatchAttributeNameSix(SoldeVan.N11WebUrunServis.ProductAttributeRequest attribute) { return attribute.name == attributeName; }

            internal bool MatchAttributeNameSeven(SoldeVan.N11WebUrunServis.ProductAttributeRequest attribute) { return attribute.name == attributeName; }

            internal bool MatchAttributeNameEight(SoldeVan.N11WebUrunServis.ProductAttributeRequest attribute) { return attribute.name == attributeName; }
        }

        /// <summary>
        /// Uses the same log and trimmed variant rules as SkuStockFilter, plus a match against
        /// platform products.
        /// </summary>
        sealed class SkuPlatformFilter
        {
            public SoldeVan.N11WebUrunServis.ProductSku Sku;
            internal bool MatchLogStockCode(MarketPlace.Model.UrunAktarimLogModel log) { if (!(log.UrunID.ToString() == Sku.sellerStockCode)) { return log.StokKod == Sku.sellerStockCode; } return true; }

            /// <summary>
            /// Unlike the variant match, the platform stock code is compared without trimming, so
            /// "AB1 " does not match "AB1".
            /// </summary>
            internal bool MatchPlatformStockCode(MarketPlace.Model.PlatformUrunModel product) { return product.PlatformStokKod == Sku.sellerStockCode; }

            internal bool MatchVariantStockCodeTrimmed(MarketPlace.Calderel.Urun.Varyasyon variation) { return variation.StokKodu.Trim() == Sku.sellerStockCode.Trim(); }
        }

        /// <summary>
        /// Fills a failure log from two sources: the message comes from ErrorResponse and the code
        /// from the captured result context. ProductResult.Response must already be set.
        /// </summary>
        sealed class ErrorResultUpdater
        {
            public ProductTransferService.ErrorResponse ErrorResponse;
            public ProductTransferService.ProductResultContext ProductResult;
            internal void ApplyErrorLog(MarketPlace.Model.UrunAktarimLogModel log)
            {
                log.Basarili = false;
                log.HataMesaj = ErrorResponse.ErrorMessage;
                // The error code comes from the result section of the save response, not from
                // ErrorResponse.
                log.HataKodu = ProductResult.Response.result.errorCode;
                log.IslemTarih = DateTime.Now;
                log.EslestirmeID = ProductResult.ProductMapping.parentScope.entryScope.attributeFilter.option.optionScope.matching.ID;
                log.EslestirmeAdi = ProductResult.ProductMapping.parentScope.entryScope.attributeFilter.option.optionScope.matching.Tanim;
            }
        }

        sealed class ExceptionLogUpdater
        {
            public Exception Exception;
            public ProductTransferService.ProductMapping ProductMapping;
            internal void ApplyExceptionLog(MarketPlace.Model.UrunAktarimLogModel log)
            {
                log.Basarili = false;
                // The error text is the matching's definition, then a resource separator text,
                // then the exception message. For a matching "X" and a timeout exception, the text
                // reads "X", the separator, then the timeout message.
                log.HataMesaj = ProductMapping.parentScope.entryScope.attributeFilter.option.optionScope.matching.Tanim + ResourceText.GetString(804205) + Exception.Message.ToString();
                log.IslemTarih = DateTime.Now;
                log.EslestirmeID = ProductMapping.parentScope.entryScope.attributeFilter.option.optionScope.matching.ID;
                log.EslestirmeAdi = ProductMapping.parentScope.entryScope.attributeFilter.option.optionScope.matching.Tanim;
            }
        }

        /// <summary>
        /// Same role as ProductResultContext, but it holds a ProductMappingEntry, so the matching
        /// is reached through four hops starting at attributeFilter instead of six.
        /// </summary>
        sealed class ProductResultFilter
        {
            public SoldeVan.N11WebUrunServis.SaveProductResponse Response;
            public ProductTransferService.ProductMappingEntry ProductMappingEntry;
            internal bool MatchPlatformProductIdFilter(MarketPlace.Model.PlatformUrunModel product) { return product.PlatformUrunID == Response.product.productSellerCode; }

            internal void ApplySuccessLogById(MarketPlace.Model.UrunAktarimLogModel log)
            {
                log.Basarili = true;
                log.Mesaj = Response.product.id.ToString();
                log.IslemTarih = DateTime.Now;
                log.EslestirmeID = ProductMappingEntry.attributeFilter.option.optionScope.matching.ID;
                log.EslestirmeAdi = ProductMappingEntry.attributeFilter.option.optionScope.matching.Tanim;
            }
        }

        /// <summary>
        /// Repeats the SkuStockFilter rules: a UrunID-as-text or StokKod match for logs, and a
        /// trimmed comparison for variants.
        /// </summary>
        sealed class SkuLogFilter
        {
            public SoldeVan.N11WebUrunServis.ProductSku Sku;
            internal bool MatchSkuLogStockCode(MarketPlace.Model.UrunAktarimLogModel log) { if (!(log.UrunID.ToString() == Sku.sellerStockCode)) { return log.StokKod == Sku.sellerStockCode; } return true; }

            internal bool MatchSkuVariantStockCode(MarketPlace.Calderel.Urun.Varyasyon variation) { return variation.StokKodu.Trim() == Sku.sellerStockCode.Trim(); }
        }

        /// <summary>
        /// Same three checks as SkuPlatformFilter. Only the platform comparison skips trimming.
        /// </summary>
        sealed class SkuPlatformCodeFilter
        {
            public SoldeVan.N11WebUrunServis.ProductSku Sku;
            internal bool MatchSkuLogCode(MarketPlace.Model.UrunAktarimLogModel log) { if (!(log.UrunID.ToString() == Sku.sellerStockCode)) { return log.StokKod == Sku.sellerStockCode; } return true; }

            internal bool MatchSkuPlatformCode(MarketPlace.Model.PlatformUrunModel product) { return product.PlatformStokKod == Sku.sellerStockCode; }

            internal bool MatchSkuVariantCode(MarketPlace.Calderel.Urun.Varyasyon variation) { return variation.StokKodu.Trim() == Sku.sellerStockCode.Trim(); }
        }

        /// <summary>
        /// Pairs with ProductResultFilter. The error code is taken from that filter's captured
        /// response, so it must be set first.
        /// </summary>
        sealed class ErrorResultFilter
        {
            public ProductTransferService.ErrorResponse ErrorResponse;
            public ProductTransferService.ProductResultFilter ProductResult;
            internal void ApplyErrorResult(MarketPlace.Model.UrunAktarimLogModel log)
            {
                log.Basarili = false;
                log.HataMesaj = ErrorResponse.ErrorMessage;
                log.HataKodu = ProductResult.Response.result.errorCode;
                log.IslemTarih = DateTime.Now;
                log.EslestirmeID = ProductResult.ProductMappingEntry.attributeFilter.option.optionScope.matching.ID;
                log.EslestirmeAdi = ProductResult.ProductMappingEntry.attributeFilter.option.optionScope.matching.Tanim;
            }
        }

        sealed class ExceptionResultUpdater
        {
            public Exception Exception;
            public ProductTransferService.ProductMappingEntry ProductMappingEntry;
            internal void ApplyExceptionResult(MarketPlace.Model.UrunAktarimLogModel log)
            {
                log.Basarili = false;
                // Built the same way as the exception text in ExceptionLogUpdater, but the
                // matching is reached through the shorter entry chain.
                log.HataMesaj = ProductMappingEntry.attributeFilter.option.optionScope.matching.Tanim + ResourceText.GetString(804205) + Exception.Message.ToString();
                log.IslemTarih = DateTime.Now;
                log.EslestirmeID = ProductMappingEntry.attributeFilter.option.optionScope.matching.ID;
                log.EslestirmeAdi = ProductMappingEntry.attributeFilter.option.optionScope.matching.Tanim;
            }
        }

        sealed class OptionFilter
        {
            public MarketPlace.Model.Eslestirmeler_Secenek OptionSetting;
            /// <summary>
            /// An exact, case-sensitive match of the attribute name against OmniTanim.
            /// </summary>
            internal bool MatchOptionName(SoldeVan.N11WebUrunServis.ProductAttributeRequest attribute) { return attribute.name == OptionSetting.OmniTanim; }
        }

        sealed class OptionNameFilter
        {
            public MarketPlace.Model.Eslestirmeler_Secenek OptionSetting;
            /// <summary>
            /// Both names are upper-cased and trimmed, so " renk" matches "RENK".
            /// MatchOptionNameUpperAlt below applies the identical rule.
            /// </summary>
            internal bool MatchOptionNameUpper(SoldeVan.N11WebUrunServis.ProductAttributeRequest attribute) { return attribute.name.ToUpper().Trim() == OptionSetting.OmniTanim.ToUpper().Trim(); }

            internal bool MatchOptionNameUpperAlt(SoldeVan.N11WebUrunServis.ProductAttributeRequest attribute) { return attribute.name.ToUpper().Trim() == OptionSetting.OmniTanim.ToUpper().Trim(); }
        }

        sealed class TechnicalDetailFilter
        {
            public MarketPlace.Calderel.Urun.UrunKartiTeknikDetay TechnicalDetail;
            internal bool MatchTechnicalAttribute(MarketPlace.Calderel.Urun.TeknikDetayOzellik attribute) { return attribute.ID == TechnicalDetail.OzellikID; }

            /// <summary>
            /// A value must match both DegerID and OzellikID, so a value ID reused under another
            /// attribute is rejected. For example, DegerID 7 with OzellikID 3 does not match a
            /// value with ID 7 and OzellikID 4.
            /// </summary>
            internal bool MatchTechnicalValue(MarketPlace.Calderel.Urun.TeknikDetayDeger value) { if (value.ID == TechnicalDetail.DegerID) { return value.OzellikID == TechnicalDetail.OzellikID; } return false; }
        }

        sealed class TechnicalValueFilter
        {
            public MarketPlace.Calderel.Urun.TeknikDetayOzellik TechnicalAttribute;
            public MarketPlace.Calderel.Urun.TeknikDetayDeger TechnicalValue;
            /// <summary>
            /// All three conditions must hold: the field name equals the attribute's Tanim, the
            /// field type is OzellikDeger, and PlatformTipi is 1. The name comparison is exact.
            /// </summary>
            internal bool MatchCalderelField(MarketPlace.Model.Eslestirmeler_Secenek option) { if (option.CalderelAlanAdi == TechnicalAttribute.Tanim) { if (option.CalderelAlanTipi == MarketPlace.Model.CalderelAlanTipleri.OzellikDeger) { return option.PlatformTipi == 1; } } return false; }

            /// <summary>
            /// Value names are compared ignoring case and surrounding whitespace. A null
            /// CalderelDegerAdi throws.
            /// </summary>
            internal bool MatchCalderelValueName(MarketPlace.Model.Eslestirmeler_Deger value) { return value.CalderelDegerAdi.ToUpper().Trim() == TechnicalValue.Tanim.ToUpper().Trim(); }
        }

        sealed class OptionNameMatcher
        {
            public MarketPlace.Model.Eslestirmeler_Secenek OptionSetting;
            /// <summary>
            /// Applies the same exact comparison as OptionFilter.MatchOptionName.
            /// </summary>
            internal bool MatchOptionOmniName(SoldeVan.N11WebUrunServis.ProductAttributeRequest attribute) { return attribute.name == OptionSetting.OmniTanim; }
        }

        sealed class ParameterHolder
        {
            /// <summary>
            /// Starts at 0, so a caller that reads Index before setting it sees the first position.
            /// </summary>
            public int Index = 0;
            public ProductTransferService.AttributeFilter FilterHolder;
        }
    }
}
