/*
 * Small helper classes nested in the product-transfer class. Each one holds a few values in public
 * fields and exposes instance methods shaped either as predicates over log entries, mapping
 * options, attributes and values, or as actions that rewrite a transfer log entry's success flag,
 * timestamp and messages. A caller must assign the fields before using a method, because the
 * methods read them directly. One builder turns an order line into an SSItem from the parent's
 * settings and an optional store mapping. Comparisons use exact ordinal string equality, except
 * the prefix matchers, which lower-case both sides first.
 */
using MarketPlace.Model;
using MarketPlace.Calderel.Urun;
using Newtonsoft.Json.Linq;
using System;
using SoldeVan.BL;
using OrderLine = A.SFUrunAktarim.SFOrderModels.OrderLine;

namespace ProductTransfer
{
    internal partial class MarketplaceProductTransfer : BLUrunAktarim
    {
        /// <summary>
        /// Loaded once per instance by the field initializer at construction; SSItemBuilder reads
        /// SFBarkodaGoreAktar from here through its Parent reference.
        /// </summary>
        internal MarketPlace.Model.BLAyar Settings = Statik.GetAyarlar();

        private sealed class ResponseLogUpdater
        {
            public MarketPlace.Model.WebResponse Response;

            /// <summary>
            /// Success is the inverse of Response.Hatali, and the timestamp is local time. Mesaj
            /// falls back to an empty string when the response carries no model, but Response
            /// itself must be non-null.
            /// </summary>
            internal void UpdateLogFromResponse(MarketPlace.Model.UrunAktarimLogModel log)
            {
                log.Basarili = !Response.Hatali;
                log.IslemTarih = DateTime.Now;
                log.HataMesaj = Response.Mesaj;
                log.Mesaj = Response.Model?.ToString() ?? string.Empty;
            }
        }

        private sealed class JsonContext
        {
            public JObject ResponseJson;
        }

        private sealed class StockCodeMatchContext
        {
            public string StockCode;
            public JsonContext JsonContext;

            /// <summary>
            /// Exact, case-sensitive comparison, so a stock code that differs only by case or
            /// whitespace does not match.
            /// </summary>
            internal bool MatchStockCode(MarketPlace.Model.UrunAktarimLogModel log)
            {
                return log.StokKod == StockCode;
            }

            internal bool MatchStockCodeEntry(MarketPlace.Model.UrunAktarimLogModel log)
            {
                return log.StokKod == StockCode;
            }

            /// <summary>
            /// The response JSON must contain an entry keyed by StockCode. Only the inner field
            /// lookup is null-guarded, so a missing outer key leaves a null token that is then
            /// indexed.
            /// </summary>
            internal void MarkFailedWithJsonError(MarketPlace.Model.UrunAktarimLogModel log)
            {
                log.Basarili = false;
                log.HataMesaj = JsonContext.ResponseJson[StockCode][Helper.Lang(81487)]?.ToString() ?? string.Empty;
                log.Mesaj = "";
                log.IslemTarih = DateTime.Now;
            }
        }

        private sealed class ErrorMessageContext
        {
            public string ErrorText;

            /// <summary>
            /// The entry counts as successful only when the text contains the localized marker, and
            /// in that case the error message is cleared. For example, if the marker is present,
            /// Basarili is true and HataMesaj is empty; otherwise the whole text becomes HataMesaj.
            /// ErrorText must be non-null.
            /// </summary>
            internal void ApplyErrorText(MarketPlace.Model.UrunAktarimLogModel log)
            {
                log.Basarili = ErrorText.Contains(Helper.Lang(78070));
                log.HataMesaj = (ErrorText.Contains(Helper.Lang(78070))) ? string.Empty : ErrorText;
                log.Mesaj = "";
                log.IslemTarih = DateTime.Now;
            }
        }

        private sealed class ResponseLogMessageUpdater
        {
            public MarketPlace.Model.WebResponse Response;

            /// <summary>
            /// Applies the same field assignments as ResponseLogUpdater.UpdateLogFromResponse.
            /// </summary>
            internal void ApplyResponse(MarketPlace.Model.UrunAktarimLogModel log)
            {
                log.Basarili = !Response.Hatali;
                log.IslemTarih = DateTime.Now;
                log.HataMesaj = Response.Mesaj;
                log.Mesaj = Response.Model?.ToString() ?? string.Empty;
            }
        }

        private sealed class StockCodeMatchFilter
        {
            public string StockCode;

