/*
 * Pulls attribute (option) definitions and their allowed values from the marketplace chosen in
 * BLEslestirme.Tip and mirrors them into the local mapping tables. omniOzellikleriGuncelle builds
 * Eslestirmeler_Secenek rows for a whole mapped category, upserts them, and deletes stored options
 * whose OmniID was not built in that pass. It then saves any values attached through DegerlerList,
 * but only for options that have a positive SecenekID after the upsert. omniDegerleriGuncelle
 * refreshes the values of one already stored option: it inserts values whose OmniID is not yet
 * stored and deletes stored values that were not returned. The two methods share the static Ayar
 * settings and depend on each other's OmniID formats, such as the fixed synthetic IDs and the
 * '|'-separated forms. An option therefore has to be saved, with its SecenekID, before its values
 * can be refreshed.
 */
using static SoldeVan.AmazonClasses;
using MarketPlace.Model;
using MarketPlace.Model.BeymenModels;
using MarketPlace.Model.EmagModels;
using MarketPlace.Model.IdefixModels;
using MarketPlace.Model.TrendyolIhracatMerkeziModels.Respons;
using System;
using System.Collections.Generic;
using System.Linq;
using SoldeVan.BL.AmazonApi;
using SoldeVan.N11WebKategoriServis;
using SoldeVan.Views.Shared;
using Top.Api.Response;

namespace SoldeVan.BL
{
    /// <summary>
    /// Loads, for one mapped shop category, the options (attributes) and their allowed values from
    /// the marketplace selected in BLEslestirme.Tip. The results are saved as Eslestirmeler_Secenek
    /// and Eslestirmeler_Deger rows in the local database. Each marketplace has its own branch
    /// because each one returns a different response model and its own ID scheme.
    /// </summary>
    public class BLOmniDegerGetir
    {

        /// <summary>
        /// Read once, when the type is first used. Changes to the settings made after that are not
        /// seen by these static methods unless the process restarts.
        /// </summary>
        private static BLAyar Ayar = Statik.GetAyarlar();

        /// <summary>
        /// Has an empty body. Both refresh methods are static and use only their parameters, the
        /// static Ayar settings and the database helpers, so an instance carries no state of its
        /// own.
        /// </summary>
        public BLOmniDegerGetir()
        {
        }

