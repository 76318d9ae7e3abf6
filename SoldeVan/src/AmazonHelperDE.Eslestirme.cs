/*
 * Converts product-card and variant data into the text values an Amazon listing expects.
 * GetEslestirmeDegeri finds the mapping row for a requested field and takes its value from a
 * custom field, a technical detail, a variant attribute or the row's default. When no row or
 * attribute applies, it falls back to GetVaryantDeger. The other helpers turn free color text into
 * a ColorMap value, size text into a lowercase underscore token, and a country name into a
 * two-letter code. The class holds no state here, so the methods can be called in any order.
 */
using static SoldeVan.AmazonClasses;
using MarketPlace.Amazon;
using MarketPlace.Model;
using MarketPlace.Calderel.Urun;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using SoldeVan.BL;

namespace SoldeVan;

public partial class AmazonHelperDE
{
    /// <summary>
    /// Returns the first variant attribute whose Tanim equals, ordinally, the enum member's name of
    /// varyantGrubu, as a (Tanim, Deger) pair. If no attribute matches, it returns a pair of two
    /// empty strings, so callers test the Value for emptiness instead of null.
    /// </summary>
    public KeyValuePair<string, string> GetVaryantDeger(VaryantGruplari varyantGrubu, EslestirmeAraclari eslestirmeAraclari)
    {
        KeyValuePair<string, string> pair = new KeyValuePair<string, string>("", "");
        // A null Ozellikler list counts as no match, but Varyant itself must be non-null or this
        // line throws.
        VaryasyonOzellik varyasyonOzellik = eslestirmeAraclari.Varyant.Ozellikler != null ? eslestirmeAraclari.Varyant.Ozellikler.Where<VaryasyonOzellik>(m => string.Equals(m.Tanim, Enum.GetName(typeof(VaryantGruplari), varyantGrubu), StringComparison.Ordinal)).FirstOrDefault<VaryasyonOzellik>() : null;
        if (varyasyonOzellik != null)
        {
            pair = new KeyValuePair<string, string>(varyasyonOzellik.Tanim, varyasyonOzellik.Deger);
        }
        return pair;
    }

    /// <summary>
    /// Unlike GetVaryantDeger, this requires Ozellikler to be non-null. When no attribute matches,
    /// it falls back to mappings that have no Calderel field type and whose default value equals the
    /// group name.
    /// </summary>
    public bool isVaryantExists(VaryantGruplari varyantGrubu, EslestirmeAraclari eslestirmeAraclari)
    {
        // Any throws when Ozellikler is null, so callers must supply a list, even an empty one.
        bool varyantVar = eslestirmeAraclari.Varyant.Ozellikler.Any<VaryasyonOzellik>(m => string.Equals(m.Tanim, Enum.GetName(typeof(VaryantGruplari), varyantGrubu), StringComparison.Ordinal));
        if (!varyantVar && eslestirmeAraclari.Eslestirmeler != null)
        {
            int? eslestirmeSayisi = eslestirmeAraclari.Eslestirmeler?.Count<Eslestirmeler_Secenek>();
            // The fallback search runs only when the mapping list has at least one entry.
            if ((eslestirmeSayisi.GetValueOrDefault() > 0) & (eslestirmeSayisi != null))
            {
                varyantVar = eslestirmeAraclari.Eslestirmeler.Any<Eslestirmeler_Secenek>(m => (object)m.CalderelAlanTipi == null && m.DefaultDeger == Enum.GetName(typeof(VaryantGruplari), varyantGrubu));
            }
        }
        return varyantVar;
    }

