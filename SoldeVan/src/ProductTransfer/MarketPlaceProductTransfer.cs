/*
 * Nested context classes hold a few public fields and expose boolean predicates over marketplace
 * attribute values, category attributes, mapping options and values, technical details and
 * variations. The fields must be assigned before a method is called, because each method reads
 * only those fields and its argument. Two classes reach through to another context:
 * MatchesOptionBrand reads ParentContext.MatchTools.Kart, and MatchesVariationValue reads
 * OptionContext.Option, so those links must be set as well.
 */
using MarketPlace.Model;
using MarketPlace.Calderel;
using MarketPlace.Calderel.Urun;
using MarketPlace.Tools;
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Windows;
using SoldeVan.BL;
using static SoldeVan.BL.BLUrunAktarim;

namespace ProductTransfer
{
    internal partial class MarketPlaceProductTransfer : SoldeVan.BL.BLUrunAktarim
    {
        private sealed partial class MatchFilterContext
        {
            public CalderelAlanTipleri FieldType;
            public string SearchText;
            public EslestirmeSonuc MatchResult;
            public EslestirmeAraclari MatchTools;

            /// <summary>
            /// A FieldType left at its default value accepts every field type, and an empty
            /// SearchText accepts every description. Otherwise OmniTanim must contain SearchText as
            /// a case-sensitive substring, so "Renk" finds "Ana Renk" but not "ana renk".
            /// </summary>
            internal bool MatchesOption(Eslestirmeler_Secenek option)
            {
                if (FieldType != default(CalderelAlanTipleri) && option.CalderelAlanTipi != FieldType)
                    return false;
                return SearchText == "" || option.OmniTanim.Contains(SearchText);
            }

            /// <summary>
            /// Compares as text: id 42 matches a Sonuc of "42" but not "042" or " 42".
            /// </summary>
            internal bool MatchesResultId(CSAttributeValue value)
            {
                return value.id.ToString() == MatchResult.Sonuc;
            }

            /// <summary>
            /// Exact, case-sensitive comparison with the brand on the product card in MatchTools.
            /// </summary>
            internal bool MatchesBrand(CSAttributeValue value)
            {
                return value.name == MatchTools.Kart.Marka;
            }

            /// <summary>
            /// Converts Sonuc to a number first, so "042" matches id 42. A Sonuc that
            /// Convert.ToInt32 cannot convert throws instead of returning false.
            /// </summary>
            internal bool MatchesResultIdNumber(CSAttributeValue value)
            {
                return value.id == Convert.ToInt32(MatchResult.Sonuc);
            }
        }

        private sealed class OptionFilterContext
        {
            public Eslestirmeler_Secenek Option;
            public MatchFilterContext ParentContext;

            /// <summary>
            /// Compares the category attribute id with the option's OmniID after Convert.ToInt32. A
            /// value that cannot be converted throws rather than yielding false.
            /// </summary>
            internal bool MatchesCategoryOmniId(CSCategoryAttribute attribute)
            {
                return attribute.attributeId == Convert.ToInt32(Option.OmniID);
            }

            internal bool MatchesCategoryOmniIdAlt(CSCategoryAttribute attribute)
            {
                return attribute.attributeId == Convert.ToInt32(Option.OmniID);
            }

            /// <summary>
            /// Both sides are upper-cased and trimmed, so a name " kirmizi " matches a default of
            /// "KIRMIZI".
            /// </summary>
            internal bool MatchesDefaultName(CSAttributeValue value)
            {
                return value.name.ToUpper().Trim() == Option.DefaultDeger.ToUpper().Trim();
            }

            internal bool MatchesDefaultId(CSAttributeValue value)
            {
                // Treats the option's default value as a numeric id rather than a name.
                return value.id == Convert.ToInt32(Option.DefaultDeger);
            }

            /// <summary>
            /// Uses Equals, so the feature id must match the option's CalderelID in both value and
            /// type.
            /// </summary>
            internal bool MatchesTechnicalAttribute(UrunKartiTeknikDetay detail)
            {
                return detail.OzellikID.Equals(Option.CalderelID);
            }

            internal bool MatchesDefaultNameAlt(CSAttributeValue value)
            {
                return value.name.ToUpper().Trim() == Option.DefaultDeger.ToUpper().Trim();
            }

