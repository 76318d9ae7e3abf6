/*
 * Builds the marketplace attribute and option lists for one product card by matching each category
 * group held in the mapping tools against the saved field mappings, the product's variants, its
 * technical details and its custom fields. GetAttributteList makes one Attribute per category
 * attribute group. It takes the value from the saved mapping's field type, or, when no mapping is
 * saved, from name matches against variant properties and then technical details. GetOptionsList
 * makes one Option per option group and variant, carrying that variant's barcode, stock code and
 * stock quantity, and resolves the value the same way. Both methods treat a value id of 0 as
 * unresolved and drop such entries, so a group that matches nothing adds nothing to the result.
 * The saved mapping list is shared by both methods and is tied to a group by the group id written
 * as text.
 */
using MarketPlace.Model;
using MarketPlace.Calderel.Urun;
using MarketPlace.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using SoldeVan.BL;
using Attribute = A.SFUrunAktarim.ProductAttribute;
using Option = A.SFUrunAktarim.ProductOption;

namespace A
{
    internal partial class SFUrunAktarim : BLUrunAktarim
    {
        /// <summary>
        /// Returns only the groups whose value resolved to a positive id. A null or empty group
        /// list gives an empty list, not null. eslestirmeSecenek is queried once per group, so it
        /// must not be null when there are groups.
        /// </summary>
        protected List<Attribute> GetAttributteList(UrunKarti item, EslestirmeAraclari esl, List<Eslestirmeler_Secenek> eslestirmeSecenek)
        {
            var degerler = esl.BradeNexKategoriOzellikler;
            List<Attribute> attributes = new List<Attribute>();
            if (degerler != null)
            {
                if (degerler.Count > 0)
                {
                    foreach (var deger in degerler)
                    {
                        Attribute attribute = new Attribute();
                        attribute.attributeId = deger.group_id;

                        // The mapping is found by comparing its OmnitEmsalID text with the group
                        // id turned into a string, so group id 12 matches only "12". If several
                        // mappings match, the first one wins.
                        var eslesme = eslestirmeSecenek.Where(k => k.OmnitEmsalID == deger.group_id.ToString()).FirstOrDefault();

                        if (eslesme != null)
                        {
                            if (eslesme.CalderelAlanTipi == CalderelAlanTipleri.Varyasyon)
                            {
                                // Every property of every variant is checked, and each match
                                // overwrites attributeValueId. The value from the last matching
                                // property is the one kept, and the default is used only while
                                // nothing has matched.
                                foreach (var tv in item.Varyasyonlar)
                                {
                                    foreach (var varyasyon in tv.Ozellikler)
                                    {
                                        // Saved values are compared with the property's Tanim
                                        // using ==, so the comparison is case-sensitive. The
                                        // option version below compares with the property's Deger
                                        // instead.
                                        var dgr = eslesme.DegerlerList.Where(k => k.CalderelBuyukKucuk == varyasyon.Tanim).FirstOrDefault();
                                        if (dgr != null)
                                        {
                                            attribute.attributeValueId = Convert.ToInt32(dgr.OmniID);
                                        }
                                        else
                                        {
                                            if (!string.IsNullOrEmpty(eslesme.DefaultDeger) && attribute.attributeValueId == 0)
                                            {
                                                // The default is used only when no saved value has
                                                // matched.
                                                attribute.attributeValueId = Convert.ToInt32(eslesme.DefaultDeger);
                                            }  
                                        }
                                    }
                                }
                            }
                            else if (eslesme.CalderelAlanTipi == CalderelAlanTipleri.TeknikOzellik)
                            {
                                // Each technical detail holds two ids that are resolved to a
                                // property and a value through the lookup lists in esl. A detail
                                // whose property or value id is not found there is skipped.
                                foreach (var td in item.TeknikDetaylar)
                                {
                                    var to = esl.CalderelTeknikDetayOzellik.Where(k => k.ID == td.OzellikID).FirstOrDefault();
                                    var td_ = esl.CalderelTeknikDetayDeger.Where(k => k.ID == td.DegerID).FirstOrDefault();
                                    if (to != null && td_ != null)
                                    {

                                        // Only the value's Tanim is compared with the saved
                                        // values. The resolved property is needed only to decide
                                        // whether the detail is used at all.
                                        var oz = eslesme.DegerlerList.Where(k => k.CalderelBuyukKucuk == td_.Tanim).FirstOrDefault();
                                        if (oz != null)
                                        {
                                            attribute.attributeValueId = Convert.ToInt32(oz.OmniID);
                                        }
                                        else
                                        {
                                            // Unlike the variant branch, this has no check for an
                                            // earlier match, so the last resolved detail decides.
                                            // Example: detail A matches a saved entry with id 5,
                                            // then detail B has no saved entry and the default is
                                            // "9", which leaves 9.
                                            if (!string.IsNullOrEmpty(eslesme.DefaultDeger))
                                            {
                                                attribute.attributeValueId = Convert.ToInt32(eslesme.DefaultDeger);
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // For any other field type, DefaultDeger either names a custom
                                // field or holds a fixed value id. The text is lowercased first,
                                // so the marker is found whatever its letter case.
                                if (!string.IsNullOrEmpty(eslesme.DefaultDeger) && eslesme.DefaultDeger.ToLower().Contains("ozelalan"))
                                {
                                    string deger_ = "";
                                    // Only the exact names ozelalan1 to ozelalan5 pick a field. A
                                    // text such as "ozelalan6" contains the marker but matches no
                                    // case, so deger_ stays empty, no value is set, and the
                                    // numeric default below is skipped as well.
                                    switch (eslesme.DefaultDeger.ToLower())
                                    {
                                        case "ozelalan1":
                                            deger_ = item.OzelAlan1;
                                            break;
                                        case "ozelalan2":
                                            deger_ = item.OzelAlan2;
                                            break;
                                        case "ozelalan3":
                                            deger_ = item.OzelAlan3;
                                            break;
                                        case "ozelalan4":
                                            deger_ = item.OzelAlan4;
                                            break;
                                        case "ozelalan5":
                                            deger_ = item.OzelAlan5;
                                            break;
                                    }

                                    if (!string.IsNullOrEmpty(deger_))
                                    {
                                        // The custom field's text must equal the name of a value
                                        // in the category group exactly, letter case included.
                                        // That value's id is used directly, with no conversion.
                                        var atri = deger.attributes.Where(k => k.name == deger_).FirstOrDefault();
                                        if (atri != null)
                                        {
                                            attribute.attributeValueId = atri.id;
                                        }
                                    }
                                }
                                else
                                {
                                    if (!string.IsNullOrEmpty(eslesme.DefaultDeger))
                                    {
                                        // DefaultDeger is parsed as a number here. Text that is
                                        // not a whole number makes Convert.ToInt32 throw a
                                        // FormatException, which stops the whole list.
                                        attribute.attributeValueId = Convert.ToInt32(eslesme.DefaultDeger);
                                    }

                                }
                            }
                        }
                        else
                        {
                            // With no saved mapping, the group is matched by name. The group name
                            // must start with the variant property's name, ignoring case; for
                            // example, property "Color" fits group "Color Family". The property
                            // value must then equal a value name exactly. A later match in any
                            // variant overwrites an earlier one.
                            foreach (var tv in item.Varyasyonlar)
                            {
                                foreach (var varyasyon in tv.Ozellikler)
                                {
                                    if (deger.name.ToLower().StartsWith(varyasyon.Tanim.ToLower()))
                                    {
                                        // Any has already confirmed that a value with this name
                                        // exists, so atri below is never null.
                                        if (deger.attributes.Any(k => k.name == varyasyon.Deger))
                                        {
                                            var atri = deger.attributes.Where(k => k.name == varyasyon.Deger).FirstOrDefault();
                                            attribute.attributeValueId = atri.id;
                                        }
                                    }
                                }
                            }

                            // Technical details are tried only when no variant property produced a
                            // value, so a variant match always takes precedence over a
                            // technical-detail match.
                            if (attribute.attributeValueId == 0)
                            {
                                foreach (var td in item.TeknikDetaylar)
                                {
                                    var to = esl.CalderelTeknikDetayOzellik.Where(k => k.ID == td.OzellikID).FirstOrDefault();
                                    var td_ = esl.CalderelTeknikDetayDeger.Where(k => k.ID == td.DegerID).FirstOrDefault();
                                    if (to != null && td_ != null)
                                    {
                                        // This uses the same prefix rule as the variant loop, with
                                        // the technical property's Tanim in place of the variant
                                        // property name, and it also ignores case.
                                        if (deger.name.ToLower().StartsWith(to.Tanim.ToLower()))
                                        {
                                            if (deger.attributes.Any(k => k.name == td_.Tanim))
                                            {
                                                var atri = deger.attributes.Where(k => k.name == td_.Tanim).FirstOrDefault();
                                                attribute.attributeValueId = atri.id;
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        // Zero means nothing resolved. A negative id would be dropped here as
                        // well.
                        if (attribute.attributeValueId > 0)
                        {
                            attributes.Add(attribute);
                        }
                    }
                }
            }

            return attributes;
        }

        /// <summary>
        /// With G option groups and V variants, at most G×V options result. The group list may be
        /// null or empty, which gives an empty list, but BradeNexKategoriSecenek itself is
        /// dereferenced and must not be null.
        /// </summary>
        protected List<Option> GetOptionsList(UrunKarti item, EslestirmeAraclari esl, List<Eslestirmeler_Secenek> eslestirmeSecenek)
        {
            var degerler = esl.BradeNexKategoriSecenek.option_groups;

            List<Option> options = new List<Option>();
            if (degerler != null)
            {
                if (degerler.Count > 0)
                {
                    foreach (var deger in degerler)
                    {
                        foreach (var v in item.Varyasyonlar)
                        {
                            // The barcode is derived from the settings and the variant through
                            // StokKoduVaryantIle, while stockCode below is the variant's own
                            // StokKodu unchanged.
                            var barkod = StokKoduVaryantIle(ayarlar, v);
                            Option option = new Option();
                            // Stock rules come from the ayarlar
                            // settings, and the result is converted to int for the marketplace.
                            var qt = Convert.ToInt32(Helper.StokAdediBul(v, ayarlar.SFEksiStokAdediMarketPlaceGrupdanAktar, ayarlar.SFMarketPlaceAktif, ayarlar.SFEksiStokAdedi));
                            option.quantity = qt;
                            option.optionId = deger.group_id;
                            option.barcode = barkod;
                            option.stockCode = v.StokKodu;
                            // The mapping depends only on the group, so every variant of the same
                            // group goes through the same branch below.
                            var eslesme = eslestirmeSecenek.Where(k => k.OmnitEmsalID == deger.group_id.ToString()).FirstOrDefault();

                            if (eslesme != null)
                            {
                                if (eslesme.CalderelAlanTipi == CalderelAlanTipleri.Varyasyon)
                                {
                                    // Only the current variant's own properties are checked here,
                                    // unlike attributes, which scan all variants. The last matching
                                    // property decides optionValueId; the default is used only while
                                    // nothing has matched.
                                    foreach (var varyasyon in v.Ozellikler)
                                    {
                                        // Here the saved values are compared with the property's
                                        // Deger, the value itself, case-sensitively.
                                        var dgr = eslesme.DegerlerList.Where(k => k.CalderelBuyukKucuk == varyasyon.Deger).FirstOrDefault();
                                        if (dgr != null)
                                        {
                                            option.optionValueId = Convert.ToInt32(dgr.OmniID);
                                        }
                                        else
                                        {
                                            if (!string.IsNullOrEmpty(eslesme.DefaultDeger) && option.optionValueId == 0)
                                            {
                                                option.optionValueId = Convert.ToInt32(eslesme.DefaultDeger);
                                            }
                                        }
                                    }
                                }
                                else if (eslesme.CalderelAlanTipi == CalderelAlanTipleri.TeknikOzellik)
                                {
                                    // Technical details belong to the item, not to the variant, so
                                    // this branch gives every variant of the group the same value.
                                    // As in the attribute version, an unmatched detail writes the
                                    // default even after an earlier match.
                                    foreach (var td in item.TeknikDetaylar)
                                    {
                                        var to = esl.CalderelTeknikDetayOzellik.Where(k => k.ID == td.OzellikID).FirstOrDefault();
                                        var td_ = esl.CalderelTeknikDetayDeger.Where(k => k.ID == td.DegerID).FirstOrDefault();
                                        if (to != null && td_ != null)
                                        {

                                            // Only the resolved value's Tanim is compared with the
                                            // saved values. The property lookup serves only to
                                            // skip details whose ids are not found.
                                            var oz = eslesme.DegerlerList.Where(k => k.CalderelBuyukKucuk == td_.Tanim).FirstOrDefault();
                                            if (oz != null)
                                            {
                                                option.optionValueId = Convert.ToInt32(oz.OmniID);
                                            }
                                            else
                                            {
                                                if (!string.IsNullOrEmpty(eslesme.DefaultDeger))
                                                {
                                                    option.optionValueId = Convert.ToInt32(eslesme.DefaultDeger);
                                                }
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // As in the attribute version, this check ignores letter
                                    // case, so "OzelAlan1" names a custom field too.
                                    if (!string.IsNullOrEmpty(eslesme.DefaultDeger) && eslesme.DefaultDeger.ToLower().Contains("ozelalan"))
                                    {

                                        string deger_ = "";
                                        switch (eslesme.DefaultDeger.ToLower())
                                        {
                                            // These cases mirror the attribute version. Any other
                                            // text containing the marker leaves deger_ empty, and
                                            // no value is set.
                                            case "ozelalan1":
                                                deger_ = item.OzelAlan1;
                                                break;
                                            case "ozelalan2":
                                                deger_ = item.OzelAlan2;
                                                break;
                                            case "ozelalan3":
                                                deger_ = item.OzelAlan3;
                                                break;
                                            case "ozelalan4":
                                                deger_ = item.OzelAlan4;
                                                break;
                                            case "ozelalan5":
                                                deger_ = item.OzelAlan5;
                                                break;
                                        }

                                        if (!string.IsNullOrEmpty(deger_))
                                        {
                                            // Option groups list their choices under values and
                                            // compare by each entry's value text, not by a name as
                                            // attribute groups do. The match is exact, including
                                            // letter case.
                                            var atri = deger.values.Where(k => k.value == deger_).FirstOrDefault();
                                            if (atri != null)
                                            {
                                                option.optionValueId = atri.id;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        if (!string.IsNullOrEmpty(eslesme.DefaultDeger))
                                        {
                                            // A DefaultDeger that is not a whole number makes
                                            // Convert.ToInt32 throw and ends the whole method.
                                            option.optionValueId = Convert.ToInt32(eslesme.DefaultDeger);
                                        }

                                    }
                                }

                            }

                            // When no mapping is saved, nothing in this method sets optionValueId,
                            // so such groups add no options at all.
                            if (option.optionValueId > 0)
                            {
                                options.Add(option);
                            }
                        }
                    }
                }
            }

            // Distinct relies on the Option type's own equality, so whether two options count as
            // duplicates depends on how that type compares instances.
            return options.Distinct().ToList();
        }
    }
}