    /// <summary>
    /// Matches on substrings of the lowercased input, so "Dark Green" and "yesil tone" both give
    /// GREEN. A null input throws at ToLower.
    /// </summary>
    public string GetColorMap(string search)
    {
        string convert = "";
        string lower = search.ToLower();
        // Every check below runs, and a later match overwrites an earlier one. For example,
        // "Red/Black" first sets BLACK and then RED, so the result is RED. "light_blue" sets BLUE
        // and then LIGHT_BLUE.
        if (lower.Contains("black"))
        {
            convert = ColorMap.BLACK.ToString();
        }
        if (lower.Contains("blue"))
        {
            convert = ColorMap.BLUE.ToString();
        }
        if (lower.Contains("brown"))
        {
            convert = ColorMap.BROWN.ToString();
        }
        if (lower.Contains("gold"))
        {
            convert = ColorMap.GOLD.ToString();
        }
        if (lower.Contains("green") || lower.Contains("yesil"))
        {
            convert = ColorMap.GREEN.ToString();
        }
        if (lower.Contains("grey"))
        {
            convert = ColorMap.GREY.ToString();
        }
        if (lower.Contains("khaki"))
        {
            convert = ColorMap.KHAKI.ToString();
        }
        if (lower.Contains("leopard"))
        {
            convert = ColorMap.LEOPARD.ToString();
        }
        if (lower.Contains("maroon") || lower.Contains("bordo"))
        {
            convert = ColorMap.MAROON.ToString();
        }
        if (lower.Contains("multicolor"))
        {
            convert = ColorMap.MULTICOLOR.ToString();
        }
        if (lower.Contains("navy"))
        {
            convert = ColorMap.NAVY.ToString();
        }
        if (lower.Contains("cream"))
        {
            convert = ColorMap.OFF_WHITE.ToString();
        }
        if (lower.Contains("orange"))
        {
            convert = ColorMap.ORANGE.ToString();
        }
        if (lower.Contains("other") || (lower.Contains("diger") || lower.Contains("custom")))
        {
            convert = ColorMap.OTHER.ToString();
        }
        if (lower.Contains("pink"))
        {
            convert = ColorMap.PINK.ToString();
        }
        if (lower.Contains("purple"))
        {
            convert = ColorMap.PURPLE.ToString();
        }
        if (lower.Contains("red"))
        {
            convert = ColorMap.RED.ToString();
        }
        if (lower.Contains("silver"))
        {
            convert = ColorMap.SILVER.ToString();
        }
        if (lower.Contains("turkuoise") || lower.Contains("aqua"))
        {
            convert = ColorMap.TURKUOISE.ToString();
        }
        if (lower.Contains("white"))
        {
            convert = ColorMap.WHITE.ToString();
        }
        if (lower.Contains("yellow"))
        {
            convert = ColorMap.YELLOW.ToString();
        }
        // The test is a plain substring check, so any input containing "tan" ends as TAN unless
        // "light_blue" or "cream" also appears.
        if (lower.Contains("tan"))
        {
            convert = ColorMap.TAN.ToString();
        }
        if (lower.Contains("light_blue"))
        {
            convert = ColorMap.LIGHT_BLUE.ToString();
        }
        // "cream" is tested again as the last keyword, so OFF_WHITE wins over every earlier match,
        // TAN included.
        if (lower.Contains("cream"))
        {
            convert = ColorMap.OFF_WHITE.ToString();
        }
        // Reached only when no keyword matched. The input is then compared with the ColorMap
        // member names, and OTHER is the final default.
        if (string.IsNullOrEmpty(convert))
        {
            string[] names = Enum.GetNames(typeof(ColorMap));
            if (names.Contains<string>(lower))
            {
                // A name is returned only if it equals the lowercased input and, ordinally, the
                // original input. Otherwise FirstOrDefault yields null and the next check turns
                // the result into OTHER.
                convert = names.Where<string>(new Func<string, bool>(r => string.Equals(r, search, StringComparison.Ordinal))).FirstOrDefault<string>();
            }
            if (string.IsNullOrEmpty(convert))
            {
                convert = ColorMap.OTHER.ToString();
            }
        }
        return convert;
    }