        /// <summary>
        /// Refreshes the stored values of one already-saved option (SecilenSecenek) from the
        /// marketplace in prms.Tip. Values not yet stored are inserted, and stored values no longer
        /// returned are deleted. If nothing is collected, the database is left untouched.
        /// </summary>
        public static void omniDegerleriGuncelle(BLEslestirme prms, Eslestirmeler_Secenek_Grid SecilenSecenek)
        {
            // Holds every value OmniID the marketplace returned, including those already stored.
            // The final delete keeps exactly these, so a value must be added here even when it is
            // not new.
            List<string> list = new List<string>();
            // Holds the candidate rows to insert. Rows already stored are filtered out of it
            // before the upsert.
            List<Eslestirmeler_Deger> eslestirmeler_DegerList = new List<Eslestirmeler_Deger>();
            // Each branch below only fills the two local lists. The shared block after the last
            // branch is the only place the database is written. A prms.Tip value that has no
            // branch leaves both lists empty, so the call then does nothing.
            if (prms.Tip == EntegrasyonTipi.N11)
            {
                // One service client is created per refresh and reused for every page request made
                // by the loop below.
                CategoryServicePortService categoryServicePortService = new CategoryServicePortService();
                long omniID = 0;
                // A non-numeric or zero OmniID leaves omniID at 0, so the N11 branch makes no
                // request and nothing is refreshed.
                long.TryParse(SecilenSecenek.OmniID, out omniID);
                if (omniID > 0)
                {
                    // Zero-based page index sent to N11.
                    int sayfa = 0;
                    // Cleared by each stop condition inside the loop. The loop has no other exit,
                    // so every pass either clears this flag or adds values and moves on to the
                    // next page index.
                    bool devam = true;
                    // Pages are requested one after another until a stop condition clears the
                    // flag.
                    while (devam)
                    {
                        // Requests 100 values per page for this attribute within the mapped
                        // category. Credentials come from the static settings.
                        GetCategoryAttributeValueRequest categoryAttributeValueRequest = new GetCategoryAttributeValueRequest()
                        {
                            auth = new Authentication()
                            {
                                appKey = Ayar.N11ApiKey,
                                appSecret = Ayar.N11SecretKey
                            },
                            categoryProductAttributeId = omniID,
                            pagingData = new RequestPagingData()
                            {
                                currentPage = new int?(sayfa),
                                pageSize = new int?(100)
                            },
                            categoryId = Convert.ToInt64(prms.OmniKategori)
                        };
                        // Synchronous service call. If it throws, the exception leaves the method
                        // before the save step, so the database is not written for this refresh.
                        GetCategoryAttributeValueResponse value = categoryServicePortService.GetCategoryAttributeValue(categoryAttributeValueRequest);
                        // Only this exact status string counts as success. Any other status goes
                        // to the fallback below.
                        if (value.result.status.Equals("N0_0_8_0_Sistem_Basarili"))
                        {
                            // Nullable page count from the response. When it is null, the HasValue
                            // test below fails and paging then ends only when the value list comes
                            // back null or empty.
                            int? pageCount = value.pagingData.pageCount;
                            int mevcutSayfa = sayfa;
                            // The stop check runs before the current page is read, so the page
                            // whose index equals pageCount is still processed. For example, with
                            // pageCount 3, pages 0, 1, 2 and 3 are requested.
                            if (pageCount.GetValueOrDefault() == mevcutSayfa && pageCount.HasValue)
                            {
                                // Only the flag is cleared here. The values of this same page are
                                // still read below before the loop condition is tested again.
                                devam = false;
                            }
                            // A null or empty value list also ends paging. This keeps the loop
                            // from running forever when pageCount is missing.
                            if (value.categoryProductAttributeValueList == null)
                            {
                                // A null value list on a successful page ends paging without
                                // adding anything for this page.
                                devam = false;
                            }
                            else if (value.categoryProductAttributeValueList.Length != 0)
                            {
                                CategoryProductAttributeValueData[] categoryProductAttributeValueListArray = value.categoryProductAttributeValueList;
                                for (int i = 0; i < categoryProductAttributeValueListArray.Length; i++)
                                {
                                    CategoryProductAttributeValueData categoryProductAttributeValueDatum = categoryProductAttributeValueListArray[i];
                                    // Each returned value becomes a candidate row with DegerID 0
                                    // and empty local mapping fields. The numeric N11 id is turned
                                    // into text so it can be compared with stored OmniID strings
                                    // in the filter at the end.
                                    Eslestirmeler_Deger eslestirmeler_Deger = new Eslestirmeler_Deger()
                                    {
                                        DegerID = 0,
                                        SecenekID = SecilenSecenek.SecenekID,
                                        CalderelDegerAdi = "",
                                        OmniTanim = categoryProductAttributeValueDatum.name,
                                        CalderelAlanTipi = CalderelAlanTipleri.Varsayilan,
                                        CalderelID = 0,
                                        OmniID = categoryProductAttributeValueDatum.id.ToString()
                                    };
                                    // The row goes into the insert candidates here. It may still
                                    // be dropped later if a stored row already has the same
                                    // OmniID.
                                    eslestirmeler_DegerList.Add(eslestirmeler_Deger);
                                    // The ID is also recorded in the keep list, so the final
                                    // delete leaves this value in place even when it was already
                                    // stored.
                                    list.Add(eslestirmeler_Deger.OmniID);
                                }
                            }
                            else
                            {
                                // An empty array on a successful page is taken as the end of the
                                // values. Paging stops here without waiting for the page index to
                                // reach pageCount.
                                devam = false;
                            }
                        }
                        else
                        {
                            // On an unsuccessful response, paging stops and the values are taken
                            // from the locally stored N11 attribute list instead.
                            devam = false;
                            // Any exception thrown while reading the stored list or writing the
                            // log entry is caught by the empty catch below. The method then goes
                            // on to the save step with whatever was collected before the
                            // exception.
                            try
                            {
                                // Looks up the locally stored N11 attributes by the option's
                                // OmniID text. Each entry returned supplies one value name and one
                                // value ID.
                                List<BLOmniOzellik> bLOmniOzellikList = DBIslemleri.OmniOzellikSec(EntegrasyonTipi.N11, SecilenSecenek.OmniID.ToString());
                                // No stored values either, so a user-facing error message is
                                // raised that includes N11's error text. In that case nothing is
                                // collected and the method ends without changing the database.
                                if (bLOmniOzellikList.Count <= 0)
                                {
                                    // Values gathered from earlier successful pages stay in both
                                    // lists, so the save step at the end still runs for them. Only
                                    // when this failure happens on the first page are the lists
                                    // empty.
                                    Statik.LogKaydet(new Log()
                                    {
                                        Code = "N0062",
                                        Message = string.Concat("Value alınamadı. [", SecilenSecenek.OmniTanim, "] ", value.result.errorMessage),
                                        IsError = true,
                                        Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.N11)
                                    });
                                }
                                else
                                {
                                    // Fallback values are taken from OmniOzellikDeger and
                                    // OmniOzellikID of each stored entry. They go into both lists
                                    // in the same way as fetched values, so the later filter and
                                    // delete treat them alike.
                                    foreach (BLOmniOzellik bLOmniOzellik in bLOmniOzellikList)
                                    {
                                        Eslestirmeler_Deger eslestirmeler_Deger1 = new Eslestirmeler_Deger()
                                        {
                                            DegerID = 0,
                                            SecenekID = SecilenSecenek.SecenekID,
                                            CalderelDegerAdi = "",
                                            OmniTanim = bLOmniOzellik.OmniOzellikDeger,
                                            CalderelAlanTipi = CalderelAlanTipleri.Varsayilan,
                                            CalderelID = 0,
                                            OmniID = bLOmniOzellik.OmniOzellikID
                                        };
                                        // Added to the insert candidates. An entry whose
                                        // OmniOzellikID is already stored for this option is
                                        // dropped by the filter at the end.
                                        eslestirmeler_DegerList.Add(eslestirmeler_Deger1);
                                        // Kept in the delete keep list whether it is new or
                                        // already stored.
                                        list.Add(eslestirmeler_Deger1.OmniID);
                                    }
                                }
                            }
                            catch
                            {
                            }
                        }
                        // Advances to the next page even after a stop flag is set. The loop
                        // condition is what ends the iteration.
                        sayfa++;
                    }
                }
            }
            else if (prms.Tip == EntegrasyonTipi.Amazon || prms.Tip == EntegrasyonTipi.AmazonEU)
            {
                // The Amazon lookup is done by option ID and main category. The category ID
                // argument is passed as -1.
                List<RefinementName> secenekler = (
                    from x in (new AmazonApi.AmazonApi(prms.Tip))
                    .GetKategoriSecenekler(-1, "", SecilenSecenek.OmniID, prms.AnaKategori)
                    select x).ToList<RefinementName>();
                // A null or empty result adds nothing, so the later save step is skipped.
                if (secenekler != null)
                {
                    // Every RefinementName returned for this option contributes values. When more
                    // than one entry is returned, pieces with the same text are added once per
                    // entry, so the lists can hold repeated OmniIDs.
                    foreach (RefinementName refinementName in secenekler)
                    {
                        // Null entries in the returned list are skipped rather than failing the
                        // whole refresh.
                        if (refinementName == null)
                        {
                            // Skipping here only affects this entry. The remaining entries in the
                            // list are still processed.
                            continue;
                        }
                        // AcceptedValues is a single comma-separated string. Each piece becomes
                        // one value whose text is also its OmniID. For example, "Red,Blue" gives
                        // two values with OmniID "Red" and "Blue". Pieces are not trimmed, so
                        // spaces after commas stay in the ID.
                        string[] array = refinementName.AcceptedValues.Split(new char[] { ',' }).ToArray<string>();
                        // An AcceptedValues of "" still splits into one empty piece, so that case
                        // adds one value whose OmniTanim and OmniID are both empty. Such a row
                        // never blocks another fetched value in the filter at the end.
                        for (int j = 0; j < array.Length; j++)
                        {
                            string str = array[j];
                            // The text serves as both name and key, so renaming a value on the
                            // marketplace shows up here as one new value plus one stored value
                            // that is missing from the keep list.
                            Eslestirmeler_Deger eslestirmeler_Deger2 = new Eslestirmeler_Deger()
                            {
                                DegerID = 0,
                                SecenekID = SecilenSecenek.SecenekID,
                                CalderelDegerAdi = "",
                                OmniTanim = str,
                                CalderelAlanTipi = CalderelAlanTipleri.Varsayilan,
                                CalderelID = 0,
                                OmniID = str
                            };
                            eslestirmeler_DegerList.Add(eslestirmeler_Deger2);
                            list.Add(eslestirmeler_Deger2.OmniID);
                        }
                    }
                }
            }
            else if (prms.Tip == EntegrasyonTipi.Trendyol)
            {
                // prms.OmniKategori has to convert to an Int32. If it cannot be converted, Convert
                // throws before any list is filled, and the method leaves without saving anything.
                TYCategoryAttributeModel tYCategoryAttributeModel = (new Trendyol()).GetCategoryAttribute(Convert.ToInt32(prms.OmniKategori), true);
                if (tYCategoryAttributeModel.categoryAttributes != null)
                {
                    // The Trendyol attribute is matched by its numeric ID as text. If no attribute
                    // matches, no values are collected.
                    TYCategoryAttribute tYCategoryAttribute = tYCategoryAttributeModel.categoryAttributes.FirstOrDefault<TYCategoryAttribute>((TYCategoryAttribute x) => x.attribute.id.ToString() == SecilenSecenek.OmniID);
                    // A missing attribute and an attribute with a null value list both leave the
                    // lists empty. The save step is then skipped, and the option's stored values
                    // are kept as they are.
                    if (tYCategoryAttribute != null && tYCategoryAttribute.attributeValues != null)
                    {
                        foreach (TYAttribute attributeValue in tYCategoryAttribute.attributeValues)
                        {
                            // Each Trendyol value is keyed by its numeric id as text and shown by
                            // its name.
                            Eslestirmeler_Deger eslestirmeler_Deger3 = new Eslestirmeler_Deger()
                            {
                                DegerID = 0,
                                SecenekID = SecilenSecenek.SecenekID,
                                CalderelDegerAdi = "",
                                OmniTanim = attributeValue.name,
                                CalderelAlanTipi = CalderelAlanTipleri.Varsayilan,
                                CalderelID = 0,
                                OmniID = attributeValue.id.ToString()
                            };
                            eslestirmeler_DegerList.Add(eslestirmeler_Deger3);
                            list.Add(eslestirmeler_Deger3.OmniID);
                        }
                    }
                }
            }
            else if (prms.Tip == EntegrasyonTipi.Flo)
            {
                // The Flo category attributes are fetched once for the mapped category. A second
                // request is made only in the Color fallback below, so a normal refresh sends a
                // single request.
                FLCategoryAttributeModel categoryAttributes = (new Flo()).GetCategoryAttributes(Convert.ToInt32(prms.OmniKategori), true);
                if (categoryAttributes.categoryAttributes != null)
                {
                    // Flo attributes are matched by name (OmniTanim), not by ID. Only an attribute
                    // that has a value list counts as a match.
                    FLCategoryAttribute fLCategoryAttribute = categoryAttributes.categoryAttributes.FirstOrDefault<FLCategoryAttribute>((FLCategoryAttribute x) => {
                        if (x.attribute.name != SecilenSecenek.OmniTanim)
                        {
                            return false;
                        }
                        return x.attributeValues != null;
                    });
                    // An attribute whose name matches but that has no value list counts as no
                    // match. This is what lets a category that lists Color without values fall
                    // through to the fallback.
                    if (fLCategoryAttribute != null)
                    {
                        foreach (FLAttribute attributeValue1 in fLCategoryAttribute.attributeValues)
                        {
                            // Flo values are keyed by id as text and shown by name, the same way
                            // as the Trendyol values.
                            Eslestirmeler_Deger eslestirmeler_Deger4 = new Eslestirmeler_Deger()
                            {
                                DegerID = 0,
                                SecenekID = SecilenSecenek.SecenekID,
                                CalderelDegerAdi = "",
                                OmniTanim = attributeValue1.name,
                                CalderelAlanTipi = CalderelAlanTipleri.Varsayilan,
                                CalderelID = 0,
                                OmniID = attributeValue1.id.ToString()
                            };
                            eslestirmeler_DegerList.Add(eslestirmeler_Deger4);
                            list.Add(eslestirmeler_Deger4.OmniID);
                        }
                    }
                    else if (SecilenSecenek.OmniTanim == "Color")
                    {
                        // Colour values are read from the fixed Flo category 13, with false as the
                        // second argument. This matches the mandatory Color option that
                        // omniOzellikleriGuncelle adds when a category has none. Any other
                        // unmatched option name collects nothing.
                        FLCategoryAttribute fLCategoryAttribute1 = ((new Flo()).GetCategoryAttributes(13, false).categoryAttributes).FirstOrDefault<FLCategoryAttribute>((FLCategoryAttribute x) => x.attribute.name == "Color" && x.attributeValues != null);
                        if (fLCategoryAttribute1 != null)
                        {
                            foreach (FLAttribute attributeValue2 in fLCategoryAttribute1.attributeValues)
                            {
                                // Fallback colour rows are built exactly like category values.
                                // Only their source category differs.
                                Eslestirmeler_Deger eslestirmeler_Deger5 = new Eslestirmeler_Deger()
                                {
                                    DegerID = 0,
                                    SecenekID = SecilenSecenek.SecenekID,
                                    CalderelDegerAdi = "",
                                    OmniTanim = attributeValue2.name,
                                    CalderelAlanTipi = CalderelAlanTipleri.Varsayilan,
                                    CalderelID = 0,
                                    OmniID = attributeValue2.id.ToString()
                                };
                                eslestirmeler_DegerList.Add(eslestirmeler_Deger5);
                                list.Add(eslestirmeler_Deger5.OmniID);
                            }
                        }
                    }
                }
            }
            else if (prms.Tip == EntegrasyonTipi.Ciceksepeti)
            {
                // Same Int32 conversion rule for the category as in the Trendyol branch. A
                // category value that cannot be converted throws before any request is made.
                CSAttributeModel cSAttributeModel = (new Ciceksepeti()).GetCategoryAttributes(Convert.ToInt32(prms.OmniKategori), true);
                if (cSAttributeModel.categoryAttributes != null)
                {
                    // Çiçeksepeti attributes are matched by attributeId as text.
                    CSCategoryAttribute cSCategoryAttribute = cSAttributeModel.categoryAttributes.FirstOrDefault<CSCategoryAttribute>((CSCategoryAttribute x) => x.attributeId.ToString() == SecilenSecenek.OmniID);
                    // Because the match is by ID, an attribute renamed on the marketplace still
                    // finds its values. The branches that match by OmniTanim lose such an
                    // attribute after a rename.
                    if (cSCategoryAttribute != null && cSCategoryAttribute.attributeValues != null)
                    {
                        foreach (CSAttributeValue attributeValue3 in cSCategoryAttribute.attributeValues)
                        {
                            // Each value is keyed by its id as text and shown by its name.
                            Eslestirmeler_Deger eslestirmeler_Deger6 = new Eslestirmeler_Deger()
                            {
                                DegerID = 0,
                                SecenekID = SecilenSecenek.SecenekID,
                                CalderelDegerAdi = "",
                                OmniTanim = attributeValue3.name,
                                CalderelAlanTipi = CalderelAlanTipleri.Varsayilan,
                                CalderelID = 0,
                                OmniID = attributeValue3.id.ToString()
                            };
                            eslestirmeler_DegerList.Add(eslestirmeler_Deger6);
                            list.Add(eslestirmeler_Deger6.OmniID);
                        }
                    }
                }
            }
            else if (prms.Tip == EntegrasyonTipi.HepsiBurada)
            {
                // The attribute is taken from prms.OmniOzellikID, not from SecilenSecenek. The
                // value text is used as both display name and OmniID.
                List<Datumx> datumxes = (new HepsiBuradaV2()).GetEnumValuesOfAttribute(Convert.ToInt32(prms.OmniKategori), prms.OmniOzellikID.ToString());
                // A null result skips the loop, and an empty list also collects nothing. In both
                // cases the save step is skipped, so stored values stay.
                if (datumxes != null)
                {
                    foreach (Datumx datumx in datumxes)
                    {
                        // Since the value text is also the key, a renamed value is stored as a new
                        // row. The old text is missing from the keep list and is passed to the
                        // delete.
                        Eslestirmeler_Deger eslestirmeler_Deger7 = new Eslestirmeler_Deger()
                        {
                            DegerID = 0,
                            SecenekID = SecilenSecenek.SecenekID,
                            CalderelDegerAdi = "",
                            OmniTanim = datumx.value,
                            CalderelAlanTipi = CalderelAlanTipleri.Varsayilan,
                            CalderelID = 0,
                            OmniID = datumx.value.ToString()
                        };
                        eslestirmeler_DegerList.Add(eslestirmeler_Deger7);
                        list.Add(eslestirmeler_Deger7.OmniID);
                    }
                }
            }
            else if (prms.Tip == EntegrasyonTipi.SporThemAPI)
            {
                // One client serves both lookups below. Which lookup runs depends on IsVariant, in
                // line with how omniOzellikleriGuncelle stores attribute groups as non-variants
                // and option groups as variants.
                SporThemAPI sporThemAPI = new SporThemAPI();
                int omniKategori = Convert.ToInt32(prms.OmniKategori);
                // An option whose type text is "Varyant" is forced to be a variant before the
                // branch below is chosen.
                if (SecilenSecenek.OmniTanimTur == "Varyant")
                {
                    // The flag is changed on SecilenSecenek itself before the branch test reads
                    // it. An option that omniOzellikleriGuncelle stored as non-variant but whose
                    // type text is "Varyant" therefore takes the option-group path.
                    SecilenSecenek.IsVariant = true;
                }
                if (!SecilenSecenek.IsVariant)
                {
                    // The plain attribute groups of the category are fetched. A null or empty
                    // result collects nothing, and stored values are then left in place.
                    List<SFCategoryAttributeModel> sFCategoryAttributeModels = sporThemAPI.GetCategoryAttributes(omniKategori);
                    if (sFCategoryAttributeModels != null && sFCategoryAttributeModels.Count > 0)
                    {
                        // Plain attributes are matched on group_id. Their values are the
                        // attributes inside that group.
                        SFCategoryAttributeModel sFCategoryAttributeModel = sFCategoryAttributeModels.FirstOrDefault<SFCategoryAttributeModel>((SFCategoryAttributeModel x) => x.group_id.ToString() == SecilenSecenek.OmniID);
                        if (sFCategoryAttributeModel != null)
                        {
                            // Every attribute inside the matched group becomes one value, keyed by
                            // its id and shown by its name.
                            foreach (SFAttribute attribute in sFCategoryAttributeModel.attributes)
                            {
                                Eslestirmeler_Deger eslestirmeler_Deger11 = new Eslestirmeler_Deger()
                                {
                                    DegerID = 0,
                                    SecenekID = SecilenSecenek.SecenekID,
                                    CalderelDegerAdi = "",
                                    OmniTanim = attribute.name,
                                    CalderelAlanTipi = CalderelAlanTipleri.Varsayilan,
                                    CalderelID = 0,
                                    OmniID = attribute.id.ToString()
                                };
                                eslestirmeler_DegerList.Add(eslestirmeler_Deger11);
                                list.Add(eslestirmeler_Deger11.OmniID);
                            }
                        }
                    }
                }
                else
                {
                    // The option groups for the category are fetched. A null or empty result
                    // collects nothing.
                    List<SFOptions> sFOptionsList = sporThemAPI.GetAttributeWithOptions(omniKategori);
                    if (sFOptionsList != null && sFOptionsList.Count > 0)
                    {
                        // Only the first options entry returned is searched for the matching
                        // option group.
                        SFOptionGroup sFOptionGroup = sFOptionsList.FirstOrDefault<SFOptions>().option_groups.FirstOrDefault<SFOptionGroup>((SFOptionGroup x) => x.group_id.ToString() == SecilenSecenek.OmniID);
                        if (sFOptionGroup != null)
                        {
                            // Each value of the matched option group becomes one row, keyed by its
                            // id and shown by its value text.
                            foreach (SFValue sFValue in sFOptionGroup.values)
                            {
                                Eslestirmeler_Deger eslestirmeler_Deger12 = new Eslestirmeler_Deger()
                                {
                                    DegerID = 0,
                                    SecenekID = SecilenSecenek.SecenekID,
                                    CalderelDegerAdi = "",
                                    OmniTanim = sFValue.value,
                                    CalderelAlanTipi = CalderelAlanTipleri.Varsayilan,
                                    CalderelID = 0,
                                    OmniID = sFValue.id.ToString()
                                };
                                eslestirmeler_DegerList.Add(eslestirmeler_Deger12);
                                list.Add(eslestirmeler_Deger12.OmniID);
                            }
                        }
                    }
                }
            }
            else if (prms.Tip == EntegrasyonTipi.Aliexpress)
            {
                // The attribute list of the leaf category comes from VaryantListele. The option
                // refresh uses the same call, so the Names stored as OmniTanim there are the names
                // compared here.
                List<AliexpressCategoryRedefiningGetchildattributesresultbypostcateidandpathResponse.AeopAttributeDtoDomain> cacheLeafPostAttributes = (new Aliexpress()).VaryantListele(Convert.ToInt32(prms.OmniKategori));
                if (cacheLeafPostAttributes != null && cacheLeafPostAttributes.Count != 0)
                {
                    // AliExpress attributes are matched by name. Only an attribute with a value
                    // list counts as a match.
                    AliexpressCategoryRedefiningGetchildattributesresultbypostcateidandpathResponse.AeopAttributeDtoDomain aeopAttributeDtoDomain = cacheLeafPostAttributes.FirstOrDefault<AliexpressCategoryRedefiningGetchildattributesresultbypostcateidandpathResponse.AeopAttributeDtoDomain>((AliexpressCategoryRedefiningGetchildattributesresultbypostcateidandpathResponse.AeopAttributeDtoDomain x) => {
                        if (!(x.Names == SecilenSecenek.OmniTanim))
                        {
                            return false;
                        }
                        return x.Values != null;
                    });
                    if (aeopAttributeDtoDomain != null)
                    {
                        // Each accepted value is keyed by Id as text and shown by Names.
                        foreach (AliexpressCategoryRedefiningGetchildattributesresultbypostcateidandpathResponse.AeopAttrValueDtoDomain value in aeopAttributeDtoDomain.Values)
                        {
                            Eslestirmeler_Deger eslestirmeler_Deger13 = new Eslestirmeler_Deger()
                            {
                                DegerID = 0,
                                SecenekID = SecilenSecenek.SecenekID,
                                CalderelDegerAdi = "",
                                OmniTanim = value.Names,
                                CalderelAlanTipi = CalderelAlanTipleri.Varsayilan,
                                CalderelID = 0,
                                OmniID = value.Id.ToString()
                            };
                            eslestirmeler_DegerList.Add(eslestirmeler_Deger13);
                            list.Add(eslestirmeler_Deger13.OmniID);
                        }
                    }
                }
            }
            else if (prms.Tip == EntegrasyonTipi.Pazarama)
            {
                // The category is passed as text here, with no numeric conversion, so a
                // non-numeric category does not throw in this branch.
                MaximumCategoryAttributeResultModel categoryAttributes = (new Pazarama()).GetCategoryAttributes(prms.OmniKategori.ToString());
                if (categoryAttributes != null && categoryAttributes.data != null && categoryAttributes.data.attributes != null)
                {
                    // Pazarama attributes are matched by name. Only an attribute with a value list
                    // counts as a match.
                    MaximumAttribute maximumAttribute = categoryAttributes.data.attributes.FirstOrDefault<MaximumAttribute>((MaximumAttribute x) => {
                        if (x.name != SecilenSecenek.OmniTanim)
                        {
                            return false;
                        }
                        return x.attributeValues != null;
                    });
                    if (maximumAttribute != null)
                    {
                        // Pazarama values are keyed by id as text and shown by their value field.
                        foreach (MaximumAttributeValue attributeValue4 in maximumAttribute.attributeValues)
                        {
                            Eslestirmeler_Deger eslestirmeler_Deger14 = new Eslestirmeler_Deger()
                            {
                                DegerID = 0,
                                SecenekID = SecilenSecenek.SecenekID,
                                CalderelDegerAdi = "",
                                OmniTanim = attributeValue4.value,
                                CalderelAlanTipi = CalderelAlanTipleri.Varsayilan,
                                CalderelID = 0,
                                OmniID = attributeValue4.id.ToString()
                            };
                            eslestirmeler_DegerList.Add(eslestirmeler_Deger14);
                            list.Add(eslestirmeler_Deger14.OmniID);
                        }
                    }
                }
            }
            else if (prms.Tip == EntegrasyonTipi.HepsiGlobal)
            {
                // HepsiGlobal option IDs are stored as "id|remote_id" (see
                // omniOzellikleriGuncelle). Only the numeric part before '|' is sent. For example,
                // "12|abc" gives 12.
                int item = Convert.ToInt32(SecilenSecenek.OmniID.Split(new char[] { '|' })[0]);
                // The marketplace ID from prms, the attribute number and the numeric category are
                // sent together. If the part before '|' is not an integer, Convert.ToInt32 throws
                // before any request is made.
                HepsiGlobalAttributeData attributeValues = (new HepsiGlobalAPI()).GetAttributeValues(prms.HepsiGlobalMarketplaceID, item, Convert.ToInt32(prms.OmniKategori));
                // All four levels must be non-null and the inner list non-empty. If any level is
                // missing, nothing is collected and the stored values stay.
                if (attributeValues != null && attributeValues.data != null && attributeValues.data.data != null && attributeValues.data.data.Count > 0)
                {
                    foreach (HepsiGlobalAttributeDataList datum in attributeValues.data.data)
                    {
                        // A null remote_id becomes an empty OmniID. A stored row with an empty ID
                        // never removes a fetched candidate in the filter at the end.
                        Eslestirmeler_Deger eslestirmeler_Deger16 = new Eslestirmeler_Deger()
                        {
                            DegerID = 0,
                            SecenekID = SecilenSecenek.SecenekID,
                            CalderelDegerAdi = "",
                            OmniTanim = datum.value,
                            CalderelAlanTipi = CalderelAlanTipleri.Varsayilan,
                            CalderelID = 0,
                            OmniID = datum.remote_id ?? ""
                        };
                        eslestirmeler_DegerList.Add(eslestirmeler_Deger16);
                        list.Add(eslestirmeler_Deger16.OmniID);
                    }
                }
            }
            else if (prms.Tip == EntegrasyonTipi.Modanisa)
            {
                // One client serves all four lookups below. IsVariant is checked first, then the
                // synthetic IDs "kumas" and "season_id", and every other option goes to the
                // regular attribute list.
                Modanisa modanisa1 = new Modanisa();
                int omniKategori = Convert.ToInt32(prms.OmniKategori);
                // Variant options are looked up in the variant attribute list. The fixed IDs
                // "kumas" and "season_id" are the synthetic options created in
                // omniOzellikleriGuncelle, and they have their own global lists.
                if (SecilenSecenek.IsVariant)
                {
                    // The chain data.category.variant_attributes is read directly from the
                    // response, and the option is matched by the variant attribute's id as text.
                    Modanisa.ModanisaVariantAttributesList modanisaVariantAttributesList = modanisa1.GetModanisaVaryantOzellikler(omniKategori).data.category.variant_attributes.FirstOrDefault<Modanisa.ModanisaVariantAttributesList>((Modanisa.ModanisaVariantAttributesList x) => x.id.ToString() == SecilenSecenek.OmniID);
                    if (modanisaVariantAttributesList != null)
                    {
                        foreach (Modanisa.ModanisaVariantAttributesValuesList attributeValue in modanisaVariantAttributesList.attribute_values)
                        {
                            // Each variant value is keyed by its id as text and shown by its name.
                            Eslestirmeler_Deger eslestirmeler_Deger17 = new Eslestirmeler_Deger()
                            {
                                DegerID = 0,
                                SecenekID = SecilenSecenek.SecenekID,
                                CalderelDegerAdi = "",
                                OmniTanim = attributeValue.name,
                                CalderelAlanTipi = CalderelAlanTipleri.Varsayilan,
                                CalderelID = 0,
                                OmniID = attributeValue.id.ToString()
                            };
                            eslestirmeler_DegerList.Add(eslestirmeler_Deger17);
                            list.Add(eslestirmeler_Deger17.OmniID);
                        }
                    }
                }
                else if (SecilenSecenek.OmniID == "kumas")
                {
                    // The fabric list does not depend on the category. Every entry it returns
                    // becomes one value of the "kumas" option.
                    List<Modanisa.ModanisaFabricsList> modanisaKumas = modanisa1.GetModanisaKumas();
                    foreach (Modanisa.ModanisaFabricsList modanisaFabricsList in modanisaKumas)
                    {
                        Eslestirmeler_Deger eslestirmeler_Deger18 = new Eslestirmeler_Deger()
                        {
                            DegerID = 0,
                            SecenekID = SecilenSecenek.SecenekID,
                            CalderelDegerAdi = "",
                            OmniTanim = modanisaFabricsList.name,
                            CalderelAlanTipi = CalderelAlanTipleri.Varsayilan,
                            CalderelID = 0,
                            OmniID = modanisaFabricsList.id.ToString()
                        };
                        eslestirmeler_DegerList.Add(eslestirmeler_Deger18);
                        list.Add(eslestirmeler_Deger18.OmniID);
                    }
                }
                else if (SecilenSecenek.OmniID == "season_id")
                {
                    // The season list is also global. Every entry becomes one value of the
                    // "season_id" option, keyed by its id.
                    List<Modanisa.ModanisaSeasonsList> modanisaSezon = modanisa1.GetModanisaSezon();
                    foreach (Modanisa.ModanisaSeasonsList modanisaSeasonsList in modanisaSezon)
                    {
                        Eslestirmeler_Deger eslestirmeler_Deger19 = new Eslestirmeler_Deger()
                        {
                            DegerID = 0,
                            SecenekID = SecilenSecenek.SecenekID,
                            CalderelDegerAdi = "",
                            OmniTanim = modanisaSeasonsList.name,
                            CalderelAlanTipi = CalderelAlanTipleri.Varsayilan,
                            CalderelID = 0,
                            OmniID = modanisaSeasonsList.id.ToString()
                        };
                        eslestirmeler_DegerList.Add(eslestirmeler_Deger19);
                        list.Add(eslestirmeler_Deger19.OmniID);
                    }
                }
                else
                {
                    // Non-variant options that are not synthetic are matched by id in the category
                    // attribute list returned by GetModanisaOzellikler.
                    Modanisa.ModanisaAttributesList modanisaAttributesList = modanisa1.GetModanisaOzellikler(omniKategori).data.category.attributes.FirstOrDefault<Modanisa.ModanisaAttributesList>((Modanisa.ModanisaAttributesList x) => x.id.ToString() == SecilenSecenek.OmniID);
                    if (modanisaAttributesList != null)
                    {
                        foreach (Modanisa.ModanisaAttributesValues attributeValue1 in modanisaAttributesList.attribute_values)
                        {
                            // Each attribute value is keyed by its id as text and shown by its
                            // name.
                            Eslestirmeler_Deger eslestirmeler_Deger20 = new Eslestirmeler_Deger()
                            {
                                DegerID = 0,
                                SecenekID = SecilenSecenek.SecenekID,
                                CalderelDegerAdi = "",
                                OmniTanim = attributeValue1.name,
                                CalderelAlanTipi = CalderelAlanTipleri.Varsayilan,
                                CalderelID = 0,
                                OmniID = attributeValue1.id.ToString()
                            };
                            eslestirmeler_DegerList.Add(eslestirmeler_Deger20);
                            list.Add(eslestirmeler_Deger20.OmniID);
                        }
                    }
                }
            }
            else if (prms.Tip == EntegrasyonTipi.Hopi)
            {
                // One client instance is enough here, because the value lookup below is a single
                // call.
                Hopi hopi = new Hopi();
                // Hopi values are fetched per attribute code, not per category.
                HopiOzellikDetay hopiOzellikDetay = hopi.GetOzellikDetay(SecilenSecenek.OmniID);
                // A null options list collects nothing, and so does an empty one. Both leave the
                // stored values of the option untouched.
                if (hopiOzellikDetay.options != null)
                {
                    if (hopiOzellikDetay.options.Count > 0)
                    {
                        foreach (HopiOzellikDetayOptions option in hopiOzellikDetay.options)
                        {
                            // Each option is keyed by its id as text and shown by its value.
                            Eslestirmeler_Deger eslestirmeler_Deger21 = new Eslestirmeler_Deger()
                            {
                                DegerID = 0,
                                SecenekID = SecilenSecenek.SecenekID,
                                CalderelDegerAdi = "",
                                OmniTanim = option.value,
                                CalderelAlanTipi = CalderelAlanTipleri.Varsayilan,
                                CalderelID = 0,
                                OmniID = option.id.ToString()
                            };
                            eslestirmeler_DegerList.Add(eslestirmeler_Deger21);
                            list.Add(eslestirmeler_Deger21.OmniID);
                        }
                    }
                }
            }
            else if (prms.Tip == EntegrasyonTipi.Hepsiexpress)
            {
                // Values are resolved from the numeric category together with
                // prms.HepsiExpressproductTypeId. The same pair is used when
                // omniOzellikleriGuncelle fetches the attribute list.
                A.HepsiExpressApi hepsiexpress = new A.HepsiExpressApi();
                // The attribute is taken from prms.OmniOzellikID. The value text is used as both
                // display name and OmniID.
                HepsiExpressAttributesValues attributesValues = hepsiexpress.GetOzellikDegerleri(Convert.ToInt32(prms.OmniKategori), prms.HepsiExpressproductTypeId, prms.OmniOzellikID.ToString());
                if (attributesValues != null)
                {
                    if (attributesValues.data.Count > 0)
                    {
                        foreach (HepsiExpressAttributesValuesData datum in attributesValues.data)
                        {
                            // As in the HepsiBurada branch, the value text is the key. A renamed
                            // value is therefore inserted as a new row, and the old text is left
                            // out of the keep list.
                            Eslestirmeler_Deger eslestirmeler_Deger22 = new Eslestirmeler_Deger()
                            {
                                DegerID = 0,
                                SecenekID = SecilenSecenek.SecenekID,
                                CalderelDegerAdi = "",
                                OmniTanim = datum.value,
                                CalderelAlanTipi = CalderelAlanTipleri.Varsayilan,
                                CalderelID = 0,
                                OmniID = datum.value.ToString()
                            };

                            eslestirmeler_DegerList.Add(eslestirmeler_Deger22);
                            list.Add(eslestirmeler_Deger22.OmniID);
                        }
                    }
                }
            }