            /// <summary>
            /// Substring test: the variation matches when its Tanim contains the option's field
            /// name anywhere, case-sensitively.
            /// </summary>
            internal bool ContainsFieldName(VaryasyonOzellik variation)
            {
                return variation.Tanim.Contains(Option.CalderelAlanAdi);
            }

            internal bool MatchesCategoryOmniIdThird(CSCategoryAttribute attribute)
            {
                return attribute.attributeId == Convert.ToInt32(Option.OmniID);
            }

            internal bool MatchesCategoryOmniIdFourth(CSCategoryAttribute attribute)
            {
                return attribute.attributeId == Convert.ToInt32(Option.OmniID);
            }

            /// <summary>
            /// A value qualifies only if it belongs to this option and its name exactly equals the
            /// product card's brand taken from the parent context.
            /// </summary>
            internal bool MatchesOptionBrand(Eslestirmeler_Deger value)
            {
                if (value.SecenekID == Option.SecenekID)
                    return value.CalderelDegerAdi == ParentContext.MatchTools.Kart.Marka;
                return false;
            }

            internal bool MatchesCategoryOmniIdFifth(CSCategoryAttribute attribute)
            {
                return attribute.attributeId == Convert.ToInt32(Option.OmniID);
            }

            internal bool MatchesCategoryOmniIdSixth(CSCategoryAttribute attribute)
            {
                return attribute.attributeId == Convert.ToInt32(Option.OmniID);
            }

            /// <summary>
            /// Matches on the exact attribute name instead of the numeric id.
            /// </summary>
            internal bool MatchesOmniName(CSCategoryAttribute attribute)
            {
                return attribute.attributeName == Option.OmniTanim;
            }

            internal bool MatchesCategoryOmniIdSeventh(CSCategoryAttribute attribute)
            {
                return attribute.attributeId == Convert.ToInt32(Option.OmniID);
            }
        }

        private sealed class AttributeNameContext
        {
            public string ExpectedName;

            /// <summary>
            /// Upper-cases and trims both sides before comparing.
            /// </summary>
            internal bool MatchesExpectedName(CSAttributeValue value)
            {
                return value.name.ToUpper().Trim() == ExpectedName.ToUpper().Trim();
            }
        }

        private sealed class TechnicalDetailContext
        {
            public UrunKartiTeknikDetay TechnicalDetail;

            internal bool MatchesValueId(Eslestirmeler_Deger value)
            {
                // Finds the mapping value whose CalderelID equals the detail's selected value id.
                return value.CalderelID == TechnicalDetail.DegerID;
            }

            /// <summary>
            /// Both the value id and the feature id must match, so a value with the same id under
            /// another feature is rejected.
            /// </summary>
            internal bool MatchesDetailValueAndFeature(TeknikDetayDeger detailValue)
            {
                if (detailValue.ID.Equals(TechnicalDetail.DegerID))
                    return detailValue.OzellikID.Equals(TechnicalDetail.OzellikID);
                return false;
            }
        }

        private sealed class ValueMatchContext
        {
            public Eslestirmeler_Deger Value;

            /// <summary>
            /// OmniID goes through Convert.ToInt32 before the comparison with the category
            /// attribute id.
            /// </summary>
            internal bool MatchesOmniId(CSCategoryAttribute attribute)
            {
                return attribute.attributeId == Convert.ToInt32(Value.OmniID);
            }

            internal bool MatchesOmniIdAlt(CSCategoryAttribute attribute)
            {
                return attribute.attributeId == Convert.ToInt32(Value.OmniID);
            }
        }

        private sealed class VariationContext
        {
            public VaryasyonOzellik Variation;
            public OptionFilterContext OptionContext;

            /// <summary>
            /// Needs OptionContext set: a value matches only when its option id equals that
            /// option's and its name exactly equals the variation's Deger.
            /// </summary>
            internal bool MatchesVariationValue(Eslestirmeler_Deger value)
            {
                if (value.SecenekID == OptionContext.Option.SecenekID)
                    return value.CalderelDegerAdi == Variation.Deger;
                return false;
            }
        }

        /// <summary>
        /// Holds a single option for comparing variations against the option's CalderelID.
        /// </summary>
        private sealed class OptionValueContext
        {
            public Eslestirmeler_Secenek Option;

            internal bool MatchesVariationOption(VaryasyonOzellik variation)
            {
                // The variation's Deger is compared with the option's CalderelID as text, so
                // formatting differences prevent a match.
                return variation.Deger == Option.CalderelID.ToString();
            }
        }
    }
}
