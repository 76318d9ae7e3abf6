/*
 * Works out the value to send for one attribute mapping of a product or variant, and declares
 * plain models for product items with their images and attributes. GetCustomValueEslestirmeSonuc
 * takes either the mapping passed in or the first one whose field type and value match. It then
 * resolves that mapping from a custom field named in DefaultDeger, a technical detail, a variant
 * property or the brand. Translations, category attribute values found by OmniID and DefaultDeger
 * are tried in turn, and GetVaryantDeger reads a variant property directly.
 */
using MarketPlace.Model;
using MarketPlace.Calderel;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using SoldeVan.BL;

namespace SoldeVan.BL
{
    public partial class Flo : BLUrunAktarim
    {
        /// <summary>
        /// Returns an EslestirmeSonuc whose Sonuc holds either a category attribute value id or raw
        /// text. IsCustomValue and IsDefaultValue record how Sonuc was reached, and IsError is set
        /// only when an exception occurs and no value was produced.
        /// </summary>
        private EslestirmeSonuc GetCustomValueEslestirmeSonuc(EslestirmeAraclari eslestirmeAraclari, CalderelAlanTipleri calderelAlanTipleri = CalderelAlanTipleri.Bulunamadi, string calderelAlanDeger = "", Eslestirmeler_Secenek eslestirmeTip = null)
        {
            // Starts with an empty Sonuc and cleared flags, so every branch below only needs to
            // set what it finds.
            EslestirmeSonuc result = new EslestirmeSonuc();

            try
            {

                // A mapping passed in wins over the lookup, and the field type and value arguments
                // are then ignored.
                var eslestirme = (eslestirmeTip ?? eslestirmeAraclari.Eslestirmeler.Where(w => w.CalderelAlanTipi == calderelAlanTipleri && w.CalderelAlanDeger == calderelAlanDeger).FirstOrDefault());
                if (eslestirme != null)
                {
                    string value = string.Empty;
                    bool ozelAlanSecimi = false;
                    // DefaultDeger is lowercased without a null check, so a null default throws
                    // here and the caller gets IsError with an empty Sonuc.
                    if (eslestirme.DefaultDeger.ToLower().Contains("selection_field"))
                    {
                        ozelAlanSecimi = true;
                        value = eslestirme.DefaultDeger;
                    }
                    else if (!string.IsNullOrEmpty(result.Sonuc) && result.Sonuc.ToLower().Contains("selection_field"))
                    {
                        ozelAlanSecimi = true;
                        value = result.Sonuc;
                    }

                    if (ozelAlanSecimi)
                    {
                        string productAttributeValue = "";
                        // Only these five keys read a custom field, and they are compared in lower
                        // case. Any other value containing "selection_field" leaves
                        // productAttributeValue empty, so the final fallback below stores
                        // DefaultDeger itself as a default value.
                        switch (value.ToLower())
                        {
                            case "selection_field_pgroup_1":
                                productAttributeValue = eslestirmeAraclari.Kart.OzelAlan1;
                                break;
                            case "selection_field_pgroup_2":
                                productAttributeValue = eslestirmeAraclari.Kart.OzelAlan2;
                                break;
                            case "selection_field_pgroup_3":
                                productAttributeValue = eslestirmeAraclari.Kart.OzelAlan3;
                                break;
                            case "selection_field_pgroup_4":
                                productAttributeValue = eslestirmeAraclari.Kart.OzelAlan4;
                                break;
                            case "selection_field_pgroup_5":
                                productAttributeValue = eslestirmeAraclari.Kart.OzelAlan5;
                                break;
                        }

                        // An empty custom field leaves Sonuc empty, so the last-resort block
                        // returns the key itself. For example, DefaultDeger
                        // "selection_field_pgroup_2" with an empty OzelAlan2 yields Sonuc
                        // "selection_field_pgroup_2" with IsDefaultValue true.
                        if (!string.IsNullOrEmpty(productAttributeValue))
                        {
                            result.Sonuc = productAttributeValue;
                            // The category attribute is found by comparing its numeric id as a
                            // string with the mapping's OmniID. If no attribute or value matches,
                            // Sonuc keeps the raw custom field text rather than an id.
                            FLCategoryAttribute categoryAttribute = eslestirmeAraclari.FloKategoriOzellikler.categoryAttributes.Where(w => w.id.ToString() == eslestirme.OmniID).FirstOrDefault();
                            if (categoryAttribute != null)
                            {
                                // Names are compared in lower case. For example, a custom field
                                // "RED" matches an attribute value named "red" with id 42, giving
                                // Sonuc "42".
                                SoldeVan.BL.FLAttribute flAttribute = categoryAttribute.attributeValues.Where(w => w.name.ToLower() == productAttributeValue.ToLower()).FirstOrDefault();
                                if (flAttribute != null)
                                {
                                    result.Sonuc = flAttribute.id.ToString();
                                }

                                // Once the category attribute exists, the result is marked
                                // non-custom even if no value name matched and Sonuc still holds
                                // the raw field text.
                                result.IsCustomValue = false;
                            }
                        }
                    }
                    else
                    {
                        // Non-custom is the starting point here, and only the brand branch and the
                        // default resolution below can turn it on.
                        result.IsCustomValue = false;
                        if (eslestirme.CalderelAlanTipi == CalderelAlanTipleri.KategoriOzelAlanTanim)
                        {
                            // The technical detail is chosen by its Tanim equalling the mapping's
                            // ZorunluAlanAdi, and the first match wins.
                            var productTechnicalAttribute = eslestirmeAraclari.Kart.TeknikDetaylar.Where(a => a.Tanim == eslestirme.ZorunluAlanAdi).FirstOrDefault();
                            if (productTechnicalAttribute != null)
                            {
                                // DegerlerList translates a company value (FirmaDeger) into the
                                // marketplace id (OmniID), and a hit puts that id in Sonuc.
                                var enumTranslationDeger = eslestirme.DegerlerList.Where(a => a.FirmaDeger == productTechnicalAttribute.Tanim).FirstOrDefault();
                                if (enumTranslationDeger != null)
                                {
                                    result.Sonuc = enumTranslationDeger.OmniID;
                                }
                                else
                                {
                                    // Without a translation, an entry with the same Tanim in
                                    // CalderelTeknikDetayDeger supplies Sonuc as text rather than
                                    // an id.
                                    var multiSelectTextValueSelectOption = eslestirmeAraclari.CalderelTeknikDetayDeger.Where(a => a.Tanim == productTechnicalAttribute.Tanim).FirstOrDefault();
                                    if (multiSelectTextValueSelectOption != null)
                                    {
                                        result.Sonuc = multiSelectTextValueSelectOption.Tanim;
                                        result.IsCustomValue = false;
                                    }
                                }

                            }
                        }
                        else if (eslestirme.CalderelAlanTipi == CalderelAlanTipleri.VaryasyonOzel)
                        {
                            // For variant fields the match is on the property's Deger equalling
                            // ZorunluAlanAdi, the same rule GetVaryantDeger uses.
                            var productVariantSelectField = eslestirmeAraclari.Varyant.Ozellikler.Where(a => a.Deger == eslestirme.ZorunluAlanAdi).FirstOrDefault();
                            result.IsCustomValue = false;
                            if (productVariantSelectField != null)
                            {
                                // Sonuc has not been set on this path, so the block below always
                                // runs when a property was found.
                                if (string.IsNullOrEmpty(result.Sonuc))
                                {
                                    // The property's Tanim is translated first. If that fails, a
                                    // non-empty DefaultDeger is used and flagged as default, and
                                    // otherwise the property's own Deger is sent.
                                    var esl2 = eslestirme.DegerlerList.Where(a => a.FirmaDeger == productVariantSelectField.Tanim).FirstOrDefault();
                                    if (esl2 == null)
                                    {
                                        if (!string.IsNullOrEmpty(eslestirme.DefaultDeger))
                                        {
                                            result.Sonuc = eslestirme.DefaultDeger;
                                            result.IsDefaultValue = true;
                                        }
                                        else
                                        {
                                            result.Sonuc = productVariantSelectField.Deger;
                                        }
                                    }
                                    else
                                    {
                                        result.Sonuc = esl2.OmniID;
                                    }
                                }
                            }
                            else
                            {
                                // With a default present nothing is set here, and the default
                                // resolution block that follows handles it instead.
                                if (string.IsNullOrEmpty(eslestirme.DefaultDeger))
                                {
                                    string varyantDeger = GetVaryantDeger(eslestirmeAraclari, eslestirme).Value;
                                    if (!string.IsNullOrEmpty(varyantDeger))
                                    {
                                        result.Sonuc = varyantDeger;
                                    }

                                    result.IsCustomValue = false;
                                }
                            }
                        }
                        else if (eslestirme.CalderelAlanTipi == CalderelAlanTipleri.Marka)
                        {
                            // The brand is translated by MarkaId. When no translation exists and
                            // there is no default, the brand name is matched against the category
                            // attribute's values.
                            var enumTranslationDeger = eslestirme.DegerlerList.Where(a => a.FirmaDeger == eslestirmeAraclari.Kart.MarkaId).FirstOrDefault();
                            if (enumTranslationDeger != null)
                            {
                                result.Sonuc = enumTranslationDeger.OmniID;
                            }
                            else if (string.IsNullOrEmpty(eslestirme.DefaultDeger))
                            {
                                FLCategoryAttribute flAttributeIsAllowedCustomValue = eslestirmeAraclari.FloKategoriOzellikler.categoryAttributes.Where(w => w.id.ToString() == eslestirme.OmniID).FirstOrDefault();
                                if (flAttributeIsAllowedCustomValue != null)
                                {
                                    // allowCustom is copied first, but a brand name with no
                                    // matching value falls back to the plain brand text and is
                                    // forced back to non-custom.
                                    result.IsCustomValue = flAttributeIsAllowedCustomValue.allowCustom;
                                    SoldeVan.BL.FLAttribute flAttribute = flAttributeIsAllowedCustomValue.attributeValues.Where(w => w.name.ToLower() == eslestirmeAraclari.Kart.Marka.ToLower()).FirstOrDefault();
                                    if (flAttribute != null)
                                    {
                                        result.Sonuc = flAttribute.id.ToString();
                                    }
                                    else
                                    {
                                        result.Sonuc = eslestirmeAraclari.Kart.Marka;
                                        result.IsCustomValue = false;
                                    }
                                }
                            }
                        }

                        // "Seçilmedi" is treated as no default here, so it is never resolved
                        // against the marketplace's attribute values. The final fallback below
                        // skips it as well.
                        if (string.IsNullOrEmpty(result.Sonuc) && !string.IsNullOrEmpty(eslestirme.DefaultDeger) && eslestirme.DefaultDeger != "Seçilmedi")
                        {
                            FLCategoryAttribute flAttributeIsAllowedCustomValue = eslestirmeAraclari.FloKategoriOzellikler.categoryAttributes.Where(w => w.id.ToString() == eslestirme.OmniID).FirstOrDefault();
                            if (flAttributeIsAllowedCustomValue != null)
                            {
                                result.IsCustomValue = flAttributeIsAllowedCustomValue.allowCustom;
                                SoldeVan.BL.FLAttribute flAttribute = flAttributeIsAllowedCustomValue.attributeValues.Where(w => w.name.ToLower() == eslestirme.DefaultDeger.ToLower()).FirstOrDefault();
                                if (flAttribute != null)
                                {
                                    result.Sonuc = flAttribute.id.ToString();
                                }
                            }
                            else
                            {
                                // When the category has no attribute with this OmniID, the
                                // mapping's own AllowCustom setting decides whether a custom value
                                // is allowed.
                                result.IsCustomValue = eslestirme.AllowCustom;
                            }
                        }
                    }

                    // This is the last resort for every path. Whenever nothing else produced a
                    // value, a non-empty DefaultDeger other than "Seçilmedi" is returned as a
                    // default, non-custom value.
                    if (string.IsNullOrEmpty(result.Sonuc))
                    {
                        if (!string.IsNullOrEmpty(eslestirme.DefaultDeger) && eslestirme.DefaultDeger != "Seçilmedi")
                        {
                            result.Sonuc = eslestirme.DefaultDeger;
                            result.IsCustomValue = false;
                            result.IsDefaultValue = true;
                        }
                    }
                }
                else
                {
                    // Without a mapping the result is always flagged as custom, and Sonuc is
                    // filled only if a variant value is returned.
                    string varyantDeger = GetVaryantDeger(eslestirmeAraclari, eslestirme).Value;
                    if (!string.IsNullOrEmpty(varyantDeger))
                    {
                        result.Sonuc = varyantDeger;
                    }

                    result.IsCustomValue = true;
                }
            }
            catch
            {
                // Any exception ends resolution at the point it was thrown, and whatever Sonuc
                // held by then is kept.
                result.IsError = true;
            }

            // A value set before an exception still counts as success. For example, if Sonuc was
            // "42" when a later step threw, IsError is cleared and "42" is returned.
            if (!string.IsNullOrEmpty(result.Sonuc))
            {
                result.IsError = false;
            }

            return result;
        }