            else if (prms.Tip == EntegrasyonTipi.Vodafone)
            {
                // The parameters of the whole category are fetched, and the option is then located
                // among them by name rather than by its stored OmniID.
                Vodafone vodafone = new Vodafone();
                Vodafone.GetOzellik vodafoneOzellikler = vodafone.GetVodafoneOzellikler(prms.OmniKategori.ToString());
                // Only a result text equal to "Success" counts. Any other result, or a null
                // extension list, collects nothing.
                if (vodafoneOzellikler.result.result == "Success" && vodafoneOzellikler.extensionList != null)
                {
                    if (vodafoneOzellikler.extensionList.Count > 0)
                    {
                        foreach (Vodafone.GetOzellikExtension extensionList in vodafoneOzellikler.extensionList)
                        {
                            // Vodafone parameters are matched by name, ignoring case and
                            // surrounding spaces. Every value of a parameter gets the parameter's
                            // ID as its OmniID, so all of them share one ID.
                            foreach (Vodafone.GetOzellikParameters GetOzellikParameter in extensionList.parameters.Where<Vodafone.GetOzellikParameters>((Vodafone.GetOzellikParameters x) => x.name.ToLower().Trim() == SecilenSecenek.OmniTanim.ToLower().Trim()))
                            {
                                // Because every value here carries the same OmniID, the filter at
                                // the end treats them as one. Once any row with that ID is stored
                                // for the option, no further values from this branch are inserted.
                                foreach (string value in GetOzellikParameter.value)
                                {
                                    // Value text is trimmed for display, but the key is the
                                    // parameter ID, not the text.
                                    Eslestirmeler_Deger eslestirmeler_Deger23 = new Eslestirmeler_Deger()
                                    {
                                        DegerID = 0,
                                        SecenekID = SecilenSecenek.SecenekID,
                                        CalderelDegerAdi = "",
                                        OmniTanim = value.Trim(),
                                        CalderelAlanTipi = CalderelAlanTipleri.Varsayilan,
                                        CalderelID = 0,
                                        OmniID = GetOzellikParameter.id.ToString()
                                    };
                                    eslestirmeler_DegerList.Add(eslestirmeler_Deger23);
                                    list.Add(eslestirmeler_Deger23.OmniID);
                                }
                            }
                        }
                    }
                }
            }
            else if (prms.Tip == EntegrasyonTipi.Beymen)
            {
                // The category ID is turned into text once. Only the final lookup uses it; the
                // three synthetic options ignore the category.
                Beymen beymen = new Beymen();
                string omniKategori1 = prms.OmniKategori.ToString();
                // "beden", "renk" and "cinsiyet" are synthetic options added in
                // omniOzellikleriGuncelle. Their values come from Beymen's global size, colour and
                // gender lists instead of category attributes.
                if (SecilenSecenek.OmniID == "beden")
                {
                    // Sizes come from the global list. Each entry's id is the OmniID and its value
                    // is the displayed text, matching the rows attached to the "beden" option in
                    // omniOzellikleriGuncelle.
                    foreach (AttributeItem size in beymen.GetSizes())
                    {
                        Eslestirmeler_Deger eslestirmeler_Deger25 = new Eslestirmeler_Deger()
                        {
                            DegerID = 0,
                            SecenekID = SecilenSecenek.SecenekID,
                            CalderelDegerAdi = "",
                            OmniTanim = size.value,
                            CalderelAlanTipi = CalderelAlanTipleri.Varsayilan,
                            CalderelID = 0,
                            OmniID = size.id.ToString()
                        };
                        eslestirmeler_DegerList.Add(eslestirmeler_Deger25);
                        list.Add(eslestirmeler_Deger25.OmniID);
                    }
                }
                else if (SecilenSecenek.OmniID == "renk")
                {
                    // Colours are also global. Each entry becomes one value of the "renk" option,
                    // keyed by its id.
                    foreach (AttributeItem color in beymen.GetColors())
                    {
                        Eslestirmeler_Deger eslestirmeler_Deger26 = new Eslestirmeler_Deger()
                        {
                            DegerID = 0,
                            SecenekID = SecilenSecenek.SecenekID,
                            CalderelDegerAdi = "",
                            OmniTanim = color.value,
                            CalderelAlanTipi = CalderelAlanTipleri.Varsayilan,
                            CalderelID = 0,
                            OmniID = color.id.ToString()
                        };
                        eslestirmeler_DegerList.Add(eslestirmeler_Deger26);
                        list.Add(eslestirmeler_Deger26.OmniID);
                    }
                }
                else if (SecilenSecenek.OmniID == "cinsiyet")
                {
                    // Gender values come from the global list and are keyed by id, like sizes and
                    // colours.
                    foreach (AttributeItem gender in beymen.GetGenders())
                    {
                        Eslestirmeler_Deger eslestirmeler_Deger27 = new Eslestirmeler_Deger()
                        {
                            DegerID = 0,
                            SecenekID = SecilenSecenek.SecenekID,
                            CalderelDegerAdi = "",
                            OmniTanim = gender.value,
                            CalderelAlanTipi = CalderelAlanTipleri.Varsayilan,
                            CalderelID = 0,
                            OmniID = gender.id.ToString()
                        };
                        eslestirmeler_DegerList.Add(eslestirmeler_Deger27);
                        list.Add(eslestirmeler_Deger27.OmniID);
                    }
                }
                else
                {
                    // Regular Beymen attributes are matched by id as text. Each item of the
                    // matching attribute becomes one value.
                    CategoryAtrributeItem categoryAtrributeItem = beymen.GetCategoryAttributes(omniKategori1).FirstOrDefault<CategoryAtrributeItem>((CategoryAtrributeItem x) => x.id.ToString() == SecilenSecenek.OmniID);
                    if (categoryAtrributeItem != null)
                    {
                        foreach (CategoryAttributeValueItem categoryAttributeValueItem in categoryAtrributeItem.items)
                        {
                            // The value text of the item is displayed, and its id as text is the
                            // key.
                            Eslestirmeler_Deger eslestirmeler_Deger24 = new Eslestirmeler_Deger()
                            {
                                DegerID = 0,
                                SecenekID = SecilenSecenek.SecenekID,
                                CalderelDegerAdi = "",
                                OmniTanim = categoryAttributeValueItem.value,
                                CalderelAlanTipi = CalderelAlanTipleri.Varsayilan,
                                CalderelID = 0,
                                OmniID = categoryAttributeValueItem.id.ToString()
                            };
                            eslestirmeler_DegerList.Add(eslestirmeler_Deger24);
                            list.Add(eslestirmeler_Deger24.OmniID);
                        }
                    }
                }
            }
            else if (prms.Tip == EntegrasyonTipi.Dordador)
            {
                // One client instance serves the single value lookup below.
                Dordador dordador = new Dordador();
                // Koçtaş option IDs are stored as "code|length" (see omniOzellikleriGuncelle).
                // This takes the part after '|', or the whole ID when there is no '|'. For
                // example, "colour|40" gives "40".
                string ozellikKodu = SecilenSecenek.OmniID.Split(new char[] { '|' }).Length > 1 ? SecilenSecenek.OmniID.Split(new char[] { '|' })[1] : SecilenSecenek.OmniID;
                // An empty part after '|' (for example "colour|") skips the lookup, so nothing is
                // refreshed.
                if (!string.IsNullOrEmpty(ozellikKodu))
                {
                    // The lookup key is the text after '|', which omniOzellikleriGuncelle fills
                    // from the attribute's "length" type parameter. The attribute code before '|'
                    // is not sent.
                    DordadorAttributesValueRespons attributValues = dordador.GetDordadorAttributValues(ozellikKodu);
                    if (attributValues.values_lists != null)
                    {
                        // Only the first values list in the response is used.
                        DordadorAttributesValueRespons.Values_Lists valuesList = attributValues.values_lists.FirstOrDefault<DordadorAttributesValueRespons.Values_Lists>();
                        if (valuesList != null)
                        {
                            if (valuesList.values.Count > 0)
                            {
                                foreach (DordadorAttributesValueRespons.Value dordadorValue in valuesList.values)
                                {
                                    // Values are keyed by code and shown by label, both taken as
                                    // the response gives them.
                                    Eslestirmeler_Deger eslestirmeler_Deger39 = new Eslestirmeler_Deger()
                                    {
                                        DegerID = 0,
                                        SecenekID = SecilenSecenek.SecenekID,
                                        CalderelDegerAdi = "",
                                        OmniTanim = dordadorValue.label,
                                        CalderelAlanTipi = CalderelAlanTipleri.Varsayilan,
                                        CalderelID = 0,
                                        OmniID = dordadorValue.code
                                    };
                                    eslestirmeler_DegerList.Add(eslestirmeler_Deger39);
                                    list.Add(eslestirmeler_Deger39.OmniID);
                                }
                            }
                        }
                    }
                }
            }
            else if (prms.Tip == EntegrasyonTipi.Etsy)
            {
                // For options that are not synthetic, omniID is sent as the property ID together
                // with the category.
                Etsy etsy = new Etsy();
                string omniID = SecilenSecenek.OmniID;
                // "materials" and "fabric_type" are synthetic Etsy options. Their values are fixed
                // lists in which each text is also its OmniID.
                if (SecilenSecenek.OmniID == "materials")
                {
                    // The fixed material list is built again on each call. Since each text is its
                    // own OmniID, editing an entry here inserts the new text on the next refresh
                    // and leaves the old text out of the keep list.
                    List<string> malzemeler = new List<string>()
                    {
                        "Polyester",
                        "Dacron",
                        "Merino"
                    };
                    foreach (string malzeme in malzemeler)
                    {
                        Eslestirmeler_Deger eslestirmeler_Deger28 = new Eslestirmeler_Deger()
                        {
                            DegerID = 0,
                            SecenekID = SecilenSecenek.SecenekID,
                            CalderelDegerAdi = "",
                            OmniTanim = malzeme,
                            CalderelAlanTipi = CalderelAlanTipleri.Varsayilan,
                            CalderelID = 0,
                            OmniID = malzeme
                        };
                        eslestirmeler_DegerList.Add(eslestirmeler_Deger28);
                        list.Add(eslestirmeler_Deger28.OmniID);
                    }
                }
                else if (SecilenSecenek.OmniID == "fabric_type")
                {
                    // Fixed list for the "fabric_type" option. The same rule applies: each text is
                    // both name and key, so changing a text replaces the stored row on the next
                    // refresh.
                    List<string> kumasTipleri = new List<string>()
                    {
                        "Bag Tag",
                        "Book Jacket",
                        "Bookmark",
                        "Brooch",
                        "Chatelaine",
                        "Cross",
                        "CPAP up bead",
                        "Locket",
                        "Locket Plaque",
                        "Money Clip",
                        "Money Clamp",
                        "Money Bails",
                        "Across the back",
                        "Badge Holder",
                        "Barrette",
                        "Bar pin",
                        "Locket Bail",
                        "Brooch Clip",
                        "Button"
                    };
                    foreach (string kumasTipi in kumasTipleri)
                    {
                        Eslestirmeler_Deger eslestirmeler_Deger29 = new Eslestirmeler_Deger()
                        {
                            DegerID = 0,
                            SecenekID = SecilenSecenek.SecenekID,
                            CalderelDegerAdi = "",
                            OmniTanim = kumasTipi,
                            CalderelAlanTipi = CalderelAlanTipleri.Varsayilan,
                            CalderelID = 0,
                            OmniID = kumasTipi
                        };
                        eslestirmeler_DegerList.Add(eslestirmeler_Deger29);
                        list.Add(eslestirmeler_Deger29.OmniID);
                    }
                }
                else
                {
                    // Other Etsy options are fetched per property. Only the first result's
                    // possible values are used.
                    EtsyCategoryAttributesRespons categoryAttributes2 = etsy.GetCategoryAttributes(prms.OmniKategori.ToString(), omniID);
                    // A null results list collects nothing. Only the first result is used, so
                    // other results returned for the same property are ignored.
                    if (categoryAttributes2.results != null)
                    {
                        EtsyCategoryAttributesRespons.Result result = categoryAttributes2.results.FirstOrDefault();
                        if (result != null)
                        {
                            if (result.possible_values.Count > 0)
                            {
                                foreach (EtsyCategoryAttributesRespons.PossibleValue possibleValue in result.possible_values)
                                {
                                    // value_id is stored exactly as given, as the OmniID.
                                    Eslestirmeler_Deger eslestirmeler_Deger30 = new Eslestirmeler_Deger()
                                    {
                                        DegerID = 0,
                                        SecenekID = SecilenSecenek.SecenekID,
                                        CalderelDegerAdi = "",
                                        OmniTanim = possibleValue.name,
                                        CalderelAlanTipi = CalderelAlanTipleri.Varsayilan,
                                        CalderelID = 0,
                                        OmniID = possibleValue.value_id
                                    };
                                    eslestirmeler_DegerList.Add(eslestirmeler_Deger30);
                                    list.Add(eslestirmeler_Deger30.OmniID);
                                }
                            }
                        }
                    }
                }
            }
            else if (prms.Tip == EntegrasyonTipi.Boyner)
            {
                // One client instance serves the single category lookup below.
                Boyner boyner = new Boyner();
                string omniKategori4 = prms.OmniKategori.ToString();
                // The category is passed as text. A null or empty result collects nothing.
                List<Boyner.CategoryAttribute> categoryAttributes3 = boyner.GetCategoryAttributes(omniKategori4);
                if (categoryAttributes3 != null && categoryAttributes3.Count > 0)
                {
                    // Boyner attributes are matched by attribute ID as text.
                    Boyner.CategoryAttribute categoryAttribute = categoryAttributes3.FirstOrDefault<Boyner.CategoryAttribute>((Boyner.CategoryAttribute x) => x.attribute.id.ToString() == SecilenSecenek.OmniID);
                    if (categoryAttribute != null)
                    {
                        // Every value of the matched attribute becomes one row, keyed by its id as
                        // text.
                        foreach (Boyner.AttributeValue attributeValue2 in categoryAttribute.attributeValues)
                        {
                            Eslestirmeler_Deger eslestirmeler_Deger31 = new Eslestirmeler_Deger()
                            {
                                DegerID = 0,
                                SecenekID = SecilenSecenek.SecenekID,
                                CalderelDegerAdi = "",
                                OmniTanim = attributeValue2.name,
                                CalderelAlanTipi = CalderelAlanTipleri.Varsayilan,
                                CalderelID = 0,
                                OmniID = attributeValue2.id.ToString()
                            };
                            eslestirmeler_DegerList.Add(eslestirmeler_Deger31);
                            list.Add(eslestirmeler_Deger31.OmniID);
                        }
                    }
                }
            }
            else if (prms.Tip == EntegrasyonTipi.Emag)
            {
                Emag emag = new Emag();
                int omniKategori5 = Convert.ToInt32(prms.OmniKategori);
                // The category is fetched by its ID, and the characteristic by its ID. Each value
                // text is also its OmniID.
                List<CategoryModel> categories = emag.GetCategories(new CategoryFilter()
                {
                    id = new long?(omniKategori5)
                });
                // Only the first category returned by the filtered request is used. An empty
                // result collects nothing.
                CategoryModel categoryModel = categories.FirstOrDefault<CategoryModel>();
                if (categoryModel != null)
                {
                    if (categoryModel.characteristics != null)
                    {
                        // Characteristics are matched by id, while their values are plain strings
                        // that serve as both display text and key.
                        CharacteristicModel characteristicModel = categoryModel.characteristics.FirstOrDefault<CharacteristicModel>((CharacteristicModel x) => x.id.ToString() == SecilenSecenek.OmniID);
                        if (characteristicModel != null && characteristicModel.values != null)
                        {
                            foreach (string deger in characteristicModel.values)
                            {
                                Eslestirmeler_Deger eslestirmeler_Deger32 = new Eslestirmeler_Deger()
                                {
                                    DegerID = 0,
                                    SecenekID = SecilenSecenek.SecenekID,
                                    CalderelDegerAdi = "",
                                    OmniTanim = deger,
                                    CalderelAlanTipi = CalderelAlanTipleri.Varsayilan,
                                    CalderelID = 0,
                                    OmniID = deger
                                };
                                eslestirmeler_DegerList.Add(eslestirmeler_Deger32);
                                list.Add(eslestirmeler_Deger32.OmniID);
                            }
                        }
                    }
                }
            }
            else if (prms.Tip == EntegrasyonTipi.LCWaikiki)
            {
                // One client instance serves every lookup in this branch.
                LcWaikiki lCWaikiki = new LcWaikiki();
                // LC Waikiki option IDs may carry a '|'. The part after it is used, or the whole
                // ID when there is no '|'.
                string ozellikKodu = SecilenSecenek.OmniID.Split(new char[] { '|' }).Length > 1 ? SecilenSecenek.OmniID.Split(new char[] { '|' })[1] : SecilenSecenek.OmniID;
                // "mainColor" and "size" are synthetic options added in omniOzellikleriGuncelle.
                // They use the global colour and size lists. The display name is the first
                // localized value.
                if (ozellikKodu == "mainColor")
                {
                    // Each main colour's first localized value is its displayed name, and
                    // mainColorCode is its key. This is the same OmniID that
                    // omniOzellikleriGuncelle gives these colours.
                    foreach (LcWaikiki.GetMainColor attributeMainColor in lCWaikiki.GetAttributeMainColor())
                    {
                        Eslestirmeler_Deger eslestirmeler_Deger33 = new Eslestirmeler_Deger()
                        {
                            DegerID = 0,
                            SecenekID = SecilenSecenek.SecenekID,
                            CalderelDegerAdi = "",
                            OmniTanim = attributeMainColor.values[0].value,
                            CalderelAlanTipi = CalderelAlanTipleri.Varsayilan,
                            CalderelID = 0,
                            OmniID = attributeMainColor.mainColorCode
                        };
                        eslestirmeler_DegerList.Add(eslestirmeler_Deger33);
                        list.Add(eslestirmeler_Deger33.OmniID);
                    }
                }
                else if (ozellikKodu == "size")
                {
                    // The global size list is loaded before the category filter, so each category
                    // size can be resolved without a further request.
                    List<LcWaikiki.GetSize> attributeSize = lCWaikiki.GetAttributeSize();
                    // Only sizes assigned to this category are offered. Each one is resolved
                    // against the global size list for its name.
                    LcWaikiki.GetCategorySize.Datum datum1 = lCWaikiki.GetCategorySizeList().data.Where<LcWaikiki.GetCategorySize.Datum>((LcWaikiki.GetCategorySize.Datum x) => x.categoryId == Convert.ToInt32(prms.OmniKategori)).FirstOrDefault<LcWaikiki.GetCategorySize.Datum>();
                    // Only the first category-size entry whose categoryId equals the numeric
                    // category is used. If there is no such entry, nothing is collected.
                    if (datum1 != null)
                    {
                        foreach (LcWaikiki.GetCategorySize.Size size in datum1.sizes)
                        {
                            // Category sizes are matched to the global list by sizeId. The global
                            // entry supplies the displayed name through its first localized value.
                            LcWaikiki.GetSize getSize = attributeSize.Where<LcWaikiki.GetSize>((LcWaikiki.GetSize c) => c.sizeId == size.sizeId).FirstOrDefault<LcWaikiki.GetSize>();
                            // Category sizes with no entry in the global size list are skipped.
                            if (getSize == null)
                            {
                                continue;
                            }
                            Eslestirmeler_Deger eslestirmeler_Deger34 = new Eslestirmeler_Deger()
                            {
                                DegerID = 0,
                                SecenekID = SecilenSecenek.SecenekID,
                                CalderelDegerAdi = "",
                                OmniTanim = getSize.values[0].value,
                                CalderelAlanTipi = CalderelAlanTipleri.Varsayilan,
                                CalderelID = 0,
                                OmniID = getSize.sizeId.ToString()
                            };
                            eslestirmeler_DegerList.Add(eslestirmeler_Deger34);
                            list.Add(eslestirmeler_Deger34.OmniID);
                        }
                    }
                }
                else
                {
                    // The stored code (the part after '|', or the whole ID) is compared with
                    // attributeId as text in the category's attribute values.
                    List<LcWaikiki.AttributeValues> categoryAttributeValues = lCWaikiki.GetCategoryAttributeValues(prms.OmniKategori.ToString());
                    if (categoryAttributeValues != null && categoryAttributeValues.Count > 0)
                    {
                        LcWaikiki.AttributeValues attributeValue3 = categoryAttributeValues.Where<LcWaikiki.AttributeValues>((LcWaikiki.AttributeValues x) => x.attributeId.ToString() == ozellikKodu).FirstOrDefault<LcWaikiki.AttributeValues>();
                        // A matched entry with no values collects nothing, so the stored values of
                        // the option stay.
                        if (attributeValue3 != null && attributeValue3.attributeValues.Count > 0)
                        {
                            foreach (LcWaikiki.AttributeValue attributeValue4 in attributeValue3.attributeValues)
                            {
                                // Each value is keyed by attributeValueId as text and shown by its
                                // first localized value.
                                Eslestirmeler_Deger eslestirmeler_Deger35 = new Eslestirmeler_Deger()
                                {
                                    DegerID = 0,
                                    SecenekID = SecilenSecenek.SecenekID,
                                    CalderelDegerAdi = "",
                                    OmniTanim = attributeValue4.values[0].value,
                                    CalderelAlanTipi = CalderelAlanTipleri.Varsayilan,
                                    CalderelID = 0,
                                    OmniID = attributeValue4.attributeValueId.ToString()
                                };
                                eslestirmeler_DegerList.Add(eslestirmeler_Deger35);
                                list.Add(eslestirmeler_Deger35.OmniID);
                            }
                        }
                    }
                }
            }
            else if (prms.Tip == EntegrasyonTipi.TrendyolIhracat)
            {
                // One client instance serves whichever of the two lookups below applies.
                TrendyolIhracatMerkezi trendyolIhracatMerkezi = new TrendyolIhracatMerkezi();
                // The export centre only has the two synthetic options "OrginDescription" and
                // "Composition". Their value text is also their OmniID.
                if (SecilenSecenek.OmniID == "OrginDescription")
                {
                    // Origins are requested only for the OrginDescription option, so a Composition
                    // refresh makes one request.
                    LookUp originLookUp = trendyolIhracatMerkezi.GetOrigins();
                    if (originLookUp != null)
                    {
                        if (originLookUp.items.Count > 0)
                        {
                            foreach (LookUp.Item origin in originLookUp.items)
                            {
                                // The origin name serves as both display text and key.
                                Eslestirmeler_Deger eslestirmeler_Deger36 = new Eslestirmeler_Deger()
                                {
                                    DegerID = 0,
                                    SecenekID = SecilenSecenek.SecenekID,
                                    CalderelDegerAdi = "",
                                    OmniTanim = origin.name,
                                    CalderelAlanTipi = CalderelAlanTipleri.Varsayilan,
                                    CalderelID = 0,
                                    OmniID = origin.name
                                };
                                eslestirmeler_DegerList.Add(eslestirmeler_Deger36);
                                list.Add(eslestirmeler_Deger36.OmniID);
                            }
                        }
                    }
                }
                // This is a separate if, not an else-if. An OmniID cannot equal both texts, so at
                // most one of the two lookups runs.
                if (SecilenSecenek.OmniID == "Composition")
                {
                    LookUp compositionLookUp = trendyolIhracatMerkezi.GetCompositions();
                    if (compositionLookUp != null)
                    {
                        if (compositionLookUp.items.Count > 0)
                        {
                            foreach (LookUp.Item composition in compositionLookUp.items)
                            {
                                // The composition name serves as both display text and key, as
                                // with origins.
                                Eslestirmeler_Deger eslestirmeler_Deger37 = new Eslestirmeler_Deger()
                                {
                                    DegerID = 0,
                                    SecenekID = SecilenSecenek.SecenekID,
                                    CalderelDegerAdi = "",
                                    OmniTanim = composition.name,
                                    CalderelAlanTipi = CalderelAlanTipleri.Varsayilan,
                                    CalderelID = 0,
                                    OmniID = composition.name
                                };
                                eslestirmeler_DegerList.Add(eslestirmeler_Deger37);
                                list.Add(eslestirmeler_Deger37.OmniID);
                            }
                        }
                    }
                }
            }
            else if (prms.Tip == EntegrasyonTipi.Idefix)
            {
                Idefix idefix = new Idefix();
                string omniKategori7 = prms.OmniKategori.ToString();
                // The category is passed as text. A null model, a null attribute list or an empty
                // list collects nothing.
                CategoryAttributeModel categoryAttributes4 = idefix.GetCategoryAttributes(omniKategori7);
                if (categoryAttributes4 != null && categoryAttributes4.categoryAttributes != null && categoryAttributes4.categoryAttributes.Count > 0)
                {
                    // Idefix attributes are matched by title (OmniTanim), not by ID.
                    CategoryAttribute categoryAttribute1 = categoryAttributes4.categoryAttributes.FirstOrDefault<CategoryAttribute>((CategoryAttribute x) => x.attributeTitle == SecilenSecenek.OmniTanim);
                    // The title has to match OmniTanim exactly, including case. An attribute that
                    // is not found collects nothing.
                    if (categoryAttribute1 != null)
                    {
                        foreach (AttributeValue attributeValue5 in categoryAttribute1.attributeValues)
                        {
                            // Each value is keyed by its id as text and shown by its name.
                            Eslestirmeler_Deger eslestirmeler_Deger38 = new Eslestirmeler_Deger()
                            {
                                DegerID = 0,
                                SecenekID = SecilenSecenek.SecenekID,
                                CalderelDegerAdi = "",
                                OmniTanim = attributeValue5.name,
                                CalderelAlanTipi = CalderelAlanTipleri.Varsayilan,
                                CalderelID = 0,
                                OmniID = attributeValue5.id.ToString()
                            };
                            eslestirmeler_DegerList.Add(eslestirmeler_Deger38);
                            list.Add(eslestirmeler_Deger38.OmniID);
                        }
                    }
                }
            }
            // The database is touched only when at least one value was collected. A failed or
            // empty fetch therefore never deletes stored values.
            if (eslestirmeler_DegerList.Count > 0)
            {
                // Stored values of this option whose OmniID is non-empty and not "-1" are removed
                // from the insert list, so only new values are upserted. Stored entries with "-1"
                // or an empty ID never block a fetched value.
                using (List<Eslestirmeler_Deger>.Enumerator enumerator = DBLocal.SelectEslestirmeDeger(SecilenSecenek.SecenekID, "", "", false, true).GetEnumerator())
                {
                    // Walks every stored value of this option once. Each stored ID removes all
                    // candidates with that ID, so repeated IDs in the fetched list are removed
                    // together.
                    while (enumerator.MoveNext())
                    {
                        // Each pass declares its own current, so the lambda below compares against
                        // the stored row visited in that pass.
                        Eslestirmeler_Deger current = enumerator.Current;
                        if (!string.IsNullOrEmpty(current.OmniID))
                        {
                            if (current.OmniID != "-1")
                            {
                                // Example: fetched IDs 1, 2 and 3 with stored IDs 2 and "-1" leave
                                // 1 and 3 to insert, while list still holds 1, 2 and 3 for the
                                // delete.
                                eslestirmeler_DegerList.RemoveAll((Eslestirmeler_Deger x) => x.OmniID == current.OmniID);
                            }
                        }
                    }
                }
                // Every fetched value may already be stored. In that case nothing is inserted, but
                // the delete below still runs.
                if (eslestirmeler_DegerList.Count > 0)
                {
                    // The upsert is called with false here. omniOzellikleriGuncelle calls the same
                    // method with true.
                    DBLocal.EslestirmeDeger_Upsert(eslestirmeler_DegerList, false);
                }
                // Runs after the upsert. It removes stored values of this option whose OmniID is
                // not in list, which holds every fetched ID, both new and already stored.
                if (list.Count > 0)
                {
                    // Example: stored 2 and 5 with fetched 1, 2 and 3 means 1 and 3 are inserted,
                    // and 5 is the stored value missing from the keep list passed here.
                    DBLocal.EslestirmeSecenekDegerDelete(SecilenSecenek.SecenekID, list);
                }
            }
        }

