/*
 * Works out the value to send for one mapped product field, and records on a result object whether
 * that value is a mapped id, free custom text or a configured default. The single method fills a
 * search context with the tools, field type and search text, and wraps it with the chosen mapping
 * option. It then passes those context objects, and two more built in some branches, to LINQ
 * filters as predicates. Control branches on whether an option exists, then on whether the option
 * names a store custom field, then on the option's field type. Every branch writes to the same
 * result object, and at the end a non-empty value clears the error flag.
 */
namespace ProductTransfer
{
  using System.Linq;

    internal partial class MarketplaceProductTransfer : SoldeVan.BL.BLUrunAktarim
    {
        /// <summary>
        /// Works out the value for one field from the tools in araclar. When eslestirme is passed
        /// it is used as it is; otherwise the first entry of araclar.Eslestirmeler accepted by the
        /// context's MatchesOptionField is taken. alanTipi and alanAdi are not read here directly;
        /// they are stored on the search context, where its predicate methods can read them. The
        /// caller gets back the context's MappingResult, with Sonuc, IsCustomValue, IsDefaultValue
        /// and IsError set as far as the chosen branch sets them.
        /// </summary>
        private SoldeVan.BL.EslestirmeSonuc EslestirmeSonucuGetir(SoldeVan.BL.EslestirmeAraclari araclar, MarketPlace.Model.CalderelAlanTipleri alanTipi =  MarketPlace.Model.CalderelAlanTipleri.Yok, string alanAdi = "", MarketPlace.Model.Eslestirmeler_Secenek eslestirme = null)
        {
            // The search context carries the inputs and the result through every lookup below. The
            // predicates passed to Where are methods of this object or of the contexts that wrap
            // it, so each one sees the same state.
            MarketplaceProductTransfer.MappingSearchContext sonucKapsami =  new MarketplaceProductTransfer.MappingSearchContext();
            sonucKapsami.FieldType = alanTipi;
            sonucKapsami.SearchText = alanAdi;
            sonucKapsami.MappingTools = araclar;
            // A fresh result object on every call, so flags from an earlier call cannot carry
            // over; every branch below writes only to this object.
            sonucKapsami.MappingResult =  new SoldeVan.BL.EslestirmeSonuc();
            // The lookups and the external attribute helper calls all run inside this block; the
            // catch and the check after it decide how a failure is reported.
            try
            {
                // The predicate context pairs the search context with the chosen option, so
                // predicates such as MatchesCategoryGroup and MatchesBrandValue can read both.
                var eslestirmeKapsami =  new MarketplaceProductTransfer.MappingPredicateContext();
                eslestirmeKapsami.MappingContext = sonucKapsami;
                // An explicit option wins. FirstOrDefault yields null when no entry matches, which
                // sends control to the fallback at the end of the try block.
                eslestirmeKapsami.MappingOption = eslestirme != null
                    ? eslestirme
                    : eslestirmeKapsami.MappingContext.MappingTools
                                              .Eslestirmeler
                                              .Where(eslestirmeKapsami.MappingContext.MatchesOptionField)
                                              .FirstOrDefault();
                // With an option, the value comes from the custom-field, ready-value,
                // option-group, brand or default rules; without one, it is computed by the variant
                // attribute helper and always marked custom.
                if (eslestirmeKapsami.MappingOption != null)
                {
                    string ozelAlanAdi = string.Empty;
                    bool ozelAlanMi = false;
                    // A default text that contains the store name, in any letter case, marks a
                    // custom-field mapping, and that text is the label to resolve. For example, a
                    // default of "BradeNex Özel Alan3" selects OzelAlan3 of the product card.
                    if (eslestirmeKapsami.MappingOption
                                          .DefaultDeger
                                          .ToLower()
                                          .Contains("bradenex"))
                    {
                        ozelAlanMi = true;
                        ozelAlanAdi = eslestirmeKapsami.MappingOption.DefaultDeger;
                    }
                    else
                    {
                        // Consulted only when the default does not name a custom field. Nothing
                        // earlier in this method assigns Sonuc, so this reads whatever the new
                        // result object holds.
                        if (! string.IsNullOrEmpty(eslestirmeKapsami.MappingContext
                                                           .MappingResult.Sonuc))
                        {
                            if (eslestirmeKapsami.MappingContext
                                        .MappingResult
                                        .Sonuc
                                        .ToLower()
                                        .Contains("bradenex"))
                            {
                                ozelAlanMi = true;
                                ozelAlanAdi = eslestirmeKapsami.MappingContext.MappingResult.Sonuc;
                            }
                        }
                    }

                    // Custom-field mappings skip the field-type rules below entirely.
                    if (ozelAlanMi)
                    {
                        string ozelAlanDegeri = "";
                        // Only the five exact labels, compared in lower case, select a custom
                        // field. Any other text containing the store name leaves the value empty,
                        // and the label is not taken as the saved default below.
                        switch (ozelAlanAdi.ToLower())
                        {
                            case "bradenex özel alan1":
                                ozelAlanDegeri =
                                        eslestirmeKapsami.MappingContext.MappingTools
                                                .Kart.OzelAlan1;
                                break;
                            case "bradenex özel alan2":
                                ozelAlanDegeri =
                                        eslestirmeKapsami.MappingContext.MappingTools
                                                .Kart.OzelAlan2;
                                break;
                            case "bradenex özel alan3":
                                ozelAlanDegeri =
                                        eslestirmeKapsami.MappingContext.MappingTools
                                                .Kart.OzelAlan3;
                                break;
                            case "bradenex özel alan4":
                                ozelAlanDegeri =
                                        eslestirmeKapsami.MappingContext.MappingTools
                                                .Kart.OzelAlan4;
                                break;
                            case "bradenex özel alan5":
                                ozelAlanDegeri =
                                        eslestirmeKapsami.MappingContext.MappingTools
                                                .Kart.OzelAlan5;
                                break;
                        }

                        // An empty custom field does not blank the result. It falls back to the
                        // mapping's default, and only when that default is neither empty, "-"
                        // nor the custom-field label itself, which is never sent as a value.
                        if (! string.IsNullOrEmpty(ozelAlanDegeri))
                        {
                            // The card's custom-field text becomes the value first; it may then be
                            // replaced by an attribute's group id.
                            eslestirmeKapsami.MappingContext.MappingResult.Sonuc =
                                    ozelAlanDegeri;
                            // The first category attribute accepted by MatchesCategoryGroup is
                            // compared by name with the custom-field text.
                            var ozellik = eslestirmeKapsami.MappingContext.MappingTools
                                                  .BradeNexKategoriOzellikler
                                                  .Where(eslestirmeKapsami.MatchesCategoryGroup)
                                                  .FirstOrDefault();
                            if (ozellik != null)
                            {
                                // The comparison ignores letter case and surrounding spaces on
                                // both sides. For example, an attribute named "Red" and a field
                                // value " RED " both become "RED", so the value is replaced by
                                // that attribute's group_id as text, such as "42", and counts as a
                                // known, non-custom value.
                                if (ozellik.name.ToUpper().Trim() == ozelAlanDegeri.ToUpper().Trim())
                                {
                                    eslestirmeKapsami.MappingContext.MappingResult.Sonuc =
                                            ozellik.group_id.ToString();
                                    eslestirmeKapsami.MappingContext.MappingResult
                                            .IsCustomValue =  false;
                                }
                                else
                                {
                                    // On a name mismatch the raw field text stays as the value and
                                    // is flagged as custom.
                                    eslestirmeKapsami.MappingContext.MappingResult
                                            .IsCustomValue =  true;
                                }
                            }
                            else
                            {
                                // When no attribute is found, the raw text is kept and is also
                                // flagged custom.
                                eslestirmeKapsami.MappingContext.MappingResult.IsCustomValue =
                                        true;
                            }
                        }
                        else
                        {
                            if (! string.IsNullOrEmpty(eslestirmeKapsami.MappingOption.DefaultDeger))
                            {
                                // A default of "-" stands for no default. When the label was taken
                                // from DefaultDeger, the two strings are equal, so this test fails
                                // and the result is left untouched.
                                if (eslestirmeKapsami.MappingOption.DefaultDeger != "-" && eslestirmeKapsami.MappingOption.DefaultDeger != ozelAlanAdi)
                                {
                                    eslestirmeKapsami.MappingContext.MappingResult.Sonuc =
                                            eslestirmeKapsami.MappingOption.DefaultDeger;
                                    // The default counts as custom only if the option allows
                                    // custom values.
                                    eslestirmeKapsami.MappingContext.MappingResult
                                            .IsCustomValue = eslestirmeKapsami.MappingOption.AllowCustom;
                                    // IsDefaultValue tells the caller that the value came from the
                                    // option's configuration rather than from product data.
                                    eslestirmeKapsami.MappingContext.MappingResult
                                            .IsDefaultValue = true;
                                    var varsayilanOzellik = eslestirmeKapsami.MappingContext.MappingTools
                                                           .BradeNexKategoriOzellikler
                                                           .Where(eslestirmeKapsami.MatchesCategoryGroupSecond)
                                                           .FirstOrDefault();
                                }
                            }
                        }
                    }
                    else
                    {
                        // This is the starting flag for the four field types below; some of their
                        // branches override it.
                        eslestirmeKapsami.MappingContext.MappingResult.IsCustomValue =
                                eslestirmeKapsami.MappingOption.AllowCustom;
                        // Ready value: find the product's technical detail for this option, then
                        // translate its value through the option's value list.
                        if (eslestirmeKapsami.MappingOption.CalderelAlanTipi ==
                            MarketPlace.Model.CalderelAlanTipleri.HazirDeger)
                        {
                            var teknikKapsam =  new MarketplaceProductTransfer.TechnicalDetailValueMatcher();
                            // Takes the first technical detail on the card accepted by
                            // MatchesDetailOzellikId; the matcher holds it so its own predicates
                            // can compare values against it.
                            teknikKapsam.ProductTechnicalDetail = eslestirmeKapsami.MappingContext
                                                                              .MappingTools.Kart
                                                                              .TeknikDetaylar
                                                                              .Where(eslestirmeKapsami.MatchesDetailOzellikId).FirstOrDefault();
                            if (teknikKapsam.ProductTechnicalDetail != null)
                            {
                                // A mapped value wins and its OmniID becomes the result, while
                                // IsCustomValue keeps the option's AllowCustom setting.
                                var deger =  eslestirmeKapsami.MappingOption.DegerlerList.Where(teknikKapsam.MatchesDetailValueIdMapping).FirstOrDefault();
                                if (deger != null)
                                {
                                    eslestirmeKapsami.MappingContext.MappingResult.Sonuc =
                                            deger.OmniID;
                                    var eslesenOzellik = eslestirmeKapsami.MappingContext.MappingTools
                                                           .BradeNexKategoriOzellikler.Where(eslestirmeKapsami.MatchesCategoryGroupThird).FirstOrDefault();
                                }
                                else
                                {
                                    // With no mapping, the code falls back to the detail-value
                                    // table and sends its Tanim text as a custom value. If that
                                    // also finds nothing, Sonuc stays as it was and no default
                                    // applies, because the default is used only when the card
                                    // lacks the detail.
                                    var teknikDeger = eslestirmeKapsami.MappingContext.MappingTools.CalderelTeknikDetayDeger.Where(teknikKapsam.MatchesDetailValuePair).FirstOrDefault();
                                    if (teknikDeger != null)
                                    {
                                        eslestirmeKapsami.MappingContext.MappingResult.Sonuc =
                                                teknikDeger.Tanim;
                                        eslestirmeKapsami.MappingContext.MappingResult
                                                .IsCustomValue = true;
                                    }
                                }
                            }
                            else
                            {
                                // The card has no such detail, so the option's default is used
                                // unless it is empty or "-".
                                if (! string.IsNullOrEmpty(eslestirmeKapsami.MappingOption.DefaultDeger))
                                {
                                    if (eslestirmeKapsami.MappingOption.DefaultDeger != "-")
                                    {
                                        eslestirmeKapsami.MappingContext.MappingResult
                                                .Sonuc = eslestirmeKapsami.MappingOption.DefaultDeger;
                                        eslestirmeKapsami.MappingContext.MappingResult
                                                .IsDefaultValue =  true;
                                    }
                                }
                            }
                        }
                        else if (eslestirmeKapsami.MappingOption.CalderelAlanTipi ==
                                 MarketPlace.Model.CalderelAlanTipleri.SecenekGrubu)
                        {
                            // Option group: find the variant attribute this option refers to, then
                            // its group among the category's option groups.
                            var varyasyonKapsam =  new MarketplaceProductTransfer.VariationMappingContext();
                            varyasyonKapsam.OptionMatchContext = eslestirmeKapsami;
                            varyasyonKapsam.VariationAttribute = varyasyonKapsam.OptionMatchContext.MappingContext.MappingTools.Varyant.Ozellikler.Where(varyasyonKapsam.OptionMatchContext.ContainsVariationName).FirstOrDefault();
                            // Set before the lookups so that every sub-case starts from the
                            // option's AllowCustom; only a value found in the group's values list
                            // turns it off.
                            varyasyonKapsam.OptionMatchContext.MappingContext.MappingResult
                                    .IsCustomValue = varyasyonKapsam.OptionMatchContext.MappingOption.AllowCustom;
                            if (varyasyonKapsam.VariationAttribute != null)
                            {
                                // Without the category's option data nothing is resolved, and
                                // Sonuc is left as it was.
                                if (varyasyonKapsam.OptionMatchContext.MappingContext
                                               .MappingTools.BradeNexKategoriSecenek !=
                                    null)
                                {
                                    // The group must exist in the category's option_groups; if it
                                    // does not, the variant's own value is not used either.
                                    var secenekGrubu = varyasyonKapsam.OptionMatchContext.MappingContext.MappingTools.BradeNexKategoriSecenek.option_groups.Where(varyasyonKapsam.OptionMatchContext.MatchesOptionGroup).FirstOrDefault();
                                    if (secenekGrubu != null)
                                    {
                                        // Looks for the variant's value in the option's own value
                                        // list first.
                                        var secenekDegeri = varyasyonKapsam.OptionMatchContext.MappingOption.DegerlerList.Where(varyasyonKapsam.MatchesVariationValue).FirstOrDefault();
                                        // Records that a default was written, so the variant's raw
                                        // value does not overwrite it further down.
                                        bool varsayilanDegerKullanildi = false;
                                        if (secenekDegeri == null)
                                        {
                                            if (! string.IsNullOrEmpty(varyasyonKapsam.OptionMatchContext.MappingOption.DefaultDeger))
                                            {
                                                if (varyasyonKapsam.OptionMatchContext.MappingOption.DefaultDeger != "-")
                                                {
                                                    varyasyonKapsam.OptionMatchContext.MappingContext.MappingResult.Sonuc =
                                                            varyasyonKapsam.OptionMatchContext.MappingOption.DefaultDeger;
                                                    varyasyonKapsam.OptionMatchContext.MappingContext.MappingResult.IsDefaultValue = true;
                                                    // The default counts as non-custom only when the
                                                    // group's values list holds an entry accepted by
                                                    // MatchesDefaultValue.
                                                    if (secenekGrubu.values.Where(varyasyonKapsam.OptionMatchContext.MatchesDefaultValue).FirstOrDefault() != null)
                                                    {
                                                        varyasyonKapsam.OptionMatchContext.MappingContext.MappingResult.IsCustomValue = false;
                                                    }
                                                    varsayilanDegerKullanildi = true;
                                                }
                                            }
                                        }

                                        // A mapped value sends its OmniID. It is non-custom only
                                        // if the group lists it; otherwise IsCustomValue stays at
                                        // AllowCustom.
                                        if (secenekDegeri != null)
                                        {
                                            varyasyonKapsam.OptionMatchContext.MappingContext
                                                    .MappingResult.Sonuc = secenekDegeri.OmniID;
                                            if (secenekGrubu.values.Where(varyasyonKapsam.OptionMatchContext.MappingContext.MatchesSelectedValueId).FirstOrDefault() != null)
                                            {
                                                varyasyonKapsam.OptionMatchContext.MappingContext
                                                        .MappingResult.IsCustomValue = false;
                                            }
                                        }
                                        else if (!varsayilanDegerKullanildi)
                                        {
                                            // With neither a mapping nor a usable default, the
                                            // variant's own value is sent.
                                            varyasyonKapsam.OptionMatchContext.MappingContext
                                                    .MappingResult.Sonuc =
                                                    varyasyonKapsam.VariationAttribute.Deger;
                                        }

                                        // Last resort for an empty result, for example a mapped
                                        // OmniID that is an empty string: the variant's own Deger
                                        // is sent instead. A default that was used is never empty
                                        // here, so it is not replaced.
                                        if (string.IsNullOrEmpty(varyasyonKapsam.OptionMatchContext.MappingContext.MappingResult.Sonuc))
                                        {
                                            varyasyonKapsam.OptionMatchContext.MappingContext
                                                    .MappingResult.Sonuc =
                                                    varyasyonKapsam.VariationAttribute.Deger;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // The product has no matching variant attribute, so the default is
                                // used when it is set and not "-"; otherwise the value is computed
                                // by the attribute helper.
                                if (! string.IsNullOrEmpty(varyasyonKapsam.OptionMatchContext.MappingOption.DefaultDeger)
                                    && varyasyonKapsam.OptionMatchContext.MappingOption.DefaultDeger != "-")
                                {
                                    varyasyonKapsam.OptionMatchContext.MappingContext
                                            .MappingResult.Sonuc =
                                            varyasyonKapsam.OptionMatchContext.MappingOption.DefaultDeger;
                                    varyasyonKapsam.OptionMatchContext.MappingContext.MappingResult.IsDefaultValue = true;
                                    var grupOzellik = varyasyonKapsam.OptionMatchContext.MappingContext.MappingTools.BradeNexKategoriOzellikler.Where(varyasyonKapsam.OptionMatchContext.MatchesCategoryGroupFourth).FirstOrDefault();
                                }
                                else
                                {
                                    // The helper's Value is taken only when it is non-empty, but
                                    // the result is flagged custom either way.
                                    var hesaplananDeger = A.SFUrunAktarim.GetVariantAttribute(varyasyonKapsam.OptionMatchContext.MappingContext.MappingTools, varyasyonKapsam.OptionMatchContext.MappingOption).Value;
                                    if (!string.IsNullOrEmpty(hesaplananDeger))
                                    {
                                        varyasyonKapsam.OptionMatchContext.MappingContext
                                                .MappingResult.Sonuc = hesaplananDeger;
                                    }

                                    varyasyonKapsam.OptionMatchContext.MappingContext
                                            .MappingResult.IsCustomValue = true;
                                }
                            }
                        }
                        else if (eslestirmeKapsami.MappingOption.CalderelAlanTipi ==
                                 MarketPlace.Model.CalderelAlanTipleri.Marka)
                        {
                            // Brand: a mapped brand gives its OmniID, and IsCustomValue stays at
                            // AllowCustom.
                            var markaDegeri = eslestirmeKapsami.MappingOption.DegerlerList
                                                   .Where(eslestirmeKapsami.MatchesBrandValue).FirstOrDefault();
                            if (markaDegeri != null)
                            {
                                eslestirmeKapsami.MappingContext.MappingResult.Sonuc =
                                        markaDegeri.OmniID;
                            }
                            else
                            {
                                // Without a mapping, a default other than "-" is used; failing
                                // that, the card's own brand text is sent as a custom value.
                                if (! string.IsNullOrEmpty(eslestirmeKapsami.MappingOption.DefaultDeger)
                                    && eslestirmeKapsami.MappingOption.DefaultDeger != "-")
                                {
                                    eslestirmeKapsami.MappingContext.MappingResult
                                            .Sonuc = eslestirmeKapsami.MappingOption.DefaultDeger;
                                    eslestirmeKapsami.MappingContext.MappingResult
                                            .IsDefaultValue =  true;
                                    var markaOzellik = eslestirmeKapsami.MappingContext.MappingTools
                                                           .BradeNexKategoriOzellikler.Where(eslestirmeKapsami.MatchesCategoryGroupFifth).FirstOrDefault();
                                }
                                else
                                {
                                    // The card's brand is written even when it is empty; in that
                                    // case the final check leaves IsError as it was.
                                    eslestirmeKapsami.MappingContext.MappingResult
                                            .Sonuc = eslestirmeKapsami.MappingContext.MappingTools
                                                             .Kart.Marka;
                                    eslestirmeKapsami.MappingContext.MappingResult
                                            .IsCustomValue =  true;
                                    var kartMarkaOzellik = eslestirmeKapsami.MappingContext.MappingTools
                                                           .BradeNexKategoriOzellikler.Where(eslestirmeKapsami.MatchesCategoryGroupSixth)
                                                           .FirstOrDefault();
                                }
                            }
                        }
                        else
                        {
                            // Any other field type uses only the default. With no usable default,
                            // Sonuc is left unset and only the AllowCustom flag set above remains.
                            if (! string.IsNullOrEmpty(eslestirmeKapsami.MappingOption.DefaultDeger))
                            {
                                if (eslestirmeKapsami.MappingOption.DefaultDeger != "-")
                                {
                                    eslestirmeKapsami.MappingContext.MappingResult.Sonuc =
                                            eslestirmeKapsami.MappingOption.DefaultDeger;
                                    eslestirmeKapsami.MappingContext.MappingResult
                                            .IsCustomValue = eslestirmeKapsami.MappingOption.AllowCustom;
                                    eslestirmeKapsami.MappingContext.MappingResult
                                            .IsDefaultValue = true;
                                    var digerOzellik = eslestirmeKapsami.MappingContext.MappingTools
                                                           .BradeNexKategoriOzellikler.Where(eslestirmeKapsami.MatchesCategoryGroupSeventh)
                                                           .FirstOrDefault();
                                }
                            }
                        }
                    }

                }
                else
                {
                    // No option was found, so the helper is called with a null option. Its Value
                    // is used only if non-empty, and the result is always marked custom.
                    string hesaplananDeger = A.SFUrunAktarim.GetVariantAttribute(eslestirmeKapsami.MappingContext.MappingTools, eslestirmeKapsami.MappingOption).Value;
                    if (!string.IsNullOrEmpty(hesaplananDeger))
                    {
                        eslestirmeKapsami.MappingContext.MappingResult.Sonuc = hesaplananDeger;
                    }
                    eslestirmeKapsami.MappingContext.MappingResult.IsCustomValue = true;
                }
            }
            catch
            {
                // An exception marks the result as an error instead of propagating; values and
                // flags written before the throw are kept.
                sonucKapsami.MappingResult.IsError = true;
            }

            // A non-empty value overrides the error flag, so an exception thrown after Sonuc was
            // set still returns a usable result. With an empty value, the flag keeps whatever the
            // catch or the result's constructor left.
            if (! string.IsNullOrEmpty(sonucKapsami.MappingResult.Sonuc))
            {
                sonucKapsami.MappingResult.IsError = false;
            }

            // The same object is returned whether or not an exception occurred, carrying both the
            // value and its flags.
            return sonucKapsami.MappingResult;
        }
    }
}
