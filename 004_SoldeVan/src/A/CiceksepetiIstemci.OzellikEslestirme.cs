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
        /// This method builds one match result for a marketplace attribute. The steps run in a
        /// fixed order: custom field, then field type (Secenekler, Otomatik, MarketPlaceSecim),
        /// then the mapping default, then the text length. Later steps only fill what earlier ones
        /// left empty, except where noted.
        /// </summary>
        private SoldeVan.BL.EslestirmeSonuc c4959d107b1ebf4c7864822e9838a771c(SoldeVan.BL.EslestirmeAraclari araclar, MarketPlace.Model.CalderelAlanTipleri alanTipi = default(MarketPlace.Model.CalderelAlanTipleri), string alanAdi = "", MarketPlace.Model.Eslestirmeler_Secenek secenek = null)
        {
            // Shared state for the lookups below. The result object is created here so the catch
            // block and the final check can always reach it.
            CiceksepetiIstemci.c3bedbec1488cc4d53919dc99a265e046 kapsam = new CiceksepetiIstemci.c3bedbec1488cc4d53919dc99a265e046();
            kapsam.c1d52c7066e2ac23c99626917198f0d19 = alanTipi;
            kapsam.c697fdf4178c7e92b6dfbab682630f583 = alanAdi;
            kapsam.c9ffd637c52e37e90d44823a439ab8860 = araclar;
            kapsam.c52b12284a4cff64f6dd5c89734996df2 = new SoldeVan.BL.EslestirmeSonuc();
            try
            {
                CiceksepetiIstemci.ce5c3ab3a0bdc8b8a427fcbbc392532d3 secenekKapsami = new CiceksepetiIstemci.ce5c3ab3a0bdc8b8a427fcbbc392532d3();
                secenekKapsami.c5b86ace0e17360c83b063b2cbb0ecc49 = kapsam;
                // A mapping passed in by the caller wins. Otherwise the first match in
                // araclar.Eslestirmeler is used, which may be null and sends control to the
                // calculated-value branch below.
                secenekKapsami.cd0e18b8307afb05532e7541d43e900d6 = secenek != null ? secenek : secenekKapsami.c5b86ace0e17360c83b063b2cbb0ecc49.c9ffd637c52e37e90d44823a439ab8860.Eslestirmeler.Where(secenekKapsami.c5b86ace0e17360c83b063b2cbb0ecc49.cf6e5c75ca6afbc424e086c7ad004fe4f).FirstOrDefault();
                if (secenekKapsami.cd0e18b8307afb05532e7541d43e900d6 != null)
                {
                    string ozelAlanAdi = string.Empty;
                    bool ozelAlanMi = false;
                    // DefaultDeger is checked before Sonuc, so a default naming a custom field
                    // overrides any value already on the result. ToLower is called without a null
                    // check, so DefaultDeger must not be null here, or the catch marks the result
                    // as failed.
                    if (secenekKapsami.cd0e18b8307afb05532e7541d43e900d6.DefaultDeger.ToLower().Contains(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(7869)))
                    {
                        ozelAlanMi = true;
                        ozelAlanAdi = secenekKapsami.cd0e18b8307afb05532e7541d43e900d6.DefaultDeger;
                    }
                    else if (!string.IsNullOrEmpty(secenekKapsami.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.Sonuc) && secenekKapsami.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.Sonuc.ToLower().Contains(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(7869)))
                    {
                        ozelAlanMi = true;
                        ozelAlanAdi = secenekKapsami.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.Sonuc;
                    }
                    // Custom-field handling replaces the field-type switch entirely. Mappings
                    // whose default points at a custom field never reach the Secenekler, Otomatik
                    // or MarketPlaceSecim branches.
                    if (ozelAlanMi)
                    {
                        CiceksepetiIstemci.c64738e0ad2471fba2f7ac2d008501403 ozelAlanKapsami = new CiceksepetiIstemci.c64738e0ad2471fba2f7ac2d008501403();
                        ozelAlanKapsami.c8902975c197c624d9fab315d237301e7 = "";
                        // The name is compared in lower case against five fixed names. A name that
                        // matches none of them leaves the value empty and falls through to the
                        // default lookup below.
                        string ozelAlan = ozelAlanAdi.ToLower();
                        if (ozelAlan == c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(7886))
                        {
                            ozelAlanKapsami.c8902975c197c624d9fab315d237301e7 = secenekKapsami.c5b86ace0e17360c83b063b2cbb0ecc49.c9ffd637c52e37e90d44823a439ab8860.Kart.OzelAlan1;
                        }
                        else if (ozelAlan == c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(7905))
                        {
                            ozelAlanKapsami.c8902975c197c624d9fab315d237301e7 = secenekKapsami.c5b86ace0e17360c83b063b2cbb0ecc49.c9ffd637c52e37e90d44823a439ab8860.Kart.OzelAlan2;
                        }
                        else if (ozelAlan == c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(7924))
                        {
                            ozelAlanKapsami.c8902975c197c624d9fab315d237301e7 = secenekKapsami.c5b86ace0e17360c83b063b2cbb0ecc49.c9ffd637c52e37e90d44823a439ab8860.Kart.OzelAlan3;
                        }
                        else if (ozelAlan == c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(7943))
                        {
                            ozelAlanKapsami.c8902975c197c624d9fab315d237301e7 = secenekKapsami.c5b86ace0e17360c83b063b2cbb0ecc49.c9ffd637c52e37e90d44823a439ab8860.Kart.OzelAlan4;
                        }
                        else if (ozelAlan == c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(7962))
                        {
                            ozelAlanKapsami.c8902975c197c624d9fab315d237301e7 = secenekKapsami.c5b86ace0e17360c83b063b2cbb0ecc49.c9ffd637c52e37e90d44823a439ab8860.Kart.OzelAlan5;
                        }
                        // An empty custom field on the card is treated the same as no match, and
                        // only then is the mapping's default tried against the category values.
                        if (!string.IsNullOrEmpty(ozelAlanKapsami.c8902975c197c624d9fab315d237301e7))
                        {
                            secenekKapsami.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.Sonuc = ozelAlanKapsami.c8902975c197c624d9fab315d237301e7;
                            secenekKapsami.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.Tanim = ozelAlanKapsami.c8902975c197c624d9fab315d237301e7;
                            SoldeVan.BL.CSCategoryAttribute ozelAlanOzellik = secenekKapsami.c5b86ace0e17360c83b063b2cbb0ecc49.c9ffd637c52e37e90d44823a439ab8860.CSKategoriOzellikler.categoryAttributes.Where(secenekKapsami.c579bca835d718d8beb0604fcf3e00cdf).FirstOrDefault();
                            if (ozelAlanOzellik != null)
                            {
                                // The raw custom field text stays in Sonuc and Tanim unless a
                                // category value matches it. When one matches, its id replaces the
                                // text and its name replaces the label.
                                CSAttributeValue ozelAlanDeger = ozelAlanOzellik.attributeValues.Where(ozelAlanKapsami.c2f15391f0cf18d8c516e2bd036c36dd9).FirstOrDefault();
                                if (ozelAlanDeger != null)
                                {
                                    secenekKapsami.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.Sonuc = ozelAlanDeger.id.ToString();
                                    secenekKapsami.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.Tanim = ozelAlanDeger.name;
                                }
                                // Type comes from the category attribute whether or not a value
                                // matched, so a text that did not match still carries the
                                // attribute's type.
                                secenekKapsami.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.Type = ozelAlanOzellik.type;
                            }
                        }
                        else if (!string.IsNullOrEmpty(secenekKapsami.cd0e18b8307afb05532e7541d43e900d6.DefaultDeger))
                        {
                            SoldeVan.BL.CSCategoryAttribute varsayilanOzellik = secenekKapsami.c5b86ace0e17360c83b063b2cbb0ecc49.c9ffd637c52e37e90d44823a439ab8860.CSKategoriOzellikler.categoryAttributes.Where(secenekKapsami.cd41a4ccb51b302a7ef2b0c85059b4add).FirstOrDefault();
                            if (varsayilanOzellik != null)
                            {
                                SoldeVan.BL.CSAttributeValue varsayilanDeger = varsayilanOzellik.attributeValues.Where(secenekKapsami.cdff867f0d54a04c1718433c5abc520a7).FirstOrDefault();
                                // There are two lookups on the same attribute. The second runs
                                // only when the first finds nothing, so the first rule takes
                                // priority.
                                if (varsayilanDeger == null)
                                {
                                    varsayilanDeger = varsayilanOzellik.attributeValues.Where(secenekKapsami.cd2446883816c31c083223840c9d5ac48).FirstOrDefault();
                                }
                                if (varsayilanDeger != null)
                                {
                                    secenekKapsami.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.Sonuc = varsayilanDeger.id.ToString();
                                    secenekKapsami.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.Tanim = varsayilanDeger.name;
                                }
                                secenekKapsami.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.Type = varsayilanOzellik.type;
                            }
                        }
                    }
                    else
                    {
                        // The mapping's own type is the starting point. The branches below
                        // overwrite it only when they find a category attribute.
                        secenekKapsami.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.Type = secenekKapsami.cd0e18b8307afb05532e7541d43e900d6.type;
                        if (secenekKapsami.cd0e18b8307afb05532e7541d43e900d6.CalderelAlanTipi == MarketPlace.Model.CalderelAlanTipleri.Secenekler)
                        {
                            CiceksepetiIstemci.cf6516acafd990a9ee16c11731383f0b2 teknikDetayKapsami = new CiceksepetiIstemci.cf6516acafd990a9ee16c11731383f0b2();
                            teknikDetayKapsami.c720fd073eb76bd0e24cd60c710806c21 = secenekKapsami.c5b86ace0e17360c83b063b2cbb0ecc49.c9ffd637c52e37e90d44823a439ab8860.Kart.TeknikDetaylar.Where(secenekKapsami.c08c49efe2a645e7ade35a7b7d4361345).FirstOrDefault();
                            if (teknikDetayKapsami.c720fd073eb76bd0e24cd60c710806c21 != null)
                            {
                                CiceksepetiIstemci.c17846ea1afd71951ed709b5878570f31 degerKapsami = new CiceksepetiIstemci.c17846ea1afd71951ed709b5878570f31();
                                // The card's technical detail is translated through the mapping's
                                // value list first. A hit gives the mapped id and label, not the
                                // detail's own text.
                                degerKapsami.c575adc113b4e427acd9194aa7d30dc67 = secenekKapsami.cd0e18b8307afb05532e7541d43e900d6.DegerlerList.Where(teknikDetayKapsami.c30d525c1519353a13420d5f1238bfef0).FirstOrDefault();
                                if (degerKapsami.c575adc113b4e427acd9194aa7d30dc67 != null)
                                {
                                    secenekKapsami.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.Sonuc = degerKapsami.c575adc113b4e427acd9194aa7d30dc67.OmniID;
                                    secenekKapsami.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.Tanim = degerKapsami.c575adc113b4e427acd9194aa7d30dc67.OmniTanim;
                                    SoldeVan.BL.CSCategoryAttribute secenekOzellik = secenekKapsami.c5b86ace0e17360c83b063b2cbb0ecc49.c9ffd637c52e37e90d44823a439ab8860.CSKategoriOzellikler.categoryAttributes.Where(degerKapsami.cb384e5e4188f84303325a9003fba0857).FirstOrDefault();
                                    if (secenekOzellik != null)
                                    {
                                        secenekKapsami.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.Type = secenekOzellik.type;
                                    }
                                }
                                else
                                {
                                    TeknikDetayDeger teknikDetayDeger = secenekKapsami.c5b86ace0e17360c83b063b2cbb0ecc49.c9ffd637c52e37e90d44823a439ab8860.CalderelTeknikDetayDeger.Where(teknikDetayKapsami.c07eac208733a7cd93e1b294f69cfa9a1).FirstOrDefault();
                                    if (teknikDetayDeger != null && degerKapsami.c575adc113b4e427acd9194aa7d30dc67 != null)
                                    {
                                        SoldeVan.BL.CSCategoryAttribute teknikOzellik = secenekKapsami.c5b86ace0e17360c83b063b2cbb0ecc49.c9ffd637c52e37e90d44823a439ab8860.CSKategoriOzellikler.categoryAttributes.Where(degerKapsami.c88be2d6fe0d0a93f1ab66c846627dac5).FirstOrDefault();
                                        if (teknikOzellik != null)
                                        {
                                            SoldeVan.BL.CSAttributeValue teknikDeger = teknikOzellik.attributeValues.Where(secenekKapsami.cd100df9d8dc3672b06b093e770e53314).FirstOrDefault();
                                            if (teknikDeger != null)
                                            {
                                                secenekKapsami.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.Sonuc = teknikDeger.id.ToString();
                                                secenekKapsami.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.Tanim = teknikDeger.name;
                                            }
                                            else
                                            {
                                                secenekKapsami.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.Sonuc = teknikDetayDeger.Tanim;
                                                secenekKapsami.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.Tanim = teknikDetayDeger.Tanim;
                                                // The category has no value for this technical
                                                // detail, so its text is sent as a free value and
                                                // flagged custom.
                                                secenekKapsami.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.IsCustomValue = true;
                                            }
                                            secenekKapsami.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.Type = teknikOzellik.type;
                                        }
                                        else
                                        {
                                            secenekKapsami.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.Sonuc = teknikDetayDeger.Tanim;
                                            secenekKapsami.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.Tanim = teknikDetayDeger.Tanim;
                                            secenekKapsami.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.IsCustomValue = true;
                                        }
                                    }
                                    else if (!string.IsNullOrEmpty(secenekKapsami.cd0e18b8307afb05532e7541d43e900d6.DefaultDeger))
                                    {
                                        // With no usable technical detail value, the mapping
                                        // default is used as the result. Tanim and Type are left
                                        // as they were.
                                        secenekKapsami.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.Sonuc = secenekKapsami.cd0e18b8307afb05532e7541d43e900d6.DefaultDeger;
                                    }
                                }
                            }
                            else if (!string.IsNullOrEmpty(secenekKapsami.cd0e18b8307afb05532e7541d43e900d6.DefaultDeger))
                            {
                                secenekKapsami.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.Sonuc = secenekKapsami.cd0e18b8307afb05532e7541d43e900d6.DefaultDeger;
                            }
                        }
                        else if (secenekKapsami.cd0e18b8307afb05532e7541d43e900d6.CalderelAlanTipi == MarketPlace.Model.CalderelAlanTipleri.Otomatik)
                        {
                            CiceksepetiIstemci.ca3c0136a4124baabcb0447fbe5e88d6e varyantKapsami = new CiceksepetiIstemci.ca3c0136a4124baabcb0447fbe5e88d6e();
                            varyantKapsami.c6131aeeb1f842b779725b6daf6f87f4d = secenekKapsami;
                            varyantKapsami.cdc5abe38f9d7fb305e875857d35046cf = varyantKapsami.c6131aeeb1f842b779725b6daf6f87f4d.c5b86ace0e17360c83b063b2cbb0ecc49.c9ffd637c52e37e90d44823a439ab8860.Varyant.Ozellikler.Where(varyantKapsami.c6131aeeb1f842b779725b6daf6f87f4d.ca11695876f2a11a60ac5b21418314522).FirstOrDefault();
                            // The label is set from the mapping before the variant is searched, so
                            // it stays even when no value is found later.
                            varyantKapsami.c6131aeeb1f842b779725b6daf6f87f4d.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.Tanim = varyantKapsami.c6131aeeb1f842b779725b6daf6f87f4d.cd0e18b8307afb05532e7541d43e900d6.OmniTanim;
                            if (varyantKapsami.cdc5abe38f9d7fb305e875857d35046cf != null)
                            {
                                // The variant value is only filled when the result is still empty.
                                // A value already on the result is never overwritten here.
                                if (string.IsNullOrEmpty(varyantKapsami.c6131aeeb1f842b779725b6daf6f87f4d.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.Sonuc))
                                {
                                    Eslestirmeler_Deger varyantDeger = varyantKapsami.c6131aeeb1f842b779725b6daf6f87f4d.cd0e18b8307afb05532e7541d43e900d6.DegerlerList.Where(varyantKapsami.c74524b6f56a83a0262f9209bdc8287bc).FirstOrDefault();
                                    // The mapping default is used for both Sonuc and Tanim when
                                    // the variant feature has no mapped value. No Type lookup
                                    // happens on this path.
                                    if (varyantDeger == null && !string.IsNullOrEmpty(varyantKapsami.c6131aeeb1f842b779725b6daf6f87f4d.cd0e18b8307afb05532e7541d43e900d6.DefaultDeger))
                                    {
                                        varyantKapsami.c6131aeeb1f842b779725b6daf6f87f4d.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.Sonuc = varyantKapsami.c6131aeeb1f842b779725b6daf6f87f4d.cd0e18b8307afb05532e7541d43e900d6.DefaultDeger;
                                        varyantKapsami.c6131aeeb1f842b779725b6daf6f87f4d.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.Tanim = varyantKapsami.c6131aeeb1f842b779725b6daf6f87f4d.cd0e18b8307afb05532e7541d43e900d6.DefaultDeger;
                                    }
                                    else if (varyantDeger != null)
                                    {
                                        varyantKapsami.c6131aeeb1f842b779725b6daf6f87f4d.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.Sonuc = varyantDeger.OmniID;
                                        varyantKapsami.c6131aeeb1f842b779725b6daf6f87f4d.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.Tanim = varyantDeger.OmniTanim;
                                        SoldeVan.BL.CSCategoryAttribute varyantOzellik = varyantKapsami.c6131aeeb1f842b779725b6daf6f87f4d.c5b86ace0e17360c83b063b2cbb0ecc49.c9ffd637c52e37e90d44823a439ab8860.CSKategoriOzellikler.categoryAttributes.Where(varyantKapsami.c6131aeeb1f842b779725b6daf6f87f4d.cc935d7bf5be9bc1722293b7de97bdc1a).FirstOrDefault();
                                        if (varyantOzellik != null)
                                        {
                                            varyantKapsami.c6131aeeb1f842b779725b6daf6f87f4d.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.Type = varyantOzellik.type;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                if (!string.IsNullOrEmpty(varyantKapsami.c6131aeeb1f842b779725b6daf6f87f4d.cd0e18b8307afb05532e7541d43e900d6.DefaultDeger))
                                {
                                    varyantKapsami.c6131aeeb1f842b779725b6daf6f87f4d.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.Sonuc = varyantKapsami.c6131aeeb1f842b779725b6daf6f87f4d.cd0e18b8307afb05532e7541d43e900d6.DefaultDeger;
                                    varyantKapsami.c6131aeeb1f842b779725b6daf6f87f4d.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.Tanim = varyantKapsami.c6131aeeb1f842b779725b6daf6f87f4d.cd0e18b8307afb05532e7541d43e900d6.OmniTanim;
                                }
                                else
                                {
                                    // A default takes priority over the calculated value. The
                                    // calculated value is used only when it is non-empty,
                                    // otherwise Sonuc stays as it was.
                                    string hesaplananDeger = c60d032bde46935a94439732ec7cd63a0(varyantKapsami.c6131aeeb1f842b779725b6daf6f87f4d.c5b86ace0e17360c83b063b2cbb0ecc49.c9ffd637c52e37e90d44823a439ab8860, varyantKapsami.c6131aeeb1f842b779725b6daf6f87f4d.cd0e18b8307afb05532e7541d43e900d6).Value;
                                    if (!string.IsNullOrEmpty(hesaplananDeger))
                                    {
                                        varyantKapsami.c6131aeeb1f842b779725b6daf6f87f4d.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.Sonuc = hesaplananDeger;
                                    }
                                }
                                // The attribute type is looked up on both the default and the
                                // calculated path, but only when the variant has no matching
                                // feature.
                                SoldeVan.BL.CSCategoryAttribute otomatikOzellik = varyantKapsami.c6131aeeb1f842b779725b6daf6f87f4d.c5b86ace0e17360c83b063b2cbb0ecc49.c9ffd637c52e37e90d44823a439ab8860.CSKategoriOzellikler.categoryAttributes.Where(varyantKapsami.c6131aeeb1f842b779725b6daf6f87f4d.ce57aeb13aaa7dc41da5da2200be1d10a).FirstOrDefault();
                                if (otomatikOzellik != null)
                                {
                                    varyantKapsami.c6131aeeb1f842b779725b6daf6f87f4d.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.Type = otomatikOzellik.type;
                                }
                            }
                        }
                        else if (secenekKapsami.cd0e18b8307afb05532e7541d43e900d6.CalderelAlanTipi == MarketPlace.Model.CalderelAlanTipleri.MarketPlaceSecim)
                        {
                            Eslestirmeler_Deger secimDeger = secenekKapsami.cd0e18b8307afb05532e7541d43e900d6.DegerlerList.Where(secenekKapsami.c67089dfdd7d1eca59fabce28416ca485).FirstOrDefault();
                            if (secimDeger != null)
                            {
                                secenekKapsami.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.Sonuc = secimDeger.OmniID;
                                secenekKapsami.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.Tanim = secimDeger.OmniTanim;
                            }
                            else
                            {
                                // The default is skipped when it equals one fixed marker string.
                                // That case goes to the AllowCustom path below instead.
                                if (!string.IsNullOrEmpty(secenekKapsami.cd0e18b8307afb05532e7541d43e900d6.DefaultDeger) && secenekKapsami.cd0e18b8307afb05532e7541d43e900d6.DefaultDeger != c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(2179))
                                {
                                    secenekKapsami.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.Sonuc = secenekKapsami.cd0e18b8307afb05532e7541d43e900d6.DefaultDeger;
                                    secenekKapsami.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.Tanim = secenekKapsami.cd0e18b8307afb05532e7541d43e900d6.OmniTanim;
                                    // IsDefaultValue is set only on this path. The custom flag is
                                    // cleared further down only when the category actually lists
                                    // the chosen value.
                                    secenekKapsami.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.IsDefaultValue = true;
                                    SoldeVan.BL.CSCategoryAttribute varsayilanSecimOzellik = secenekKapsami.c5b86ace0e17360c83b063b2cbb0ecc49.c9ffd637c52e37e90d44823a439ab8860.CSKategoriOzellikler.categoryAttributes.Where(secenekKapsami.c22799a3484b32d6368e562ecab0065f5).FirstOrDefault();
                                    if (varsayilanSecimOzellik != null && varsayilanSecimOzellik.attributeValues.Where(secenekKapsami.c5b86ace0e17360c83b063b2cbb0ecc49.ca2352f53c0071568ef9cbe827bfde8f0).FirstOrDefault() != null)
                                    {
                                        secenekKapsami.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.IsCustomValue = false;
                                    }
                                }
                                else
                                {
                                    // The custom flag follows the mapping's AllowCustom setting,
                                    // and a matching category value then clears it and replaces
                                    // Sonuc and Tanim with the category's id and name. If nothing
                                    // matches, Sonuc may stay empty, and the general fallback
                                    // below applies.
                                    secenekKapsami.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.IsCustomValue = secenekKapsami.cd0e18b8307afb05532e7541d43e900d6.AllowCustom;
                                    SoldeVan.BL.CSCategoryAttribute secimOzellik = secenekKapsami.c5b86ace0e17360c83b063b2cbb0ecc49.c9ffd637c52e37e90d44823a439ab8860.CSKategoriOzellikler.categoryAttributes.Where(secenekKapsami.c2762f398d4a1fd5b7a4eb984a97d74e1).FirstOrDefault();
                                    if (secimOzellik != null)
                                    {
                                        SoldeVan.BL.CSAttributeValue secimOzellikDeger = secimOzellik.attributeValues.Where(secenekKapsami.c5b86ace0e17360c83b063b2cbb0ecc49.ce2ea4696eecdb9cee09d7817d15714c3).FirstOrDefault();
                                        if (secimOzellikDeger != null)
                                        {
                                            secenekKapsami.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.IsCustomValue = false;
                                            secenekKapsami.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.Sonuc = secimOzellikDeger.id.ToString();
                                            secenekKapsami.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.Tanim = secimOzellikDeger.name;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // This is the general fallback for every branch: an empty result takes the
                    // mapping default, the mapping type and OmniTanim, and then the category type
                    // if an attribute matches.
                    if (string.IsNullOrEmpty(secenekKapsami.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.Sonuc))
                    {
                        if (!string.IsNullOrEmpty(secenekKapsami.cd0e18b8307afb05532e7541d43e900d6.DefaultDeger))
                        {
                            secenekKapsami.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.Sonuc = secenekKapsami.cd0e18b8307afb05532e7541d43e900d6.DefaultDeger;
                            secenekKapsami.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.Type = secenekKapsami.cd0e18b8307afb05532e7541d43e900d6.type;
                            secenekKapsami.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.Tanim = secenekKapsami.cd0e18b8307afb05532e7541d43e900d6.OmniTanim;
                            SoldeVan.BL.CSCategoryAttribute sonOzellik = secenekKapsami.c5b86ace0e17360c83b063b2cbb0ecc49.c9ffd637c52e37e90d44823a439ab8860.CSKategoriOzellikler.categoryAttributes.Where(secenekKapsami.ceae3579ac8e3a3a5650031bedc8bd5ec).FirstOrDefault();
                            if (sonOzellik != null)
                            {
                                secenekKapsami.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.Type = sonOzellik.type;
                            }
                        }
                    }
                }
                else
                {
                    // No mapping was found, so the value is calculated from araclar, and the
                    // mapping (null here) is passed along. An empty calculated value leaves Sonuc
                    // unset, and the error flag then comes only from the catch.
                    string otomatikDeger = c60d032bde46935a94439732ec7cd63a0(secenekKapsami.c5b86ace0e17360c83b063b2cbb0ecc49.c9ffd637c52e37e90d44823a439ab8860, secenekKapsami.cd0e18b8307afb05532e7541d43e900d6).Value;
                    if (!string.IsNullOrEmpty(otomatikDeger))
                    {
                        secenekKapsami.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.Sonuc = otomatikDeger;
                    }
                    // Type is fixed here, and the label copies Sonuc, so it may also be empty.
                    secenekKapsami.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.Type = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(358304);
                    secenekKapsami.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.Tanim = secenekKapsami.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.Sonuc;
                }
                // A text length is recorded only for these two types and only when there is a
                // result and a category value matches it. Otherwise TextLength keeps whatever the
                // result object started with.
                if (secenekKapsami.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.Type == c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(358337) || secenekKapsami.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.Type == c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(358368))
                {
                    if (!string.IsNullOrEmpty(secenekKapsami.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.Sonuc))
                    {
                        SoldeVan.BL.CSCategoryAttribute metinOzellik = secenekKapsami.c5b86ace0e17360c83b063b2cbb0ecc49.c9ffd637c52e37e90d44823a439ab8860.CSKategoriOzellikler.categoryAttributes.Where(secenekKapsami.cccbe47589a6fdbf407501d9be20a1932).FirstOrDefault();
                        if (metinOzellik != null)
                        {
                            SoldeVan.BL.CSAttributeValue metinDeger = metinOzellik.attributeValues.Where(secenekKapsami.c5b86ace0e17360c83b063b2cbb0ecc49.cae4dec01755df181af20539bd7e7e44d).FirstOrDefault();
                            if (metinDeger != null)
                            {
                                // The length is taken from the category value's name, not from
                                // Sonuc. For example, a matched value named "Kırmızı" gives 7 even
                                // when Sonuc holds its numeric id.
                                secenekKapsami.c5b86ace0e17360c83b063b2cbb0ecc49.c52b12284a4cff64f6dd5c89734996df2.TextLength = metinDeger.name.Length;
                            }
                        }
                    }
                }
            }
            catch
            {
                // Any exception in the lookup chain is swallowed here; whatever Sonuc, Tanim and
                // Type were set before the failure stay on the result.
                kapsam.c52b12284a4cff64f6dd5c89734996df2.IsError = true;
            }
            // Any non-empty result clears the error flag, even one set by the catch above, so a
            // value written before an exception is still returned as a success.
            if (!string.IsNullOrEmpty(kapsam.c52b12284a4cff64f6dd5c89734996df2.Sonuc))
            {
                kapsam.c52b12284a4cff64f6dd5c89734996df2.IsError = false;
            }
            return kapsam.c52b12284a4cff64f6dd5c89734996df2;
        }
    }
}
