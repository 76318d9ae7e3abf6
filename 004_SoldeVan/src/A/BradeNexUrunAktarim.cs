namespace A
{
  using System.Linq;

    internal partial class BradeNexUrunAktarim:  SoldeVan.BL.BLUrunAktarim
    {
        /// <summary>
        /// This resolves one marketplace field for the current product. When no mapping is passed
        /// in, the first saved mapping that matches the field type and name is used. The result
        /// carries the value plus flags for custom, default or error; it is never null.
        /// </summary>
        private SoldeVan.BL.EslestirmeSonuc EslestirmeSonucuGetir(SoldeVan.BL.EslestirmeAraclari araclar, MarketPlace.Model.CalderelAlanTipleri alanTipi =  MarketPlace.Model.CalderelAlanTipleri.Yok, string alanAdi = "", MarketPlace.Model.Eslestirmeler_Secenek eslestirme = (MarketPlace.Model.Eslestirmeler_Secenek)null)
        {
            BradeNexUrunAktarim.SonucKapsami sonucKapsami =  new BradeNexUrunAktarim.SonucKapsami();
            sonucKapsami.AlanTipi = alanTipi;
            sonucKapsami.AlanAdi = alanAdi;
            sonucKapsami.Araclar = araclar;
            sonucKapsami.Sonuc =  new SoldeVan.BL.EslestirmeSonuc();
            try
            {
                var eslestirmeKapsami =  new BradeNexUrunAktarim.EslestirmeKapsami();
                eslestirmeKapsami.Kapsam = sonucKapsami;
                // An explicitly passed mapping takes priority over the lookup, so callers can
                // force a particular mapping for a field.
                eslestirmeKapsami.Eslestirme = eslestirme != null
                    ? eslestirme
                    : eslestirmeKapsami.Kapsam.Araclar
                                              .Eslestirmeler
                                              .Where(eslestirmeKapsami.Kapsam.EslestirmeFiltresi)
                                              .FirstOrDefault();
                // When no saved mapping exists, the value is computed from the product data and is
                // always flagged as custom.
                if (eslestirmeKapsami.Eslestirme != null)
                {
                    string ozelAlanAdi = string.Empty;
                    bool ozelAlanMi = false;
                    // A saved default whose text names the store itself marks this field as coming
                    // from one of the card's five custom fields, not from a literal default. The
                    // match ignores case.
                    if (eslestirmeKapsami.Eslestirme
                                          .DefaultDeger
                                          .ToLower()
                                          .Contains("bradenex"))
                    {
                        ozelAlanMi = true;
                        ozelAlanAdi = eslestirmeKapsami.Eslestirme.DefaultDeger;
                    }
                    else
                    {
                        if (! string.IsNullOrEmpty(eslestirmeKapsami.Kapsam
                                                           .Sonuc.Sonuc))
                        {
                            if (eslestirmeKapsami.Kapsam
                                        .Sonuc
                                        .Sonuc
                                        .ToLower()
                                        .Contains("bradenex"))
                            {
                                ozelAlanMi = true;
                                ozelAlanAdi = eslestirmeKapsami.Kapsam.Sonuc.Sonuc;
                            }
                        }
                    }

                    if (ozelAlanMi)
                    {
                        string ozelAlanDegeri = "";
                        // Only the five exact labels, compared in lower case, select a custom
                        // field. Any other text containing the store name leaves the value empty
                        // and falls through to the saved default below.
                        switch (ozelAlanAdi.ToLower())
                        {
                            case "bradenex özel alan1":
                                ozelAlanDegeri =
                                        eslestirmeKapsami.Kapsam.Araclar
                                                .Kart.OzelAlan1;
                                break;
                            case "bradenex özel alan2":
                                ozelAlanDegeri =
                                        eslestirmeKapsami.Kapsam.Araclar
                                                .Kart.OzelAlan2;
                                break;
                            case "bradenex özel alan3":
                                ozelAlanDegeri =
                                        eslestirmeKapsami.Kapsam.Araclar
                                                .Kart.OzelAlan3;
                                break;
                            case "bradenex özel alan4":
                                ozelAlanDegeri =
                                        eslestirmeKapsami.Kapsam.Araclar
                                                .Kart.OzelAlan4;
                                break;
                            case "bradenex özel alan5":
                                ozelAlanDegeri =
                                        eslestirmeKapsami.Kapsam.Araclar
                                                .Kart.OzelAlan5;
                                break;
                        }

                        // An empty custom field does not blank the result. It falls back to the
                        // mapping's default, and only when that default is neither empty nor "-".
                        if (! string.IsNullOrEmpty(ozelAlanDegeri))
                        {
                            eslestirmeKapsami.Kapsam.Sonuc.Sonuc =
                                    ozelAlanDegeri;
                            var ozellik = eslestirmeKapsami.Kapsam.Araclar
                                                  .BradeNexKategoriOzellikler
                                                  .Where(eslestirmeKapsami.OzelAlanOzellikFiltresi)
                                                  .FirstOrDefault();
                            if (ozellik != null)
                            {
                                // The comparison ignores case and surrounding spaces on both
                                // sides. A custom field "Red " matches an attribute named "RED"
                                // and is sent as that attribute's group_id rather than as free
                                // text.
                                if (ozellik.name.ToUpper().Trim() == ozelAlanDegeri.ToUpper().Trim())
                                {
                                    eslestirmeKapsami.Kapsam.Sonuc.Sonuc =
                                            ozellik.group_id.ToString();
                                    eslestirmeKapsami.Kapsam.Sonuc
                                            .IsCustomValue =  false;
                                }
                                else
                                {
                                    eslestirmeKapsami.Kapsam.Sonuc
                                            .IsCustomValue =  true;
                                }
                            }
                            else
                            {
                                eslestirmeKapsami.Kapsam.Sonuc.IsCustomValue =
                                        true;
                            }
                        }
                        else
                        {
                            // When a custom field is used, AllowCustom decides whether the default
                            // counts as a custom value.
                            if (! string.IsNullOrEmpty(eslestirmeKapsami.Eslestirme.DefaultDeger))
                            {
                                // A default of "-" is the stored way of saying "no default". It is
                                // treated like an empty string here and in every other branch.
                                if (eslestirmeKapsami.Eslestirme.DefaultDeger != "-")
                                {
                                    eslestirmeKapsami.Kapsam.Sonuc.Sonuc =
                                            eslestirmeKapsami.Eslestirme.DefaultDeger;
                                    eslestirmeKapsami.Kapsam.Sonuc
                                            .IsCustomValue = eslestirmeKapsami.Eslestirme.AllowCustom;
                                    eslestirmeKapsami.Kapsam.Sonuc
                                            .IsDefaultValue = true;
                                    var varsayilanOzellik = eslestirmeKapsami.Kapsam.Araclar
                                                           .BradeNexKategoriOzellikler
                                                           .Where(eslestirmeKapsami.VarsayilanOzellikFiltresi)
                                                           .FirstOrDefault();
                                }
                            }
                        }
                    }
                    else
                    {
                        // Without a custom-field source, the mapping's AllowCustom setting is the
                        // starting point. Each field type below may override it.
                        eslestirmeKapsami.Kapsam.Sonuc.IsCustomValue =
                                eslestirmeKapsami.Eslestirme.AllowCustom;
                        // HazirDeger means a fixed value list. The product's technical detail for
                        // this field is looked up first, then its mapped marketplace ID.
                        if (eslestirmeKapsami.Eslestirme.CalderelAlanTipi ==
                            MarketPlace.Model.CalderelAlanTipleri.HazirDeger)
                        {
                            var teknikKapsam =  new BradeNexUrunAktarim.TeknikDetayKapsami();
                            teknikKapsam.TeknikDetay = eslestirmeKapsami.Kapsam
                                                                              .Araclar.Kart
                                                                              .TeknikDetaylar
                                                                              .Where(eslestirmeKapsami.TeknikDetayFiltresi).FirstOrDefault();
                            if (teknikKapsam.TeknikDetay != null)
                            {
                                var deger =  eslestirmeKapsami.Eslestirme.DegerlerList.Where(teknikKapsam.DegerFiltresi).FirstOrDefault();
                                // When the detail exists but has no mapped value, the detail's own
                                // text is sent and flagged as custom. If that text is also
                                // missing, the result stays empty.
                                if (deger != null)
                                {
                                    eslestirmeKapsami.Kapsam.Sonuc.Sonuc =
                                            deger.OmniID;
                                    var eslesenOzellik = eslestirmeKapsami.Kapsam.Araclar
                                                           .BradeNexKategoriOzellikler.Where(eslestirmeKapsami.HazirDegerOzellikFiltresi).FirstOrDefault();
                                }
                                else
                                {
                                    var teknikDeger = eslestirmeKapsami.Kapsam.Araclar.CalderelTeknikDetayDeger.Where(teknikKapsam.TeknikDetayDegerFiltresi).FirstOrDefault();
                                    if (teknikDeger != null)
                                    {
                                        eslestirmeKapsami.Kapsam.Sonuc.Sonuc =
                                                teknikDeger.Tanim;
                                        eslestirmeKapsami.Kapsam.Sonuc
                                                .IsCustomValue = true;
                                    }
                                }
                            }
                            else
                            {
                                // The default is used only when the product has no such technical
                                // detail at all, not when the detail exists but is unmapped.
                                if (! string.IsNullOrEmpty(eslestirmeKapsami.Eslestirme.DefaultDeger))
                                {
                                    if (eslestirmeKapsami.Eslestirme.DefaultDeger != "-")
                                    {
                                        eslestirmeKapsami.Kapsam.Sonuc
                                                .Sonuc = eslestirmeKapsami.Eslestirme.DefaultDeger;
                                        eslestirmeKapsami.Kapsam.Sonuc
                                                .IsDefaultValue =  true;
                                    }
                                }
                            }
                        }
                        else if (eslestirmeKapsami.Eslestirme.CalderelAlanTipi ==
                                 MarketPlace.Model.CalderelAlanTipleri.SecenekGrubu)
                        {
                            // SecenekGrubu means an option group. The value comes from the current
                            // variant's option whose name matches this mapping.
                            var varyasyonKapsam =  new BradeNexUrunAktarim.VaryasyonKapsami();
                            varyasyonKapsam.Ust = eslestirmeKapsami;
                            varyasyonKapsam.Ozellik = varyasyonKapsam.Ust.Kapsam.Araclar.Varyant.Ozellikler.Where(varyasyonKapsam.Ust.VaryasyonOzellikFiltresi).FirstOrDefault();
                            // The AllowCustom flag is set before any branch. Later steps only
                            // lower it to false when the option group confirms the value, or raise
                            // it to true on the computed fallback.
                            varyasyonKapsam.Ust.Kapsam.Sonuc
                                    .IsCustomValue = varyasyonKapsam.Ust.Eslestirme.AllowCustom;
                            if (varyasyonKapsam.Ozellik != null)
                            {
                                // Without category option data the result stays empty here. The
                                // method then returns it with no value and no error flag set.
                                if (varyasyonKapsam.Ust.Kapsam
                                               .Araclar.BradeNexKategoriSecenek !=
                                    null)
                                {
                                    var secenekGrubu = varyasyonKapsam.Ust.Kapsam.Araclar.BradeNexKategoriSecenek.option_groups.Where(varyasyonKapsam.Ust.SecenekGrubuFiltresi).FirstOrDefault();
                                    if (secenekGrubu != null)
                                    {
                                        var secenekDegeri = varyasyonKapsam.Ust.Eslestirme.DegerlerList.Where(varyasyonKapsam.DegerFiltresi).FirstOrDefault();
                                        // This records that the default already filled the result.
                                        // The fallback to the raw variant value further down must
                                        // not then overwrite it.
                                        bool varsayilanDegerKullanildi = false;
                                        if (secenekDegeri == null)
                                        {
                                            if (! string.IsNullOrEmpty(varyasyonKapsam.Ust.Eslestirme.DefaultDeger))
                                            {
                                                if (varyasyonKapsam.Ust.Eslestirme.DefaultDeger != "-")
                                                {
                                                    varyasyonKapsam.Ust.Kapsam.Sonuc.Sonuc =
                                                            varyasyonKapsam.Ust.Eslestirme.DefaultDeger;
                                                    varyasyonKapsam.Ust.Kapsam.Sonuc.IsDefaultValue = true;
                                                    // The default counts as a marketplace-native value
                                                    // only if the option group lists it. Otherwise
                                                    // IsCustomValue keeps the AllowCustom setting made
                                                    // above.
                                                    if (secenekGrubu.values.Where(varyasyonKapsam.Ust.VarsayilanSecenekDegeriFiltresi).FirstOrDefault() != null)
                                                    {
                                                        varyasyonKapsam.Ust.Kapsam.Sonuc.IsCustomValue = false;
                                                    }
                                                    varsayilanDegerKullanildi = true;
                                                }
                                            }
                                        }

                                        if (secenekDegeri != null)
                                        {
                                            varyasyonKapsam.Ust.Kapsam
                                                    .Sonuc.Sonuc = secenekDegeri.OmniID;
                                            // IsCustomValue only drops to false when the
                                            // category's option group confirms the mapped value.
                                            // An unconfirmed match keeps the AllowCustom setting.
                                            if (secenekGrubu.values.Where(varyasyonKapsam.Ust.Kapsam.SecenekDegeriFiltresi).FirstOrDefault() != null)
                                            {
                                                varyasyonKapsam.Ust.Kapsam
                                                        .Sonuc.IsCustomValue = false;
                                            }
                                        }
                                        else if (!varsayilanDegerKullanildi)
                                        {
                                            varyasyonKapsam.Ust.Kapsam
                                                    .Sonuc.Sonuc =
                                                    varyasyonKapsam.Ozellik.Deger;
                                        }

                                        // This runs whether the mapped value, the default, or the
                                        // variant's own value was used. So an empty OmniID or an
                                        // empty default never leaves the result blank while the
                                        // variant option has a value.
                                        if (string.IsNullOrEmpty(varyasyonKapsam.Ust.Kapsam.Sonuc.Sonuc))
                                        {
                                            varyasyonKapsam.Ust.Kapsam
                                                    .Sonuc.Sonuc =
                                                    varyasyonKapsam.Ozellik.Deger;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // When the variant has no matching option, a real default wins.
                                // Otherwise a computed value is used and flagged as custom.
                                if (! string.IsNullOrEmpty(varyasyonKapsam.Ust.Eslestirme.DefaultDeger)
                                    && varyasyonKapsam.Ust.Eslestirme.DefaultDeger != "-")
                                {
                                    varyasyonKapsam.Ust.Kapsam
                                            .Sonuc.Sonuc =
                                            varyasyonKapsam.Ust.Eslestirme.DefaultDeger;
                                    varyasyonKapsam.Ust.Kapsam.Sonuc.IsDefaultValue = true;
                                    var grupOzellik = varyasyonKapsam.Ust.Kapsam.Araclar.BradeNexKategoriOzellikler.Where(varyasyonKapsam.Ust.SecenekGrubuOzellikFiltresi).FirstOrDefault();
                                }
                                else
                                {
                                    var hesaplananDeger = OzellikDegeriBul(varyasyonKapsam.Ust.Kapsam.Araclar, varyasyonKapsam.Ust.Eslestirme).Value;
                                    if (!string.IsNullOrEmpty(hesaplananDeger))
                                    {
                                        varyasyonKapsam.Ust.Kapsam
                                                .Sonuc.Sonuc = hesaplananDeger;
                                    }

                                    varyasyonKapsam.Ust.Kapsam
                                            .Sonuc.IsCustomValue = true;
                                }
                            }
                        }
                        else if (eslestirmeKapsami.Eslestirme.CalderelAlanTipi ==
                                 MarketPlace.Model.CalderelAlanTipleri.Marka)
                        {
                            // Marka means brand. A mapped brand ID is preferred, then a real
                            // default, and last the card's own brand text, flagged as custom.
                            var markaDegeri = eslestirmeKapsami.Eslestirme.DegerlerList
                                                   .Where(eslestirmeKapsami.MarkaDegerFiltresi).FirstOrDefault();
                            if (markaDegeri != null)
                            {
                                eslestirmeKapsami.Kapsam.Sonuc.Sonuc =
                                        markaDegeri.OmniID;
                            }
                            else
                            {
                                if (! string.IsNullOrEmpty(eslestirmeKapsami.Eslestirme.DefaultDeger)
                                    && eslestirmeKapsami.Eslestirme.DefaultDeger != "-")
                                {
                                    eslestirmeKapsami.Kapsam.Sonuc
                                            .Sonuc = eslestirmeKapsami.Eslestirme.DefaultDeger;
                                    eslestirmeKapsami.Kapsam.Sonuc
                                            .IsDefaultValue =  true;
                                    var markaOzellik = eslestirmeKapsami.Kapsam.Araclar
                                                           .BradeNexKategoriOzellikler.Where(eslestirmeKapsami.MarkaOzellikFiltresi).FirstOrDefault();
                                }
                                else
                                {
                                    eslestirmeKapsami.Kapsam.Sonuc
                                            .Sonuc = eslestirmeKapsami.Kapsam.Araclar
                                                             .Kart.Marka;
                                    eslestirmeKapsami.Kapsam.Sonuc
                                            .IsCustomValue =  true;
                                    var kartMarkaOzellik = eslestirmeKapsami.Kapsam.Araclar
                                                           .BradeNexKategoriOzellikler.Where(eslestirmeKapsami.KartMarkaOzellikFiltresi)
                                                           .FirstOrDefault();
                                }
                            }
                        }
                        else
                        {
                            // Any other field type only ever takes the default. With no default,
                            // or a default of "-", the result stays empty.
                            if (! string.IsNullOrEmpty(eslestirmeKapsami.Eslestirme.DefaultDeger))
                            {
                                if (eslestirmeKapsami.Eslestirme.DefaultDeger != "-")
                                {
                                    eslestirmeKapsami.Kapsam.Sonuc.Sonuc =
                                            eslestirmeKapsami.Eslestirme.DefaultDeger;
                                    eslestirmeKapsami.Kapsam.Sonuc
                                            .IsCustomValue = eslestirmeKapsami.Eslestirme.AllowCustom;
                                    eslestirmeKapsami.Kapsam.Sonuc
                                            .IsDefaultValue = true;
                                    var digerOzellik = eslestirmeKapsami.Kapsam.Araclar
                                                           .BradeNexKategoriOzellikler.Where(eslestirmeKapsami.DigerOzellikFiltresi)
                                                           .FirstOrDefault();
                                }
                            }
                        }
                    }

                }
                else
                {
                    string hesaplananDeger = OzellikDegeriBul(eslestirmeKapsami.Kapsam.Araclar, eslestirmeKapsami.Eslestirme).Value;
                    if (!string.IsNullOrEmpty(hesaplananDeger))
                    {
                        eslestirmeKapsami.Kapsam.Sonuc.Sonuc = hesaplananDeger;
                    }
                    eslestirmeKapsami.Kapsam.Sonuc.IsCustomValue = true;
                }
            }
            catch
            {
                sonucKapsami.Sonuc.IsError = true;
            }

            // Any non-empty result clears the error flag, even one written before an exception was
            // caught. A field that resolved to a value therefore never reports IsError, and an
            // empty result after a caught exception still does.
            if (! string.IsNullOrEmpty(sonucKapsami.Sonuc.Sonuc))
            {
                sonucKapsami.Sonuc.IsError = false;
            }

            return sonucKapsami.Sonuc;
        }
    }
}