            internal bool MatchStockCodeFilter(MarketPlace.Model.UrunAktarimLogModel log)
            {
                return log.StokKod == StockCode;
            }
        }

        private sealed class ResultLogUpdater
        {
            public bool IsSuccess;
            public string Message;

            /// <summary>
            /// The same Message is written to both the error text and the plain message, whatever
            /// the value of IsSuccess.
            /// </summary>
            internal void ApplyResult(MarketPlace.Model.UrunAktarimLogModel log)
            {
                log.Basarili = IsSuccess;
                log.IslemTarih = DateTime.Now;
                log.HataMesaj = Message;
                log.Mesaj = Message;
            }
        }

        private sealed class OptionGroupMatcher
        {
            public SFCategoryAttributeModel CategoryAttribute;

            /// <summary>
            /// Compares as strings: the numeric group_id is formatted and compared with OmniID, so
            /// an OmniID with leading zeros or spaces does not match.
            /// </summary>
            internal bool MatchesOptionGroup(MarketPlace.Model.Eslestirmeler_Secenek option)
            {
                return option.OmniID == CategoryAttribute.group_id.ToString();
            }
        }

        private sealed class VariationValueMatcher
        {
            public VaryasyonOzellik VariationAttribute;

            internal bool MatchesVariationValue(MarketPlace.Model.Eslestirmeler_Deger value)
            {
                // Exact match of the stored value name against the variation's value, with no
                // trimming or case folding.
                return value.CalderelDegerAdi == VariationAttribute.Deger;
            }
        }

        private sealed class TechnicalDetailMatcher
        {
            public UrunKartiTeknikDetay ProductTechnicalDetail;

            /// <summary>
            /// Pairs with MatchesDetailValue: the first finds the attribute definition by OzellikID
            /// and the second finds the value by DegerID, both taken from the same product detail.
            /// </summary>
            internal bool MatchesDetailAttribute(TeknikDetayOzellik attribute)
            {
                return attribute.ID == ProductTechnicalDetail.OzellikID;
            }

            internal bool MatchesDetailValue(TeknikDetayDeger value)
            {
                return value.ID == ProductTechnicalDetail.DegerID;
            }
        }

        private sealed class TechnicalValueNameMatcher
        {
            public TeknikDetayDeger TechnicalValue;

            internal bool MatchesTechnicalValueName(MarketPlace.Model.Eslestirmeler_Deger value)
            {
                // Matches a mapping value whose name equals the technical value's definition text
                // exactly.
                return value.CalderelDegerAdi == TechnicalValue.Tanim;
            }
        }

        private sealed class AttributeNameMatcher
        {
            public string AttributeName;

            internal bool MatchesAttributeName(SFAttribute attribute)
            {
                // Exact, case-sensitive name comparison.
                return attribute.name == AttributeName;
            }
        }

        private sealed class AttributeNamePrefixMatcher
        {
            public VaryasyonOzellik VariationAttribute;
            internal bool StartsWithVariationValue(SFAttribute attribute)
            {
                // Both sides are lower-cased with the current culture and then prefix-tested. For
                // example, an attribute named "Kırmızı Uzun" with variation value "kırmızı"
                // matches. An empty variation value matches every attribute.
                return attribute.name.ToLower().StartsWith(VariationAttribute.Deger.ToLower());
            }

            internal bool StartsWithVariationValueCheck(SFAttribute attribute)
            {
                return attribute.name.ToLower().StartsWith(VariationAttribute.Deger.ToLower());
            }
        }

        private sealed class TechnicalDetailIdMatcher
        {
            public UrunKartiTeknikDetay ProductTechnicalDetail;

            internal bool MatchesDetailAttributeId(TeknikDetayOzellik attribute)
            {
                return attribute.ID == ProductTechnicalDetail.OzellikID;
            }

            internal bool MatchesDetailValueId(TeknikDetayDeger value)
            {
                return value.ID == ProductTechnicalDetail.DegerID;
            }
        }

        private sealed class TechnicalValuePrefixMatcher
        {
            public TeknikDetayDeger TechnicalValue;

            internal bool StartsWithTechnicalValueName(SFAttribute attribute)
            {
                // Both names are lower-cased, and the attribute must begin with the technical
                // value's definition; neither name may be null.
                return attribute.name.ToLower().StartsWith(TechnicalValue.Tanim.ToLower());
            }

            internal bool StartsWithTechnicalValueNameCheck(SFAttribute attribute)
            {
                return attribute.name.ToLower().StartsWith(TechnicalValue.Tanim.ToLower());
            }
        }