    /// <summary>
    /// Uses the same keyword order and last-match-wins rule as GetColorMap, but returns the enum
    /// value, starts from OTHER, and does no name-based fallback.
    /// </summary>
    public ColorMap GetColorMapEnum(string search)
    {
        ColorMap convert = ColorMap.OTHER;
        string lower = search.ToLower();
        if (lower.Contains("black"))
        {
            convert = ColorMap.BLACK;
        }
        if (lower.Contains("blue"))
        {
            convert = ColorMap.BLUE;
        }
        if (lower.Contains("brown"))
        {
            convert = ColorMap.BROWN;
        }
        if (lower.Contains("gold"))
        {
            convert = ColorMap.GOLD;
        }
        if (lower.Contains("green") || lower.Contains("yesil"))
        {
            convert = ColorMap.GREEN;
        }
        if (lower.Contains("grey"))
        {
            convert = ColorMap.GREY;
        }
        if (lower.Contains("khaki"))
        {
            convert = ColorMap.KHAKI;
        }
        if (lower.Contains("leopard"))
        {
            convert = ColorMap.LEOPARD;
        }
        if (lower.Contains("maroon") || lower.Contains("bordo"))
        {
            convert = ColorMap.MAROON;
        }
        if (lower.Contains("multicolor"))
        {
            convert = ColorMap.MULTICOLOR;
        }
        if (lower.Contains("navy"))
        {
            convert = ColorMap.NAVY;
        }
        if (lower.Contains("cream"))
        {
            convert = ColorMap.OFF_WHITE;
        }
        if (lower.Contains("orange"))
        {
            convert = ColorMap.ORANGE;
        }
        if (lower.Contains("other") || lower.Contains("diger") || lower.Contains("custom"))
        {
            convert = ColorMap.OTHER;
        }
        if (lower.Contains("pink"))
        {
            convert = ColorMap.PINK;
        }
        if (lower.Contains("purple"))
        {
            convert = ColorMap.PURPLE;
        }
        if (lower.Contains("red"))
        {
            convert = ColorMap.RED;
        }
        if (lower.Contains("silver"))
        {
            convert = ColorMap.SILVER;
        }
        if (lower.Contains("turkuoise") || lower.Contains("aqua"))
        {
            convert = ColorMap.TURKUOISE;
        }
        if (lower.Contains("white"))
        {
            convert = ColorMap.WHITE;
        }
        if (lower.Contains("yellow"))
        {
            convert = ColorMap.YELLOW;
        }
        if (lower.Contains("tan"))
        {
            convert = ColorMap.TAN;
        }
        if (lower.Contains("light_blue"))
        {
            convert = ColorMap.LIGHT_BLUE;
        }
        if (lower.Contains("cream"))
        {
            convert = ColorMap.OFF_WHITE;
        }
        return convert;
    }

    /// <summary>
    /// Makes a token such as "Extra Large (XL)" into "extra_large__xl_": it lowercases, turns
    /// spaces into underscores, and then replaces the parentheses.
    /// </summary>
    public string GetSizeMap(string search)
    {
        search = search.ToLower().Replace(" ", "_");
        // The class keeps 'a', the ASCII range 'A' to 'z' (which also holds [ \ ] ^ and the
        // backtick), digits, underscore, period, apostrophe and space. Other characters, including
        // non-ASCII letters such as "ü", become underscores.
        search = System.Text.RegularExpressions.Regex.Replace(search, "[^aA-zZ0-9_.' ']", "_");
        return search;
    }

