using System;
using System.Linq;
using MarketPlace.Model;
using MarketPlace.Calderel;
using MarketPlace.Calderel.Urun;
using SoldeVan;

namespace A {
    internal partial class AliExpressUrunAktarim : SoldeVan.BL.BLUrunAktarim {
        
        /// <summary>
        /// Builds one EslestirmeSonuc for a category attribute. Sonuc is the value to send, Deger
        /// is its readable form, Tanim is the mapping label, and the flags record whether the value
        /// is custom or a default. Failures are reported through IsError, never thrown.
        /// </summary>
        protected SoldeVan.BL.EslestirmeSonuc AliexpressOzellikEslestir(SoldeVan.BL.EslestirmeAraclari araclar, CalderelAlanTipleri alanTipi = CalderelAlanTipleri.Text, string alan = "", Eslestirmeler_Secenek secenek = null) {
            AliExpressUrunAktarim.cdec49efaf6a47a473ccd24f1c89ef111 kapsam = new AliExpressUrunAktarim.cdec49efaf6a47a473ccd24f1c89ef111();
            kapsam.c1d52c7066e2ac23c99626917198f0d19 = alanTipi;
            kapsam.c697fdf4178c7e92b6dfbab682630f583 = alan;
            kapsam.c9ffd637c52e37e90d44823a439ab8860 = araclar;
            kapsam.c52b12284a4cff64f6dd5c89734996df2 = new SoldeVan.BL.EslestirmeSonuc();
            try {
                AliExpressUrunAktarim.cf27c70fc230ebcbfa33ef5bb95b3f9e1 secimKapsam = new AliExpressUrunAktarim.cf27c70fc230ebcbfa33ef5bb95b3f9e1();
                secimKapsam.c5b86ace0e17360c83b063b2cbb0ecc49 = kapsam;
                // An explicitly passed mapping is used as is. Without one, the first mapping in
                // Eslestirmeler that matches the predicate is used. If no mapping matches, the
                // method falls through to the unmatched-field path at the end.
                secimKapsam.cd0e18b8307afb05532e7541d43e900d6 = ((secenek == null) 
                            ? secimKapsam.c5b86ace0e17360c83b063b2cbb0ecc49.c9ffd637c52e37e90d44823a439ab8860.Eslestirmeler.Where(new System.Func<Eslestirmeler_Secenek, bool>(secimKapsam.c5b86ace0e17360c83b063b2cbb0ecc49.cf6e5c75ca6afbc424e086c7ad004fe4f)).FirstOrDefault()
                            : secenek);
                if ((secimKapsam.cd0e18b8307afb05532e7541d43e900d6 != null)) {
                    // Tanim and IsCustomValue are set from the mapping before any branch runs.
                    // Later branches only overwrite them, so a branch that finds nothing still
                    // returns the mapping's label and custom flag.
                    secimKapsam.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.Tanim = secimKapsam.cd0e18b8307afb05532e7541d43e900d6.OmniTanim;
                    secimKapsam.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.IsCustomValue = secimKapsam.cd0e18b8307afb05532e7541d43e900d6.AllowCustom;
                    // For a ComboBox field, the precedence is: a mapped value for the product's
                    // technical detail first, then the detail's own text, then the configured
                    // default.
                    if ((secimKapsam.cd0e18b8307afb05532e7541d43e900d6.CalderelAlanTipi == CalderelAlanTipleri.ComboBox)) {
                        AliExpressUrunAktarim.ce3cccb1dd1859066034ea85ffc539dfb teknikDetayKapsam = new AliExpressUrunAktarim.ce3cccb1dd1859066034ea85ffc539dfb();
                        teknikDetayKapsam.c720fd073eb76bd0e24cd60c710806c21 = secimKapsam.c5b86ace0e17360c83b063b2cbb0ecc49.c9ffd637c52e37e90d44823a439ab8860.Kart.TeknikDetaylar.Where(new System.Func<UrunKartiTeknikDetay, bool>(secimKapsam.c579bca835d718d8beb0604fcf3e00cdf)).FirstOrDefault();
                        if ((teknikDetayKapsam.c720fd073eb76bd0e24cd60c710806c21 != null)) {
                            Eslestirmeler_Deger eslesenDeger = secimKapsam.cd0e18b8307afb05532e7541d43e900d6.DegerlerList.Where(new System.Func<Eslestirmeler_Deger, bool>(teknikDetayKapsam.c2f15391f0cf18d8c516e2bd036c36dd9)).FirstOrDefault();
                            if ((eslesenDeger != null)) {
                                // Sonuc holds the mapped OmniID. The result is marked non-custom
                                // only when the category attribute also lists a value matching the
                                // predicate. Otherwise the AllowCustom flag set earlier stays in
                                // place.
                                secimKapsam.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.Sonuc = eslesenDeger.OmniID;
                                Top.Api.Response.AliexpressCategoryRedefiningGetchildattributesresultbypostcateidandpathResponse.AeopAttributeDtoDomain kategoriOzellik = secimKapsam.c5b86ace0e17360c83b063b2cbb0ecc49.c9ffd637c52e37e90d44823a439ab8860.AliexpressKategoriOzellikler.Where(new System.Func<Top.Api.Response.AliexpressCategoryRedefiningGetchildattributesresultbypostcateidandpathResponse.AeopAttributeDtoDomain, bool>(secimKapsam.cd41a4ccb51b302a7ef2b0c85059b4add)).FirstOrDefault();
                                if ((kategoriOzellik != null)) {
                                    if ((kategoriOzellik.Values.Where(new System.Func<Top.Api.Response.AliexpressCategoryRedefiningGetchildattributesresultbypostcateidandpathResponse.AeopAttrValueDtoDomain, bool>(secimKapsam.c5b86ace0e17360c83b063b2cbb0ecc49.cdff867f0d54a04c1718433c5abc520a7)).FirstOrDefault() != null)) {
                                        secimKapsam.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.IsCustomValue = false;
                                    }
                                }
                            }
                            else {
                                // The technical detail has no mapped value, so its own text is
                                // sent and always marked custom.
                                MarketPlace.Calderel.Urun.TeknikDetayDeger teknikDetayDeger = secimKapsam.c5b86ace0e17360c83b063b2cbb0ecc49.c9ffd637c52e37e90d44823a439ab8860.CalderelTeknikDetayDeger.Where(new System.Func<MarketPlace.Calderel.Urun.TeknikDetayDeger, bool>(teknikDetayKapsam.cd2446883816c31c083223840c9d5ac48)).FirstOrDefault();
                                if ((teknikDetayDeger != null)) {
                                    secimKapsam.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.Sonuc = teknikDetayDeger.Tanim;
                                    secimKapsam.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.IsCustomValue = true;
                                }
                            }
                        }
                        else if (!string.IsNullOrEmpty(secimKapsam.cd0e18b8307afb05532e7541d43e900d6.DefaultDeger)) {
                            // A default equal to the sentinel string from index 2179 is treated
                            // like an empty default throughout this method and is never sent.
                            if ((secimKapsam.cd0e18b8307afb05532e7541d43e900d6.DefaultDeger != c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(2179))) {
                                secimKapsam.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.Sonuc = secimKapsam.cd0e18b8307afb05532e7541d43e900d6.DefaultDeger;
                                secimKapsam.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.IsDefaultValue = true;
                            }
                        }
                    }
                    else {
                        // For a ComboBoxOrText field, the matching variant property of the product
                        // is the source, with the default and then the field value used when no
                        // variant property exists.
                        if ((secimKapsam.cd0e18b8307afb05532e7541d43e900d6.CalderelAlanTipi == CalderelAlanTipleri.ComboBoxOrText)) {
                            AliExpressUrunAktarim.c0b15bd65b9be9da25e576584be52dab4 varyantKapsam = new AliExpressUrunAktarim.c0b15bd65b9be9da25e576584be52dab4();
                            varyantKapsam.c6131aeeb1f842b779725b6daf6f87f4d = secimKapsam;
                            varyantKapsam.cdc5abe38f9d7fb305e875857d35046cf = varyantKapsam.c6131aeeb1f842b779725b6daf6f87f4d.c5b86ace0e17360c83b063b2cbb0ecc49.c9ffd637c52e37e90d44823a439ab8860.Varyant.Ozellikler.Where(new System.Func<VaryasyonOzellik, bool>(varyantKapsam.c6131aeeb1f842b779725b6daf6f87f4d.c08c49efe2a645e7ade35a7b7d4361345)).FirstOrDefault();
                            // AllowCustom and OmniTanim are reset here from the mapping, and every
                            // sub-branch below starts from them.
                            varyantKapsam.c6131aeeb1f842b779725b6daf6f87f4d.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.IsCustomValue = varyantKapsam.c6131aeeb1f842b779725b6daf6f87f4d.cd0e18b8307afb05532e7541d43e900d6.AllowCustom;
                            varyantKapsam.c6131aeeb1f842b779725b6daf6f87f4d.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.Tanim = varyantKapsam.c6131aeeb1f842b779725b6daf6f87f4d.cd0e18b8307afb05532e7541d43e900d6.OmniTanim;
                            if ((varyantKapsam.cdc5abe38f9d7fb305e875857d35046cf != null)) {
                                Top.Api.Response.AliexpressCategoryRedefiningGetchildattributesresultbypostcateidandpathResponse.AeopAttributeDtoDomain varyantOzellik = varyantKapsam.c6131aeeb1f842b779725b6daf6f87f4d.c5b86ace0e17360c83b063b2cbb0ecc49.c9ffd637c52e37e90d44823a439ab8860.AliexpressKategoriOzellikler.Where(new System.Func<Top.Api.Response.AliexpressCategoryRedefiningGetchildattributesresultbypostcateidandpathResponse.AeopAttributeDtoDomain, bool>(varyantKapsam.c6131aeeb1f842b779725b6daf6f87f4d.c30d525c1519353a13420d5f1238bfef0)).FirstOrDefault();
                                if ((varyantOzellik != null)) {
                                    Eslestirmeler_Deger varyantDeger = varyantKapsam.c6131aeeb1f842b779725b6daf6f87f4d.cd0e18b8307afb05532e7541d43e900d6.DegerlerList.Where(new System.Func<Eslestirmeler_Deger, bool>(varyantKapsam.cb384e5e4188f84303325a9003fba0857)).FirstOrDefault();
                                    // When the variant property has no mapped value but a usable
                                    // default exists, Sonuc comes from the default and Deger keeps
                                    // the variant's raw text. The default therefore takes
                                    // precedence over sending the variant text.
                                    if (((varyantDeger == null) 
                                                && !string.IsNullOrEmpty(varyantKapsam.c6131aeeb1f842b779725b6daf6f87f4d.cd0e18b8307afb05532e7541d43e900d6.DefaultDeger) 
                                                && (varyantKapsam.c6131aeeb1f842b779725b6daf6f87f4d.cd0e18b8307afb05532e7541d43e900d6.DefaultDeger != c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(2179)))) {
                                        varyantKapsam.c6131aeeb1f842b779725b6daf6f87f4d.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.Sonuc = varyantKapsam.c6131aeeb1f842b779725b6daf6f87f4d.cd0e18b8307afb05532e7541d43e900d6.DefaultDeger;
                                        varyantKapsam.c6131aeeb1f842b779725b6daf6f87f4d.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.Tanim = varyantKapsam.c6131aeeb1f842b779725b6daf6f87f4d.cd0e18b8307afb05532e7541d43e900d6.OmniTanim;
                                        varyantKapsam.c6131aeeb1f842b779725b6daf6f87f4d.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.Deger = varyantKapsam.cdc5abe38f9d7fb305e875857d35046cf.Deger;
                                        varyantKapsam.c6131aeeb1f842b779725b6daf6f87f4d.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.IsDefaultValue = true;
                                        if ((varyantOzellik.Values.Where(new System.Func<Top.Api.Response.AliexpressCategoryRedefiningGetchildattributesresultbypostcateidandpathResponse.AeopAttrValueDtoDomain, bool>(varyantKapsam.c6131aeeb1f842b779725b6daf6f87f4d.c07eac208733a7cd93e1b294f69cfa9a1)).FirstOrDefault() != null)) {
                                            varyantKapsam.c6131aeeb1f842b779725b6daf6f87f4d.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.IsCustomValue = false;
                                        }
                                    }
                                    else if ((varyantDeger != null)) {
                                        // For a mapped variant value, Sonuc takes the value's own
                                        // OmniID. Deger carries
                                        // the value's label.
                                        varyantKapsam.c6131aeeb1f842b779725b6daf6f87f4d.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.Deger = varyantDeger.OmniTanim;
                                        varyantKapsam.c6131aeeb1f842b779725b6daf6f87f4d.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.Sonuc = varyantDeger.OmniID;
                                        varyantKapsam.c6131aeeb1f842b779725b6daf6f87f4d.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.Tanim = varyantKapsam.c6131aeeb1f842b779725b6daf6f87f4d.cd0e18b8307afb05532e7541d43e900d6.OmniTanim;
                                        if ((varyantOzellik.Values.Where(new System.Func<Top.Api.Response.AliexpressCategoryRedefiningGetchildattributesresultbypostcateidandpathResponse.AeopAttrValueDtoDomain, bool>(varyantKapsam.c6131aeeb1f842b779725b6daf6f87f4d.c5b86ace0e17360c83b063b2cbb0ecc49.c88be2d6fe0d0a93f1ab66c846627dac5)).FirstOrDefault() != null)) {
                                            varyantKapsam.c6131aeeb1f842b779725b6daf6f87f4d.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.IsCustomValue = false;
                                        }
                                    }
                                    else {
                                        // With no mapped value and no usable default, the
                                        // variant's raw text is sent.
                                        varyantKapsam.c6131aeeb1f842b779725b6daf6f87f4d.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.Sonuc = varyantKapsam.cdc5abe38f9d7fb305e875857d35046cf.Deger;
                                        varyantKapsam.c6131aeeb1f842b779725b6daf6f87f4d.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.Tanim = varyantKapsam.c6131aeeb1f842b779725b6daf6f87f4d.cd0e18b8307afb05532e7541d43e900d6.OmniTanim;
                                    }
                                    // If Sonuc is still empty after the branches above, the
                                    // variant's raw text fills it. This covers a default or OmniID
                                    // that turned out empty.
                                    if (string.IsNullOrEmpty(varyantKapsam.c6131aeeb1f842b779725b6daf6f87f4d.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.Sonuc)) {
                                        varyantKapsam.c6131aeeb1f842b779725b6daf6f87f4d.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.Tanim = varyantKapsam.c6131aeeb1f842b779725b6daf6f87f4d.cd0e18b8307afb05532e7541d43e900d6.OmniTanim;
                                        varyantKapsam.c6131aeeb1f842b779725b6daf6f87f4d.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.Sonuc = varyantKapsam.cdc5abe38f9d7fb305e875857d35046cf.Deger;
                                    }
                                }
                            }
                            else {
                                // No variant property matched. A usable default is copied to both
                                // Sonuc and Deger and marked as a default.
                                if ((!string.IsNullOrEmpty(varyantKapsam.c6131aeeb1f842b779725b6daf6f87f4d.cd0e18b8307afb05532e7541d43e900d6.DefaultDeger) 
                                            && (varyantKapsam.c6131aeeb1f842b779725b6daf6f87f4d.cd0e18b8307afb05532e7541d43e900d6.DefaultDeger != c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(2179)))) {
                                    varyantKapsam.c6131aeeb1f842b779725b6daf6f87f4d.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.Sonuc = varyantKapsam.c6131aeeb1f842b779725b6daf6f87f4d.cd0e18b8307afb05532e7541d43e900d6.DefaultDeger;
                                    varyantKapsam.c6131aeeb1f842b779725b6daf6f87f4d.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.Tanim = varyantKapsam.c6131aeeb1f842b779725b6daf6f87f4d.cd0e18b8307afb05532e7541d43e900d6.OmniTanim;
                                    varyantKapsam.c6131aeeb1f842b779725b6daf6f87f4d.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.Deger = varyantKapsam.c6131aeeb1f842b779725b6daf6f87f4d.cd0e18b8307afb05532e7541d43e900d6.DefaultDeger;
                                    varyantKapsam.c6131aeeb1f842b779725b6daf6f87f4d.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.IsDefaultValue = true;
                                    Top.Api.Response.AliexpressCategoryRedefiningGetchildattributesresultbypostcateidandpathResponse.AeopAttributeDtoDomain varsayilanOzellik = varyantKapsam.c6131aeeb1f842b779725b6daf6f87f4d.c5b86ace0e17360c83b063b2cbb0ecc49.c9ffd637c52e37e90d44823a439ab8860.AliexpressKategoriOzellikler.Where(new System.Func<Top.Api.Response.AliexpressCategoryRedefiningGetchildattributesresultbypostcateidandpathResponse.AeopAttributeDtoDomain, bool>(varyantKapsam.c6131aeeb1f842b779725b6daf6f87f4d.cd100df9d8dc3672b06b093e770e53314)).FirstOrDefault();
                                    if (((varsayilanOzellik != null) 
                                                && (varsayilanOzellik.Values.Where(new System.Func<Top.Api.Response.AliexpressCategoryRedefiningGetchildattributesresultbypostcateidandpathResponse.AeopAttrValueDtoDomain, bool>(varyantKapsam.c6131aeeb1f842b779725b6daf6f87f4d.c5b86ace0e17360c83b063b2cbb0ecc49.ca11695876f2a11a60ac5b21418314522)).FirstOrDefault() != null))) {
                                        varyantKapsam.c6131aeeb1f842b779725b6daf6f87f4d.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.IsCustomValue = false;
                                    }
                                }
                                else {
                                    // Without a usable default, the value of the field from the
                                    // helper is sent as custom. IsCustomValue is set true even
                                    // when that value is empty and Sonuc stays unset.
                                    string alanDegeri = c60d032bde46935a94439732ec7cd63a0(secimKapsam.c5b86ace0e17360c83b063b2cbb0ecc49.c9ffd637c52e37e90d44823a439ab8860, secimKapsam.cd0e18b8307afb05532e7541d43e900d6).Value;
                                    if (!string.IsNullOrEmpty(alanDegeri)) {
                                        secimKapsam.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.Sonuc = alanDegeri;
                                    }
                                    secimKapsam.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.IsCustomValue = true;
                                }
                            }
                        }
                        else {
                            // For a category-attribute field, the precedence is: a mapped value
                            // first, then the default, then the product's brand from the card.
                            if ((secimKapsam.cd0e18b8307afb05532e7541d43e900d6.CalderelAlanTipi == CalderelAlanTipleri.AliexpressCategoryAttribute)) {
                                Eslestirmeler_Deger kategoriDegeri = secimKapsam.cd0e18b8307afb05532e7541d43e900d6.DegerlerList.Where(new System.Func<Eslestirmeler_Deger, bool>(secimKapsam.c74524b6f56a83a0262f9209bdc8287bc)).FirstOrDefault();
                                if ((kategoriDegeri != null)) {
                                    secimKapsam.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.Sonuc = kategoriDegeri.OmniID;
                                }
                                else if ((!string.IsNullOrEmpty(secimKapsam.cd0e18b8307afb05532e7541d43e900d6.DefaultDeger) 
                                            && (secimKapsam.cd0e18b8307afb05532e7541d43e900d6.DefaultDeger != c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(2179)))) {
                                    secimKapsam.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.Sonuc = secimKapsam.cd0e18b8307afb05532e7541d43e900d6.DefaultDeger;
                                    secimKapsam.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.IsDefaultValue = true;
                                    Top.Api.Response.AliexpressCategoryRedefiningGetchildattributesresultbypostcateidandpathResponse.AeopAttributeDtoDomain kategoriVarsayilanOzellik = secimKapsam.c5b86ace0e17360c83b063b2cbb0ecc49.c9ffd637c52e37e90d44823a439ab8860.AliexpressKategoriOzellikler.Where(new System.Func<Top.Api.Response.AliexpressCategoryRedefiningGetchildattributesresultbypostcateidandpathResponse.AeopAttributeDtoDomain, bool>(secimKapsam.cc935d7bf5be9bc1722293b7de97bdc1a)).FirstOrDefault();
                                    if (((kategoriVarsayilanOzellik != null) 
                                                && (kategoriVarsayilanOzellik.Values.Where(new System.Func<Top.Api.Response.AliexpressCategoryRedefiningGetchildattributesresultbypostcateidandpathResponse.AeopAttrValueDtoDomain, bool>(secimKapsam.c5b86ace0e17360c83b063b2cbb0ecc49.ce57aeb13aaa7dc41da5da2200be1d10a)).FirstOrDefault() != null))) {
                                        secimKapsam.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.IsCustomValue = false;
                                    }
                                }
                                else {
                                    // The brand is sent as custom unless the category attribute
                                    // lists a value matching the predicate. In that case it is
                                    // marked non-custom.
                                    secimKapsam.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.Sonuc = secimKapsam.c5b86ace0e17360c83b063b2cbb0ecc49.c9ffd637c52e37e90d44823a439ab8860.Kart.Marka;
                                    secimKapsam.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.Tanim = secimKapsam.cd0e18b8307afb05532e7541d43e900d6.OmniTanim;
                                    secimKapsam.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.IsCustomValue = true;
                                    Top.Api.Response.AliexpressCategoryRedefiningGetchildattributesresultbypostcateidandpathResponse.AeopAttributeDtoDomain markaOzellik = secimKapsam.c5b86ace0e17360c83b063b2cbb0ecc49.c9ffd637c52e37e90d44823a439ab8860.AliexpressKategoriOzellikler.Where(new System.Func<Top.Api.Response.AliexpressCategoryRedefiningGetchildattributesresultbypostcateidandpathResponse.AeopAttributeDtoDomain, bool>(secimKapsam.c67089dfdd7d1eca59fabce28416ca485)).FirstOrDefault();
                                    if (((markaOzellik != null) 
                                                && (markaOzellik.Values.Where(new System.Func<Top.Api.Response.AliexpressCategoryRedefiningGetchildattributesresultbypostcateidandpathResponse.AeopAttrValueDtoDomain, bool>(secimKapsam.c5b86ace0e17360c83b063b2cbb0ecc49.c22799a3484b32d6368e562ecab0065f5)).FirstOrDefault() != null))) {
                                        secimKapsam.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.IsCustomValue = false;
                                        secimKapsam.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.Tanim = secimKapsam.cd0e18b8307afb05532e7541d43e900d6.OmniTanim;
                                    }
                                }
                            }
                        }
                    }
                    
                    // The custom-field step runs only when the type-specific branches left Sonuc
                    // empty. A default that starts with the prefix from index 7869 names a product
                    // card custom field and is never used as a literal value.
                    if (string.IsNullOrEmpty(secimKapsam.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.Sonuc)) {
                        // This check calls ToLower on DefaultDeger without a null test. A mapping
                        // with no default therefore reaches the catch block here whenever Sonuc is
                        // still empty.
                        if (secimKapsam.cd0e18b8307afb05532e7541d43e900d6.DefaultDeger.ToLower().StartsWith(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(7869))) {
                            string id = string.Empty;
                            bool ozelAlanVar = false;
                            if (secimKapsam.cd0e18b8307afb05532e7541d43e900d6.DefaultDeger.ToLower().Contains(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(7869))) {
                                ozelAlanVar = true;
                                id = secimKapsam.cd0e18b8307afb05532e7541d43e900d6.DefaultDeger;
                            }
                            else if (!string.IsNullOrEmpty(secimKapsam.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.Sonuc)) {
                                if (secimKapsam.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.Sonuc.ToLower().Contains(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(7869))) {
                                    ozelAlanVar = true;
                                    id = secimKapsam.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.Sonuc;
                                }
                            }
                            
                            if (ozelAlanVar) {
                                AliExpressUrunAktarim.c75cb6d4a8d0e21a6fa1c06d0b9eee0e7 ozelAlanKapsam = new AliExpressUrunAktarim.c75cb6d4a8d0e21a6fa1c06d0b9eee0e7();
                                ozelAlanKapsam.c8902975c197c624d9fab315d237301e7 = "";
                                // The field name is compared in lower case, so the default's
                                // casing does not matter. Only the five names from indexes 7886 to
                                // 7962 are recognised. Any other name leaves the value empty, and
                                // Sonuc stays unset.
                                string ozelAlanAdi = id.ToLower();
                                if ((ozelAlanAdi == c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(7886))) {
                                    ozelAlanKapsam.c8902975c197c624d9fab315d237301e7 = secimKapsam.c5b86ace0e17360c83b063b2cbb0ecc49.c9ffd637c52e37e90d44823a439ab8860.Kart.OzelAlan1;
                                }
                                else if ((ozelAlanAdi == c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(7905))) {
                                    ozelAlanKapsam.c8902975c197c624d9fab315d237301e7 = secimKapsam.c5b86ace0e17360c83b063b2cbb0ecc49.c9ffd637c52e37e90d44823a439ab8860.Kart.OzelAlan2;
                                }
                                else if ((ozelAlanAdi == c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(7924))) {
                                    ozelAlanKapsam.c8902975c197c624d9fab315d237301e7 = secimKapsam.c5b86ace0e17360c83b063b2cbb0ecc49.c9ffd637c52e37e90d44823a439ab8860.Kart.OzelAlan3;
                                }
                                else if ((ozelAlanAdi == c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(7943))) {
                                    ozelAlanKapsam.c8902975c197c624d9fab315d237301e7 = secimKapsam.c5b86ace0e17360c83b063b2cbb0ecc49.c9ffd637c52e37e90d44823a439ab8860.Kart.OzelAlan4;
                                }
                                else if ((ozelAlanAdi == c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(7962))) {
                                    ozelAlanKapsam.c8902975c197c624d9fab315d237301e7 = secimKapsam.c5b86ace0e17360c83b063b2cbb0ecc49.c9ffd637c52e37e90d44823a439ab8860.Kart.OzelAlan5;
                                }
                                // An empty custom field on the card produces no result. In that
                                // case Sonuc is left for the final default fallback.
                                if (!string.IsNullOrEmpty(ozelAlanKapsam.c8902975c197c624d9fab315d237301e7)) {
                                    secimKapsam.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.Sonuc = ozelAlanKapsam.c8902975c197c624d9fab315d237301e7;
                                    secimKapsam.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.Tanim = secimKapsam.cd0e18b8307afb05532e7541d43e900d6.OmniTanim;
                                    secimKapsam.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.Deger = ozelAlanKapsam.c8902975c197c624d9fab315d237301e7;
                                    Top.Api.Response.AliexpressCategoryRedefiningGetchildattributesresultbypostcateidandpathResponse.AeopAttributeDtoDomain ozelAlanOzellik = secimKapsam.c5b86ace0e17360c83b063b2cbb0ecc49.c9ffd637c52e37e90d44823a439ab8860.AliexpressKategoriOzellikler.Where(new System.Func<Top.Api.Response.AliexpressCategoryRedefiningGetchildattributesresultbypostcateidandpathResponse.AeopAttributeDtoDomain, bool>(secimKapsam.ca2352f53c0071568ef9cbe827bfde8f0)).FirstOrDefault();
                                    if ((ozelAlanOzellik != null)) {
                                        // If the custom field's text matches a listed value of the
                                        // category attribute, Sonuc is replaced by that value's
                                        // numeric Id. Deger keeps the original text. Otherwise the
                                        // text itself is sent as a custom value.
                                        Top.Api.Response.AliexpressCategoryRedefiningGetchildattributesresultbypostcateidandpathResponse.AeopAttrValueDtoDomain ozelAlanDegeri = ozelAlanOzellik.Values.Where(new System.Func<Top.Api.Response.AliexpressCategoryRedefiningGetchildattributesresultbypostcateidandpathResponse.AeopAttrValueDtoDomain, bool>(ozelAlanKapsam.c2762f398d4a1fd5b7a4eb984a97d74e1)).FirstOrDefault();
                                        if ((ozelAlanDegeri != null)) {
                                            secimKapsam.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.Sonuc = ozelAlanDegeri.Id.ToString();
                                            secimKapsam.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.IsCustomValue = false;
                                            secimKapsam.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.Tanim = secimKapsam.cd0e18b8307afb05532e7541d43e900d6.OmniTanim;
                                            secimKapsam.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.Deger = ozelAlanKapsam.c8902975c197c624d9fab315d237301e7;
                                        }
                                        else {
                                            secimKapsam.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.IsCustomValue = true;
                                        }
                                    }
                                    else {
                                        // The category attribute could not be found, so the custom
                                        // field's text is sent as a custom value.
                                        secimKapsam.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.IsCustomValue = true;
                                    }
                                }
                                else if (!string.IsNullOrEmpty(secimKapsam.cd0e18b8307afb05532e7541d43e900d6.DefaultDeger)) {
                                    if ((secimKapsam.cd0e18b8307afb05532e7541d43e900d6.DefaultDeger != c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(2179))) {
                                        // A default that names a custom field is never copied
                                        // literally into Sonuc. It is used only as a literal when
                                        // it lacks the custom-field prefix.
                                        if (!secimKapsam.cd0e18b8307afb05532e7541d43e900d6.DefaultDeger.ToLower().StartsWith(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(7869))) {
                                            secimKapsam.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.Sonuc = secimKapsam.cd0e18b8307afb05532e7541d43e900d6.DefaultDeger;
                                            secimKapsam.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.IsCustomValue = secimKapsam.cd0e18b8307afb05532e7541d43e900d6.AllowCustom;
                                            secimKapsam.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.IsDefaultValue = true;
                                            Top.Api.Response.AliexpressCategoryRedefiningGetchildattributesresultbypostcateidandpathResponse.AeopAttributeDtoDomain ozelAlanVarsayilanOzellik = secimKapsam.c5b86ace0e17360c83b063b2cbb0ecc49.c9ffd637c52e37e90d44823a439ab8860.AliexpressKategoriOzellikler.Where(new System.Func<Top.Api.Response.AliexpressCategoryRedefiningGetchildattributesresultbypostcateidandpathResponse.AeopAttributeDtoDomain, bool>(secimKapsam.ce2ea4696eecdb9cee09d7817d15714c3)).FirstOrDefault();
                                            if (((ozelAlanVarsayilanOzellik != null) 
                                                        && (ozelAlanVarsayilanOzellik.Values.Where(new System.Func<Top.Api.Response.AliexpressCategoryRedefiningGetchildattributesresultbypostcateidandpathResponse.AeopAttrValueDtoDomain, bool>(secimKapsam.c5b86ace0e17360c83b063b2cbb0ecc49.ceae3579ac8e3a3a5650031bedc8bd5ec)).FirstOrDefault() != null))) {
                                                secimKapsam.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.IsCustomValue = false;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // This is the last fallback. It runs only if none of the earlier branches,
                    // including the custom-field step, produced a Sonuc. It never runs when
                    // DefaultDeger is empty or equals the sentinel string from index 2179, so in
                    // those cases Sonuc can stay empty and the result ends up flagged as an error.
                    if (string.IsNullOrEmpty(secimKapsam.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.Sonuc)) {
                        if (!string.IsNullOrEmpty(secimKapsam.cd0e18b8307afb05532e7541d43e900d6.DefaultDeger)) {
                            if ((secimKapsam.cd0e18b8307afb05532e7541d43e900d6.DefaultDeger != c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(2179))) {
                                Top.Api.Response.AliexpressCategoryRedefiningGetchildattributesresultbypostcateidandpathResponse.AeopAttributeDtoDomain sonOzellik = secimKapsam.c5b86ace0e17360c83b063b2cbb0ecc49.c9ffd637c52e37e90d44823a439ab8860.AliexpressKategoriOzellikler.Where(new System.Func<Top.Api.Response.AliexpressCategoryRedefiningGetchildattributesresultbypostcateidandpathResponse.AeopAttributeDtoDomain, bool>(secimKapsam.cccbe47589a6fdbf407501d9be20a1932)).FirstOrDefault();
                                if ((sonOzellik != null)) {
                                    // The category attribute's own CustomizedName sets the first
                                    // value of IsCustomValue. The two checks below may then
                                    // override it: an attribute with no values forces custom, and
                                    // a matching listed value forces non-custom.
                                    secimKapsam.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.IsCustomValue = sonOzellik.CustomizedName;
                                    Top.Api.Response.AliexpressCategoryRedefiningGetchildattributesresultbypostcateidandpathResponse.AeopAttrValueDtoDomain sonOzellikDegeri = sonOzellik.Values.Where(new System.Func<Top.Api.Response.AliexpressCategoryRedefiningGetchildattributesresultbypostcateidandpathResponse.AeopAttrValueDtoDomain, bool>(secimKapsam.cae4624badfb35171f8e7e63cf0066eb6)).FirstOrDefault();
                                    // When the category attribute has no predefined values, the
                                    // default can only be sent as free text. This sets
                                    // IsCustomValue true and uses DefaultDeger as Sonuc.
                                    if ((sonOzellik.Values.Count() == 0)) {
                                        secimKapsam.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.IsCustomValue = true;
                                        secimKapsam.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.Sonuc = secimKapsam.cd0e18b8307afb05532e7541d43e900d6.DefaultDeger;
                                    }
                                    // A listed value that matches the default takes precedence
                                    // over the empty-values case above. Deger receives the
                                    // marketplace name of that value, and IsCustomValue becomes
                                    // false.
                                    if ((sonOzellikDegeri != null)) {
                                        secimKapsam.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.Deger = sonOzellikDegeri.Names;
                                        secimKapsam.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.IsCustomValue = false;
                                        secimKapsam.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.Sonuc = secimKapsam.cd0e18b8307afb05532e7541d43e900d6.DefaultDeger;
                                    }
                                }
                                else {
                                    // The category attribute was not found in
                                    // AliexpressKategoriOzellikler. The mapping's AllowCustom
                                    // setting therefore decides whether the default is sent as
                                    // custom.
                                    secimKapsam.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.IsCustomValue = secimKapsam.cd0e18b8307afb05532e7541d43e900d6.AllowCustom;
                                    secimKapsam.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.Sonuc = secimKapsam.cd0e18b8307afb05532e7541d43e900d6.DefaultDeger;
                                }
                                // A mapped value matched by the predicate replaces the default as
                                // Sonuc, using its OmniID, and as Deger, using its OmniTanim.
                                // Deger is left unchanged when no entry matches.
                                if ((secimKapsam.cd0e18b8307afb05532e7541d43e900d6.DegerlerList.Count > 0)) {
                                    if (secimKapsam.cd0e18b8307afb05532e7541d43e900d6.DegerlerList.Any(new System.Func<Eslestirmeler_Deger, bool>(secimKapsam.cae4dec01755df181af20539bd7e7e44d))) {
                                        secimKapsam.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.Sonuc = ((secimKapsam.cd0e18b8307afb05532e7541d43e900d6.DegerlerList.Count() == 0) 
                                                    ? secimKapsam.cd0e18b8307afb05532e7541d43e900d6.DefaultDeger
                                                    : secimKapsam.cd0e18b8307afb05532e7541d43e900d6.DegerlerList.Where(new System.Func<Eslestirmeler_Deger, bool>(secimKapsam.c035080cf809dccf0328e6066b38af8d0)).FirstOrDefault().OmniID);
                                        secimKapsam.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.Deger = ((secimKapsam.cd0e18b8307afb05532e7541d43e900d6.DegerlerList.Count() == 0) 
                                                    ? secimKapsam.cd0e18b8307afb05532e7541d43e900d6.DefaultDeger
                                                    : secimKapsam.cd0e18b8307afb05532e7541d43e900d6.DegerlerList.Where(new System.Func<Eslestirmeler_Deger, bool>(secimKapsam.c7ee429c7373996c9ce26ef4965f6b2e1)).FirstOrDefault().OmniTanim);
                                    }
                                }
                                // Every path through this fallback marks the result as a default
                                // value and sets Tanim from the mapping, whichever source supplied
                                // Sonuc.
                                secimKapsam.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.Tanim = secimKapsam.cd0e18b8307afb05532e7541d43e900d6.OmniTanim;
                                secimKapsam.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.IsDefaultValue = true;
                            }
                        }
                    }
                }
                else {
                    // No mapping was found, so the field value from the helper is sent as a custom
                    // value. Sonuc stays empty, and the result is flagged as an error, when that
                    // value is empty.
                    string eslesmeyenAlanDegeri = c60d032bde46935a94439732ec7cd63a0(secimKapsam.c5b86ace0e17360c83b063b2cbb0ecc49.c9ffd637c52e37e90d44823a439ab8860, secimKapsam.cd0e18b8307afb05532e7541d43e900d6).Value;
                    if (!string.IsNullOrEmpty(eslesmeyenAlanDegeri)) {
                        secimKapsam.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.Sonuc = eslesmeyenAlanDegeri;
                    }
                    secimKapsam.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.IsCustomValue = true;
                    secimKapsam.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.Tanim = secimKapsam.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.Tanim;
                }
            }
            catch {
                // Every exception from the lookups below is absorbed here and reported only
                // through IsError. Nothing is rethrown, so the caller never sees the cause.
                kapsam.c52b12284a4cff64f6dd5c89734996df2.IsError = true;
            }
            // A non-empty Sonuc always wins over an earlier failure. If an exception is thrown
            // after some branch has already set Sonuc, the partial result is returned with IsError
            // false, so callers treat the method as failed only when it produced nothing.
            if (!string.IsNullOrEmpty(kapsam.c52b12284a4cff64f6dd5c89734996df2.Sonuc)) {
                kapsam.c52b12284a4cff64f6dd5c89734996df2.IsError = false;
            }
            return kapsam.c52b12284a4cff64f6dd5c89734996df2;
        }

        /// <summary>The variant attribute of a mapping's type, as the other product transfers read it.</summary>
        private static System.Collections.Generic.KeyValuePair<string, string> c60d032bde46935a94439732ec7cd63a0(SoldeVan.BL.EslestirmeAraclari araclar, Eslestirmeler_Secenek secenek) {
            return c158835e6c412c1986d6c2670e59342b4.GetVariantAttribute(araclar, secenek);
        }

        // The closures of AliexpressOzellikEslestir, with the predicates of the readable mapping of
        // ProductTransfer/MarketplaceProductTransfer (an AliExpress attribute or value is matched by
        // its Id, as the mapping stores it).

        /// <summary>The call's arguments and result; value predicates compare with the result.</summary>
        private sealed class cdec49efaf6a47a473ccd24f1c89ef111 {
            public CalderelAlanTipleri c1d52c7066e2ac23c99626917198f0d19;
            public string c697fdf4178c7e92b6dfbab682630f583;
            public SoldeVan.BL.EslestirmeAraclari c9ffd637c52e37e90d44823a439ab8860;
            public SoldeVan.BL.EslestirmeSonuc c52b12284a4cff64f6dd5c89734996df2;

            /// <summary>A mapping of the field type (any when none is given) whose name holds the field name.</summary>
            internal bool cf6e5c75ca6afbc424e086c7ad004fe4f(Eslestirmeler_Secenek secenek) {
                if ((c1d52c7066e2ac23c99626917198f0d19 != 0 && secenek.CalderelAlanTipi == c1d52c7066e2ac23c99626917198f0d19) || c1d52c7066e2ac23c99626917198f0d19 == 0) {
                    return c697fdf4178c7e92b6dfbab682630f583 == "" || (c697fdf4178c7e92b6dfbab682630f583 != null && secenek.OmniTanim.Contains(c697fdf4178c7e92b6dfbab682630f583));
                }
                return false;
            }

            private bool SonucDegeri(Top.Api.Response.AliexpressCategoryRedefiningGetchildattributesresultbypostcateidandpathResponse.AeopAttrValueDtoDomain deger) {
                return deger.Id.ToString() == c52b12284a4cff64f6dd5c89734996df2.Sonuc;
            }

            internal bool cdff867f0d54a04c1718433c5abc520a7(Top.Api.Response.AliexpressCategoryRedefiningGetchildattributesresultbypostcateidandpathResponse.AeopAttrValueDtoDomain deger) { return SonucDegeri(deger); }
            internal bool c88be2d6fe0d0a93f1ab66c846627dac5(Top.Api.Response.AliexpressCategoryRedefiningGetchildattributesresultbypostcateidandpathResponse.AeopAttrValueDtoDomain deger) { return SonucDegeri(deger); }
            internal bool ca11695876f2a11a60ac5b21418314522(Top.Api.Response.AliexpressCategoryRedefiningGetchildattributesresultbypostcateidandpathResponse.AeopAttrValueDtoDomain deger) { return SonucDegeri(deger); }
            internal bool ce57aeb13aaa7dc41da5da2200be1d10a(Top.Api.Response.AliexpressCategoryRedefiningGetchildattributesresultbypostcateidandpathResponse.AeopAttrValueDtoDomain deger) { return SonucDegeri(deger); }
            internal bool ceae3579ac8e3a3a5650031bedc8bd5ec(Top.Api.Response.AliexpressCategoryRedefiningGetchildattributesresultbypostcateidandpathResponse.AeopAttrValueDtoDomain deger) { return SonucDegeri(deger); }

            /// <summary>The brand sent as text: a listed value of that name.</summary>
            internal bool c22799a3484b32d6368e562ecab0065f5(Top.Api.Response.AliexpressCategoryRedefiningGetchildattributesresultbypostcateidandpathResponse.AeopAttrValueDtoDomain deger) {
                return deger.Names == c52b12284a4cff64f6dd5c89734996df2.Sonuc;
            }
        }

        /// <summary>The chosen mapping; attribute predicates match the mapped attribute.</summary>
        private sealed class cf27c70fc230ebcbfa33ef5bb95b3f9e1 {
            public AliExpressUrunAktarim.cdec49efaf6a47a473ccd24f1c89ef111 c5b86ace0e17360c83b063b2cbb0ecc49;
            public Eslestirmeler_Secenek cd0e18b8307afb05532e7541d43e900d6;

            internal bool c579bca835d718d8beb0604fcf3e00cdf(UrunKartiTeknikDetay detay) {
                return detay.OzellikID.Equals(cd0e18b8307afb05532e7541d43e900d6.CalderelID);
            }

            internal bool c08c49efe2a645e7ade35a7b7d4361345(VaryasyonOzellik ozellik) {
                return ozellik.Tanim.Contains(cd0e18b8307afb05532e7541d43e900d6.CalderelAlanAdi);
            }

            private bool EslesenOzellik(Top.Api.Response.AliexpressCategoryRedefiningGetchildattributesresultbypostcateidandpathResponse.AeopAttributeDtoDomain ozellik) {
                return ozellik.Id == Convert.ToInt64(cd0e18b8307afb05532e7541d43e900d6.OmniID);
            }

            internal bool cd41a4ccb51b302a7ef2b0c85059b4add(Top.Api.Response.AliexpressCategoryRedefiningGetchildattributesresultbypostcateidandpathResponse.AeopAttributeDtoDomain ozellik) { return EslesenOzellik(ozellik); }
            internal bool c30d525c1519353a13420d5f1238bfef0(Top.Api.Response.AliexpressCategoryRedefiningGetchildattributesresultbypostcateidandpathResponse.AeopAttributeDtoDomain ozellik) { return EslesenOzellik(ozellik); }
            internal bool cd100df9d8dc3672b06b093e770e53314(Top.Api.Response.AliexpressCategoryRedefiningGetchildattributesresultbypostcateidandpathResponse.AeopAttributeDtoDomain ozellik) { return EslesenOzellik(ozellik); }
            internal bool cc935d7bf5be9bc1722293b7de97bdc1a(Top.Api.Response.AliexpressCategoryRedefiningGetchildattributesresultbypostcateidandpathResponse.AeopAttributeDtoDomain ozellik) { return EslesenOzellik(ozellik); }
            internal bool c67089dfdd7d1eca59fabce28416ca485(Top.Api.Response.AliexpressCategoryRedefiningGetchildattributesresultbypostcateidandpathResponse.AeopAttributeDtoDomain ozellik) { return EslesenOzellik(ozellik); }
            internal bool ca2352f53c0071568ef9cbe827bfde8f0(Top.Api.Response.AliexpressCategoryRedefiningGetchildattributesresultbypostcateidandpathResponse.AeopAttributeDtoDomain ozellik) { return EslesenOzellik(ozellik); }
            internal bool ce2ea4696eecdb9cee09d7817d15714c3(Top.Api.Response.AliexpressCategoryRedefiningGetchildattributesresultbypostcateidandpathResponse.AeopAttributeDtoDomain ozellik) { return EslesenOzellik(ozellik); }
            internal bool cccbe47589a6fdbf407501d9be20a1932(Top.Api.Response.AliexpressCategoryRedefiningGetchildattributesresultbypostcateidandpathResponse.AeopAttributeDtoDomain ozellik) { return EslesenOzellik(ozellik); }

            private bool VarsayilanDeger(Top.Api.Response.AliexpressCategoryRedefiningGetchildattributesresultbypostcateidandpathResponse.AeopAttrValueDtoDomain deger) {
                return deger.Id.ToString() == cd0e18b8307afb05532e7541d43e900d6.DefaultDeger;
            }

            internal bool c07eac208733a7cd93e1b294f69cfa9a1(Top.Api.Response.AliexpressCategoryRedefiningGetchildattributesresultbypostcateidandpathResponse.AeopAttrValueDtoDomain deger) { return VarsayilanDeger(deger); }
            internal bool cae4624badfb35171f8e7e63cf0066eb6(Top.Api.Response.AliexpressCategoryRedefiningGetchildattributesresultbypostcateidandpathResponse.AeopAttrValueDtoDomain deger) { return VarsayilanDeger(deger); }

            /// <summary>The mapped value of the card's brand.</summary>
            internal bool c74524b6f56a83a0262f9209bdc8287bc(Eslestirmeler_Deger deger) {
                return deger.SecenekID == cd0e18b8307afb05532e7541d43e900d6.SecenekID && deger.CalderelDegerAdi == c5b86ace0e17360c83b063b2cbb0ecc49.c9ffd637c52e37e90d44823a439ab8860.Kart.Marka;
            }

            /// <summary>The mapped value that the default names.</summary>
            private bool VarsayilanEslesme(Eslestirmeler_Deger deger) {
                return deger.OmniID == cd0e18b8307afb05532e7541d43e900d6.DefaultDeger;
            }

            internal bool cae4dec01755df181af20539bd7e7e44d(Eslestirmeler_Deger deger) { return VarsayilanEslesme(deger); }
            internal bool c035080cf809dccf0328e6066b38af8d0(Eslestirmeler_Deger deger) { return VarsayilanEslesme(deger); }
            internal bool c7ee429c7373996c9ce26ef4965f6b2e1(Eslestirmeler_Deger deger) { return VarsayilanEslesme(deger); }
        }

        /// <summary>The card's technical detail of the mapping.</summary>
        private sealed class ce3cccb1dd1859066034ea85ffc539dfb {
            public UrunKartiTeknikDetay c720fd073eb76bd0e24cd60c710806c21;

            internal bool c2f15391f0cf18d8c516e2bd036c36dd9(Eslestirmeler_Deger deger) {
                return deger.CalderelID == c720fd073eb76bd0e24cd60c710806c21.DegerID;
            }

            internal bool cd2446883816c31c083223840c9d5ac48(MarketPlace.Calderel.Urun.TeknikDetayDeger deger) {
                return deger.ID.Equals(c720fd073eb76bd0e24cd60c710806c21.DegerID) && deger.OzellikID.Equals(c720fd073eb76bd0e24cd60c710806c21.OzellikID);
            }
        }

        /// <summary>The variant's attribute of the mapping.</summary>
        private sealed class c0b15bd65b9be9da25e576584be52dab4 {
            public AliExpressUrunAktarim.cf27c70fc230ebcbfa33ef5bb95b3f9e1 c6131aeeb1f842b779725b6daf6f87f4d;
            public VaryasyonOzellik cdc5abe38f9d7fb305e875857d35046cf;

            internal bool cb384e5e4188f84303325a9003fba0857(Eslestirmeler_Deger deger) {
                return deger.CalderelDegerAdi == cdc5abe38f9d7fb305e875857d35046cf.Deger;
            }
        }

        /// <summary>The text of the card's custom field that the default names.</summary>
        private sealed class c75cb6d4a8d0e21a6fa1c06d0b9eee0e7 {
            public string c8902975c197c624d9fab315d237301e7;

            internal bool c2762f398d4a1fd5b7a4eb984a97d74e1(Top.Api.Response.AliexpressCategoryRedefiningGetchildattributesresultbypostcateidandpathResponse.AeopAttrValueDtoDomain deger) {
                return deger.Names != null && deger.Names.ToUpper().Trim() == c8902975c197c624d9fab315d237301e7.ToUpper().Trim();
            }
        }
    }
}