        private sealed class OptionGroupFilter
        {
            public SFOptionGroup OptionGroup;
            public Func<MarketPlace.Model.Eslestirmeler_Secenek, bool> OptionMatcher;

            /// <summary>
            /// Matches on OptionGroup.group_id only; the OptionMatcher field is not consulted here.
            /// </summary>
            internal bool MatchesOptionGroupId(MarketPlace.Model.Eslestirmeler_Secenek option)
            {
                return option.OmniID == OptionGroup.group_id.ToString();
            }
        }

        private sealed class VariationValueNameMatcher
        {
            public VaryasyonOzellik VariationAttribute;

            internal bool MatchesVariationValueName(MarketPlace.Model.Eslestirmeler_Deger value)
            {
                return value.CalderelDegerAdi == VariationAttribute.Deger;
            }
        }

        private sealed class TechnicalDetailRefMatcher
        {
            public UrunKartiTeknikDetay ProductTechnicalDetail;

            internal bool MatchesDetailAttributeRef(TeknikDetayOzellik attribute)
            {
                return attribute.ID == ProductTechnicalDetail.OzellikID;
            }

            internal bool MatchesDetailValueRef(TeknikDetayDeger value)
            {
                return value.ID == ProductTechnicalDetail.DegerID;
            }
        }

        private sealed class TechnicalValueNameEqualityMatcher
        {
            public TeknikDetayDeger TechnicalValue;

            internal bool MatchesTechnicalValueNameExact(MarketPlace.Model.Eslestirmeler_Deger value)
            {
                return value.CalderelDegerAdi == TechnicalValue.Tanim;
            }
        }

        private sealed class AttributeValueMatcher
        {
            public string AttributeValue;

            internal bool MatchesAttributeValue(SFValue value)
            {
                // Exact string equality between the attribute value and the stored value text.
                return value.value == AttributeValue;
            }
        }

        private sealed class SSItemBuilder
        {
            /// <summary>
            /// Must be set before BuildSSItem runs, because the item's barkodaGore flag is read
            /// from the parent's settings.
            /// </summary>
            public MarketplaceProductTransfer Parent;
            public BLMagazaEslestirme StoreMapping;
            public Func<OrderLine, SSItem> ItemSelector;

            /// <summary>
            /// When the line has at least one option, the first option supplies lineItemId (its
            /// barcode), omnLineId (its optionValue) and SMBarkod (its sellerBarcode). Otherwise
            /// lineItemId comes from the line's own barcode and the other two are empty strings.
            /// storeId is 0 when there is no store mapping.
            /// </summary>
            internal SSItem BuildSSItem(OrderLine line)
            {
                var item = new SSItem
                {
                    price = new SSPrice
                    {
                        amount = Convert.ToDouble(line.amount)
                    },
                    lineItemId = line.options != null && line.options.Count > 0 ? line.options[0].barcode : line.barcode,
                    quantity = Convert.ToInt32(line.quantity),
                    merchantSku = line.sellerCode,
                    productName = line.name,
                    barkodaGore = Parent.Settings.SFBarkodaGoreAktar,
                    omnLineId = line.options != null && line.options.Count > 0 ? line.options[0].optionValue : "",
                    storeId = StoreMapping != null ? StoreMapping.CalderelMagazaID : 0,
                    SMBarkod = line.options != null && line.options.Count > 0 ? line.options[0].sellerBarcode : ""
                };
                return item;
            }
        }

        private sealed class MappingSearchContext
        {
            public CalderelAlanTipleri FieldType;
            public string SearchText;
            public EslestirmeSonuc MappingResult;
            public EslestirmeAraclari MappingTools;

            /// <summary>
            /// FieldType 0 accepts any field type; any other value requires an exact type match. An
            /// empty SearchText then accepts the option, and a non-empty one requires OmniTanim to
            /// contain it. For example, FieldType 0 with SearchText "" accepts every option, while
            /// a set type with text "Renk" needs both the type and the substring to match.
            /// </summary>
            internal bool MatchesOptionField(MarketPlace.Model.Eslestirmeler_Secenek option)
            {
                if ((FieldType != 0 && option.CalderelAlanTipi == FieldType) || FieldType == 0)
                {
                    if (SearchText != "" && option.OmniTanim.Contains(SearchText))
                    {
                        return true;
                    }

                    if (SearchText == "")
                    {
                        return true;
                    }
                }

                return false;
            }