    /// <summary>
    /// Resolves the value for one mapped field. It finds the mapping row whose OmniTanim matches
    /// eslestirmeDegeri, then takes its value from a custom field (when the default names one), a
    /// technical detail or a variant attribute, by the row's field type. Rows of any other type
    /// yield their assigned default or an empty string.
    /// </summary>
    internal string GetEslestirmeDegeri(EslestirmeAraclari eslestirmeAraclari, string eslestirmeDegeri, CalderelAlanTipleri calderelTipi = CalderelAlanTipleri.Manuel, VaryantGruplari varyantGrubu = VaryantGruplari.Bos)
    {
        string bulunanDeger = "";
        string[] strArray = eslestirmeDegeri.Split(new char[] { ',' });
        Eslestirmeler_Secenek eslestirmeler_ = new Eslestirmeler_Secenek();
        // The first lookup is an exact match. Eslestirmeler must be non-null here.
        eslestirmeler_ = (from m in eslestirmeAraclari.Eslestirmeler
                          where m.OmniTanim.Equals(eslestirmeDegeri)
                          select m).FirstOrDefault<Eslestirmeler_Secenek>();
        // Retries with every digit removed from the requested name, so "bullet_point3" can match a
        // row named "bullet_point".
        if (eslestirmeler_ == null && !string.IsNullOrEmpty(eslestirmeDegeri))
        {
            eslestirmeler_ = (from m in eslestirmeAraclari.Eslestirmeler
                              where m.OmniTanim.Equals(new string((from @char in eslestirmeDegeri
                                                                    where !char.IsNumber(@char)
                                                                    select @char).ToArray()))
                              select m).FirstOrDefault<Eslestirmeler_Secenek>();
        }
        if (eslestirmeler_ != null)
        {
            // The default serves as the starting result only when it is marked as assigned. The
            // branches below may replace it.
            bulunanDeger = eslestirmeler_.DefaultDegerAtanmis ? eslestirmeler_.DefaultDeger : "";
            string varlyasyonOzellikTanimi = string.Empty;
            bool ozelAlanVar = false;
            // DefaultDeger must be non-null for a matched row, or ToLower throws.
            if (eslestirmeler_.DefaultDeger.ToLower().Contains("ozelalan"))
            {
                ozelAlanVar = true;
                varlyasyonOzellikTanimi = eslestirmeler_.DefaultDeger;
            }
            else if (!string.IsNullOrEmpty(bulunanDeger) && bulunanDeger.ToLower().Contains("ozelalan"))
            {
                ozelAlanVar = true;
                varlyasyonOzellikTanimi = bulunanDeger;
            }
            if (ozelAlanVar)
            {
                string lower = varlyasyonOzellikTanimi.ToLower();
                // Only the exact names "ozelalan1tanim" to "ozelalan5tanim", ignoring case, pick a
                // card field. For example, "OzelAlan3Tanim" reads Kart.OzelAlan3. Any other name
                // containing "ozelalan" keeps the earlier result.
                if (!(lower == "ozelalan1tanim"))
                {
                    if (!(lower == "ozelalan2tanim"))
                    {
                        if (!(lower == "ozelalan3tanim"))
                        {
                            if (!(lower == "ozelalan4tanim"))
                            {
                                if (lower == "ozelalan5tanim")
                                {
                                    bulunanDeger = eslestirmeAraclari.Kart.OzelAlan5;
                                }
                            }
                            else
                            {
                                bulunanDeger = eslestirmeAraclari.Kart.OzelAlan4;
                            }
                        }
                        else
                        {
                            bulunanDeger = eslestirmeAraclari.Kart.OzelAlan3;
                        }
                    }
                    else
                    {
                        bulunanDeger = eslestirmeAraclari.Kart.OzelAlan2;
                    }
                }
                else
                {
                    bulunanDeger = eslestirmeAraclari.Kart.OzelAlan1;
                }
            }
            else if (CalderelAlanTipleri.TeknikDetay.Equals(eslestirmeler_.CalderelAlanTipi))
            {
                // Finds the card's technical detail for the row's field id. If the card has no
                // such detail, the default result stays.
                UrunKartiTeknikDetay urunKartiTeknikDetay = (from m in eslestirmeAraclari.Kart.TeknikDetaylar
                                                             where m.OzellikID.Equals(eslestirmeler_.CalderelAlanId)
                                                             select m).FirstOrDefault<UrunKartiTeknikDetay>();
                if (urunKartiTeknikDetay != null)
                {
                    Eslestirmeler_Deger eslestirmeler_Deger = (from m in eslestirmeler_.DegerlerList
                                                               where m.TeknikDetayDegerID.Equals(urunKartiTeknikDetay.DegerID)
                                                               select m).FirstOrDefault<Eslestirmeler_Deger>();
                    // The row's own value mapping is preferred. Without one, the system's name for
                    // that value id is used, and if that is also absent the default stays.
                    if (eslestirmeler_Deger != null)
                    {
                        bulunanDeger = eslestirmeler_Deger.OmniTanim;
                    }
                    else
                    {
                        TeknikDetayDeger teknikDetayDeger = (from m in eslestirmeAraclari.CalderelTeknikDetayDeger
                                                             where m.ID.Equals(urunKartiTeknikDetay.DegerID)
                                                             select m).FirstOrDefault<TeknikDetayDeger>();
                        if (teknikDetayDeger != null)
                        {
                            bulunanDeger = teknikDetayDeger.Tanim;
                        }
                    }
                }
            }
            else if (CalderelAlanTipleri.Varyant.Equals(eslestirmeler_.CalderelAlanTipi))
            {
                // Matches the attribute by the row's field name, not by varyantGrubu. Unlike
                // GetVaryantDeger, this throws when Ozellikler is null.
                VaryasyonOzellik varyasyonOzellik = (from m in eslestirmeAraclari.Varyant.Ozellikler
                                                     where m.Tanim.Equals(eslestirmeler_.CalderelAlanAdi)
                                                     select m).FirstOrDefault<VaryasyonOzellik>();
                if (varyasyonOzellik != null)
                {
                    Eslestirmeler_Deger eslestirmeler_Deger1 = (from m in eslestirmeler_.DegerlerList
                                                                where m.CalderelDegerAdi.Equals(varyasyonOzellik.Deger)
                                                                select m).FirstOrDefault<Eslestirmeler_Deger>();
                    if (eslestirmeler_Deger1 != null)
                    {
                        bulunanDeger = eslestirmeler_Deger1.OmniTanim;
                    }
                    else
                    {
                        // An unmapped attribute value passes through unchanged.
                        bulunanDeger = varyasyonOzellik.Deger;
                    }
                }
                else
                {
                    // When the named attribute is absent, the attribute for varyantGrubu is tried.
                    // With the default Bos, this matches only an attribute whose Tanim is "Bos".
                    string deger = GetVaryantDeger(varyantGrubu, eslestirmeAraclari).Value;
                    if (!string.IsNullOrEmpty(deger))
                    {
                        bulunanDeger = deger;
                    }
                }
            }
        }
        else
        {
            // With no mapping row at all, the only source is the variant attribute for
            // varyantGrubu, and the result stays empty if that attribute is absent.
            string value = GetVaryantDeger(varyantGrubu, eslestirmeAraclari).Value;
            if (!string.IsNullOrEmpty(value))
            {
                bulunanDeger = value;
            }
        }
        // Only a single space is turned into an empty string. Longer whitespace is returned as is.
        return bulunanDeger != " " ? bulunanDeger : "";
    }