        /// <summary>
        /// Refreshes the option list of a mapped category for the marketplace in prms.Tip. Options
        /// are upserted, options the marketplace no longer returns are deleted, and for options
        /// that carry a DegerlerList the values are saved in the same pass. Default values come
        /// from prms.Ozellikler by property name.
        /// </summary>
        public static void omniOzellikleriGuncelle(BLEslestirme prms)
        {
            // Shared scratch variable reused by several branches while building IDs.
            string omniID;
            // Collects every option OmniID that was built. The final delete keeps exactly these
            // for this marketplace and category.
            List<string> list = new List<string>();
            // The options to save. Each may carry a DegerlerList, which is written only after the
            // options themselves have been stored.
            List<Eslestirmeler_Secenek> eslestirmeler_Seceneks = new List<Eslestirmeler_Secenek>();
            // As in the value refresh, every branch only builds the two lists. The database is
            // written once, after the last branch.
            if (prms.Tip == EntegrasyonTipi.N11)
            {
                // One service client is created for the single attribute request below.
                CategoryServicePortService categoryServicePortService = new CategoryServicePortService();
                // Receives copies of the returned attributes. It stays empty when the response is
                // null.
                List<CategoryAttributeData> categoryAttributeDatas = new List<CategoryAttributeData>();
                // Credentials come from the static Ayar. Convert.ToUInt32 throws for a negative or
                // non-numeric category before the request is sent.
                GetCategoryAttributesIdResponse categoryAttributesId = categoryServicePortService.GetCategoryAttributesId(new GetCategoryAttributesIdRequest()
                {
                    auth = new Authentication()
                    {
                        appKey = Ayar.N11ApiKey,
                        appSecret = Ayar.N11SecretKey
                    },
                    categoryId = Convert.ToUInt32(prms.OmniKategori)
                });
                // Attributes are copied first with an empty value list. The values are loaded
                // later, per option, by omniDegerleriGuncelle.
                if (categoryAttributesId != null)
                {
                    // The array of attributes is taken from the response as it is. Each entry is
                    // copied into a CategoryAttributeData with an empty valueList.
                    CategoryProductAttributeData[] categoryProductAttributeListArray = categoryAttributesId.categoryProductAttributeList;
                    for (int i = 0; i < categoryProductAttributeListArray.Length; i++)
                    {
                        CategoryProductAttributeData categoryProductAttributeDatum = categoryProductAttributeListArray[i];
                        CategoryAttributeData categoryAttributeDatum = new CategoryAttributeData()
                        {
                            id = categoryProductAttributeDatum.id,
                            mandatory = categoryProductAttributeDatum.mandatory,
                            variant = categoryProductAttributeDatum.variant,
                            name = categoryProductAttributeDatum.name,
                            multipleSelect = categoryProductAttributeDatum.multipleSelect
                        };
                        List<CategoryAttributeValueData> categoryAttributeValueDatas = new List<CategoryAttributeValueData>();
                        // An empty array is assigned, so later code that reads valueList never
                        // sees null.
                        categoryAttributeDatum.valueList = categoryAttributeValueDatas.ToArray();
                        categoryAttributeDatas.Add(categoryAttributeDatum);
                    }
                }
                // Options are built only when the response status matches. Otherwise a warning
                // dialog is shown and no option is collected, so the database is left unchanged.
                if (categoryAttributesId.result.status.ToLower().Contains("n0_0_8_0_sistem_basarili"))
                {
                    // Runs only on the success status. Each copied attribute becomes one option
                    // that keeps its mandatory and variant flags.
                    foreach (CategoryAttributeData categoryAttributeDatum1 in categoryAttributeDatas)
                    {
                        // N11 options are always treated as value-list fields.
                        OmniFieldAttributeType alanTipi = OmniFieldAttributeType.Value;
                        // The default starts empty and stays empty when prms.Ozellikler is null.
                        string ozellik = "";
                        if (prms.Ozellikler != null)
                        {
                            // The default value is taken from the product property with the same
                            // name. The match ignores case and surrounding spaces.
                            OzellikDeger ozellikDeger = prms.Ozellikler.FirstOrDefault<OzellikDeger>((OzellikDeger f) => f.Ozellik.Trim().ToUpper() == categoryAttributeDatum1.name.Trim().ToUpper());
                            if (ozellikDeger != null)
                            {
                                ozellik = ozellikDeger.Deger;
                            }
                            // "-1" and the placeholder text mean "nothing chosen". They are stored
                            // as an empty default.
                            if (ozellik == "-1" || ozellik == "Lütfen Seçim Yapınız")
                            {
                                ozellik = "";
                            }
                        }
                        // PlatformTipi is a fixed number in each branch. The Flo branch below
                        // tests for its own number when checking for a Color option.
                        Eslestirmeler_Secenek eslestirmeler_Secenek = new Eslestirmeler_Secenek()
                        {
                            OmniTanim = categoryAttributeDatum1.name,
                            PlatformTipi = 1,
                            CalderelAlanTipi = CalderelAlanTipleri.Varsayilan,
                            CalderelID = 0,
                            CalderelKategoriID = prms.CalderelKategoriID,
                            Zorunlu = categoryAttributeDatum1.mandatory,
                            IsVariant = categoryAttributeDatum1.variant,
                            OmniID = categoryAttributeDatum1.id.ToString(),
                            DefaultDeger = ozellik,
                            EslestirmeID = prms.ID,
                            OmniFieldAttributeType = alanTipi
                        };
                        // N11 options carry no DegerlerList. Their values are loaded per option
                        // later by omniDegerleriGuncelle.
                        eslestirmeler_Seceneks.Add(eslestirmeler_Secenek);
                        list.Add(eslestirmeler_Secenek.OmniID);
                    }
                }
                else
                {
                    // The dialog text includes result.errorMessage from the response. No options
                    // were collected, so the stored options stay.
                    PopupWindow popupWindow = new PopupWindow("Uyarı", string.Concat("Ciceksepeti özellik alınamadı: ", categoryAttributesId.result.errorMessage), InfoStatus.Warning);
                    // Modal dialog. The method returns only after the user closes it.
                    popupWindow.ShowDialog();
                }
            }
            else if (prms.Tip == EntegrasyonTipi.Amazon || prms.Tip == EntegrasyonTipi.AmazonEU)
            {
                // The whole category is requested here, with an empty option ID.
                List<RefinementName> kategoriSecenekler = (new AmazonApi.AmazonApi(prms.Tip))
                    .GetKategoriSecenekler(Convert.ToInt64(prms.OmniKategori), "", "", prms.AnaKategori);
                // Each refinement returned for the whole category becomes one value-list option
                // that is not mandatory.
                foreach (RefinementName kategoriSecenekler1 in kategoriSecenekler)
                {
                    // Default values follow the same rules as in the N11 branch: the name is
                    // matched ignoring case and outer spaces, and "-1" or the placeholder text
                    // become empty.
                    string ozellik = "";
                    if (prms.Ozellikler != null)
                    {
                        OzellikDeger ozellikDeger = prms.Ozellikler.FirstOrDefault<OzellikDeger>((OzellikDeger x) => x.Ozellik.Trim().ToUpper() == kategoriSecenekler1.Name.Trim().ToUpper());
                        if (ozellikDeger != null)
                        {
                            ozellik = ozellikDeger.Deger;
                        }
                        if (ozellik == "-1" || ozellik == "Lütfen Seçim Yapınız")
                        {
                            ozellik = "";
                        }
                    }
                    // The OmniID joins RefinementAttribute and BrowseNodeId with '_'. For example,
                    // attribute "color" with node 123 gives "color_123". PlatformTipi is taken
                    // from prms.Tip, so Amazon and AmazonEU options are told apart.
                    Eslestirmeler_Secenek eslestirmeler_Secenek2 = new Eslestirmeler_Secenek()
                    {
                        OmniTanim = kategoriSecenekler1.Name,
                        PlatformTipi = (int)prms.Tip,
                        CalderelAlanTipi = CalderelAlanTipleri.Varsayilan,
                        CalderelID = 0,
                        CalderelKategoriID = prms.CalderelKategoriID,
                        Zorunlu = false,
                        OmniID = string.Concat(kategoriSecenekler1.RefinementAttribute, "_", kategoriSecenekler1.BrowseNodeId.ToString()),
                        DefaultDeger = ozellik,
                        EslestirmeID = prms.ID,
                        OmniFieldAttributeType = OmniFieldAttributeType.Value
                    };
                    // Here the ID goes into list before the option is added to the options list.
                    // The order has no effect, since both lists are read only after all branches.
                    list.Add(eslestirmeler_Secenek2.OmniID);
                    eslestirmeler_Seceneks.Add(eslestirmeler_Secenek2);
                }
            }
            else if (prms.Tip == EntegrasyonTipi.Trendyol)
            {
                TYCategoryAttributeModel tYCategoryAttributeModel = (new Trendyol()).GetCategoryAttribute(Convert.ToInt32(prms.OmniKategori), true);
                if (tYCategoryAttributeModel.categoryAttributes != null)
                {
                    // Every attribute becomes an option. DefaultDeger is always empty for this
                    // marketplace, because prms.Ozellikler is not consulted.
                    foreach (TYCategoryAttribute categoryAttribute in tYCategoryAttributeModel.categoryAttributes)
                    {
                        Eslestirmeler_Secenek eslestirmeler_Secenek3 = new Eslestirmeler_Secenek()
                        {
                            OmniTanim = categoryAttribute.attribute.name,
                            PlatformTipi = 7,
                            CalderelAlanTipi = CalderelAlanTipleri.Varsayilan,
                            CalderelID = 0,
                            CalderelKategoriID = prms.CalderelKategoriID,
                            Zorunlu = categoryAttribute.required,
                            IsVariant = categoryAttribute.varianter,
                            AllowCustom = categoryAttribute.allowCustom
                        };
                        // omniID is the shared scratch variable. It is set just before each use,
                        // so a value left from an earlier use never matters.
                        omniID = categoryAttribute.attribute.id.ToString();
                        eslestirmeler_Secenek3.OmniID = omniID;
                        eslestirmeler_Secenek3.DefaultDeger = "";
                        eslestirmeler_Secenek3.EslestirmeID = prms.ID;
                        // An attribute with no listed values is treated as free text. An attribute
                        // with values is treated as a value list.
                        eslestirmeler_Secenek3.OmniFieldAttributeType = (categoryAttribute.attributeValues != null && categoryAttribute.attributeValues.Count != 0 ? OmniFieldAttributeType.Value : OmniFieldAttributeType.Text);
                        Eslestirmeler_Secenek eslestirmeler_Secenek4 = eslestirmeler_Secenek3;
                        // The values are attached to the option so they can be saved with it once
                        // the option has a stored SecenekID (see the end of this method).
                        if (categoryAttribute.attributeValues != null)
                        {
                            // Values are attached whenever attributeValues is not null. An empty
                            // list is skipped by the save loop at the end.
                            eslestirmeler_Secenek4.DegerlerList = new List<Eslestirmeler_Deger>();
                            foreach (TYAttribute attributeValue in categoryAttribute.attributeValues)
                            {
                                // SecenekID is copied from the option before the option is saved.
                                // The save loop at the end replaces it with the stored option's
                                // ID.
                                Eslestirmeler_Deger eslestirmeler_Deger1 = new Eslestirmeler_Deger()
                                {
                                    DegerID = 0,
                                    SecenekID = eslestirmeler_Secenek4.SecenekID,
                                    CalderelDegerAdi = "",
                                    OmniTanim = attributeValue.name,
                                    CalderelAlanTipi = CalderelAlanTipleri.Varsayilan,
                                    CalderelID = 0
                                };
                                omniID = attributeValue.id.ToString();
                                eslestirmeler_Deger1.OmniID = omniID;
                                Eslestirmeler_Deger eslestirmeler_Deger2 = eslestirmeler_Deger1;
                                eslestirmeler_Secenek4.DegerlerList.Add(eslestirmeler_Deger2);
                            }
                        }
                        eslestirmeler_Seceneks.Add(eslestirmeler_Secenek4);
                        list.Add(eslestirmeler_Secenek4.OmniID);
                    }
                }
            }
            else if (prms.Tip == EntegrasyonTipi.Flo)
            {
                Flo flo = new Flo();
                int item = Convert.ToInt32(prms.OmniKategori);
                // The Flo category is converted to Int32. A null model or null attribute list adds
                // no options, and the Color check below is skipped as well.
                FLCategoryAttributeModel categoryAttributes1 = flo.GetCategoryAttributes(item, true);
                if (categoryAttributes1 != null && categoryAttributes1.categoryAttributes != null)
                {
                    // Flo options carry no DegerlerList, and their DefaultDeger is not set. Values
                    // are fetched per option by omniDegerleriGuncelle.
                    foreach (FLCategoryAttribute categoryAttribute1 in categoryAttributes1.categoryAttributes)
                    {
                        Eslestirmeler_Secenek eslestirmeler_Secenek5 = new Eslestirmeler_Secenek()
                        {
                            OmniTanim = categoryAttribute1.attribute.name,
                            PlatformTipi = 13,
                            CalderelAlanTipi = CalderelAlanTipleri.Varsayilan,
                            CalderelID = 0,
                            CalderelKategoriID = prms.CalderelKategoriID,
                            Zorunlu = categoryAttribute1.required,
                            IsVariant = categoryAttribute1.varianter,
                            AllowCustom = categoryAttribute1.allowCustom
                        };
                        omniID = categoryAttribute1.attribute.id.ToString();
                        eslestirmeler_Secenek5.OmniID = omniID;
                        eslestirmeler_Secenek5.EslestirmeID = prms.ID;
                        // The value-list or text choice follows whether the attribute has any
                        // values.
                        eslestirmeler_Secenek5.OmniFieldAttributeType = (categoryAttribute1.attributeValues != null && categoryAttribute1.attributeValues.Count != 0 ? OmniFieldAttributeType.Value : OmniFieldAttributeType.Text);
                        Eslestirmeler_Secenek eslestirmeler_Secenek6 = eslestirmeler_Secenek5;
                        eslestirmeler_Seceneks.Add(eslestirmeler_Secenek6);
                        list.Add(eslestirmeler_Secenek6.OmniID);
                    }
                    // A "Color" option is always present for Flo. It is added as mandatory when
                    // the category does not list one, and its values are then taken from category
                    // 13 in omniDegerleriGuncelle.
                    if (eslestirmeler_Seceneks.Where<Eslestirmeler_Secenek>((Eslestirmeler_Secenek x) => x.OmniTanim == "Color" && x.PlatformTipi == 13).FirstOrDefault<Eslestirmeler_Secenek>() == null)
                    {
                        // The synthetic option uses "Color" as both name and OmniID.
                        // omniDegerleriGuncelle matches Flo options by name, so it finds this
                        // option's values through the name check.
                        Eslestirmeler_Secenek eslestirmeler_Secenek7 = new Eslestirmeler_Secenek
                        {
                            OmniTanim = "Color",
                            PlatformTipi = 13,
                            CalderelAlanTipi = CalderelAlanTipleri.Varsayilan,
                            CalderelID = 0,
                            CalderelKategoriID = prms.CalderelKategoriID,
                            Zorunlu = true,
                            IsVariant = false,
                            AllowCustom = false,
                            OmniID = "Color",
                            DefaultDeger = "",
                            EslestirmeID = prms.ID,
                            OmniFieldAttributeType = OmniFieldAttributeType.Value
                        };
                        eslestirmeler_Seceneks.Add(eslestirmeler_Secenek7);
                        list.Add(eslestirmeler_Secenek7.OmniID);
                    }
                }
            }
            else if (prms.Tip == EntegrasyonTipi.Ciceksepeti)
            {
                Ciceksepeti cicekSepeti = new Ciceksepeti();
                int omniKategori = Convert.ToInt32(prms.OmniKategori);
                // The category is converted to Int32 and requested with true as the second
                // argument, the same as in the value refresh.
                CSAttributeModel cSAttributeModel = cicekSepeti.GetCategoryAttributes(omniKategori, true);
                if (cSAttributeModel != null && cSAttributeModel.categoryAttributes != null)
                {
                    foreach (CSCategoryAttribute categoryAttribute2 in cSAttributeModel.categoryAttributes)
                    {
                        // The default starts as string.Empty and follows the same name-based rules
                        // as the other branches.
                        string varsayilanDeger = string.Empty;
                        if (prms.Ozellikler != null)
                        {
                            OzellikDeger ozellikDeger1 = prms.Ozellikler.FirstOrDefault<OzellikDeger>((OzellikDeger x) => x.Ozellik.Trim().ToUpper() == categoryAttribute2.attributeName.Trim().ToUpper());
                            if (ozellikDeger1 != null)
                            {
                                varsayilanDeger = ozellikDeger1.Deger;
                            }
                            if (varsayilanDeger == "-1" || varsayilanDeger == "Lütfen Seçim Yapınız")
                            {
                                varsayilanDeger = "";
                            }
                        }
                        Eslestirmeler_Secenek eslestirmeler_Secenek8 = new Eslestirmeler_Secenek()
                        {
                            OmniTanim = categoryAttribute2.attributeName,
                            PlatformTipi = 11,
                            CalderelAlanTipi = CalderelAlanTipleri.Varsayilan,
                            CalderelID = 0
                        };
                        eslestirmeler_Secenek8.CalderelKategoriID = prms.CalderelKategoriID;
                        eslestirmeler_Secenek8.Zorunlu = categoryAttribute2.required;
                        eslestirmeler_Secenek8.IsVariant = categoryAttribute2.varianter;
                        // The marketplace's attribute type is copied to the option's type field.
                        // No other branch in this method sets that field.
                        eslestirmeler_Secenek8.type = categoryAttribute2.type;
                        // Çiçeksepeti options always allow custom values.
                        eslestirmeler_Secenek8.AllowCustom = true;
                        omniID = categoryAttribute2.attributeId.ToString();
                        eslestirmeler_Secenek8.OmniID = omniID;
                        eslestirmeler_Secenek8.DefaultDeger = varsayilanDeger;
                        eslestirmeler_Secenek8.EslestirmeID = prms.ID;
                        // An attribute with listed values becomes a value list, and one without
                        // values becomes free text, even though AllowCustom is always true here.
                        eslestirmeler_Secenek8.OmniFieldAttributeType = (categoryAttribute2.attributeValues != null && categoryAttribute2.attributeValues.Count != 0 ? OmniFieldAttributeType.Value : OmniFieldAttributeType.Text);
                        Eslestirmeler_Secenek eslestirmeler_Secenek9 = eslestirmeler_Secenek8;
                        list.Add(eslestirmeler_Secenek9.OmniID);
                        eslestirmeler_Seceneks.Add(eslestirmeler_Secenek9);
                    }
                }
            }
            else if (prms.Tip == EntegrasyonTipi.HepsiBurada)
            {
                HepsiBuradaV2 hepsiBuradaV2 = new HepsiBuradaV2();
                int omniKategori1 = Convert.ToInt32(prms.OmniKategori);
                // The attribute list of the leaf category holds both plain and variant attributes,
                // and both loops below read from it.
                HepsiBuradaV2.Data attributeListOfLeaf = hepsiBuradaV2.GetAttributeListOfLeaf(omniKategori1);
                if (attributeListOfLeaf != null)
                {
                    if (attributeListOfLeaf.attributes != null)
                    {
                        // Each plain attribute becomes one option with IsVariant false and
                        // AllowCustom true.
                        foreach (Attributes attribute in attributeListOfLeaf.attributes)
                        {
                            string ozellik1 = "";
                            if (prms.Ozellikler != null)
                            {
                                OzellikDeger ozellikDeger2 = prms.Ozellikler.FirstOrDefault<OzellikDeger>((OzellikDeger x) => x.Ozellik.Trim().ToUpper() == attribute.name.Trim().ToUpper());
                                if (ozellikDeger2 != null)
                                {
                                    ozellik1 = ozellikDeger2.Deger;
                                }
                                if (ozellik1 == "-1" || ozellik1 == "Lütfen Seçim Yapınız")
                                {
                                    ozellik1 = "";
                                }
                            }
                            // OmniFieldAttributeType is not set in this branch, so it keeps the
                            // property's default value.
                            Eslestirmeler_Secenek eslestirmeler_Secenek10 = new Eslestirmeler_Secenek()
                            {
                                OmniTanim = attribute.name,
                                PlatformTipi = 9,
                                CalderelAlanTipi = CalderelAlanTipleri.Varsayilan,
                                CalderelID = 0,
                                CalderelKategoriID = prms.CalderelKategoriID,
                                Zorunlu = attribute.mandatory,
                                IsVariant = false,
                                AllowCustom = true,
                                OmniID = attribute.id.ToString(),
                                EslestirmeID = prms.ID,
                                DefaultDeger = ozellik1
                            };
                            eslestirmeler_Seceneks.Add(eslestirmeler_Secenek10);
                            list.Add(eslestirmeler_Secenek10.OmniID);
                        }
                        // Variant attributes are added as separate options from the same response,
                        // with IsVariant set.
                        foreach (HepsiBuradaV2.VariantAttribute variantAttribute in attributeListOfLeaf.variantAttributes)
                        {
                            // Variant entries follow the same default-value rules as plain
                            // attributes.
                            string ozellik2 = "";
                            if (prms.Ozellikler != null)
                            {
                                OzellikDeger ozellikDeger3 = prms.Ozellikler.FirstOrDefault<OzellikDeger>((OzellikDeger x) => x.Ozellik.Trim().ToUpper() == variantAttribute.name.Trim().ToUpper());
                                if (ozellikDeger3 != null)
                                {
                                    ozellik2 = ozellikDeger3.Deger;
                                }
                                if (ozellik2 == "-1" || ozellik2 == "Lütfen Seçim Yapınız")
                                {
                                    ozellik2 = "";
                                }
                            }
                            // The variant's own id is the OmniID. omniDegerleriGuncelle fetches
                            // values by prms.OmniOzellikID rather than by this ID.
                            Eslestirmeler_Secenek eslestirmeler_Secenek11 = new Eslestirmeler_Secenek()
                            {
                                OmniTanim = variantAttribute.name,
                                PlatformTipi = 9,
                                CalderelAlanTipi = CalderelAlanTipleri.Varsayilan,
                                CalderelID = 0,
                                CalderelKategoriID = prms.CalderelKategoriID,
                                Zorunlu = variantAttribute.mandatory,
                                IsVariant = true,
                                AllowCustom = true,
                                OmniID = variantAttribute.id.ToString(),
                                EslestirmeID = prms.ID,
                                DefaultDeger = ozellik2
                            };
                            eslestirmeler_Seceneks.Add(eslestirmeler_Secenek11);
                            list.Add(eslestirmeler_Secenek11.OmniID);
                        }
                    }
                }
            }
            else if (prms.Tip == EntegrasyonTipi.SporThemAPI)
            {
                // Plain attribute groups of the category. A null or empty result adds none of
                // them, but the option-group request below still runs.
                List<SFCategoryAttributeModel> categoryAttributes2 = (new SporThemAPI()).GetCategoryAttributes(Convert.ToInt32(prms.OmniKategori));
                if (categoryAttributes2 != null)
                {
                    if (categoryAttributes2.Count > 0)
                    {
                        foreach (SFCategoryAttributeModel categoryAttribute3 in categoryAttributes2)
                        {
                            string varsayilanDeger = "";
                            if (prms.Ozellikler != null)
                            {
                                OzellikDeger ozellikDeger4 = prms.Ozellikler.FirstOrDefault<OzellikDeger>((OzellikDeger x) => x.Ozellik.Trim().ToUpper() == categoryAttribute3.name.Trim().ToUpper());
                                if (ozellikDeger4 != null)
                                {
                                    varsayilanDeger = ozellikDeger4.Deger;
                                }
                                if (varsayilanDeger == "-1" || varsayilanDeger == "Lütfen Seçim Yapınız")
                                {
                                    varsayilanDeger = "";
                                }
                            }
                            Eslestirmeler_Secenek eslestirmeler_Secenek13 = new Eslestirmeler_Secenek()
                            {
                                OmniTanim = categoryAttribute3.name,
                                PlatformTipi = 16,
                                CalderelAlanTipi = CalderelAlanTipleri.Varsayilan,
                                CalderelID = 0
                            };
                            eslestirmeler_Secenek13.CalderelKategoriID = prms.CalderelKategoriID;
                            // Plain SporThem attribute groups are stored as mandatory and
                            // non-variant. The option groups below are stored as optional
                            // variants.
                            eslestirmeler_Secenek13.Zorunlu = true;
                            eslestirmeler_Secenek13.IsVariant = false;
                            eslestirmeler_Secenek13.AllowCustom = false;
                            // group_id is the OmniID. omniDegerleriGuncelle matches it against
                            // group_id again to find the group's values.
                            omniID = categoryAttribute3.group_id.ToString();
                            eslestirmeler_Secenek13.OmniID = omniID;
                            eslestirmeler_Secenek13.EslestirmeID = prms.ID;
                            eslestirmeler_Secenek13.DefaultDeger = varsayilanDeger;
                            Eslestirmeler_Secenek eslestirmeler_Secenek14 = eslestirmeler_Secenek13;
                            eslestirmeler_Seceneks.Add(eslestirmeler_Secenek14);
                            list.Add(eslestirmeler_Secenek14.OmniID);
                        }
                    }
                }
                // A second request adds the variant option groups. Their group_id values become
                // OmniIDs beside the attribute group IDs above.
                List<SFOptions> attributeWithOptions = (new SporThemAPI()).GetAttributeWithOptions(Convert.ToInt32(prms.OmniKategori));
                // A null or empty options list adds no variant options.
                if (attributeWithOptions != null)
                {
                    if (attributeWithOptions.Count > 0)
                    {
                        // Every options entry and each of its option groups becomes a variant
                        // option. The value refresh searches only the first options entry for a
                        // group.
                        foreach (SFOptions optionGroups in attributeWithOptions)
                        {
                            foreach (SFOptionGroup optionGroup in optionGroups.option_groups)
                            {
                                string varsayilanDeger = "";
                                if (prms.Ozellikler != null)
                                {
                                    OzellikDeger ozellikDeger5 = prms.Ozellikler.FirstOrDefault<OzellikDeger>((OzellikDeger x) => x.Ozellik.Trim().ToUpper() == optionGroup.name.Trim().ToUpper());
                                    if (ozellikDeger5 != null)
                                    {
                                        varsayilanDeger = ozellikDeger5.Deger;
                                    }
                                    if (varsayilanDeger == "-1" || varsayilanDeger == "Lütfen Seçim Yapınız")
                                    {
                                        varsayilanDeger = "";
                                    }
                                }
                                // Option groups are stored as optional variants that do not allow
                                // custom input.
                                Eslestirmeler_Secenek eslestirmeler_Secenek15 = new Eslestirmeler_Secenek()
                                {
                                    OmniTanim = optionGroup.name,
                                    PlatformTipi = 16,
                                    CalderelAlanTipi = CalderelAlanTipleri.Varsayilan,
                                    CalderelID = 0,
                                    CalderelKategoriID = prms.CalderelKategoriID,
                                    Zorunlu = false,
                                    IsVariant = true,
                                    AllowCustom = false
                                };
                                omniID = optionGroup.group_id.ToString();
                                eslestirmeler_Secenek15.OmniID = omniID;
                                eslestirmeler_Secenek15.EslestirmeID = prms.ID;
                                eslestirmeler_Secenek15.DefaultDeger = varsayilanDeger;
                                Eslestirmeler_Secenek eslestirmeler_Secenek16 = eslestirmeler_Secenek15;
                                eslestirmeler_Seceneks.Add(eslestirmeler_Secenek16);
                                list.Add(eslestirmeler_Secenek16.OmniID);
                            }
                        }
                    }
                }
            }
            else if (prms.Tip == EntegrasyonTipi.Aliexpress)
            {
                List<AliexpressCategoryRedefiningGetchildattributesresultbypostcateidandpathResponse.AeopAttributeDtoDomain> cacheLeafPostAttributes = (new Aliexpress()).VaryantListele(Convert.ToInt32(prms.OmniKategori));
                if (cacheLeafPostAttributes != null && cacheLeafPostAttributes.Count != 0)
                {
                    // Each attribute of the leaf category becomes one option, with defaults taken
                    // from prms.Ozellikler by name.
                    foreach (AliexpressCategoryRedefiningGetchildattributesresultbypostcateidandpathResponse.AeopAttributeDtoDomain aeopAttributeDtoDomain in cacheLeafPostAttributes)
                    {
                        string varsayilanDeger = "";
                        if (prms.Ozellikler != null)
                        {
                            OzellikDeger ozellikDeger6 = prms.Ozellikler.FirstOrDefault<OzellikDeger>((OzellikDeger x) => x.Ozellik.Trim().ToUpper() == aeopAttributeDtoDomain.Names.Trim().ToUpper());
                            if (ozellikDeger6 != null)
                            {
                                varsayilanDeger = ozellikDeger6.Deger;
                            }
                            if (varsayilanDeger == "-1" || varsayilanDeger == "Lütfen Seçim Yapınız")
                            {
                                varsayilanDeger = "";
                            }
                        }
                        // IsVariant comes from Sku, AllowCustom from CustomizedName, and the
                        // value-list or text choice from whether Values has entries.
                        Eslestirmeler_Secenek eslestirmeler_Secenek17 = new Eslestirmeler_Secenek()
                        {
                            OmniTanim = aeopAttributeDtoDomain.Names,
                            PlatformTipi = 18,
                            CalderelAlanTipi = CalderelAlanTipleri.Varsayilan,
                            CalderelID = 0,
                            CalderelKategoriID = prms.CalderelKategoriID,
                            Zorunlu = aeopAttributeDtoDomain.Required,
                            IsVariant = aeopAttributeDtoDomain.Sku,
                            AllowCustom = aeopAttributeDtoDomain.CustomizedName,
                            OmniID = aeopAttributeDtoDomain.Id.ToString(),
                            DefaultDeger = varsayilanDeger,
                            EslestirmeID = prms.ID,
                            OmniFieldAttributeType = (aeopAttributeDtoDomain.Values != null && aeopAttributeDtoDomain.Values.Count != 0 ? OmniFieldAttributeType.Value : OmniFieldAttributeType.Text)
                        };
                        eslestirmeler_Seceneks.Add(eslestirmeler_Secenek17);
                        list.Add(eslestirmeler_Secenek17.OmniID);
                    }
                }
            }
            else if (prms.Tip == EntegrasyonTipi.Pazarama)
            {
                Pazarama pazarama = new Pazarama();
                MaximumCategoryAttributeResultModel categoryAttributes3 = pazarama.GetCategoryAttributes(prms.OmniKategori.ToString());
                if (categoryAttributes3 != null && categoryAttributes3.data != null && categoryAttributes3.data.attributes != null)
                {
                    // Each attribute becomes one option, with defaults taken by name as in the
                    // other branches.
                    foreach (MaximumAttribute attribute1 in categoryAttributes3.data.attributes)
                    {
                        string varsayilanDeger = "";
                        if (prms.Ozellikler != null)
                        {
                            OzellikDeger ozellikDeger7 = prms.Ozellikler.FirstOrDefault<OzellikDeger>((OzellikDeger x) => x.Ozellik.Trim().ToUpper() == attribute1.name.Trim().ToUpper());
                            if (ozellikDeger7 != null)
                            {
                                varsayilanDeger = ozellikDeger7.Deger;
                            }
                            if (varsayilanDeger == "-1" || varsayilanDeger == "Lütfen Seçim Yapınız")
                            {
                                varsayilanDeger = "";
                            }
                        }
                        // All Pazarama options are value lists and never allow custom input,
                        // whatever the attribute's own settings are.
                        Eslestirmeler_Secenek eslestirmeler_Secenek18 = new Eslestirmeler_Secenek()
                        {
                            OmniTanim = attribute1.name,
                            PlatformTipi = 19,
                            CalderelAlanTipi = CalderelAlanTipleri.Varsayilan,
                            CalderelID = 0,
                            CalderelKategoriID = prms.CalderelKategoriID,
                            Zorunlu = attribute1.isRequired,
                            IsVariant = attribute1.isVariantable,
                            AllowCustom = false,
                            OmniID = attribute1.id.ToString(),
                            DefaultDeger = varsayilanDeger,
                            EslestirmeID = prms.ID,
                            OmniFieldAttributeType = OmniFieldAttributeType.Value
                        };
                        eslestirmeler_Seceneks.Add(eslestirmeler_Secenek18);
                        list.Add(eslestirmeler_Secenek18.OmniID);
                    }
                }
            }
            else if (prms.Tip == EntegrasyonTipi.HepsiGlobal)
            {
                HepsiGlobalAPI hepsiGlobalAPI = new HepsiGlobalAPI();
                int omniKategori2 = Convert.ToInt32(prms.OmniKategori);
                int hepsiGlobalMarketplaceID = prms.HepsiGlobalMarketplaceID;
                // Attributes are requested with the marketplace ID from prms and the numeric
                // category.
                HepsiGlobalAttributeData attributes = hepsiGlobalAPI.GetAttributes(hepsiGlobalMarketplaceID, omniKategori2);
                if (attributes != null)
                {
                    if (attributes.data != null)
                    {
                        // Each attribute becomes one option, with its default taken from
                        // prms.Ozellikler by name.
                        foreach (HepsiGlobalAttributeDataList datum in attributes.data.data)
                        {
                            string ozellik3 = "";
                            if (prms.Ozellikler != null)
                            {
                                OzellikDeger ozellikDeger8 = prms.Ozellikler.FirstOrDefault<OzellikDeger>((OzellikDeger x) => x.Ozellik.Trim().ToUpper() == datum.name.Trim().ToUpper());
                                if (ozellikDeger8 != null)
                                {
                                    ozellik3 = ozellikDeger8.Deger;
                                }
                                if (ozellik3 == "-1" || ozellik3 == "Lütfen Seçim Yapınız")
                                {
                                    ozellik3 = "";
                                }
                            }
                            Eslestirmeler_Secenek eslestirmeler_Secenek19 = new Eslestirmeler_Secenek()
                            {
                                OmniTanim = datum.name,
                                PlatformTipi = 20,
                                CalderelAlanTipi = CalderelAlanTipleri.Varsayilan,
                                CalderelID = 0
                            };
                            eslestirmeler_Secenek19.CalderelKategoriID = prms.CalderelKategoriID;
                            // The flags come from the config entry whose marketplace_attribute_id
                            // equals the attribute's own ID.
                            eslestirmeler_Secenek19.Zorunlu = datum.marketplace_attribute_configs.FirstOrDefault<HepsiGlobalAttributeConfigs>((HepsiGlobalAttributeConfigs x) => x.marketplace_attribute_id == datum.id)?.is_required ?? false;
                            // Each flag repeats the same search. When no config entry has the
                            // attribute's id, the null-conditional chain gives false.
                            eslestirmeler_Secenek19.IsVariant = datum.marketplace_attribute_configs.FirstOrDefault<HepsiGlobalAttributeConfigs>((HepsiGlobalAttributeConfigs x) => x.marketplace_attribute_id == datum.id)?.is_variant ?? false;
                            eslestirmeler_Secenek19.AllowCustom = datum.marketplace_attribute_configs.FirstOrDefault<HepsiGlobalAttributeConfigs>((HepsiGlobalAttributeConfigs x) => x.marketplace_attribute_id == datum.id)?.is_custom ?? false;
                            // Stored as "id|remote_id". omniDegerleriGuncelle splits on '|' and
                            // sends only the id part.
                            omniID = string.Concat(datum.id, "|", datum.remote_id);
                            // Example: id 12 with remote_id "abc" gives "12|abc". A null remote_id
                            // gives "12|", because string.Concat treats null as empty.
                            eslestirmeler_Secenek19.OmniID = omniID;
                            eslestirmeler_Secenek19.DefaultDeger = ozellik3;
                            eslestirmeler_Secenek19.EslestirmeID = prms.ID;
                            // An attribute with any config entry is treated as a value list. One
                            // without config entries is treated as free text.
                            eslestirmeler_Secenek19.OmniFieldAttributeType = (datum.marketplace_attribute_configs.Count != 0 ? OmniFieldAttributeType.Value : OmniFieldAttributeType.Text);
                            Eslestirmeler_Secenek eslestirmeler_Secenek20 = eslestirmeler_Secenek19;
                            eslestirmeler_Seceneks.Add(eslestirmeler_Secenek20);
                            list.Add(eslestirmeler_Secenek20.OmniID);
                        }
                    }
                }
            }
            else if (prms.Tip == EntegrasyonTipi.Modanisa)
            {
                Modanisa modanisa1 = new Modanisa();
                int omniKategori3 = Convert.ToInt32(prms.OmniKategori);
                // Plain attributes come from this first request. Each becomes a non-variant
                // value-list option.
                Modanisa.ModanisaAttributes modanisaOzellikler = modanisa1.GetModanisaOzellikler(omniKategori3);
                if (modanisaOzellikler != null)
                {
                    if (modanisaOzellikler.data != null)
                    {
                        if (modanisaOzellikler.data.category.attributes != null)
                        {
                            foreach (Modanisa.ModanisaAttributesList attribute in modanisaOzellikler.data.category.attributes)
                            {
                                string varsayilanDeger = "";
                                if (prms.Ozellikler != null)
                                {
                                    OzellikDeger ozellikDeger9 = prms.Ozellikler.FirstOrDefault<OzellikDeger>((OzellikDeger x) => x.Ozellik.Trim().ToUpper() == attribute.name.Trim().ToUpper());
                                    if (ozellikDeger9 != null)
                                    {
                                        varsayilanDeger = ozellikDeger9.Deger;
                                    }
                                    if (varsayilanDeger == "-1" || varsayilanDeger == "Lütfen Seçim Yapınız")
                                    {
                                        varsayilanDeger = "";
                                    }
                                }
                                // Zorunlu is true only for the exact lower-case text "yes". Any
                                // other text, including "Yes", gives false.
                                Eslestirmeler_Secenek eslestirmeler_Secenek21 = new Eslestirmeler_Secenek()
                                {
                                    OmniTanim = attribute.name,
                                    PlatformTipi = 21,
                                    CalderelAlanTipi = CalderelAlanTipleri.Varsayilan,
                                    CalderelID = 0,
                                    CalderelKategoriID = prms.CalderelKategoriID,
                                    Zorunlu = attribute.mandatory == "yes"
                                };
                                eslestirmeler_Secenek21.IsVariant = false;
                                eslestirmeler_Secenek21.AllowCustom = false;
                                omniID = attribute.id.ToString();
                                eslestirmeler_Secenek21.OmniID = omniID;
                                eslestirmeler_Secenek21.DefaultDeger = varsayilanDeger;
                                eslestirmeler_Secenek21.EslestirmeID = prms.ID;
                                eslestirmeler_Secenek21.OmniFieldAttributeType = OmniFieldAttributeType.Value;
                                Eslestirmeler_Secenek eslestirmeler_Secenek22 = eslestirmeler_Secenek21;
                                if (attribute.attribute_values != null)
                                {
                                    if (attribute.attribute_values.Any<Modanisa.ModanisaAttributesValues>())
                                    {
                                        // Attached values carry the marketplace attribute ID as
                                        // SecenekID. At save time this is overwritten with the
                                        // stored option's SecenekID.
                                        eslestirmeler_Secenek22.DegerlerList = (
                                            from x in attribute.attribute_values
                                            select new Eslestirmeler_Deger()
                                            {
                                                // Each attribute value becomes a row keyed by its id
                                                // as text. The attribute id is used as its SecenekID
                                                // until the save loop replaces it.
                                                DegerID = 0,
                                                SecenekID = attribute.id,
                                                CalderelDegerAdi = string.Empty,
                                                OmniTanim = x.name,
                                                CalderelAlanTipi = CalderelAlanTipleri.Varsayilan,
                                                CalderelID = 0,
                                                OmniID = x.id.ToString()
                                            }).ToList<Eslestirmeler_Deger>();
                                    }
                                }
                                // Options are added whether or not they carry values. The save
                                // loop skips a null or empty DegerlerList.
                                eslestirmeler_Seceneks.Add(eslestirmeler_Secenek22);
                                list.Add(eslestirmeler_Secenek22.OmniID);
                            }
                        }
                    }
                }
                // Variant attributes come from a second request. They become options with
                // IsVariant true and carry no values here.
                Modanisa.ModanisaVariantAttributes modanisaVaryantOzellikler = modanisa1.GetModanisaVaryantOzellikler(omniKategori3);
                if (modanisaVaryantOzellikler != null)
                {
                    if (modanisaVaryantOzellikler.data != null)
                    {
                        if (modanisaVaryantOzellikler.data.category.variant_attributes != null)
                        {
                            foreach (Modanisa.ModanisaVariantAttributesList variantAttribute in modanisaVaryantOzellikler.data.category.variant_attributes)
                            {
                                string varsayilanDeger = "";
                                if (prms.Ozellikler != null)
                                {
                                    OzellikDeger ozellikDeger10 = prms.Ozellikler.FirstOrDefault<OzellikDeger>((OzellikDeger x) => x.Ozellik.Trim().ToUpper() == variantAttribute.name.Trim().ToUpper());
                                    if (ozellikDeger10 != null)
                                    {
                                        varsayilanDeger = ozellikDeger10.Deger;
                                    }
                                    if (varsayilanDeger == "-1" || varsayilanDeger == "Lütfen Seçim Yapınız")
                                    {
                                        varsayilanDeger = "";
                                    }
                                }
                                Eslestirmeler_Secenek eslestirmeler_Secenek23 = new Eslestirmeler_Secenek()
                                {
                                    OmniTanim = variantAttribute.name,
                                    PlatformTipi = 21,
                                    CalderelAlanTipi = CalderelAlanTipleri.Varsayilan,
                                    CalderelID = 0,
                                    CalderelKategoriID = prms.CalderelKategoriID
                                };
                                // As with plain attributes, only the exact text "yes" makes the
                                // option mandatory.
                                eslestirmeler_Secenek23.Zorunlu = variantAttribute.mandatory == "yes";
                                eslestirmeler_Secenek23.IsVariant = true;
                                eslestirmeler_Secenek23.AllowCustom = false;
                                omniID = variantAttribute.id.ToString();
                                eslestirmeler_Secenek23.OmniID = omniID;
                                eslestirmeler_Secenek23.DefaultDeger = varsayilanDeger;
                                eslestirmeler_Secenek23.EslestirmeID = prms.ID;
                                eslestirmeler_Secenek23.OmniFieldAttributeType = OmniFieldAttributeType.Value;
                                Eslestirmeler_Secenek eslestirmeler_Secenek24 = eslestirmeler_Secenek23;
                                eslestirmeler_Seceneks.Add(eslestirmeler_Secenek24);
                                list.Add(eslestirmeler_Secenek24.OmniID);
                            }
                        }
                    }
                }
                // The synthetic fabric option "kumas" is added only for categories that
                // IsNotFabric does not exclude. Its values are filled in by omniDegerleriGuncelle.
                if (!modanisa1.IsNotFabric(omniKategori3.ToString()))
                {
                    // The option's name is "kumaş" but its OmniID is "kumas".
                    // omniDegerleriGuncelle keys on the OmniID.
                    Eslestirmeler_Secenek eslestirmeler_Secenek25 = new Eslestirmeler_Secenek()
                    {
                        OmniTanim = "kumaş",
                        PlatformTipi = 21,
                        CalderelAlanTipi = CalderelAlanTipleri.Varsayilan,
                        CalderelID = 0,
                        CalderelKategoriID = prms.CalderelKategoriID,
                        Zorunlu = true,
                        IsVariant = false,
                        AllowCustom = false,
                        OmniID = "kumas",
                        DefaultDeger = "",
                        EslestirmeID = prms.ID,
                        OmniFieldAttributeType = OmniFieldAttributeType.Value
                    };
                    eslestirmeler_Seceneks.Add(eslestirmeler_Secenek25);
                    list.Add(eslestirmeler_Secenek25.OmniID);
                }
                // The season option "season_id" is always added for Modanisa.
                Eslestirmeler_Secenek eslestirmeler_Secenek26 = new Eslestirmeler_Secenek()
                {
                    OmniTanim = "mevsim",
                    PlatformTipi = 21,
                    CalderelAlanTipi = CalderelAlanTipleri.Varsayilan,
                    CalderelID = 0,
                    CalderelKategoriID = prms.CalderelKategoriID,
                    Zorunlu = true,
                    IsVariant = false,
                    AllowCustom = false,
                    OmniID = "season_id",
                    DefaultDeger = "",
                    EslestirmeID = prms.ID,
                    OmniFieldAttributeType = OmniFieldAttributeType.Value
                };
                // Because season_id is added whatever the responses contain, list is never empty
                // for this marketplace. The save step therefore always runs, and the delete keeps
                // only the IDs built in this pass.
                eslestirmeler_Seceneks.Add(eslestirmeler_Secenek26);
                list.Add(eslestirmeler_Secenek26.OmniID);
            }
            else if (prms.Tip == EntegrasyonTipi.Hopi)
            {
                // The Hopi attribute list is requested without a category, so every mapped
                // category gets the same options, filtered only by the name checks below.
                List<HopiOzellik> hopiOzellikList = new Hopi().GetCachedHopiOzellik();
                if (hopiOzellikList.Count > 0)
                {
                    foreach (HopiOzellik hopiOzellik in hopiOzellikList)
                    {
                        // Attributes whose names mention bank, IBAN or branch account are left out
                        // of the mapping.
                        if (hopiOzellik.name.ToLower().Contains("banka"))
                        {
                            continue;
                        }
                        if (hopiOzellik.name.ToLower().Contains("iban"))
                        {
                            continue;
                        }
                        if (hopiOzellik.name.ToLower().Contains("şube hesabı"))
                        {
                            continue;
                        }
                        // code is the OmniID. omniDegerleriGuncelle sends it to GetOzellikDetay to
                        // fetch the option's values.
                        Eslestirmeler_Secenek eslestirmeler_Secenek27 = new Eslestirmeler_Secenek()
                        {
                            OmniTanim = hopiOzellik.name,
                            PlatformTipi = 22,
                            CalderelAlanTipi = CalderelAlanTipleri.Varsayilan,
                            CalderelID = 0,
                            CalderelKategoriID = prms.CalderelKategoriID,
                            Zorunlu = hopiOzellik.required,
                            IsVariant = false,
                            AllowCustom = hopiOzellik.editable,
                            OmniID = hopiOzellik.code,
                            DefaultDeger = "",
                            EslestirmeID = prms.ID,
                            OmniFieldAttributeType = OmniFieldAttributeType.Value
                        };
                        eslestirmeler_Seceneks.Add(eslestirmeler_Secenek27);
                        list.Add(eslestirmeler_Secenek27.OmniID);
                    }
                }
            }
            else if (prms.Tip == EntegrasyonTipi.Hepsiexpress)
            {
                A.HepsiExpressApi hepsiexpress = new A.HepsiExpressApi();
                // Attributes are requested with the numeric category together with
                // prms.HepsiExpressproductTypeId.
                HepsiExpressOzellikResponse attributesOfLeaf = hepsiexpress.GetOzellikler(Convert.ToInt32(prms.OmniKategori), prms.HepsiExpressproductTypeId);
                if (attributesOfLeaf != null)
                {
                    if (attributesOfLeaf.data != null)
                    {
                        if (attributesOfLeaf.data.attributes.Count > 0)
                        {
                            foreach (HepsiExpressOzellikAttributes attribute1 in attributesOfLeaf.data.attributes)
                            {
                                // OmniFieldAttributeType is not set here, so it keeps its default.
                                // Values are loaded later per option.
                                Eslestirmeler_Secenek eslestirmeler_Secenek28 = new Eslestirmeler_Secenek()
                                {
                                    OmniTanim = attribute1.name,
                                    PlatformTipi = 14,
                                    CalderelAlanTipi = CalderelAlanTipleri.Varsayilan,
                                    CalderelID = 0,
                                    CalderelKategoriID = prms.CalderelKategoriID,
                                    Zorunlu = attribute1.mandatory,
                                    IsVariant = false,
                                    AllowCustom = true,
                                    OmniID = attribute1.id.ToString(),
                                    EslestirmeID = prms.ID,
                                    DefaultDeger = ""
                                };
                                eslestirmeler_Seceneks.Add(eslestirmeler_Secenek28);
                                list.Add(eslestirmeler_Secenek28.OmniID);
                            }
                            // This test sits inside the plain-attribute Count check, so variant
                            // attributes are read only when at least one plain attribute was
                            // returned.
                            if (attributesOfLeaf.data.variantAttributes.Count > 0)
                            {
                                foreach (HepsiExpressOzellikVariantAttributes variantAttribute1 in attributesOfLeaf.data.variantAttributes)
                                {
                                    // Variant attributes become options with IsVariant true, keyed
                                    // by their own id.
                                    Eslestirmeler_Secenek eslestirmeler_Secenek29 = new Eslestirmeler_Secenek()
                                    {
                                        OmniTanim = variantAttribute1.name,
                                        PlatformTipi = 14,
                                        CalderelAlanTipi = CalderelAlanTipleri.Varsayilan,
                                        CalderelID = 0,
                                        CalderelKategoriID = prms.CalderelKategoriID,
                                        Zorunlu = variantAttribute1.mandatory,
                                        IsVariant = true,
                                        AllowCustom = true,
                                        OmniID = variantAttribute1.id.ToString(),
                                        EslestirmeID = prms.ID,
                                        DefaultDeger = ""
                                    };
                                    eslestirmeler_Seceneks.Add(eslestirmeler_Secenek29);
                                    list.Add(eslestirmeler_Secenek29.OmniID);
                                }
                            }
                        }
                    }
                }
            }
            else if (prms.Tip == EntegrasyonTipi.Vodafone)
            {
                Vodafone vodafone = new Vodafone();
                Vodafone.GetOzellik vodafoneOzellikler = vodafone.GetVodafoneOzellikler(prms.OmniKategori.ToString());
                // Only a result text equal to "Success" counts. Any other result, or a null
                // extension list, adds no options.
                if (vodafoneOzellikler.result.result == "Success" && vodafoneOzellikler.extensionList != null)
                {
                    if (vodafoneOzellikler.extensionList.Count > 0)
                    {
                        foreach (Vodafone.GetOzellikExtension extensionList in vodafoneOzellikler.extensionList)
                        {
                            // Every parameter of every extension becomes one option. Its name is
                            // what omniDegerleriGuncelle later matches against.
                            foreach (Vodafone.GetOzellikParameters parameter in extensionList.parameters)
                            {
                                Eslestirmeler_Secenek eslestirmeler_Secenek30 = new Eslestirmeler_Secenek()
                                {
                                    OmniTanim = parameter.name,
                                    PlatformTipi = 24,
                                    CalderelAlanTipi = CalderelAlanTipleri.Varsayilan,
                                    CalderelID = 0,
                                    CalderelKategoriID = prms.CalderelKategoriID
                                };
                                // Zorunlu is set to true only when the choice type name is exactly
                                // "MultiSelect".
                                eslestirmeler_Secenek30.Zorunlu = parameter.choiceType != null
                                    && !string.IsNullOrEmpty(parameter.choiceType.name)
                                    && parameter.choiceType.name == "MultiSelect";
                                // The variant flag is copied from the parameter.
                                eslestirmeler_Secenek30.IsVariant = parameter.isVariant;
                                eslestirmeler_Secenek30.AllowCustom = false;
                                // Stored as "id|code".
                                eslestirmeler_Secenek30.OmniID = string.Concat(parameter.id, "|", parameter.code);
                                eslestirmeler_Secenek30.DefaultDeger = "";
                                eslestirmeler_Secenek30.EslestirmeID = prms.ID;
                                // omniDegerleriGuncelle finds the parameter by OmniTanim, not by
                                // the '|' form, so that form is used only to match stored options
                                // on upsert and delete.
                                eslestirmeler_Secenek30.OmniFieldAttributeType = OmniFieldAttributeType.Value;
                                Eslestirmeler_Secenek eslestirmeler_Secenek31 = eslestirmeler_Secenek30;
                                eslestirmeler_Seceneks.Add(eslestirmeler_Secenek31);
                                list.Add(eslestirmeler_Secenek31.OmniID);
                            }
                        }
                    }
                }
            }
            else if (prms.Tip == EntegrasyonTipi.Beymen)
            {
                Beymen beymen = new Beymen();
                string omniKategori1 = prms.OmniKategori.ToString();
                // The category is passed as text. A null or empty result adds no category options,
                // but the synthetic options below are still added.
                List<CategoryAtrributeItem> categoryAttributes3 = beymen.GetCategoryAttributes(omniKategori1);
                if (categoryAttributes3 != null)
                {
                    if (categoryAttributes3.Count > 0)
                    {
                        foreach (CategoryAtrributeItem categoryAttribute4 in categoryAttributes3)
                        {
                            Eslestirmeler_Secenek eslestirmeler_Secenek32 = new Eslestirmeler_Secenek()
                            {
                                OmniTanim = categoryAttribute4.name,
                                PlatformTipi = 25,
                                CalderelAlanTipi = CalderelAlanTipleri.Varsayilan,
                                CalderelID = 0,
                                CalderelKategoriID = prms.CalderelKategoriID,
                                Zorunlu = categoryAttribute4.required,
                                IsVariant = false,
                                AllowCustom = categoryAttribute4.isFreeText,
                                OmniID = categoryAttribute4.id.ToString(),
                                DefaultDeger = "",
                                EslestirmeID = prms.ID,
                                OmniFieldAttributeType = OmniFieldAttributeType.Value
                            };
                            // Values are attached to every category attribute, so their rows are
                            // saved in the same pass as the options.
                            eslestirmeler_Secenek32.DegerlerList = new List<Eslestirmeler_Deger>();
                            foreach (CategoryAttributeValueItem categoryAttributeValueItem in categoryAttribute4.items)
                            {
                                Eslestirmeler_Deger eslestirmeler_Deger1 = new Eslestirmeler_Deger()
                                {
                                    DegerID = 0,
                                    SecenekID = eslestirmeler_Secenek32.SecenekID,
                                    CalderelDegerAdi = "",
                                    OmniTanim = categoryAttributeValueItem.value,
                                    CalderelAlanTipi = CalderelAlanTipleri.Varsayilan,
                                    CalderelID = 0,
                                    OmniID = categoryAttributeValueItem.id.ToString()
                                };
                                eslestirmeler_Secenek32.DegerlerList.Add(eslestirmeler_Deger1);
                            }
                            eslestirmeler_Seceneks.Add(eslestirmeler_Secenek32);
                            list.Add(eslestirmeler_Secenek32.OmniID);
                        }
                    }
                }
                // The global size, colour and gender lists are fetched once and attached to three
                // synthetic options. omniDegerleriGuncelle refreshes these same options by the
                // OmniIDs "beden", "renk" and "cinsiyet".
                List<AttributeItem> sizes = beymen.GetSizes();
                // The three global lists are fetched before any synthetic option is built, and
                // their contents become DegerlerList entries.
                List<AttributeItem> colors = beymen.GetColors();
                List<AttributeItem> genders = beymen.GetGenders();
                Eslestirmeler_Secenek eslestirmeler_Secenek33 = new Eslestirmeler_Secenek()
                {
                    OmniTanim = "beden",
                    PlatformTipi = 25,
                    CalderelAlanTipi = CalderelAlanTipleri.Varsayilan,
                    CalderelID = 0,
                    CalderelKategoriID = prms.CalderelKategoriID,
                    Zorunlu = true,
                    IsVariant = true,
                    AllowCustom = false,
                    OmniID = "beden",
                    DefaultDeger = "",
                    EslestirmeID = prms.ID,
                    OmniFieldAttributeType = OmniFieldAttributeType.Value
                };
                // A separate free-text colour option with its own fixed OmniID, distinct from the
                // "renk" value-list option below.
                Eslestirmeler_Secenek eslestirmeler_Secenek34 = new Eslestirmeler_Secenek()
                {
                    OmniTanim = "Renk",
                    PlatformTipi = 25,
                    CalderelAlanTipi = CalderelAlanTipleri.Varsayilan,
                    CalderelID = 0,
                    CalderelKategoriID = prms.CalderelKategoriID,
                    Zorunlu = false,
                    IsVariant = false,
                    AllowCustom = true,
                    OmniID = "Rjcld3",
                    DefaultDeger = "",
                    EslestirmeID = prms.ID,
                    OmniFieldAttributeType = OmniFieldAttributeType.Text
                };
                // The free-text Renk option carries no DegerlerList, so it adds no value rows.
                eslestirmeler_Seceneks.Add(eslestirmeler_Secenek34);
                list.Add(eslestirmeler_Secenek34.OmniID);
                // Each size becomes a value of the "beden" option, keyed by its id as text.
                eslestirmeler_Secenek33.DegerlerList = new List<Eslestirmeler_Deger>();
                foreach (AttributeItem size in sizes)
                {
                    Eslestirmeler_Deger eslestirmeler_Deger2 = new Eslestirmeler_Deger()
                    {
                        DegerID = 0,
                        SecenekID = eslestirmeler_Secenek33.SecenekID,
                        CalderelDegerAdi = "",
                        OmniTanim = size.value,
                        CalderelAlanTipi = CalderelAlanTipleri.Varsayilan,
                        CalderelID = 0,
                        OmniID = size.id.ToString()
                    };
                    eslestirmeler_Secenek33.DegerlerList.Add(eslestirmeler_Deger2);
                }
                // The beden option and its values are added only after the free-text Renk option.
                eslestirmeler_Seceneks.Add(eslestirmeler_Secenek33);
                list.Add(eslestirmeler_Secenek33.OmniID);
                Eslestirmeler_Secenek eslestirmeler_Secenek35 = new Eslestirmeler_Secenek()
                {
                    OmniTanim = "renk",
                    PlatformTipi = 25,
                    CalderelAlanTipi = CalderelAlanTipleri.Varsayilan,
                    CalderelID = 0,
                    CalderelKategoriID = prms.CalderelKategoriID,
                    Zorunlu = true,
                    IsVariant = true,
                    AllowCustom = false,
                    OmniID = "renk",
                    DefaultDeger = "",
                    EslestirmeID = prms.ID,
                    OmniFieldAttributeType = OmniFieldAttributeType.Value
                };
                // Each colour becomes a value of the "renk" option, keyed by its id.
                eslestirmeler_Secenek35.DegerlerList = new List<Eslestirmeler_Deger>();
                foreach (AttributeItem color in colors)
                {
                    Eslestirmeler_Deger eslestirmeler_Deger3 = new Eslestirmeler_Deger()
                    {
                        DegerID = 0,
                        SecenekID = eslestirmeler_Secenek35.SecenekID,
                        CalderelDegerAdi = "",
                        OmniTanim = color.value,
                        CalderelAlanTipi = CalderelAlanTipleri.Varsayilan,
                        CalderelID = 0,
                        OmniID = color.id.ToString()
                    };
                    eslestirmeler_Secenek35.DegerlerList.Add(eslestirmeler_Deger3);
                }
                eslestirmeler_Seceneks.Add(eslestirmeler_Secenek35);
                list.Add(eslestirmeler_Secenek35.OmniID);
                Eslestirmeler_Secenek eslestirmeler_Secenek36 = new Eslestirmeler_Secenek()
                {
                    OmniTanim = "cinsiyet",
                    PlatformTipi = 25,
                    CalderelAlanTipi = CalderelAlanTipleri.Varsayilan,
                    CalderelID = 0,
                    CalderelKategoriID = prms.CalderelKategoriID,
                    Zorunlu = true,
                    IsVariant = true,
                    AllowCustom = false,
                    OmniID = "cinsiyet",
                    DefaultDeger = "",
                    EslestirmeID = prms.ID,
                    OmniFieldAttributeType = OmniFieldAttributeType.Value
                };
                // Each gender becomes a value of the "cinsiyet" option.
                eslestirmeler_Secenek36.DegerlerList = new List<Eslestirmeler_Deger>();
                foreach (AttributeItem gender in genders)
                {
                    Eslestirmeler_Deger eslestirmeler_Deger4 = new Eslestirmeler_Deger()
                    {
                        DegerID = 0,
                        SecenekID = eslestirmeler_Secenek35.SecenekID,
                        CalderelDegerAdi = "",
                        OmniTanim = gender.value,
                        CalderelAlanTipi = CalderelAlanTipleri.Varsayilan,
                        CalderelID = 0,
                        OmniID = gender.id.ToString()
                    };
                    // The SecenekID set on these rows is overwritten at save time with the
                    // cinsiyet option's own ID.
                    eslestirmeler_Secenek36.DegerlerList.Add(eslestirmeler_Deger4);
                }
                eslestirmeler_Seceneks.Add(eslestirmeler_Secenek36);
                list.Add(eslestirmeler_Secenek36.OmniID);
            }
            else if (prms.Tip == EntegrasyonTipi.Dordador)
            {
                Dordador dordador = new Dordador();
                string omniKategori2 = prms.OmniKategori.ToString();
                // The category is passed as text. A null response or null attribute list adds no
                // options.
                DordadorCategoryAttributesRespons categoryAttributes4 = dordador.GetCategoryAttributes(omniKategori2);
                if (categoryAttributes4 != null)
                {
                    if (categoryAttributes4.attributes != null)
                    {
                        foreach (DordadorCategoryAttributesRespons.Attribute attribute2 in categoryAttributes4.attributes)
                        {
                            // The default starts as null here, unlike the other branches. An
                            // attribute with no matching property, or a null prms.Ozellikler,
                            // therefore stores a null default.
                            string varsayilanDeger = null;
                            if (prms.Ozellikler != null)
                            {
                                OzellikDeger ozellikDeger11 = prms.Ozellikler.FirstOrDefault<OzellikDeger>((OzellikDeger x) => x.Ozellik.Trim().ToUpper() == attribute2.label.Trim().ToUpper());
                                if (ozellikDeger11 != null)
                                {
                                    varsayilanDeger = ozellikDeger11.Deger;
                                }
                                if (varsayilanDeger == "-1" || varsayilanDeger == "Lütfen Seçim Yapınız")
                                {
                                    varsayilanDeger = "";
                                }
                            }
                            // Sale quantity fields, barcode fields and the listed system codes are
                            // not offered for mapping.
                            if (!(attribute2.code == "min_sale_quantity") && !(attribute2.code == "max_sale_quantity") && !(attribute2.code == "quantity_sale_order"))
                            {
                                // The label test lower-cases the label first and excludes any
                                // label that contains the text anywhere.
                                if (!attribute2.label.ToLower().Contains("barkod"))
                                {
                                    if (!(attribute2.code == "marketplace_product_code") && !(attribute2.code == "online_magaza_aktif_kazanc_uzunlugu") && !(attribute2.code == "specifiers"))
                                    {
                                        // The "length" type parameter, when present, becomes the
                                        // part of the OmniID after '|'. For example, code "colour"
                                        // with length 40 gives "colour|40". Without that parameter
                                        // the ID ends with '|', and omniDegerleriGuncelle then
                                        // skips the value lookup.
                                        DordadorCategoryAttributesRespons.Type_Parameters type_Parameter = (attribute2.type_parameters == null ? null : attribute2.type_parameters.Where<DordadorCategoryAttributesRespons.Type_Parameters>((DordadorCategoryAttributesRespons.Type_Parameters x) => x.name == "length").FirstOrDefault<DordadorCategoryAttributesRespons.Type_Parameters>());
                                        // AllowCustom is false only for types whose text contains
                                        // "amenities".
                                        Eslestirmeler_Secenek eslestirmeler_Secenek37 = new Eslestirmeler_Secenek()
                                        {
                                            OmniTanim = attribute2.label,
                                            PlatformTipi = 27,
                                            CalderelAlanTipi = CalderelAlanTipleri.Varsayilan,
                                            CalderelID = 0,
                                            CalderelKategoriID = prms.CalderelKategoriID,
                                            Zorunlu = attribute2.required,
                                            IsVariant = attribute2.variant,
                                            AllowCustom = !attribute2.type.Contains("amenities")
                                        };
                                        omniID = string.Concat(attribute2.code, "|", (type_Parameter == null ? "" : type_Parameter.value));
                                        eslestirmeler_Secenek37.OmniID = omniID;
                                        eslestirmeler_Secenek37.DefaultDeger = varsayilanDeger;
                                        eslestirmeler_Secenek37.EslestirmeID = prms.ID;
                                        // Only "amenities" types are value lists. All other Koçtaş
                                        // types are free text and allow custom input.
                                        eslestirmeler_Secenek37.OmniFieldAttributeType = (attribute2.type.Contains("amenities") ? OmniFieldAttributeType.Value : OmniFieldAttributeType.Text);
                                        // Dordador options carry no DegerlerList. Values are
                                        // fetched per option through the length part of the ID.
                                        Eslestirmeler_Secenek eslestirmeler_Secenek38 = eslestirmeler_Secenek37;
                                        eslestirmeler_Seceneks.Add(eslestirmeler_Secenek38);
                                        list.Add(eslestirmeler_Secenek38.OmniID);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else if (prms.Tip == EntegrasyonTipi.Etsy)
            {
                Etsy etsy = new Etsy();
                string omniKategori3 = prms.OmniKategori.ToString();
                // An empty property ID requests all properties of the category.
                EtsyCategoryAttributesRespons categoryAttributes5 = etsy.GetCategoryAttributes(omniKategori3, "");
                // A null response or null results list adds no options, and then the two synthetic
                // options are not added either.
                if (categoryAttributes5 != null)
                {
                    if (categoryAttributes5.results != null)
                    {
                        foreach (EtsyCategoryAttributesRespons.Result result in categoryAttributes5.results)
                        {
                            string varsayilanDeger = "";
                            if (prms.Ozellikler != null)
                            {
                                OzellikDeger ozellikDeger12 = prms.Ozellikler.FirstOrDefault<OzellikDeger>((OzellikDeger x) => x.Ozellik.Trim().ToUpper() == result.name.Trim().ToUpper());
                                if (ozellikDeger12 != null)
                                {
                                    varsayilanDeger = ozellikDeger12.Deger;
                                }
                                if (varsayilanDeger == "-1" || varsayilanDeger == "Lütfen Seçim Yapınız")
                                {
                                    varsayilanDeger = "";
                                }
                            }
                            // Multi-valued properties are stored as free text that allows custom
                            // input. Single-valued ones are closed value lists.
                            Eslestirmeler_Secenek eslestirmeler_Secenek39 = new Eslestirmeler_Secenek()
                            {
                                OmniTanim = result.name,
                                PlatformTipi = 28,
                                CalderelAlanTipi = CalderelAlanTipleri.Varsayilan,
                                CalderelID = 0,
                                CalderelKategoriID = prms.CalderelKategoriID,
                                Zorunlu = result.is_required,
                                IsVariant = result.supports_variations,
                                AllowCustom = result.is_multivalued,
                                OmniID = result.property_id.ToString(),
                                DefaultDeger = varsayilanDeger,
                                EslestirmeID = prms.ID,
                                OmniFieldAttributeType = (result.is_multivalued ? OmniFieldAttributeType.Text : OmniFieldAttributeType.Value)
                            };
                            eslestirmeler_Seceneks.Add(eslestirmeler_Secenek39);
                            list.Add(eslestirmeler_Secenek39.OmniID);
                        }
                        // Two synthetic options, "fabric_type" and "materials", are added whenever
                        // Etsy returns a result list. Their fixed values come from
                        // omniDegerleriGuncelle.
                        Eslestirmeler_Secenek eslestirmeler_Secenek40 = new Eslestirmeler_Secenek()
                        {
                            OmniTanim = "Desen",
                            PlatformTipi = 28,
                            CalderelAlanTipi = CalderelAlanTipleri.Varsayilan,
                            CalderelID = 0,
                            CalderelKategoriID = prms.CalderelKategoriID,
                            Zorunlu = true,
                            IsVariant = false,
                            AllowCustom = false,
                            OmniID = "fabric_type",
                            DefaultDeger = "",
                            EslestirmeID = prms.ID,
                            OmniFieldAttributeType = OmniFieldAttributeType.Value
                        };
                        // "Desen" is stored with the OmniID "fabric_type", which
                        // omniDegerleriGuncelle fills from its fixed list.
                        eslestirmeler_Seceneks.Add(eslestirmeler_Secenek40);
                        list.Add(eslestirmeler_Secenek40.OmniID);
                        Eslestirmeler_Secenek eslestirmeler_Secenek41 = new Eslestirmeler_Secenek()
                        {
                            OmniTanim = "Malzeme",
                            PlatformTipi = 28,
                            CalderelAlanTipi = CalderelAlanTipleri.Varsayilan,
                            CalderelID = 0,
                            CalderelKategoriID = prms.CalderelKategoriID,
                            Zorunlu = true,
                            IsVariant = false,
                            AllowCustom = false,
                            OmniID = "materials",
                            DefaultDeger = "",
                            EslestirmeID = prms.ID,
                            OmniFieldAttributeType = OmniFieldAttributeType.Value
                        };
                        // "Malzeme" is stored with the OmniID "materials", whose values are the
                        // fixed material list in omniDegerleriGuncelle.
                        eslestirmeler_Seceneks.Add(eslestirmeler_Secenek41);
                        list.Add(eslestirmeler_Secenek41.OmniID);
                    }
                }
            }
            else if (prms.Tip == EntegrasyonTipi.Boyner)
            {
                Boyner boyner = new Boyner();
                string omniKategori4 = prms.OmniKategori.ToString();
                // The category is passed as text. A null or empty result adds no options.
                List<Boyner.CategoryAttribute> categoryAttributes6 = boyner.GetCategoryAttributes(omniKategori4);
                if (categoryAttributes6 != null)
                {
                    if (categoryAttributes6.Count > 0)
                    {
                        foreach (Boyner.CategoryAttribute categoryAttribute5 in categoryAttributes6)
                        {
                            Eslestirmeler_Secenek eslestirmeler_Secenek42 = new Eslestirmeler_Secenek()
                            {
                                OmniTanim = categoryAttribute5.attribute.name,
                                PlatformTipi = 29,
                                CalderelAlanTipi = CalderelAlanTipleri.Varsayilan,
                                CalderelID = 0,
                                CalderelKategoriID = prms.CalderelKategoriID,
                                Zorunlu = categoryAttribute5.required,
                                IsVariant = categoryAttribute5.varianter,
                                AllowCustom = categoryAttribute5.allowCustom
                            };
                            omniID = categoryAttribute5.attribute.id.ToString();
                            eslestirmeler_Secenek42.OmniID = omniID;
                            eslestirmeler_Secenek42.DefaultDeger = "";
                            eslestirmeler_Secenek42.EslestirmeID = prms.ID;
                            // Boyner attributes that allow custom input are stored as free text.
                            // All others are stored as value lists.
                            OmniFieldAttributeType omniFieldAttributeType = (categoryAttribute5.allowCustom ? OmniFieldAttributeType.Text : OmniFieldAttributeType.Value);
                            eslestirmeler_Secenek42.OmniFieldAttributeType = omniFieldAttributeType;
                            Eslestirmeler_Secenek eslestirmeler_Secenek43 = eslestirmeler_Secenek42;
                            // Values are attached to every attribute, so Boyner value rows are
                            // saved in the same pass as the options.
                            eslestirmeler_Secenek43.DegerlerList = new List<Eslestirmeler_Deger>();
                            // Each value is keyed by its id as text and shown by its name.
                            foreach (Boyner.AttributeValue attributeValue in categoryAttribute5.attributeValues)
                            {
                                Eslestirmeler_Deger eslestirmeler_Deger1 = new Eslestirmeler_Deger()
                                {
                                    DegerID = 0,
                                    SecenekID = eslestirmeler_Secenek43.SecenekID,
                                    CalderelDegerAdi = "",
                                    OmniTanim = attributeValue.name,
                                    CalderelAlanTipi = CalderelAlanTipleri.Varsayilan,
                                    CalderelID = 0
                                };
                                omniID = attributeValue.id.ToString();
                                eslestirmeler_Deger1.OmniID = omniID;
                                Eslestirmeler_Deger eslestirmeler_Deger2 = eslestirmeler_Deger1;
                                eslestirmeler_Secenek43.DegerlerList.Add(eslestirmeler_Deger2);
                            }
                            eslestirmeler_Seceneks.Add(eslestirmeler_Secenek43);
                            list.Add(eslestirmeler_Secenek43.OmniID);
                        }
                    }
                }
            }
            else if (prms.Tip == EntegrasyonTipi.Emag)
            {
                Emag emag = new Emag();
                int omniKategori5 = Convert.ToInt32(prms.OmniKategori);
                List<CategoryModel> categories = emag.GetCategories(new CategoryFilter()
                {
                    id = new long?(omniKategori5)
                });
                // Only the first category of the filtered result is used. An empty result adds no
                // options.
                CategoryModel categoryModel = categories.FirstOrDefault<CategoryModel>();
                if (categoryModel != null)
                {
                    if (categoryModel.characteristics != null)
                    {
                        foreach (CharacteristicModel characteristic in categoryModel.characteristics)
                        {
                            // IsVariant is true only for type_id 1 or 60. AllowCustom follows
                            // allow_new_value.
                            Eslestirmeler_Secenek eslestirmeler_Secenek44 = new Eslestirmeler_Secenek()
                            {
                                OmniTanim = characteristic.name,
                                PlatformTipi = 31,
                                CalderelAlanTipi = CalderelAlanTipleri.Varsayilan,
                                CalderelID = 0,
                                CalderelKategoriID = prms.CalderelKategoriID,
                                Zorunlu = characteristic.is_mandatory,
                                IsVariant = (characteristic.type_id == 1 || characteristic.type_id == 60),
                                AllowCustom = characteristic.allow_new_value
                            };
                            omniID = characteristic.id.ToString();
                            eslestirmeler_Secenek44.OmniID = omniID;
                            eslestirmeler_Secenek44.DefaultDeger = "";
                            eslestirmeler_Secenek44.EslestirmeID = prms.ID;
                            // A characteristic without values is stored as free text.
                            eslestirmeler_Secenek44.OmniFieldAttributeType = (characteristic.values == null || characteristic.values.Count == 0 ? OmniFieldAttributeType.Text : OmniFieldAttributeType.Value);
                            Eslestirmeler_Secenek eslestirmeler_Secenek45 = eslestirmeler_Secenek44;
                            // A null values list leaves DegerlerList null, which the save loop
                            // skips. An empty list gives the Text type and no value rows.
                            if (characteristic.values != null)
                            {
                                eslestirmeler_Secenek45.DegerlerList = new List<Eslestirmeler_Deger>();
                                foreach (string value in characteristic.values)
                                {
                                    // Each value string is both the display text and the key, as
                                    // in the value refresh.
                                    Eslestirmeler_Deger eslestirmeler_Deger3 = new Eslestirmeler_Deger()
                                    {
                                        DegerID = 0,
                                        SecenekID = eslestirmeler_Secenek45.SecenekID,
                                        CalderelDegerAdi = "",
                                        OmniTanim = value,
                                        CalderelAlanTipi = CalderelAlanTipleri.Varsayilan,
                                        CalderelID = 0,
                                        OmniID = value
                                    };
                                    eslestirmeler_Secenek45.DegerlerList.Add(eslestirmeler_Deger3);
                                }
                            }
                            eslestirmeler_Seceneks.Add(eslestirmeler_Secenek45);
                            list.Add(eslestirmeler_Secenek45.OmniID);
                        }
                    }
                }
            }
            else if (prms.Tip == EntegrasyonTipi.LCWaikiki)
            {
                LcWaikiki lCWaikiki = new LcWaikiki();
                string omniKategori6 = prms.OmniKategori.ToString();
                List<LcWaikiki.CategoryAttribute> categoryAttributes7 = lCWaikiki.GetCategoryAttributes(omniKategori6, "");
                // Attribute values for the whole category are loaded once and looked up for each
                // attribute below.
                List<LcWaikiki.AttributeValues> categoryAttributeValues = lCWaikiki.GetCategoryAttributeValues(prms.OmniKategori.ToString());
                // The main colour and global size lists are loaded once for the synthetic options
                // built after the category attributes.
                List<LcWaikiki.GetMainColor> attributeMainColor = lCWaikiki.GetAttributeMainColor();
                List<LcWaikiki.GetSize> attributeSize = lCWaikiki.GetAttributeSize();
                // The size list is narrowed to the entry for this category before the options are
                // built.
                LcWaikiki.GetCategorySize.Datum datum1 = lCWaikiki.GetCategorySizeList().data.Where<LcWaikiki.GetCategorySize.Datum>((LcWaikiki.GetCategorySize.Datum x) => x.categoryId == Convert.ToInt32(omniKategori6)).FirstOrDefault<LcWaikiki.GetCategorySize.Datum>();
                if (categoryAttributes7 != null)
                {
                    if (categoryAttributes7.Count > 0)
                    {
                        foreach (LcWaikiki.CategoryAttribute categoryAttribute6 in categoryAttributes7)
                        {
                            // The option name comes from the first localized value of the matching
                            // attribute-values entry, not from the category attribute itself.
                            LcWaikiki.AttributeValues attributeValue1 = categoryAttributeValues.Where<LcWaikiki.AttributeValues>((LcWaikiki.AttributeValues x) => x.attributeId == categoryAttribute6.attributeId).FirstOrDefault<LcWaikiki.AttributeValues>();
                            // Attributes with no matching attribute-values entry are skipped.
                            if (attributeValue1 == null)
                            {
                                continue;
                            }
                            string varsayilanDeger = "";
                            if (prms.Ozellikler != null)
                            {
                                // The default is matched against the localized name, the same text
                                // that becomes OmniTanim.
                                OzellikDeger ozellikDeger13 = prms.Ozellikler.FirstOrDefault<OzellikDeger>((OzellikDeger x) => x.Ozellik.Trim().ToUpper() == attributeValue1.values[0].value.Trim().ToUpper());
                                if (ozellikDeger13 != null)
                                {
                                    varsayilanDeger = ozellikDeger13.Deger;
                                }
                                if (varsayilanDeger == "-1" || varsayilanDeger == "Lütfen Seçim Yapınız")
                                {
                                    varsayilanDeger = "";
                                }
                            }
                            Eslestirmeler_Secenek eslestirmeler_Secenek46 = new Eslestirmeler_Secenek()
                            {
                                OmniTanim = attributeValue1.values[0].value.ToString(),
                                PlatformTipi = 32,
                                CalderelAlanTipi = CalderelAlanTipleri.Varsayilan,
                                CalderelID = 0
                            };
                            eslestirmeler_Secenek46.CalderelKategoriID = prms.CalderelKategoriID;
                            eslestirmeler_Secenek46.Zorunlu = categoryAttribute6.required;
                            // LC Waikiki category attributes are stored as non-variant value
                            // lists. The value refresh fetches their values by attributeId.
                            eslestirmeler_Secenek46.IsVariant = false;
                            eslestirmeler_Secenek46.AllowCustom = categoryAttribute6.allowCustom;
                            omniID = categoryAttribute6.attributeId.ToString();
                            eslestirmeler_Secenek46.OmniID = omniID;
                            eslestirmeler_Secenek46.DefaultDeger = varsayilanDeger;
                            eslestirmeler_Secenek46.EslestirmeID = prms.ID;
                            Eslestirmeler_Secenek eslestirmeler_Secenek47 = eslestirmeler_Secenek46;
                            eslestirmeler_Secenek47.OmniFieldAttributeType = OmniFieldAttributeType.Value;
                            Eslestirmeler_Secenek eslestirmeler_Secenek48 = eslestirmeler_Secenek47;
                            eslestirmeler_Seceneks.Add(eslestirmeler_Secenek48);
                            list.Add(eslestirmeler_Secenek48.OmniID);
                        }
                    }
                }
                if (attributeMainColor != null)
                {
                    if (attributeMainColor.Count > 0)
                    {
                        // A synthetic colour option "mainColor" is added only when the main colour
                        // list is non-empty.
                        Eslestirmeler_Secenek eslestirmeler_Secenek49 = new Eslestirmeler_Secenek()
                        {
                            OmniTanim = "Renk",
                            PlatformTipi = 32,
                            CalderelAlanTipi = CalderelAlanTipleri.Varsayilan,
                            CalderelID = 0,
                            CalderelKategoriID = prms.CalderelKategoriID,
                            Zorunlu = true,
                            IsVariant = false,
                            AllowCustom = true,
                            OmniID = "mainColor",
                            DefaultDeger = "",
                            EslestirmeID = prms.ID,
                            OmniFieldAttributeType = OmniFieldAttributeType.Value
                        };
                        // Each main colour becomes a value of the "mainColor" option, keyed by
                        // mainColorCode.
                        eslestirmeler_Secenek49.DegerlerList = new List<Eslestirmeler_Deger>();
                        foreach (LcWaikiki.GetMainColor getMainColor in attributeMainColor)
                        {
                            // SecenekID is set from mainColorCode converted to Int32, so a
                            // non-numeric code throws here. The save loop later replaces it with
                            // the option's own ID.
                            Eslestirmeler_Deger eslestirmeler_Deger4 = new Eslestirmeler_Deger()
                            {
                                DegerID = 0,
                                SecenekID = Convert.ToInt32(getMainColor.mainColorCode),
                                CalderelDegerAdi = "",
                                OmniTanim = getMainColor.values[0].value,
                                CalderelAlanTipi = CalderelAlanTipleri.Varsayilan,
                                CalderelID = 0,
                                OmniID = getMainColor.mainColorCode
                            };
                            eslestirmeler_Secenek49.DegerlerList.Add(eslestirmeler_Deger4);
                        }
                        eslestirmeler_Seceneks.Add(eslestirmeler_Secenek49);
                        list.Add(eslestirmeler_Secenek49.OmniID);
                    }
                }
                // A synthetic size option "size" is added only when this category has sizes
                // assigned.
                if (datum1 != null)
                {
                    if (datum1.sizes.Count > 0)
                    {
                        // The synthetic size option is named "beden" but keyed "size".
                        // omniDegerleriGuncelle checks for "size".
                        Eslestirmeler_Secenek eslestirmeler_Secenek50 = new Eslestirmeler_Secenek()
                        {
                            OmniTanim = "beden",
                            PlatformTipi = 32,
                            CalderelAlanTipi = CalderelAlanTipleri.Varsayilan,
                            CalderelID = 0,
                            CalderelKategoriID = prms.CalderelKategoriID,
                            Zorunlu = true,
                            IsVariant = false,
                            AllowCustom = true,
                            OmniID = "size",
                            DefaultDeger = "",
                            EslestirmeID = prms.ID,
                            OmniFieldAttributeType = OmniFieldAttributeType.Value
                        };
                        eslestirmeler_Secenek50.DegerlerList = new List<Eslestirmeler_Deger>();
                        foreach (LcWaikiki.GetCategorySize.Size size in datum1.sizes)
                        {
                            LcWaikiki.GetSize getSize = attributeSize.Where<LcWaikiki.GetSize>((LcWaikiki.GetSize c) => c.sizeId == size.sizeId).FirstOrDefault<LcWaikiki.GetSize>();
                            // Sizes missing from the global size list are skipped.
                            if (getSize == null)
                            {
                                continue;
                            }
                            Eslestirmeler_Deger eslestirmeler_Deger5 = new Eslestirmeler_Deger()
                            {
                                DegerID = 0
                            };
                            // SecenekID is set to the sizeId and is replaced with the option's own
                            // ID at save time.
                            eslestirmeler_Deger5.SecenekID = size.sizeId;
                            eslestirmeler_Deger5.CalderelDegerAdi = "";
                            eslestirmeler_Deger5.OmniTanim = getSize.values[0].value;
                            eslestirmeler_Deger5.CalderelAlanTipi = CalderelAlanTipleri.Varsayilan;
                            eslestirmeler_Deger5.CalderelID = 0;
                            omniID = getSize.sizeId.ToString();
                            eslestirmeler_Deger5.OmniID = omniID;
                            Eslestirmeler_Deger eslestirmeler_Deger6 = eslestirmeler_Deger5;
                            eslestirmeler_Secenek50.DegerlerList.Add(eslestirmeler_Deger6);
                        }
                        eslestirmeler_Seceneks.Add(eslestirmeler_Secenek50);
                        list.Add(eslestirmeler_Secenek50.OmniID);
                    }
                }
            }
            else if (prms.Tip == EntegrasyonTipi.TrendyolIhracat)
            {
                TrendyolIhracatMerkezi trendyolIhracatMerkezi = new TrendyolIhracatMerkezi();
                LookUp originLookUp = trendyolIhracatMerkezi.GetOrigins();
                // Both lookups are requested before any option is built. Each result's items
                // become the values of one synthetic option.
                LookUp compositionLookUp = trendyolIhracatMerkezi.GetCompositions();
                // The export centre has no category attributes. Only the two fixed options are
                // created, each with its full lookup list attached.
                Eslestirmeler_Secenek eslestirmeler_Secenek51 = new Eslestirmeler_Secenek()
                {
                    OmniTanim = "OrginDescription",
                    PlatformTipi = 36,
                    CalderelAlanTipi = CalderelAlanTipleri.Varsayilan,
                    CalderelID = 0,
                    CalderelKategoriID = prms.CalderelKategoriID,
                    Zorunlu = true,
                    IsVariant = false,
                    AllowCustom = false,
                    OmniID = "OrginDescription",
                    DefaultDeger = "",
                    EslestirmeID = prms.ID,
                    OmniFieldAttributeType = OmniFieldAttributeType.OrginDescription
                };
                // Unlike OrginDescription, Composition allows custom input. Both options use the
                // OrginDescription field type.
                Eslestirmeler_Secenek eslestirmeler_Secenek52 = new Eslestirmeler_Secenek()
                {
                    OmniTanim = "Composition",
                    PlatformTipi = 36,
                    CalderelAlanTipi = CalderelAlanTipleri.Varsayilan,
                    CalderelID = 0,
                    CalderelKategoriID = prms.CalderelKategoriID,
                    Zorunlu = true,
                    IsVariant = false,
                    AllowCustom = true,
                    OmniID = "Composition",
                    DefaultDeger = "",
                    EslestirmeID = prms.ID,
                    OmniFieldAttributeType = OmniFieldAttributeType.OrginDescription
                };
                eslestirmeler_Secenek51.DegerlerList = new List<Eslestirmeler_Deger>();
                // Each origin name is both the display text and the key of a value.
                foreach (LookUp.Item item11 in originLookUp.items)
                {
                    Eslestirmeler_Deger eslestirmeler_Deger7 = new Eslestirmeler_Deger()
                    {
                        DegerID = 0,
                        SecenekID = eslestirmeler_Secenek51.SecenekID,
                        CalderelDegerAdi = "",
                        OmniTanim = item11.name,
                        CalderelAlanTipi = CalderelAlanTipleri.Varsayilan,
                        CalderelID = 0,
                        OmniID = item11.name
                    };
                    eslestirmeler_Secenek51.DegerlerList.Add(eslestirmeler_Deger7);
                }
                eslestirmeler_Seceneks.Add(eslestirmeler_Secenek51);
                list.Add(eslestirmeler_Secenek51.OmniID);
                eslestirmeler_Secenek52.DegerlerList = new List<Eslestirmeler_Deger>();
                // Each composition name becomes a value of the Composition option. Its SecenekID
                // is replaced at save time.
                foreach (LookUp.Item item12 in compositionLookUp.items)
                {
                    Eslestirmeler_Deger eslestirmeler_Deger8 = new Eslestirmeler_Deger()
                    {
                        DegerID = 0,
                        SecenekID = eslestirmeler_Secenek51.SecenekID,
                        CalderelDegerAdi = "",
                        OmniTanim = item12.name,
                        CalderelAlanTipi = CalderelAlanTipleri.Varsayilan,
                        CalderelID = 0,
                        OmniID = item12.name
                    };
                    eslestirmeler_Secenek52.DegerlerList.Add(eslestirmeler_Deger8);
                }
                eslestirmeler_Seceneks.Add(eslestirmeler_Secenek52);
                // Both options are always added, so this branch always reaches the save step, and
                // the delete keeps only these two IDs for the category.
                list.Add(eslestirmeler_Secenek52.OmniID);
            }
            else if (prms.Tip == EntegrasyonTipi.Idefix)
            {
                Idefix idefix = new Idefix();
                string omniKategori7 = prms.OmniKategori.ToString();
                // The category is passed as text. A null model, null attribute list or empty list
                // adds no options.
                CategoryAttributeModel categoryAttributes8 = idefix.GetCategoryAttributes(omniKategori7);
                if (categoryAttributes8 != null && categoryAttributes8.categoryAttributes != null && categoryAttributes8.categoryAttributes.Count > 0)
                {
                    foreach (CategoryAttribute categoryAttribute7 in categoryAttributes8.categoryAttributes)
                    {
                        // The title becomes OmniTanim, which is what omniDegerleriGuncelle matches
                        // for Idefix, while the attributeId is the OmniID.
                        Eslestirmeler_Secenek eslestirmeler_Secenek53 = new Eslestirmeler_Secenek()
                        {
                            OmniTanim = categoryAttribute7.attributeTitle,
                            PlatformTipi = 37,
                            CalderelAlanTipi = CalderelAlanTipleri.Varsayilan,
                            CalderelID = 0,
                            CalderelKategoriID = prms.CalderelKategoriID,
                            Zorunlu = categoryAttribute7.required,
                            IsVariant = categoryAttribute7.isVariant,
                            AllowCustom = categoryAttribute7.allowCustom,
                            OmniID = categoryAttribute7.attributeId.ToString(),
                            DefaultDeger = string.Empty,
                            EslestirmeID = prms.ID,
                            OmniFieldAttributeType = OmniFieldAttributeType.Value
                        };
                        // Values are attached to every attribute, so they are saved with the
                        // options in this pass.
                        eslestirmeler_Secenek53.DegerlerList = new List<Eslestirmeler_Deger>();
                        foreach (AttributeValue attributeValue2 in categoryAttribute7.attributeValues)
                        {
                            Eslestirmeler_Deger eslestirmeler_Deger9 = new Eslestirmeler_Deger()
                            {
                                DegerID = 0,
                                SecenekID = eslestirmeler_Secenek53.SecenekID,
                                CalderelDegerAdi = "",
                                OmniTanim = attributeValue2.name,
                                CalderelAlanTipi = CalderelAlanTipleri.Varsayilan,
                                CalderelID = 0,
                                OmniID = attributeValue2.id.ToString()
                            };
                            eslestirmeler_Secenek53.DegerlerList.Add(eslestirmeler_Deger9);
                        }
                        eslestirmeler_Seceneks.Add(eslestirmeler_Secenek53);
                        list.Add(eslestirmeler_Secenek53.OmniID);
                    }
                }
            }
            // Nothing is written when no option was built, so a failed or empty fetch keeps the
            // stored options.
            if (list.Count > 0 && eslestirmeler_Seceneks.Count > 0)
            {
                // Options are written first. The value rows below need the SecenekID each option
                // holds after this call.
                DBLocal.EslestirmeSecenek_Upsert(eslestirmeler_Seceneks);
                // Runs after the upsert. It deletes stored options of this marketplace and
                // category whose OmniID is not in list.
                DBLocal.EslestirmeSecenekDelete(prms.Tip, prms.CalderelKategoriID, list);
                // Collects the value rows of every option that qualifies, so they can be written
                // in a single call.
                List<Eslestirmeler_Deger> eslestirmeler_Degers = new List<Eslestirmeler_Deger>();
                // Options are visited in the order they were built, and their values are appended
                // in that order.
                foreach (Eslestirmeler_Secenek eslestirmeler_Secenek54 in eslestirmeler_Seceneks)
                {
                    if (eslestirmeler_Secenek54.DegerlerList == null)
                    {
                        continue;
                    }
                    // Options without values, and options that do not have a positive SecenekID at
                    // this point, contribute no value rows.
                    if (eslestirmeler_Secenek54.DegerlerList.Count <= 0)
                    {
                        continue;
                    }
                    // The check relies on SecenekID being positive once EslestirmeSecenek_Upsert
                    // has returned. An option whose SecenekID is still zero or negative adds no
                    // value rows.
                    if (eslestirmeler_Secenek54.SecenekID <= 0)
                    {
                        continue;
                    }
                    // Every value is reassigned to the stored option's SecenekID, replacing
                    // whatever ID it was built with, so the rows attach to the saved option.
                    eslestirmeler_Secenek54.DegerlerList.ForEach((Eslestirmeler_Deger c) => c.SecenekID = eslestirmeler_Secenek54.SecenekID);
                    // The reassigned rows are appended to the combined list passed to the single
                    // upsert below.
                    eslestirmeler_Degers.AddRange(eslestirmeler_Secenek54.DegerlerList);
                }
                // When no option carried qualifying values, the options are still saved but no
                // value rows are written.
                if (eslestirmeler_Degers.Count > 0)
                {
                    // All collected values are saved in one call with true, unlike the per-option
                    // refresh, which passes false.
                    DBLocal.EslestirmeDeger_Upsert(eslestirmeler_Degers, true);
                }
            }
        }
    }
}
