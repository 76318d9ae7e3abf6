/*
 * Builds one EslestirmeSonuc for a single mapping option, taking the option as given or as the
 * first match in araclar.Eslestirmeler. The raw value can come from one of the card's five custom
 * fields, a technical detail, a variant property, the option's value list, its DefaultDeger, or
 * the value returned by c60d032bde46935a94439732ec7cd63a0. Where possible that raw value is then
 * looked up in CSKategoriOzellikler.categoryAttributes, so Sonuc and Tanim become the attribute
 * value's id and name and Type comes from the attribute. Exceptions are swallowed into IsError,
 * which is cleared again whenever Sonuc ends up non-empty.
 */
using MarketPlace.Model;
using MarketPlace.Calderel.Urun;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using SoldeVan.BL;

namespace A
{
    partial class CiceksepetiIstemci : SoldeVan.BL.BLUrunAktarim
    {
        /// <summary>
        /// Always returns a non-null EslestirmeSonuc, even after an exception. A non-null secenek
        /// skips the lookup in araclar.Eslestirmeler. alanTipi and alanAdi are only copied into the
        /// scope object, so their effect depends on the predicates that read from it.
        /// </summary>
        private SoldeVan.BL.EslestirmeSonuc OzellikEslestir(SoldeVan.BL.EslestirmeAraclari araclar, MarketPlace.Model.CalderelAlanTipleri alanTipi = default(MarketPlace.Model.CalderelAlanTipleri), string alanAdi = "", MarketPlace.Model.Eslestirmeler_Secenek secenek = null)
        {
            // The scope object is created outside the try block, so the catch and the final
            // IsError check can still reach sonuc when the body throws.
            CiceksepetiIstemci.EslestirmeKapsami kapsam = new CiceksepetiIstemci.EslestirmeKapsami();
            kapsam.alanTipi = alanTipi;
            kapsam.alanAdi = alanAdi;
            kapsam.araclar = araclar;
            // Every branch below writes into this one result object, so later steps can overwrite
            // earlier ones, and the final fallback only acts on what is still empty.
            kapsam.sonuc = new SoldeVan.BL.EslestirmeSonuc();
            try
            {
                // The Where predicates below are methods on this object and on its kapsam. All of
                // their fields are set before the first predicate runs, so reordering these
                // assignments would change what the filters see.
                CiceksepetiIstemci.SecenekKapsami secenekKapsami = new CiceksepetiIstemci.SecenekKapsami();
                secenekKapsami.kapsam = kapsam;
                // FirstOrDefault yields null when no entry passes the filter, which sends control
                // to the else branch near the end instead of the option-based logic.
                secenekKapsami.secenek = secenek != null ? secenek : secenekKapsami.kapsam.araclar.Eslestirmeler.Where(secenekKapsami.kapsam.cf6e5c75ca6afbc424e086c7ad004fe4f).FirstOrDefault();
                if (secenekKapsami.secenek != null)
                {
                    string ozelAlanAdi = string.Empty;
                    bool ozelAlanMi = false;
                    // A DefaultDeger containing the fixed marker string, compared
                    // case-insensitively, marks a custom-field reference. If DefaultDeger is null,
                    // ToLower throws here and the catch block takes over.
                    if (secenekKapsami.secenek.DefaultDeger.ToLower().Contains(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(7869)))
                    {
                        ozelAlanMi = true;
                        ozelAlanAdi = secenekKapsami.secenek.DefaultDeger;
                    }
                    else if (!string.IsNullOrEmpty(secenekKapsami.kapsam.sonuc.Sonuc) && secenekKapsami.kapsam.sonuc.Sonuc.ToLower().Contains(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(7869)))
                    {
                        ozelAlanMi = true;
                        ozelAlanAdi = secenekKapsami.kapsam.sonuc.Sonuc;
                    }
                    if (ozelAlanMi)
                    {
                        // Starting ozelAlanDegeri as an empty string means an unrecognised name
                        // leaves it empty, which leads to the DefaultDeger branch further down
                        // rather than a null check.
                        CiceksepetiIstemci.OzelAlanKapsami ozelAlanKapsami = new CiceksepetiIstemci.OzelAlanKapsami();
                        ozelAlanKapsami.ozelAlanDegeri = "";
                        // The whole name is lowercased and compared for equality against five
                        // fixed strings. For example, a name matching the third string reads
                        // Kart.OzelAlan3, and a name matching none of them leaves the value empty.
                        string ozelAlan = ozelAlanAdi.ToLower();
                        if (ozelAlan == c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(7886))
                        {
                            ozelAlanKapsami.ozelAlanDegeri = secenekKapsami.kapsam.araclar.Kart.OzelAlan1;
                        }
                        else if (ozelAlan == c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(7905))
                        {
                            ozelAlanKapsami.ozelAlanDegeri = secenekKapsami.kapsam.araclar.Kart.OzelAlan2;
                        }
                        else if (ozelAlan == c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(7924))
                        {
                            ozelAlanKapsami.ozelAlanDegeri = secenekKapsami.kapsam.araclar.Kart.OzelAlan3;
                        }
                        else if (ozelAlan == c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(7943))
                        {
                            ozelAlanKapsami.ozelAlanDegeri = secenekKapsami.kapsam.araclar.Kart.OzelAlan4;
                        }
                        else if (ozelAlan == c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(7962))
                        {
                            ozelAlanKapsami.ozelAlanDegeri = secenekKapsami.kapsam.araclar.Kart.OzelAlan5;
                        }
                        // When the custom field has text, that text is written to Sonuc and Tanim
                        // first, so it survives as the result if no category attribute or
                        // attribute value matches.
                        if (!string.IsNullOrEmpty(ozelAlanKapsami.ozelAlanDegeri))
                        {
                            secenekKapsami.kapsam.sonuc.Sonuc = ozelAlanKapsami.ozelAlanDegeri;
                            secenekKapsami.kapsam.sonuc.Tanim = ozelAlanKapsami.ozelAlanDegeri;
                            SoldeVan.BL.CSCategoryAttribute ozelAlanOzellik = secenekKapsami.kapsam.araclar.CSKategoriOzellikler.categoryAttributes.Where(secenekKapsami.c579bca835d718d8beb0604fcf3e00cdf).FirstOrDefault();
                            if (ozelAlanOzellik != null)
                            {
                                // A matching attribute value replaces the raw text with its
                                // numeric id as a string (id 2054 becomes "2054") and its display
                                // name. Type is taken from the attribute even when no value
                                // matches.
                                CSAttributeValue ozelAlanDeger = ozelAlanOzellik.attributeValues.Where(ozelAlanKapsami.c2f15391f0cf18d8c516e2bd036c36dd9).FirstOrDefault();
                                if (ozelAlanDeger != null)
                                {
                                    secenekKapsami.kapsam.sonuc.Sonuc = ozelAlanDeger.id.ToString();
                                    secenekKapsami.kapsam.sonuc.Tanim = ozelAlanDeger.name;
                                }
                                secenekKapsami.kapsam.sonuc.Type = ozelAlanOzellik.type;
                            }
                        }
                        else if (!string.IsNullOrEmpty(secenekKapsami.secenek.DefaultDeger))
                        {
                            SoldeVan.BL.CSCategoryAttribute varsayilanOzellik = secenekKapsami.kapsam.araclar.CSKategoriOzellikler.categoryAttributes.Where(secenekKapsami.cd41a4ccb51b302a7ef2b0c85059b4add).FirstOrDefault();
                            if (varsayilanOzellik != null)
                            {
                                SoldeVan.BL.CSAttributeValue varsayilanDeger = varsayilanOzellik.attributeValues.Where(secenekKapsami.cdff867f0d54a04c1718433c5abc520a7).FirstOrDefault();
                                if (varsayilanDeger == null)
                                {
                                    // Second, different predicate, tried only when the first finds
                                    // no attribute value, so it acts as a looser lookup for the
                                    // same default.
                                    varsayilanDeger = varsayilanOzellik.attributeValues.Where(secenekKapsami.cd2446883816c31c083223840c9d5ac48).FirstOrDefault();
                                }
                                if (varsayilanDeger != null)
                                {
                                    secenekKapsami.kapsam.sonuc.Sonuc = varsayilanDeger.id.ToString();
                                    secenekKapsami.kapsam.sonuc.Tanim = varsayilanDeger.name;
                                }
                                secenekKapsami.kapsam.sonuc.Type = varsayilanOzellik.type;
                            }
                        }
                    }
                    else
                    {
                        // For ordinary options Type starts as the option's own type. The branches
                        // below may replace it with the matched category attribute's type.
                        secenekKapsami.kapsam.sonuc.Type = secenekKapsami.secenek.type;
                        // The option's CalderelAlanTipi chooses the value source: Secenekler reads
                        // technical details, Otomatik reads variant properties or computed values,
                        // and MarketPlaceSecim uses the option's own value list. Other types set
                        // only Type here.
                        if (secenekKapsami.secenek.CalderelAlanTipi == MarketPlace.Model.CalderelAlanTipleri.Secenekler)
                        {
                            CiceksepetiIstemci.TeknikDetayKapsami teknikDetayKapsami = new CiceksepetiIstemci.TeknikDetayKapsami();
                            teknikDetayKapsami.teknikDetay = secenekKapsami.kapsam.araclar.Kart.TeknikDetaylar.Where(secenekKapsami.c08c49efe2a645e7ade35a7b7d4361345).FirstOrDefault();
                            if (teknikDetayKapsami.teknikDetay != null)
                            {
                                CiceksepetiIstemci.DegerKapsami degerKapsami = new CiceksepetiIstemci.DegerKapsami();
                                // A technical detail that also matches an entry in the option's
                                // value list gives OmniID and OmniTanim directly. A category
                                // attribute is used here only to supply Type.
                                degerKapsami.deger = secenekKapsami.secenek.DegerlerList.Where(teknikDetayKapsami.c30d525c1519353a13420d5f1238bfef0).FirstOrDefault();
                                if (degerKapsami.deger != null)
                                {
                                    secenekKapsami.kapsam.sonuc.Sonuc = degerKapsami.deger.OmniID;
                                    secenekKapsami.kapsam.sonuc.Tanim = degerKapsami.deger.OmniTanim;
                                    SoldeVan.BL.CSCategoryAttribute secenekOzellik = secenekKapsami.kapsam.araclar.CSKategoriOzellikler.categoryAttributes.Where(degerKapsami.cb384e5e4188f84303325a9003fba0857).FirstOrDefault();
                                    if (secenekOzellik != null)
                                    {
                                        secenekKapsami.kapsam.sonuc.Type = secenekOzellik.type;
                                    }
                                }
                                else
                                {
                                    // When no list entry matches, the code looks at the card's
                                    // technical detail values instead. Whatever text ends up in
                                    // Sonuc is then checked against the category attribute values.
                                    TeknikDetayDeger teknikDetayDeger = secenekKapsami.kapsam.araclar.CalderelTeknikDetayDeger.Where(teknikDetayKapsami.c07eac208733a7cd93e1b294f69cfa9a1).FirstOrDefault();
                                    if (teknikDetayDeger != null && degerKapsami.deger != null)
                                    {
                                        SoldeVan.BL.CSCategoryAttribute teknikOzellik = secenekKapsami.kapsam.araclar.CSKategoriOzellikler.categoryAttributes.Where(degerKapsami.c88be2d6fe0d0a93f1ab66c846627dac5).FirstOrDefault();
                                        if (teknikOzellik != null)
                                        {
                                            SoldeVan.BL.CSAttributeValue teknikDeger = teknikOzellik.attributeValues.Where(secenekKapsami.cd100df9d8dc3672b06b093e770e53314).FirstOrDefault();
                                            if (teknikDeger != null)
                                            {
                                                secenekKapsami.kapsam.sonuc.Sonuc = teknikDeger.id.ToString();
                                                secenekKapsami.kapsam.sonuc.Tanim = teknikDeger.name;
                                            }
                                            else
                                            {
                                                // No attribute value matches the detail text, so the
                                                // raw Tanim is sent as both value and label and
                                                // flagged with IsCustomValue.
                                                secenekKapsami.kapsam.sonuc.Sonuc = teknikDetayDeger.Tanim;
                                                secenekKapsami.kapsam.sonuc.Tanim = teknikDetayDeger.Tanim;
                                                secenekKapsami.kapsam.sonuc.IsCustomValue = true;
                                            }
                                            secenekKapsami.kapsam.sonuc.Type = teknikOzellik.type;
                                        }
                                        else
                                        {
                                            // With no category attribute at all, the raw detail
                                            // text is still used and marked as a custom value,
                                            // just as when only the attribute value is missing.
                                            secenekKapsami.kapsam.sonuc.Sonuc = teknikDetayDeger.Tanim;
                                            secenekKapsami.kapsam.sonuc.Tanim = teknikDetayDeger.Tanim;
                                            secenekKapsami.kapsam.sonuc.IsCustomValue = true;
                                        }
                                    }
                                    else if (!string.IsNullOrEmpty(secenekKapsami.secenek.DefaultDeger))
                                    {
                                        // The DefaultDeger is copied into Sonuc only, leaving
                                        // Tanim unchanged.
                                        secenekKapsami.kapsam.sonuc.Sonuc = secenekKapsami.secenek.DefaultDeger;
                                    }
                                }
                            }
                            else if (!string.IsNullOrEmpty(secenekKapsami.secenek.DefaultDeger))
                            {
                                secenekKapsami.kapsam.sonuc.Sonuc = secenekKapsami.secenek.DefaultDeger;
                            }
                        }
                        else if (secenekKapsami.secenek.CalderelAlanTipi == MarketPlace.Model.CalderelAlanTipleri.Otomatik)
                        {
                            CiceksepetiIstemci.VaryantKapsami varyantKapsami = new CiceksepetiIstemci.VaryantKapsami();
                            varyantKapsami.secenekKapsami = secenekKapsami;
                            // The first variant property passing the predicate is taken. A null
                            // result switches to the DefaultDeger or computed-value path in the
                            // else branch.
                            varyantKapsami.varyantOzelligi = varyantKapsami.secenekKapsami.kapsam.araclar.Varyant.Ozellikler.Where(varyantKapsami.secenekKapsami.ca11695876f2a11a60ac5b21418314522).FirstOrDefault();
                            // Tanim is set from OmniTanim before branching, so it stays as the
                            // label unless a matched list entry or DefaultDeger overwrites it.
                            varyantKapsami.secenekKapsami.kapsam.sonuc.Tanim = varyantKapsami.secenekKapsami.secenek.OmniTanim;
                            if (varyantKapsami.varyantOzelligi != null)
                            {
                                // Any Sonuc already present is kept, and the variant path only
                                // fills an empty one.
                                if (string.IsNullOrEmpty(varyantKapsami.secenekKapsami.kapsam.sonuc.Sonuc))
                                {
                                    Eslestirmeler_Deger varyantDeger = varyantKapsami.secenekKapsami.secenek.DegerlerList.Where(varyantKapsami.c74524b6f56a83a0262f9209bdc8287bc).FirstOrDefault();
                                    // With no list entry and a non-empty DefaultDeger, that
                                    // default is used for both Sonuc and Tanim. With neither,
                                    // Sonuc stays empty for the general fallback.
                                    if (varyantDeger == null && !string.IsNullOrEmpty(varyantKapsami.secenekKapsami.secenek.DefaultDeger))
                                    {
                                        varyantKapsami.secenekKapsami.kapsam.sonuc.Sonuc = varyantKapsami.secenekKapsami.secenek.DefaultDeger;
                                        varyantKapsami.secenekKapsami.kapsam.sonuc.Tanim = varyantKapsami.secenekKapsami.secenek.DefaultDeger;
                                    }
                                    else if (varyantDeger != null)
                                    {
                                        varyantKapsami.secenekKapsami.kapsam.sonuc.Sonuc = varyantDeger.OmniID;
                                        varyantKapsami.secenekKapsami.kapsam.sonuc.Tanim = varyantDeger.OmniTanim;
                                        SoldeVan.BL.CSCategoryAttribute varyantOzellik = varyantKapsami.secenekKapsami.kapsam.araclar.CSKategoriOzellikler.categoryAttributes.Where(varyantKapsami.secenekKapsami.cc935d7bf5be9bc1722293b7de97bdc1a).FirstOrDefault();
                                        if (varyantOzellik != null)
                                        {
                                            varyantKapsami.secenekKapsami.kapsam.sonuc.Type = varyantOzellik.type;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Without a matching variant property, DefaultDeger takes
                                // priority. Only when it is empty is
                                // c60d032bde46935a94439732ec7cd63a0 called, and its Value is used
                                // if non-empty.
                                if (!string.IsNullOrEmpty(varyantKapsami.secenekKapsami.secenek.DefaultDeger))
                                {
                                    varyantKapsami.secenekKapsami.kapsam.sonuc.Sonuc = varyantKapsami.secenekKapsami.secenek.DefaultDeger;
                                    varyantKapsami.secenekKapsami.kapsam.sonuc.Tanim = varyantKapsami.secenekKapsami.secenek.OmniTanim;
                                }
                                else
                                {
                                    string hesaplananDeger = c60d032bde46935a94439732ec7cd63a0(varyantKapsami.secenekKapsami.kapsam.araclar, varyantKapsami.secenekKapsami.secenek).Value;
                                    if (!string.IsNullOrEmpty(hesaplananDeger))
                                    {
                                        varyantKapsami.secenekKapsami.kapsam.sonuc.Sonuc = hesaplananDeger;
                                    }
                                }
                                // Type comes from the category attribute whichever of the two
                                // sources filled Sonuc. If no attribute matches, it stays the
                                // option's own type.
                                SoldeVan.BL.CSCategoryAttribute otomatikOzellik = varyantKapsami.secenekKapsami.kapsam.araclar.CSKategoriOzellikler.categoryAttributes.Where(varyantKapsami.secenekKapsami.ce57aeb13aaa7dc41da5da2200be1d10a).FirstOrDefault();
                                if (otomatikOzellik != null)
                                {
                                    varyantKapsami.secenekKapsami.kapsam.sonuc.Type = otomatikOzellik.type;
                                }
                            }
                        }
                        else if (secenekKapsami.secenek.CalderelAlanTipi == MarketPlace.Model.CalderelAlanTipleri.MarketPlaceSecim)
                        {
                            // A matching entry in the option's value list wins outright. Its
                            // OmniID and OmniTanim are used without consulting category
                            // attributes, and Type remains the option's type.
                            Eslestirmeler_Deger secimDeger = secenekKapsami.secenek.DegerlerList.Where(secenekKapsami.c67089dfdd7d1eca59fabce28416ca485).FirstOrDefault();
                            if (secimDeger != null)
                            {
                                secenekKapsami.kapsam.sonuc.Sonuc = secimDeger.OmniID;
                                secenekKapsami.kapsam.sonuc.Tanim = secimDeger.OmniTanim;
                            }
                            else
                            {
                                // A DefaultDeger equal to one fixed string is treated like an
                                // empty one and goes to the else branch.
                                if (!string.IsNullOrEmpty(secenekKapsami.secenek.DefaultDeger) && secenekKapsami.secenek.DefaultDeger != c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(2179))
                                {
                                    secenekKapsami.kapsam.sonuc.Sonuc = secenekKapsami.secenek.DefaultDeger;
                                    secenekKapsami.kapsam.sonuc.Tanim = secenekKapsami.secenek.OmniTanim;
                                    // IsDefaultValue is raised whenever the default is used.
                                    // IsCustomValue is only set to false when the default matches
                                    // an attribute value; otherwise it keeps its earlier value.
                                    secenekKapsami.kapsam.sonuc.IsDefaultValue = true;
                                    SoldeVan.BL.CSCategoryAttribute varsayilanSecimOzellik = secenekKapsami.kapsam.araclar.CSKategoriOzellikler.categoryAttributes.Where(secenekKapsami.c22799a3484b32d6368e562ecab0065f5).FirstOrDefault();
                                    if (varsayilanSecimOzellik != null && varsayilanSecimOzellik.attributeValues.Where(secenekKapsami.kapsam.ca2352f53c0071568ef9cbe827bfde8f0).FirstOrDefault() != null)
                                    {
                                        secenekKapsami.kapsam.sonuc.IsCustomValue = false;
                                    }
                                }
                                else
                                {
                                    // IsCustomValue starts from the option's AllowCustom and is
                                    // cleared only when an attribute value matches. In that case
                                    // the attribute's id and name become Sonuc and Tanim.
                                    secenekKapsami.kapsam.sonuc.IsCustomValue = secenekKapsami.secenek.AllowCustom;
                                    SoldeVan.BL.CSCategoryAttribute secimOzellik = secenekKapsami.kapsam.araclar.CSKategoriOzellikler.categoryAttributes.Where(secenekKapsami.c2762f398d4a1fd5b7a4eb984a97d74e1).FirstOrDefault();
                                    if (secimOzellik != null)
                                    {
                                        SoldeVan.BL.CSAttributeValue secimOzellikDeger = secimOzellik.attributeValues.Where(secenekKapsami.kapsam.ce2ea4696eecdb9cee09d7817d15714c3).FirstOrDefault();
                                        if (secimOzellikDeger != null)
                                        {
                                            secenekKapsami.kapsam.sonuc.IsCustomValue = false;
                                            secenekKapsami.kapsam.sonuc.Sonuc = secimOzellikDeger.id.ToString();
                                            secenekKapsami.kapsam.sonuc.Tanim = secimOzellikDeger.name;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // General fallback for any branch that left Sonuc empty. A non-empty
                    // DefaultDeger is used with the option's type and OmniTanim, and the type is
                    // replaced by the category attribute's when one matches.
                    if (string.IsNullOrEmpty(secenekKapsami.kapsam.sonuc.Sonuc))
                    {
                        if (!string.IsNullOrEmpty(secenekKapsami.secenek.DefaultDeger))
                        {
                            secenekKapsami.kapsam.sonuc.Sonuc = secenekKapsami.secenek.DefaultDeger;
                            secenekKapsami.kapsam.sonuc.Type = secenekKapsami.secenek.type;
                            secenekKapsami.kapsam.sonuc.Tanim = secenekKapsami.secenek.OmniTanim;
                            SoldeVan.BL.CSCategoryAttribute sonOzellik = secenekKapsami.kapsam.araclar.CSKategoriOzellikler.categoryAttributes.Where(secenekKapsami.ceae3579ac8e3a3a5650031bedc8bd5ec).FirstOrDefault();
                            if (sonOzellik != null)
                            {
                                secenekKapsami.kapsam.sonuc.Type = sonOzellik.type;
                            }
                        }
                    }
                }
                else
                {
                    // With no mapping option, secenek is null here. The value comes only from
                    // c60d032bde46935a94439732ec7cd63a0, and Type is set to a fixed string.
                    string otomatikDeger = c60d032bde46935a94439732ec7cd63a0(secenekKapsami.kapsam.araclar, secenekKapsami.secenek).Value;
                    if (!string.IsNullOrEmpty(otomatikDeger))
                    {
                        secenekKapsami.kapsam.sonuc.Sonuc = otomatikDeger;
                    }
                    secenekKapsami.kapsam.sonuc.Type = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(358304);
                    // Tanim mirrors Sonuc, so it is empty too when the computed value was empty.
                    secenekKapsami.kapsam.sonuc.Tanim = secenekKapsami.kapsam.sonuc.Sonuc;
                }
                // Only for two particular Type strings is TextLength recorded. It is the character
                // count of the matched attribute value's name: a name of "Kirmizi" gives 7. With
                // no match, TextLength is left unchanged.
                if (secenekKapsami.kapsam.sonuc.Type == c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(358337) || secenekKapsami.kapsam.sonuc.Type == c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(358368))
                {
                    if (!string.IsNullOrEmpty(secenekKapsami.kapsam.sonuc.Sonuc))
                    {
                        SoldeVan.BL.CSCategoryAttribute metinOzellik = secenekKapsami.kapsam.araclar.CSKategoriOzellikler.categoryAttributes.Where(secenekKapsami.cccbe47589a6fdbf407501d9be20a1932).FirstOrDefault();
                        if (metinOzellik != null)
                        {
                            SoldeVan.BL.CSAttributeValue metinDeger = metinOzellik.attributeValues.Where(secenekKapsami.kapsam.cae4dec01755df181af20539bd7e7e44d).FirstOrDefault();
                            if (metinDeger != null)
                            {
                                secenekKapsami.kapsam.sonuc.TextLength = metinDeger.name.Length;
                            }
                        }
                    }
                }
            }
            catch
            {
                // Any exception marks the result as an error. Whatever fields were written before
                // the throw remain on the returned object.
                kapsam.sonuc.IsError = true;
            }
            // A non-empty Sonuc clears IsError, so an exception raised after a value was chosen
            // still returns a result that is not flagged as failed.
            if (!string.IsNullOrEmpty(kapsam.sonuc.Sonuc))
            {
                kapsam.sonuc.IsError = false;
            }
            return kapsam.sonuc;
        }
    }
}