    /// <summary>
    /// The lookup goes in three stages: exact case-sensitive name, then a case-insensitive part of
    /// the code, then part of the name. For example, "TR" gives "TR", "germ" gives "DE" and
    /// "Germany" gives "DE". If nothing matches, the input is returned unchanged. An empty input
    /// matches the first entry in the partial-code stage, giving "AU". A null input throws at
    /// ToLower.
    /// </summary>
    public string GetCountryCode(string ulkeAdi)
    {
        // The input becomes the result when no stage matches.
        string ulkeKodu = ulkeAdi;
        // The table holds 30 entries and is parsed again on every call. Its order decides which
        // entry the partial stages pick first.
        string json = "[\r\n  {\r\n    \"country_code\": \"AU\",\r\n    \"name\": \"Australia\"\r\n  },\r\n  {\r\n    \"country_code\": \"AT\",\r\n    \"name\": \"Austria\"\r\n  },\r\n  {\r\n    \"country_code\": \"BE\",\r\n    \"name\": \"Belgium\"\r\n  },\r\n  {\r\n    \"country_code\": \"BR\",\r\n    \"name\": \"Brazil\"\r\n  },\r\n  {\r\n    \"country_code\": \"CA\",\r\n    \"name\": \"Canada\"\r\n  },\r\n  {\r\n    \"country_code\": \"CN\",\r\n    \"name\": \"China\"\r\n  },\r\n  {\r\n    \"country_code\": \"DK\",\r\n    \"name\": \"Denmark\"\r\n  },\r\n  {\r\n    \"country_code\": \"FI\",\r\n    \"name\": \"Finland\"\r\n  },\r\n  {\r\n    \"country_code\": \"FR\",\r\n    \"name\": \"France\"\r\n  },\r\n  {\r\n    \"country_code\": \"DE\",\r\n    \"name\": \"Germany\"\r\n  },\r\n  {\r\n    \"country_code\": \"HK\",\r\n    \"name\": \"Hong Kong\"\r\n  },\r\n  {\r\n    \"country_code\": \"IN\",\r\n    \"name\": \"India\"\r\n  },\r\n  {\r\n    \"country_code\": \"IE\",\r\n    \"name\": \"Ireland\"\r\n  },\r\n  {\r\n    \"country_code\": \"IT\",\r\n    \"name\": \"Italy\"\r\n  },\r\n  {\r\n    \"country_code\": \"JP\",\r\n    \"name\": \"Japan\"\r\n  },\r\n  {\r\n    \"country_code\": \"LU\",\r\n    \"name\": \"Luxembourg\"\r\n  },\r\n  {\r\n    \"country_code\": \"MX\",\r\n    \"name\": \"Mexico\"\r\n  },\r\n  {\r\n    \"country_code\": \"NL\",\r\n    \"name\": \"Netherlands\"\r\n  },\r\n  {\r\n    \"country_code\": \"NO\",\r\n    \"name\": \"Norway\"\r\n  },\r\n  {\r\n    \"country_code\": \"NZ\",\r\n    \"name\": \"New Zealand\"\r\n  },\r\n  {\r\n    \"country_code\": \"PL\",\r\n    \"name\": \"Poland\"\r\n  },\r\n  {\r\n    \"country_code\": \"PT\",\r\n    \"name\": \"Portugal\"\r\n  },\r\n  {\r\n    \"country_code\": \"SG\",\r\n    \"name\": \"Singapore\"\r\n  },\r\n  {\r\n    \"country_code\": \"ZA\",\r\n    \"name\": \"South Africa\"\r\n  },\r\n  {\r\n    \"country_code\": \"ES\",\r\n    \"name\": \"Spain\"\r\n  },\r\n  {\r\n    \"country_code\": \"SE\",\r\n    \"name\": \"Sweden\"\r\n  },\r\n  {\r\n    \"country_code\": \"CH\",\r\n    \"name\": \"Switzerland\"\r\n  },\r\n  {\r\n    \"country_code\": \"TR\",\r\n    \"name\": \"Turkey\"\r\n  },\r\n  {\r\n    \"country_code\": \"GB\",\r\n    \"name\": \"United Kingdom\"\r\n  },\r\n  {\r\n    \"country_code\": \"US\",\r\n    \"name\": \"United States\"\r\n  }\r\n]";
        List<country> countryList = new List<country>();
        countryList = JsonConvert.DeserializeObject<List<country>>(json);
        country _country = null;
        // The ?? chain stops at the first stage that finds an entry. For example, "u" stops at the
        // code stage with AU, while "an" matches no code and reaches the name stage, where
        // "Canada" is the first name containing it, giving "CA".
        _country = countryList.Where<country>((r => string.Equals(r.country_name, ulkeAdi, StringComparison.Ordinal))).FirstOrDefault<country>() ?? countryList.Where<country>((r => r.country_code.ToLower().Contains(ulkeAdi.ToLower()))).FirstOrDefault<country>() ?? countryList.Where<country>((r => r.country_name.ToLower().Contains(ulkeAdi.ToLower()))).FirstOrDefault<country>();
        if (_country != null)
        {
            ulkeKodu = _country.country_code;
        }
        return ulkeKodu;
    }
}