        /// <summary>
        /// Returns ("", "") when there is no mapping, the variant has no properties or none match.
        /// Otherwise Key is the property's Tanim and Value is its Deger.
        /// </summary>
        public static KeyValuePair<string, string> GetVaryantDeger(EslestirmeAraclari eslestirmeAraclari, Eslestirmeler_Secenek esle)
        {
            // Empty strings stand for "not found", so callers test Value with string.IsNullOrEmpty
            // rather than checking for null.
            KeyValuePair<string, string> result = new KeyValuePair<string, string>("", "");
            // A null property list or a null mapping yields no match instead of throwing, but a
            // null Varyant would still throw.
            var productVariantField = eslestirmeAraclari.Varyant.Ozellikler != null && esle != null ? eslestirmeAraclari.Varyant.Ozellikler.Where(a => a.Deger == esle.ZorunluAlanAdi).FirstOrDefault() : null;
            if (productVariantField != null)
            {
                result = new KeyValuePair<string, string>(productVariantField.Tanim, productVariantField.Deger);
            }

            return result;
        }

        /// <summary>
        /// The following types carry only data. With Newtonsoft's default naming, their lowercase
        /// property names become the JSON keys unchanged.
        /// </summary>
        public class FLImage
        {
            public string url { get; set; }
        }