            internal bool MatchesSelectedValueId(SFValue value)
            {
                // Compares the SFValue id, formatted as a string, with the mapping result's Sonuc
                // text.
                return value.id.ToString() == MappingResult.Sonuc;
            }
        }

        private sealed class MappingPredicateContext
        {
            public MarketPlace.Model.Eslestirmeler_Secenek MappingOption;
            public MappingSearchContext MappingContext;

            /// <summary>
            /// Converts OmniID to an integer on each call. A non-numeric OmniID raises a
            /// FormatException, and a null one converts to 0. The numbered variants below repeat
            /// this same test.
            /// </summary>
            internal bool MatchesCategoryGroup(SFCategoryAttributeModel attribute)
            {
                return attribute.group_id == Convert.ToInt32(MappingOption.OmniID);
            }

            internal bool MatchesCategoryGroupSecond(SFCategoryAttributeModel attribute)
            {
                return attribute.group_id == Convert.ToInt32(MappingOption.OmniID);
            }

            internal bool MatchesDetailOzellikId(UrunKartiTeknikDetay detail)
            {
                // Uses Equals, so the IDs match only when both the value and the runtime type
                // agree.
                return detail.OzellikID.Equals(MappingOption.CalderelID);
            }

            internal bool MatchesCategoryGroupThird(SFCategoryAttributeModel attribute)
            {
                return attribute.group_id == Convert.ToInt32(MappingOption.OmniID);
            }

            /// <summary>
            /// Substring check on the variation's definition; an empty CalderelAlanAdi matches every
            /// variation.
            /// </summary>
            internal bool ContainsVariationName(VaryasyonOzellik variation)
            {
                return variation.Tanim.Contains(MappingOption.CalderelAlanAdi);
            }

            internal bool MatchesOptionGroup(SFOptionGroup group)
            {
                return group.group_id == Convert.ToInt32(MappingOption.OmniID);
            }

            internal bool MatchesDefaultValue(SFValue value)
            {
                // Matches the value whose id, formatted as text, equals the option's configured
                // default value.
                return value.id.ToString() == MappingOption.DefaultDeger;
            }

            internal bool MatchesCategoryGroupFourth(SFCategoryAttributeModel attribute)
            {
                return attribute.group_id == Convert.ToInt32(MappingOption.OmniID);
            }

            internal bool MatchesBrandValue(MarketPlace.Model.Eslestirmeler_Deger value)
            {
                // Both conditions must hold: the value belongs to this option's SecenekID, and its
                // name equals the product card's brand. MappingContext and its MappingTools.Kart
                // must therefore be assigned.
                return value.SecenekID == MappingOption.SecenekID && value.CalderelDegerAdi == MappingContext.MappingTools.Kart.Marka;
            }

            internal bool MatchesCategoryGroupFifth(SFCategoryAttributeModel attribute)
            {
                return attribute.group_id == Convert.ToInt32(MappingOption.OmniID);
            }

            internal bool MatchesCategoryGroupSixth(SFCategoryAttributeModel attribute)
            {
                return attribute.group_id == Convert.ToInt32(MappingOption.OmniID);
            }

            internal bool MatchesCategoryGroupSeventh(SFCategoryAttributeModel attribute)
            {
                return attribute.group_id == Convert.ToInt32(MappingOption.OmniID);
            }
        }

        private sealed class TechnicalDetailValueMatcher
        {
            public UrunKartiTeknikDetay ProductTechnicalDetail;
            internal bool MatchesDetailValueIdMapping(MarketPlace.Model.Eslestirmeler_Deger value)
            {
                // Matches a mapping value to the product detail by value ID only, without checking
                // the attribute.
                return value.CalderelID == ProductTechnicalDetail.DegerID;
            }

            internal bool MatchesDetailValuePair(TeknikDetayDeger value)
            {
                // Stricter than a value-only match: both the value ID and its owning attribute ID
                // must equal the product detail's pair, so the same value ID under another
                // attribute is rejected.
                return value.ID.Equals(ProductTechnicalDetail.DegerID) && value.OzellikID.Equals(ProductTechnicalDetail.OzellikID);
            }
        }

        private sealed class VariationMappingContext
        {
            public VaryasyonOzellik VariationAttribute;
            public MappingPredicateContext OptionMatchContext;

            /// <summary>
            /// Exact name match of the mapping value against the variation value.
            /// OptionMatchContext is not used by this check.
            /// </summary>
            internal bool MatchesVariationValue(MarketPlace.Model.Eslestirmeler_Deger value)
            {
                return value.CalderelDegerAdi == VariationAttribute.Deger;
            }
        }
    }
}
