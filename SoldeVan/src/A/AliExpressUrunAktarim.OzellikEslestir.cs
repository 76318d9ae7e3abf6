/*
 * Works out the AliExpress attribute value to send for one mapped field of a product card and its
 * variant, and returns it as an EslestirmeSonuc. AliexpressOzellikEslestir picks a mapping option,
 * either the one passed in or the first that matches the field type and name. It then branches on
 * the option's Calderel field type: technical details for ComboBox, the variant's attributes for
 * ComboBoxOrText, and the card's brand for category attributes. If Sonuc is still empty, it falls
 * back first to a card custom field and then to the plain default. Each candidate is checked
 * against the AliExpress category attribute's listed values to decide IsCustomValue. Small holder
 * classes carry the state that the LINQ predicates read; since sonuc is shared, a predicate such
 * as SonucDegeri sees whatever Sonuc holds when it runs, so the order of assignments matters.
 */
using System;
using System.Linq;
using MarketPlace.Model;
using MarketPlace.Calderel;
using MarketPlace.Calderel.Urun;
using SoldeVan;

namespace A {
    internal partial class AliExpressUrunAktarim : SoldeVan.BL.BLUrunAktarim {
        
        /// <summary>
        /// Sonuc carries either an AliExpress value Id or free text, Tanim the mapping's label, and
        /// Deger a readable value. IsCustomValue starts from the mapping's AllowCustom and is
        /// cleared whenever the chosen Sonuc turns out to be one of the attribute's listed values.
        /// The result is returned even when a step throws, with IsError showing the failure.
        /// </summary>
        protected SoldeVan.BL.EslestirmeSonuc AliexpressOzellikEslestir(SoldeVan.BL.EslestirmeAraclari araclar, CalderelAlanTipleri alanTipi = CalderelAlanTipleri.Text, string alan = "", Eslestirmeler_Secenek secenek = null) {
            // The holder is created before the try so the catch block and the final IsError check
            // can still reach the result.
            AliExpressUrunAktarim.OzellikEslestirKapsam kapsam = new AliExpressUrunAktarim.OzellikEslestirKapsam();
            kapsam.alanTipi = alanTipi;
            kapsam.alan = alan;
            kapsam.araclar = araclar;
            kapsam.sonuc = new SoldeVan.BL.EslestirmeSonuc();
            try {
                AliExpressUrunAktarim.SecimKapsam secimKapsam = new AliExpressUrunAktarim.SecimKapsam();
                secimKapsam.kapsam = kapsam;
                // A passed option is used as is. Otherwise the first mapping in
                // araclar.Eslestirmeler that AlanSecenegi accepts is used; with an empty field
                // name, that is the first mapping of the requested type.
                secimKapsam.secenek = ((secenek == null) 
                            ? secimKapsam.kapsam.araclar.Eslestirmeler.Where(new System.Func<Eslestirmeler_Secenek, bool>(secimKapsam.kapsam.AlanSecenegi)).FirstOrDefault()
                            : secenek);
                // With no option at all, control skips to the final else, which sends the
                // variant's text as a custom value.
                if ((secimKapsam.secenek != null)) {
                    // These are starting values only; the branches below may overwrite Tanim and
                    // IsCustomValue.
                    secimKapsam.kapsam.sonuc.Tanim = secimKapsam.secenek.OmniTanim;
                    secimKapsam.kapsam.sonuc.IsCustomValue = secimKapsam.secenek.AllowCustom;
                    // ComboBox fields read the card's technical detail whose OzellikID equals the
                    // option's CalderelID.
                    if ((secimKapsam.secenek.CalderelAlanTipi == CalderelAlanTipleri.ComboBox)) {
                        AliExpressUrunAktarim.TeknikDetayKapsam teknikDetayKapsam = new AliExpressUrunAktarim.TeknikDetayKapsam();
                        teknikDetayKapsam.teknikDetay = secimKapsam.kapsam.araclar.Kart.TeknikDetaylar.Where(new System.Func<UrunKartiTeknikDetay, bool>(secimKapsam.SecenekTeknikDetayi)).FirstOrDefault();
                        if ((teknikDetayKapsam.teknikDetay != null)) {
                            // The detail's DegerID is looked up among the option's mapped values
                            // by CalderelID; a hit supplies the AliExpress value Id as Sonuc.
                            Eslestirmeler_Deger eslesenDeger = secimKapsam.secenek.DegerlerList.Where(new System.Func<Eslestirmeler_Deger, bool>(teknikDetayKapsam.EslesenDeger)).FirstOrDefault();
                            if ((eslesenDeger != null)) {
                                secimKapsam.kapsam.sonuc.Sonuc = eslesenDeger.OmniID;
                                // The attribute is found by the option's OmniID, read as a number.
                                // If it is missing, IsCustomValue keeps the option's AllowCustom.
                                Top.Api.Response.AliexpressCategoryRedefiningGetchildattributesresultbypostcateidandpathResponse.AeopAttributeDtoDomain kategoriOzellik = secimKapsam.kapsam.araclar.AliexpressKategoriOzellikler.Where(new System.Func<Top.Api.Response.AliexpressCategoryRedefiningGetchildattributesresultbypostcateidandpathResponse.AeopAttributeDtoDomain, bool>(secimKapsam.EslesenOzellik)).FirstOrDefault();
                                if ((kategoriOzellik != null)) {
                                    // The flag is cleared only if a listed value's Id, as text,
                                    // equals Sonuc. For example, an OmniID of "350" matches a
                                    // listed value with Id 350.
                                    if ((kategoriOzellik.Values.Where(new System.Func<Top.Api.Response.AliexpressCategoryRedefiningGetchildattributesresultbypostcateidandpathResponse.AeopAttrValueDtoDomain, bool>(secimKapsam.kapsam.SonucDegeri)).FirstOrDefault() != null)) {
                                        secimKapsam.kapsam.sonuc.IsCustomValue = false;
                                    }
                                }
                            }
                            else {
                                // When the detail has no mapped value, the card's own value text
                                // is found by value Id and attribute Id and is sent as custom
                                // text.
                                MarketPlace.Calderel.Urun.TeknikDetayDeger teknikDetayDeger = secimKapsam.kapsam.araclar.CalderelTeknikDetayDeger.Where(new System.Func<MarketPlace.Calderel.Urun.TeknikDetayDeger, bool>(teknikDetayKapsam.TeknikDetayDegeri)).FirstOrDefault();
                                if ((teknikDetayDeger != null)) {
                                    secimKapsam.kapsam.sonuc.Sonuc = teknikDetayDeger.Tanim;
                                    secimKapsam.kapsam.sonuc.IsCustomValue = true;
                                }
                            }
                        }
                        else if (!string.IsNullOrEmpty(secimKapsam.secenek.DefaultDeger)) {
                            if ((secimKapsam.secenek.DefaultDeger != c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(2179))) {
                                secimKapsam.kapsam.sonuc.Sonuc = secimKapsam.secenek.DefaultDeger;
                                secimKapsam.kapsam.sonuc.IsDefaultValue = true;
                            }
                        }
                    }
                    else {
                        // ComboBoxOrText fields take the variant attribute whose Tanim contains
                        // the option's CalderelAlanAdi.
                        if ((secimKapsam.secenek.CalderelAlanTipi == CalderelAlanTipleri.ComboBoxOrText)) {
                            AliExpressUrunAktarim.VaryantKapsam varyantKapsam = new AliExpressUrunAktarim.VaryantKapsam();
                            varyantKapsam.secimKapsam = secimKapsam;
                            varyantKapsam.varyasyonOzellik = varyantKapsam.secimKapsam.kapsam.araclar.Varyant.Ozellikler.Where(new System.Func<VaryasyonOzellik, bool>(varyantKapsam.secimKapsam.SecenekVaryantOzelligi)).FirstOrDefault();
                            // These are reset for the variant path, so values set earlier for the
                            // option do not carry over unchanged.
                            varyantKapsam.secimKapsam.kapsam.sonuc.IsCustomValue = varyantKapsam.secimKapsam.secenek.AllowCustom;
                            varyantKapsam.secimKapsam.kapsam.sonuc.Tanim = varyantKapsam.secimKapsam.secenek.OmniTanim;
                            if ((varyantKapsam.varyasyonOzellik != null)) {
                                // The rest of this block runs only when the option's attribute is
                                // present in the category attribute list; otherwise Sonuc stays
                                // empty for the later fallbacks.
                                Top.Api.Response.AliexpressCategoryRedefiningGetchildattributesresultbypostcateidandpathResponse.AeopAttributeDtoDomain varyantOzellik = varyantKapsam.secimKapsam.kapsam.araclar.AliexpressKategoriOzellikler.Where(new System.Func<Top.Api.Response.AliexpressCategoryRedefiningGetchildattributesresultbypostcateidandpathResponse.AeopAttributeDtoDomain, bool>(varyantKapsam.secimKapsam.EslesenOzellik)).FirstOrDefault();
                                if ((varyantOzellik != null)) {
                                    // The variant's value text must equal a mapped value's
                                    // CalderelDegerAdi exactly.
                                    Eslestirmeler_Deger varyantDeger = varyantKapsam.secimKapsam.secenek.DegerlerList.Where(new System.Func<Eslestirmeler_Deger, bool>(varyantKapsam.VaryantDegeri)).FirstOrDefault();
                                    // There are three outcomes: no mapped value but a usable
                                    // default gives the default; a mapped value gives its OmniID;
                                    // anything else gives the variant's raw text.
                                    if (((varyantDeger == null) 
                                                && !string.IsNullOrEmpty(varyantKapsam.secimKapsam.secenek.DefaultDeger) 
                                                && (varyantKapsam.secimKapsam.secenek.DefaultDeger != c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(2179)))) {
                                        varyantKapsam.secimKapsam.kapsam.sonuc.Sonuc = varyantKapsam.secimKapsam.secenek.DefaultDeger;
                                        varyantKapsam.secimKapsam.kapsam.sonuc.Tanim = varyantKapsam.secimKapsam.secenek.OmniTanim;
                                        // Deger keeps the variant's own text while Sonuc holds the
                                        // default, so both the sent value and the card's value are
                                        // reported.
                                        varyantKapsam.secimKapsam.kapsam.sonuc.Deger = varyantKapsam.varyasyonOzellik.Deger;
                                        varyantKapsam.secimKapsam.kapsam.sonuc.IsDefaultValue = true;
                                        // VarsayilanDeger compares listed Ids with the default
                                        // text. For example, a default of "10" matches a value
                                        // with Id 10, which marks the default as a listed,
                                        // non-custom value.
                                        if ((varyantOzellik.Values.Where(new System.Func<Top.Api.Response.AliexpressCategoryRedefiningGetchildattributesresultbypostcateidandpathResponse.AeopAttrValueDtoDomain, bool>(varyantKapsam.secimKapsam.VarsayilanDeger)).FirstOrDefault() != null)) {
                                            varyantKapsam.secimKapsam.kapsam.sonuc.IsCustomValue = false;
                                        }
                                    }
                                    else if ((varyantDeger != null)) {
                                        // For a mapped variant value, Sonuc takes the value's own
                                        // OmniID. Deger carries
                                        // the value's label.
                                        varyantKapsam.secimKapsam.kapsam.sonuc.Deger = varyantDeger.OmniTanim;
                                        varyantKapsam.secimKapsam.kapsam.sonuc.Sonuc = varyantDeger.OmniID;
                                        varyantKapsam.secimKapsam.kapsam.sonuc.Tanim = varyantKapsam.secimKapsam.secenek.OmniTanim;
                                        if ((varyantOzellik.Values.Where(new System.Func<Top.Api.Response.AliexpressCategoryRedefiningGetchildattributesresultbypostcateidandpathResponse.AeopAttrValueDtoDomain, bool>(varyantKapsam.secimKapsam.kapsam.SonucDegeri)).FirstOrDefault() != null)) {
                                            varyantKapsam.secimKapsam.kapsam.sonuc.IsCustomValue = false;
                                        }
                                    }
                                    else {
                                        // The raw variant text is sent, and IsCustomValue keeps
                                        // the option's AllowCustom.
                                        varyantKapsam.secimKapsam.kapsam.sonuc.Sonuc = varyantKapsam.varyasyonOzellik.Deger;
                                        varyantKapsam.secimKapsam.kapsam.sonuc.Tanim = varyantKapsam.secimKapsam.secenek.OmniTanim;
                                    }
                                    // This covers a mapped value whose OmniID is empty: the raw
                                    // variant text is used in its place.
                                    if (string.IsNullOrEmpty(varyantKapsam.secimKapsam.kapsam.sonuc.Sonuc)) {
                                        varyantKapsam.secimKapsam.kapsam.sonuc.Tanim = varyantKapsam.secimKapsam.secenek.OmniTanim;
                                        varyantKapsam.secimKapsam.kapsam.sonuc.Sonuc = varyantKapsam.varyasyonOzellik.Deger;
                                    }
                                }
                            }
                            else {
                                // With no matching variant attribute on the card, a usable default
                                // becomes both Sonuc and Deger.
                                if ((!string.IsNullOrEmpty(varyantKapsam.secimKapsam.secenek.DefaultDeger) 
                                            && (varyantKapsam.secimKapsam.secenek.DefaultDeger != c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(2179)))) {
                                    varyantKapsam.secimKapsam.kapsam.sonuc.Sonuc = varyantKapsam.secimKapsam.secenek.DefaultDeger;
                                    varyantKapsam.secimKapsam.kapsam.sonuc.Tanim = varyantKapsam.secimKapsam.secenek.OmniTanim;
                                    varyantKapsam.secimKapsam.kapsam.sonuc.Deger = varyantKapsam.secimKapsam.secenek.DefaultDeger;
                                    varyantKapsam.secimKapsam.kapsam.sonuc.IsDefaultValue = true;
                                    Top.Api.Response.AliexpressCategoryRedefiningGetchildattributesresultbypostcateidandpathResponse.AeopAttributeDtoDomain varsayilanOzellik = varyantKapsam.secimKapsam.kapsam.araclar.AliexpressKategoriOzellikler.Where(new System.Func<Top.Api.Response.AliexpressCategoryRedefiningGetchildattributesresultbypostcateidandpathResponse.AeopAttributeDtoDomain, bool>(varyantKapsam.secimKapsam.EslesenOzellik)).FirstOrDefault();
                                    if (((varsayilanOzellik != null) 
                                                && (varsayilanOzellik.Values.Where(new System.Func<Top.Api.Response.AliexpressCategoryRedefiningGetchildattributesresultbypostcateidandpathResponse.AeopAttrValueDtoDomain, bool>(varyantKapsam.secimKapsam.kapsam.SonucDegeri)).FirstOrDefault() != null))) {
                                        varyantKapsam.secimKapsam.kapsam.sonuc.IsCustomValue = false;
                                    }
                                }
                                else {
                                    // Otherwise the variant attribute text from the shared helper
                                    // is sent, and it is flagged custom even when it is empty.
                                    string alanDegeri = GetVaryantOzellik(secimKapsam.kapsam.araclar, secimKapsam.secenek).Value;
                                    if (!string.IsNullOrEmpty(alanDegeri)) {
                                        secimKapsam.kapsam.sonuc.Sonuc = alanDegeri;
                                    }
                                    secimKapsam.kapsam.sonuc.IsCustomValue = true;
                                }
                            }
                        }
                        else {
                            // Category attribute fields use the card's brand. Other field types
                            // set nothing here and rely on the fallbacks that follow.
                            if ((secimKapsam.secenek.CalderelAlanTipi == CalderelAlanTipleri.AliexpressCategoryAttribute)) {
                                // MarkaDegeri needs both the same SecenekID and an exact match
                                // between the value name and Kart.Marka.
                                Eslestirmeler_Deger kategoriDegeri = secimKapsam.secenek.DegerlerList.Where(new System.Func<Eslestirmeler_Deger, bool>(secimKapsam.MarkaDegeri)).FirstOrDefault();
                                if ((kategoriDegeri != null)) {
                                    secimKapsam.kapsam.sonuc.Sonuc = kategoriDegeri.OmniID;
                                }
                                else if ((!string.IsNullOrEmpty(secimKapsam.secenek.DefaultDeger) 
                                            && (secimKapsam.secenek.DefaultDeger != c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(2179)))) {
                                    secimKapsam.kapsam.sonuc.Sonuc = secimKapsam.secenek.DefaultDeger;
                                    secimKapsam.kapsam.sonuc.IsDefaultValue = true;
                                    Top.Api.Response.AliexpressCategoryRedefiningGetchildattributesresultbypostcateidandpathResponse.AeopAttributeDtoDomain kategoriVarsayilanOzellik = secimKapsam.kapsam.araclar.AliexpressKategoriOzellikler.Where(new System.Func<Top.Api.Response.AliexpressCategoryRedefiningGetchildattributesresultbypostcateidandpathResponse.AeopAttributeDtoDomain, bool>(secimKapsam.EslesenOzellik)).FirstOrDefault();
                                    if (((kategoriVarsayilanOzellik != null) 
                                                && (kategoriVarsayilanOzellik.Values.Where(new System.Func<Top.Api.Response.AliexpressCategoryRedefiningGetchildattributesresultbypostcateidandpathResponse.AeopAttrValueDtoDomain, bool>(secimKapsam.kapsam.SonucDegeri)).FirstOrDefault() != null))) {
                                        secimKapsam.kapsam.sonuc.IsCustomValue = false;
                                    }
                                }
                                else {
                                    // The unmapped brand is sent as custom text.
                                    secimKapsam.kapsam.sonuc.Sonuc = secimKapsam.kapsam.araclar.Kart.Marka;
                                    secimKapsam.kapsam.sonuc.Tanim = secimKapsam.secenek.OmniTanim;
                                    secimKapsam.kapsam.sonuc.IsCustomValue = true;
                                    Top.Api.Response.AliexpressCategoryRedefiningGetchildattributesresultbypostcateidandpathResponse.AeopAttributeDtoDomain markaOzellik = secimKapsam.kapsam.araclar.AliexpressKategoriOzellikler.Where(new System.Func<Top.Api.Response.AliexpressCategoryRedefiningGetchildattributesresultbypostcateidandpathResponse.AeopAttributeDtoDomain, bool>(secimKapsam.EslesenOzellik)).FirstOrDefault();
                                    // Here the check is by value name (SonucAdliDeger), not by Id.
                                    // A brand listed under the exact same name becomes non-custom,
                                    // yet Sonuc keeps the name rather than that value's Id.
                                    if (((markaOzellik != null) 
                                                && (markaOzellik.Values.Where(new System.Func<Top.Api.Response.AliexpressCategoryRedefiningGetchildattributesresultbypostcateidandpathResponse.AeopAttrValueDtoDomain, bool>(secimKapsam.kapsam.SonucAdliDeger)).FirstOrDefault() != null))) {
                                        secimKapsam.kapsam.sonuc.IsCustomValue = false;
                                        secimKapsam.kapsam.sonuc.Tanim = secimKapsam.secenek.OmniTanim;
                                    }
                                }
                            }
                        }
                    }
                    
                    // First fallback: a default starting with this lookup's string names one of
                    // the card's custom fields. If DefaultDeger is null, ToLower throws and the
                    // catch marks the result as an error.
                    if (string.IsNullOrEmpty(secimKapsam.kapsam.sonuc.Sonuc)) {
                        if (secimKapsam.secenek.DefaultDeger.ToLower().StartsWith(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(7869))) {
                            string id = string.Empty;
                            bool ozelAlanVar = false;
                            // A default that passed the prefix test also contains it, so id takes
                            // the default here.
                            if (secimKapsam.secenek.DefaultDeger.ToLower().Contains(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(7869))) {
                                ozelAlanVar = true;
                                id = secimKapsam.secenek.DefaultDeger;
                            }
                            else if (!string.IsNullOrEmpty(secimKapsam.kapsam.sonuc.Sonuc)) {
                                if (secimKapsam.kapsam.sonuc.Sonuc.ToLower().Contains(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(7869))) {
                                    ozelAlanVar = true;
                                    id = secimKapsam.kapsam.sonuc.Sonuc;
                                }
                            }
                            
                            if (ozelAlanVar) {
                                AliExpressUrunAktarim.OzelAlanKapsam ozelAlanKapsam = new AliExpressUrunAktarim.OzelAlanKapsam();
                                ozelAlanKapsam.metin = "";
                                // The lowercased name is compared with five fixed strings that
                                // select OzelAlan1 to OzelAlan5; no match leaves metin empty.
                                string ozelAlanAdi = id.ToLower();
                                if ((ozelAlanAdi == c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(7886))) {
                                    ozelAlanKapsam.metin = secimKapsam.kapsam.araclar.Kart.OzelAlan1;
                                }
                                else if ((ozelAlanAdi == c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(7905))) {
                                    ozelAlanKapsam.metin = secimKapsam.kapsam.araclar.Kart.OzelAlan2;
                                }
                                else if ((ozelAlanAdi == c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(7924))) {
                                    ozelAlanKapsam.metin = secimKapsam.kapsam.araclar.Kart.OzelAlan3;
                                }
                                else if ((ozelAlanAdi == c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(7943))) {
                                    ozelAlanKapsam.metin = secimKapsam.kapsam.araclar.Kart.OzelAlan4;
                                }
                                else if ((ozelAlanAdi == c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(7962))) {
                                    ozelAlanKapsam.metin = secimKapsam.kapsam.araclar.Kart.OzelAlan5;
                                }
                                // The field text is first sent as custom text. If the attribute
                                // lists a value whose name matches ignoring case and outer spaces,
                                // that value's Id replaces it. For example, text " Red " matching
                                // a value named "RED" sends that value's Id with Deger kept as "
                                // Red ".
                                if (!string.IsNullOrEmpty(ozelAlanKapsam.metin)) {
                                    secimKapsam.kapsam.sonuc.Sonuc = ozelAlanKapsam.metin;
                                    secimKapsam.kapsam.sonuc.Tanim = secimKapsam.secenek.OmniTanim;
                                    secimKapsam.kapsam.sonuc.Deger = ozelAlanKapsam.metin;
                                    Top.Api.Response.AliexpressCategoryRedefiningGetchildattributesresultbypostcateidandpathResponse.AeopAttributeDtoDomain ozelAlanOzellik = secimKapsam.kapsam.araclar.AliexpressKategoriOzellikler.Where(new System.Func<Top.Api.Response.AliexpressCategoryRedefiningGetchildattributesresultbypostcateidandpathResponse.AeopAttributeDtoDomain, bool>(secimKapsam.EslesenOzellik)).FirstOrDefault();
                                    if ((ozelAlanOzellik != null)) {
                                        Top.Api.Response.AliexpressCategoryRedefiningGetchildattributesresultbypostcateidandpathResponse.AeopAttrValueDtoDomain ozelAlanDegeri = ozelAlanOzellik.Values.Where(new System.Func<Top.Api.Response.AliexpressCategoryRedefiningGetchildattributesresultbypostcateidandpathResponse.AeopAttrValueDtoDomain, bool>(ozelAlanKapsam.MetinAdliDeger)).FirstOrDefault();
                                        if ((ozelAlanDegeri != null)) {
                                            secimKapsam.kapsam.sonuc.Sonuc = ozelAlanDegeri.Id.ToString();
                                            secimKapsam.kapsam.sonuc.IsCustomValue = false;
                                            secimKapsam.kapsam.sonuc.Tanim = secimKapsam.secenek.OmniTanim;
                                            secimKapsam.kapsam.sonuc.Deger = ozelAlanKapsam.metin;
                                        }
                                        else {
                                            secimKapsam.kapsam.sonuc.IsCustomValue = true;
                                        }
                                    }
                                    else {
                                        secimKapsam.kapsam.sonuc.IsCustomValue = true;
                                    }
                                }
                                else if (!string.IsNullOrEmpty(secimKapsam.secenek.DefaultDeger)) {
                                    if ((secimKapsam.secenek.DefaultDeger != c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(2179))) {
                                        if (!secimKapsam.secenek.DefaultDeger.ToLower().StartsWith(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(7869))) {
                                            secimKapsam.kapsam.sonuc.Sonuc = secimKapsam.secenek.DefaultDeger;
                                            secimKapsam.kapsam.sonuc.IsCustomValue = secimKapsam.secenek.AllowCustom;
                                            secimKapsam.kapsam.sonuc.IsDefaultValue = true;
                                            Top.Api.Response.AliexpressCategoryRedefiningGetchildattributesresultbypostcateidandpathResponse.AeopAttributeDtoDomain ozelAlanVarsayilanOzellik = secimKapsam.kapsam.araclar.AliexpressKategoriOzellikler.Where(new System.Func<Top.Api.Response.AliexpressCategoryRedefiningGetchildattributesresultbypostcateidandpathResponse.AeopAttributeDtoDomain, bool>(secimKapsam.EslesenOzellik)).FirstOrDefault();
                                            if (((ozelAlanVarsayilanOzellik != null) 
                                                        && (ozelAlanVarsayilanOzellik.Values.Where(new System.Func<Top.Api.Response.AliexpressCategoryRedefiningGetchildattributesresultbypostcateidandpathResponse.AeopAttrValueDtoDomain, bool>(secimKapsam.kapsam.SonucDegeri)).FirstOrDefault() != null))) {
                                                secimKapsam.kapsam.sonuc.IsCustomValue = false;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // Last fallback: the plain default is used when no step above produced a
                    // Sonuc.
                    if (string.IsNullOrEmpty(secimKapsam.kapsam.sonuc.Sonuc)) {
                        if (!string.IsNullOrEmpty(secimKapsam.secenek.DefaultDeger)) {
                            if ((secimKapsam.secenek.DefaultDeger != c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(2179))) {
                                Top.Api.Response.AliexpressCategoryRedefiningGetchildattributesresultbypostcateidandpathResponse.AeopAttributeDtoDomain sonOzellik = secimKapsam.kapsam.araclar.AliexpressKategoriOzellikler.Where(new System.Func<Top.Api.Response.AliexpressCategoryRedefiningGetchildattributesresultbypostcateidandpathResponse.AeopAttributeDtoDomain, bool>(secimKapsam.EslesenOzellik)).FirstOrDefault();
                                if ((sonOzellik != null)) {
                                    // When the attribute exists, customisation first follows its
                                    // CustomizedName flag.
                                    secimKapsam.kapsam.sonuc.IsCustomValue = sonOzellik.CustomizedName;
                                    Top.Api.Response.AliexpressCategoryRedefiningGetchildattributesresultbypostcateidandpathResponse.AeopAttrValueDtoDomain sonOzellikDegeri = sonOzellik.Values.Where(new System.Func<Top.Api.Response.AliexpressCategoryRedefiningGetchildattributesresultbypostcateidandpathResponse.AeopAttrValueDtoDomain, bool>(secimKapsam.VarsayilanDeger)).FirstOrDefault();
                                    // An attribute with no listed values takes the default as
                                    // custom text.
                                    if ((sonOzellik.Values.Count() == 0)) {
                                        secimKapsam.kapsam.sonuc.IsCustomValue = true;
                                        secimKapsam.kapsam.sonuc.Sonuc = secimKapsam.secenek.DefaultDeger;
                                    }
                                    // A listed value whose Id equals the default sends the default
                                    // as a listed value, with its Names as Deger. If values are
                                    // listed but none matches, Sonuc stays empty here.
                                    if ((sonOzellikDegeri != null)) {
                                        secimKapsam.kapsam.sonuc.Deger = sonOzellikDegeri.Names;
                                        secimKapsam.kapsam.sonuc.IsCustomValue = false;
                                        secimKapsam.kapsam.sonuc.Sonuc = secimKapsam.secenek.DefaultDeger;
                                    }
                                }
                                else {
                                    // An attribute missing from the category list sends the
                                    // default, with customisation following the option's
                                    // AllowCustom.
                                    secimKapsam.kapsam.sonuc.IsCustomValue = secimKapsam.secenek.AllowCustom;
                                    secimKapsam.kapsam.sonuc.Sonuc = secimKapsam.secenek.DefaultDeger;
                                }
                                // If a mapped value's OmniID equals the default, Sonuc becomes
                                // that OmniID, which is the same text as the default, and Deger
                                // becomes the mapped value's OmniTanim label.
                                if ((secimKapsam.secenek.DegerlerList.Count > 0)) {
                                    if (secimKapsam.secenek.DegerlerList.Any(new System.Func<Eslestirmeler_Deger, bool>(secimKapsam.VarsayilanEslesme))) {
                                        secimKapsam.kapsam.sonuc.Sonuc = ((secimKapsam.secenek.DegerlerList.Count() == 0) 
                                                    ? secimKapsam.secenek.DefaultDeger
                                                    : secimKapsam.secenek.DegerlerList.Where(new System.Func<Eslestirmeler_Deger, bool>(secimKapsam.VarsayilanEslesme)).FirstOrDefault().OmniID);
                                        secimKapsam.kapsam.sonuc.Deger = ((secimKapsam.secenek.DegerlerList.Count() == 0) 
                                                    ? secimKapsam.secenek.DefaultDeger
                                                    : secimKapsam.secenek.DegerlerList.Where(new System.Func<Eslestirmeler_Deger, bool>(secimKapsam.VarsayilanEslesme)).FirstOrDefault().OmniTanim);
                                    }
                                }
                                // Tanim and IsDefaultValue are set whenever this fallback runs,
                                // even if Sonuc is still empty afterwards.
                                secimKapsam.kapsam.sonuc.Tanim = secimKapsam.secenek.OmniTanim;
                                secimKapsam.kapsam.sonuc.IsDefaultValue = true;
                            }
                        }
                    }
                }
                else {
                    // With no mapping option, the variant attribute text is fetched through the
                    // shared helper with a null option and always flagged custom.
                    string eslesmeyenAlanDegeri = GetVaryantOzellik(secimKapsam.kapsam.araclar, secimKapsam.secenek).Value;
                    if (!string.IsNullOrEmpty(eslesmeyenAlanDegeri)) {
                        secimKapsam.kapsam.sonuc.Sonuc = eslesmeyenAlanDegeri;
                    }
                    secimKapsam.kapsam.sonuc.IsCustomValue = true;
                    secimKapsam.kapsam.sonuc.Tanim = secimKapsam.kapsam.sonuc.Tanim;
                }
            }
            catch {
                // Any exception sets IsError. This includes a non-numeric OmniID reaching
                // Convert.ToInt64 inside EslesenOzellik, or a null list or card member.
                kapsam.sonuc.IsError = true;
            }
            // A non-empty Sonuc overrides the error flag, so a value assigned before an exception
            // is still returned as a success.
            if (!string.IsNullOrEmpty(kapsam.sonuc.Sonuc)) {
                kapsam.sonuc.IsError = false;
            }
            return kapsam.sonuc;
        }

        /// <summary>The variant attribute of a mapping's type, as the other product transfers read it.</summary>
        private static System.Collections.Generic.KeyValuePair<string, string> GetVaryantOzellik(SoldeVan.BL.EslestirmeAraclari araclar, Eslestirmeler_Secenek secenek) {
            // Resolution is delegated to SFUrunAktarim.GetVariantAttribute; callers in this file
            // read only the pair's Value.
            return SFUrunAktarim.GetVariantAttribute(araclar, secenek);
        }

        // The closures of AliexpressOzellikEslestir, with the predicates of the readable mapping of
        // ProductTransfer/MarketplaceProductTransfer (an AliExpress attribute or value is matched by
        // its Id, as the mapping stores it).

        /// <summary>The call's arguments and result; value predicates compare with the result.</summary>
        private sealed class OzellikEslestirKapsam {
            public CalderelAlanTipleri alanTipi;
            public string alan;
            public SoldeVan.BL.EslestirmeAraclari araclar;
            /// <summary>
            /// This is the single result object; every branch writes into it, and SonucDegeri and
            /// SonucAdliDeger read its Sonuc at the moment they run.
            /// </summary>
            public SoldeVan.BL.EslestirmeSonuc sonuc;

            /// <summary>A mapping of the field type (any when none is given) whose name holds the field name.</summary>
            internal bool AlanSecenegi(Eslestirmeler_Secenek secenek) {
                // An alanTipi whose underlying value is 0 accepts every field type; any other
                // value must equal the option's CalderelAlanTipi.
                if ((alanTipi != 0 && secenek.CalderelAlanTipi == alanTipi) || alanTipi == 0) {
                    // An empty name accepts any option, a null name none, and otherwise the
                    // option's OmniTanim must contain the name as a case-sensitive substring. For
                    // example, "Col" matches "Color".
                    return alan == "" || (alan != null && secenek.OmniTanim.Contains(alan));
                }
                return false;
            }

            internal bool SonucDegeri(Top.Api.Response.AliexpressCategoryRedefiningGetchildattributesresultbypostcateidandpathResponse.AeopAttrValueDtoDomain deger) {
                // The Id is compared as text. For example, Id 200 matches a Sonuc of "200" but not
                // " 200".
                return deger.Id.ToString() == sonuc.Sonuc;
            }

            /// <summary>The brand sent as text: a listed value of that name.</summary>
            internal bool SonucAdliDeger(Top.Api.Response.AliexpressCategoryRedefiningGetchildattributesresultbypostcateidandpathResponse.AeopAttrValueDtoDomain deger) {
                // This is an exact, case-sensitive comparison of the value's name with Sonuc.
                return deger.Names == sonuc.Sonuc;
            }
        }

        /// <summary>The chosen mapping; attribute predicates match the mapped attribute.</summary>
        private sealed class SecimKapsam {
            /// <summary>
            /// The link back gives predicates like MarkaDegeri access to the card through the
            /// tools.
            /// </summary>
            public AliExpressUrunAktarim.OzellikEslestirKapsam kapsam;
            public Eslestirmeler_Secenek secenek;

            internal bool SecenekTeknikDetayi(UrunKartiTeknikDetay detay) {
                // The technical detail belongs to the option when its attribute Id equals the
                // option's CalderelID.
                return detay.OzellikID.Equals(secenek.CalderelID);
            }

            internal bool SecenekVaryantOzelligi(VaryasyonOzellik ozellik) {
                // The variant attribute's Tanim must contain the option's CalderelAlanAdi.
                return ozellik.Tanim.Contains(secenek.CalderelAlanAdi);
            }

            internal bool EslesenOzellik(Top.Api.Response.AliexpressCategoryRedefiningGetchildattributesresultbypostcateidandpathResponse.AeopAttributeDtoDomain ozellik) {
                // The option's OmniID is converted for each attribute checked. A null OmniID
                // becomes 0, and non-numeric text throws a FormatException that ends in the outer
                // catch.
                return ozellik.Id == Convert.ToInt64(secenek.OmniID);
            }

            internal bool VarsayilanDeger(Top.Api.Response.AliexpressCategoryRedefiningGetchildattributesresultbypostcateidandpathResponse.AeopAttrValueDtoDomain deger) {
                // The listed value's Id is matched against the default as text.
                return deger.Id.ToString() == secenek.DefaultDeger;
            }

            /// <summary>The mapped value of the card's brand.</summary>
            internal bool MarkaDegeri(Eslestirmeler_Deger deger) {
                return deger.SecenekID == secenek.SecenekID && deger.CalderelDegerAdi == kapsam.araclar.Kart.Marka;
            }

            /// <summary>The mapped value that the default names.</summary>
            internal bool VarsayilanEslesme(Eslestirmeler_Deger deger) {
                // This compares the mapped value's AliExpress Id with the default text exactly.
                return deger.OmniID == secenek.DefaultDeger;
            }
        }

        /// <summary>The card's technical detail of the mapping.</summary>
        private sealed class TeknikDetayKapsam {
            /// <summary>
            /// The technical detail is set before either predicate runs; both read its DegerID.
            /// </summary>
            public UrunKartiTeknikDetay teknikDetay;

            internal bool EslesenDeger(Eslestirmeler_Deger deger) {
                // The mapped value is found by comparing its Calderel value Id with the detail's
                // value Id.
                return deger.CalderelID == teknikDetay.DegerID;
            }

            internal bool TeknikDetayDegeri(MarketPlace.Calderel.Urun.TeknikDetayDeger deger) {
                // Both the value Id and the attribute Id must match, so the same value Id under
                // another attribute is not taken.
                return deger.ID.Equals(teknikDetay.DegerID) && deger.OzellikID.Equals(teknikDetay.OzellikID);
            }
        }

        /// <summary>The variant's attribute of the mapping.</summary>
        private sealed class VaryantKapsam {
            public AliExpressUrunAktarim.SecimKapsam secimKapsam;
            /// <summary>
            /// This is null when the variant has no attribute for the option, and VaryantDegeri is
            /// only used after a non-null check.
            /// </summary>
            public VaryasyonOzellik varyasyonOzellik;

            internal bool VaryantDegeri(Eslestirmeler_Deger deger) {
                // The mapped value name must equal the variant's value text exactly, including
                // case.
                return deger.CalderelDegerAdi == varyasyonOzellik.Deger;
            }
        }

        /// <summary>The text of the card's custom field that the default names.</summary>
        private sealed class OzelAlanKapsam {
            /// <summary>
            /// This starts as an empty string and then takes the selected custom field's text;
            /// MetinAdliDeger is only called after metin is checked to be non-empty.
            /// </summary>
            public string metin;

            internal bool MetinAdliDeger(Top.Api.Response.AliexpressCategoryRedefiningGetchildattributesresultbypostcateidandpathResponse.AeopAttrValueDtoDomain deger) {
                // Names that are null are skipped. Otherwise both sides are upper-cased and
                // trimmed before comparing, so "  red" matches "RED".
                return deger.Names != null && deger.Names.ToUpper().Trim() == metin.ToUpper().Trim();
            }
        }
    }
}