        public class FLAttribute
        {
            public int attributeId { get; set; }
            /// <summary>
            /// The value id is nullable, so an attribute can be listed without a selected value id.
            /// </summary>
            public int? attributeValueId { get; set; }
        }

        /// <summary>
        /// Describes one product entry: identifiers, brand and category ids, stock, prices as
        /// doubles, VAT rate, cargo company, images and attribute pairs.
        /// </summary>
        public class FLItem
        {
            public string barcode { get; set; }
            public string title { get; set; }
            public string productMainId { get; set; }
            public int brandId { get; set; }
            public int categoryId { get; set; }
            public int quantity { get; set; }
            public string stockCode { get; set; }
            public double dimensionalWeight { get; set; }
            public string description { get; set; }
            public string currencyType { get; set; }
            public double listPrice { get; set; }
            public double salePrice { get; set; }
            public int vatRate { get; set; }
            public int cargoCompanyId { get; set; }
            public List<FLImage> images { get; set; }
            /// <summary>
            /// Uses this class's nested FLAttribute, which has an id pair, not the
            /// SoldeVan.BL.FLAttribute type with id and name used during resolution.
            /// </summary>
            public List<FLAttribute> attributes { get; set; }
        }

        public class FLProductModel
        {
            /// <summary>
            /// Wraps the items in a single list, so several products can be sent in one payload.
            /// </summary>
            public List<FLItem> items { get; set; }
        }

        public partial class FLUpdateItem
        {
            /// <summary>
            /// Nullable, so an update can leave the delivery duration without a value.
            /// </summary>
            public int? deliveryDuration { get; set; }
        }
    }
}
