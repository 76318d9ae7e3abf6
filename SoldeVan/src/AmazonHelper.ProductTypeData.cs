/*
 * Builds the category-specific product-type object for one listing from the MarketPlace.Amazon
 * types. The colour values (renk, renk1) and size values (beden, beden1) are looked up once at the
 * top and shared by every category block. One block is then picked by an exact match on
 * productDefinitions.MainCategoryName. That block creates the root object, picks a sub-category
 * item by SubCategoryName, and may attach variation data, with the theme taken from the colour and
 * size flags and the parentage from Varyant.ID. Most blocks also write Brand and a random
 * MfrPartNumber onto the by-ref description. The result is returned as object, or null when
 * nothing matched.
 */
using static SoldeVan.AmazonClasses;
using System;
using System.Linq;
using SoldeVan.BL;
using static SoldeVan.BL.Statik;
using MarketPlace.Amazon;
using MarketPlace.Model;

namespace SoldeVan.BL;
using A = MarketPlace.Amazon;

public partial class AmazonHelper
{
    /// <summary>
    /// Returns the root object of whichever category block ran, typed as object, so the caller must
    /// know or test the concrete type. It returns null when productDefinitions is null, when
    /// MainCategoryName is null or empty, or when no block's name matches. It also mutates prdesc
    /// (Brand, MfrPartNumber) and reassigns the uretimYeri parameter in some blocks. Exceptions
    /// from Enum.Parse or from dereferencing Kart and Varyant are not caught here and reach the
    /// caller.
    /// </summary>
    public object GetProductTypeData(ref MarketPlace.Amazon.ProductDescriptionData prdesc, bool AnaUrunMu, bool varyasyonlu, bool ozellikli, EslestirmeAraclari eslestirmeAraclari, AmazonClasses.ProductDefinitions productDefinitions, string uretimYeri)
    {

        // Stays null unless a category block assigns its root object at the end. That null is the
        // "no match" result the caller sees.
        object productTypeData = null;
        // These two flags are true only when a value came from the three-step lookup below
        // (Varyant, then OzellikAl, then Text). A value found by the later fallback lookup sets
        // hasRenk1 or hasBeden1 instead.
        bool hasRenk, hasBeden;

        // If Varyant is null, the lifted comparison null == 0 is false, so ozellikli1 takes the
        // ozellikli argument. If Varyant.ID is 0, the row is treated as the parent and ozellikli1
        // is true whatever was passed in.
        bool ozellikli1 = eslestirmeAraclari.Varyant?.ID == 0 || ozellikli;

        // The first attempt reads keys 2139 and 2150 as variant values within the matching
        // VaryantGruplari group. Its results become the primary renk and beden used for variation
        // data.
        string renk = NullSafeGetStringValue(eslestirmeAraclari, "2139", CalderelAlanTipleri.Varyant, VaryantGruplari.Renk);
        string beden = NullSafeGetStringValue(eslestirmeAraclari, "2150", CalderelAlanTipleri.Varyant, VaryantGruplari.Beden);

        // The fallbacks run in a fixed order, and each step runs only while the value is still
        // null or empty. Varyant is tried first, then OzellikAl, then Text, all under the same key
        // with the group set to Bos.
        if (string.IsNullOrEmpty(renk))
        {
            renk = NullSafeGetStringValue(eslestirmeAraclari, "2139", CalderelAlanTipleri.OzellikAl, VaryantGruplari.Bos);
            if (string.IsNullOrEmpty(renk))
                renk = NullSafeGetStringValue(eslestirmeAraclari, "2139", CalderelAlanTipleri.Text, VaryantGruplari.Bos);
        }

        // This is the same three-step fallback for beden under key 2150. A size found at any step
        // makes hasBeden true and can switch on variation data in every category block.
        if (string.IsNullOrEmpty(beden))
        {
            beden = NullSafeGetStringValue(eslestirmeAraclari, "2150", CalderelAlanTipleri.OzellikAl, VaryantGruplari.Bos);
            if (string.IsNullOrEmpty(beden))
                beden = NullSafeGetStringValue(eslestirmeAraclari, "2150", CalderelAlanTipleri.Text, VaryantGruplari.Bos);
        }

        // From here on, hasRenk and hasBeden decide whether variation data is built. They also
        // decide whether colour and size are written as variant values rather than as plain
        // attributes.
        hasRenk = !string.IsNullOrEmpty(renk);
        hasBeden = !string.IsNullOrEmpty(beden);

        // A second-chance lookup uses GetStringValue of the group as the key, read as Text. When
        // hasRenk is already true, renk1 simply equals renk. So hasRenk1 is true whenever hasRenk
        // is true, and can also be true on its own.
        string renk1 = hasRenk ? renk : NullSafeGetStringValue(eslestirmeAraclari, GetStringValue(VaryantGruplari.Renk), CalderelAlanTipleri.Text, VaryantGruplari.Renk);
        // This mirrors renk1 for size. beden1 equals beden when hasBeden is true. Otherwise it
        // holds the Text lookup under the key derived from VaryantGruplari.Beden, and it may be
        // empty.
        string beden1 = hasBeden ? beden : NullSafeGetStringValue(eslestirmeAraclari, GetStringValue(VaryantGruplari.Beden), CalderelAlanTipleri.Text, VaryantGruplari.Beden);

        bool hasRenk1, hasBeden1;
        // Example: no variant colour but a Text colour found by the second lookup gives hasRenk
        // false and hasRenk1 true. Several blocks then write that colour only as a plain attribute
        // or colour map.
        hasRenk1 = !string.IsNullOrEmpty(renk1);
        hasBeden1 = !string.IsNullOrEmpty(beden1);


        // The colour map is computed once from renk, or from renk1 when only the fallback colour
        // exists. With neither, it is the name of ColorMap.Unknown. Clothing, Outdoors, Toys and
        // PetSupplies reuse this string; other blocks call GetColorMap themselves.
        string colorMap = (hasRenk || hasRenk1) ? GetColorMapEnum(hasRenk ? renk : renk1).ToString() : ColorMap.Unknown.ToString();
        string sizeMap = SizeMapType.INT.ToString();

        // val is a scratch variable reused by every optional field lookup below. Each read
        // overwrites it before it is tested, so a value never leaks from one field into the next.
        string val = "";

        // Any found colour or size forces ozellikli1 to true. As a result, the recurring guard
        // "ozellikli1 && (hasRenk || hasBeden)" is equivalent to "hasRenk || hasBeden". Only bare
        // ozellikli1 checks, as in Printer and Scanner, still depend on the argument or on
        // Varyant.ID.
        if (hasRenk || hasBeden)
        {
            ozellikli1 = true;
        }

        // A null productDefinitions skips every block, and the method returns null without
        // touching prdesc.
        if (productDefinitions != null)
        {
            #region giyim
            // Every category below is a separate if that compares with string.Equals, which is
            // ordinal and case-sensitive. Because the names are distinct, at most one block runs
            // per call. A name such as "clothing" in lower case matches nothing and yields null.
            if (!string.IsNullOrEmpty(productDefinitions.MainCategoryName))
            {

                // The Clothing block fills ClassificationData and VariationData from the shared
                // colour and size values and from many optional Text fields. Later assignments
                // override earlier defaults, so the order of the steps matters.
                if (productDefinitions.MainCategoryName.Equals("Clothing"))
                {
                    A.Clothing urunTipi = new A.Clothing();

                    urunTipi.ClassificationData = new A.ClothingClassificationData();
                    prdesc.Brand = eslestirmeAraclari.Kart.Marka;
                    // Guid.ToString() gives a hyphenated 36-character form. Removing the hyphens
                    // leaves 32 hex characters, and the first 5 are kept; for example
                    // "9c1f3a07-..." becomes "9c1f3". Every call draws a new Guid, so resending
                    // the same product yields a different part number.
                    prdesc.MfrPartNumber = Guid.NewGuid().ToString().Replace("-", "").Trim().Substring(0, 5);



                    urunTipi.ClassificationData = new A.ClothingClassificationData();
                    // Enum.Parse is case-sensitive here and throws ArgumentException when
                    // SubCategoryName is not a member name, or ArgumentNullException when it is
                    // null. No catch surrounds it, so a bad sub-category aborts the whole call.
                    urunTipi.ClassificationData.ClothingType = (A.ClothingClassificationDataClothingType)Enum.Parse(typeof(ClothingClassificationDataClothingType), productDefinitions.SubCategoryName);

                    // Variation data is built only when a primary colour or size exists. A product
                    // whose colour came only from the fallback lookup gets no VariationData and
                    // keeps the colour as a classification attribute.
                    if (ozellikli1 && (hasRenk || hasBeden))
                    {
                        urunTipi.VariationData = new A.ClothingVariationData();
                        // Parent rows (ID 0) get only the theme and parentage. Only child rows
                        // carry the actual Color, Size, ColorMap and SizeMap values.
                        if (eslestirmeAraclari.Varyant.ID > 0)
                        {
                            if (hasRenk)
                            {
                                urunTipi.VariationData.Color = renk;
                                urunTipi.ClassificationData.ColorMap = colorMap;
                            }

                            if (hasBeden)
                            {
                                urunTipi.VariationData.Size = beden;
                                // SizeMap receives the raw size text, not a mapped value. A size
                                // of "M" is written as both Size and SizeMap.
                                urunTipi.ClassificationData.SizeMap = beden;
                            }
                        }

                        // The theme follows the flags: both flags give SIZE_COLOR, colour only
                        // gives COLOR, and size only gives SIZE. Inside this guard at least one
                        // flag is true, so the final SIZE branch is never reached with neither.
                        urunTipi.VariationData.VariationTheme = hasRenk && hasBeden ? A.ClothingVariationDataVariationTheme.SIZE_COLOR : hasRenk ? A.ClothingVariationDataVariationTheme.COLOR : A.ClothingVariationDataVariationTheme.SIZE;
                        urunTipi.VariationData.VariationThemeSpecified = hasRenk || hasBeden;
                        // Varyant.ID 0 marks the parent listing and any other ID marks a child.
                        // Every block that sets Parentage uses this same rule.
                        urunTipi.VariationData.Parentage = eslestirmeAraclari.Varyant.ID == 0 ? ClothingVariationDataParentage.parent : ClothingVariationDataParentage.child;
                        urunTipi.VariationData.ParentageSpecified = hasRenk || hasBeden;
                    }

                    // A colour found only by the fallback lookup goes to ClassificationData.Color.
                    // No colour map is set for it on this path.
                    if (!hasRenk && hasRenk1)
                    {
                        urunTipi.ClassificationData.Color = renk1;
                    }
                    // Without a primary size, ClassificationData.Size gets beden1 when present and
                    // the literal "0" otherwise. Size is therefore always filled for non-variant
                    // clothing.
                    if (!hasBeden)
                    {
                        urunTipi.ClassificationData.Size = hasBeden1 ? beden1 : "0";
                    }


                    // The 2182 value becomes TargetGender. An empty value falls back to unisex.
                    // Any other text must exactly match an enum member name, or Enum.Parse throws
                    // and ends the call.
                    val = NullSafeGetStringValue(eslestirmeAraclari, "2182", CalderelAlanTipleri.Text, VaryantGruplari.Bos).ToString();
                    urunTipi.ClassificationData.TargetGender = string.IsNullOrEmpty(val) ?
                        A.ClothingClassificationDataTargetGender.unisex :
                        (A.ClothingClassificationDataTargetGender)Enum.Parse(typeof(A.ClothingClassificationDataTargetGender), val);

                    // Department, StyleKeywords and MaterialComposition default to the
                    // ClothingType name. The 2374 and 2415 reads further down overwrite
                    // MaterialComposition and Department when they hold a value, so those reads
                    // must stay after these defaults.
                    urunTipi.ClassificationData.Department = new string[] { urunTipi.ClassificationData.ClothingType.ToString() };
                    urunTipi.ClassificationData.StyleKeywords = new string[] { urunTipi.ClassificationData.ClothingType.ToString() };
                    urunTipi.ClassificationData.MaterialComposition = urunTipi.ClassificationData.ClothingType.ToString();

                    if (!string.IsNullOrEmpty(uretimYeri))
                    {
                        // The uretimYeri parameter is converted in place with GetCountryCode. Only
                        // one category block runs per call, so the conversion happens at most
                        // once.
                        uretimYeri = GetCountryCode(uretimYeri);
                        urunTipi.ClassificationData.CountryOfOrigin = uretimYeri;
                    }


                    // Each optional attribute from here on follows one pattern: read a Text field,
                    // and assign it only if it is non-empty. A missing field leaves the property
                    // as the new object had it, rather than setting an empty string.
                    val = NullSafeGetStringValue(eslestirmeAraclari, "2223", CalderelAlanTipleri.Text, VaryantGruplari.Bos);
                    if (!string.IsNullOrEmpty(val))
                    {
                        urunTipi.ClassificationData.OuterMaterial = val;
                    }

                    val = NullSafeGetStringValue(eslestirmeAraclari, "2262", CalderelAlanTipleri.Text, VaryantGruplari.Bos);
                    if (!string.IsNullOrEmpty(val))
                    {
                        urunTipi.ClassificationData.LeatherType = val;
                    }

                    val = NullSafeGetStringValue(eslestirmeAraclari, "2287", CalderelAlanTipleri.Text, VaryantGruplari.Bos);
                    if (!string.IsNullOrEmpty(val))
                    {
                        urunTipi.ClassificationData.Season = val;
                    }

                    val = NullSafeGetStringValue(eslestirmeAraclari, "2302", CalderelAlanTipleri.Text, VaryantGruplari.Bos);
                    if (!string.IsNullOrEmpty(val))
                    {
                        urunTipi.ClassificationData.InnerMaterial = val;
                    }

                    val = NullSafeGetStringValue(eslestirmeAraclari, "2341", CalderelAlanTipleri.Text, VaryantGruplari.Bos);
                    if (!string.IsNullOrEmpty(val))
                    {
                        // SpecialFeature is split on commas without trimming. "Waterproof,
                        // Breathable" becomes ["Waterproof", " Breathable"], with a leading space
                        // on the second entry.
                        urunTipi.ClassificationData.SpecialFeature = val.Split(',').ToArray();
                    }

                    val = NullSafeGetStringValue(eslestirmeAraclari, "2374", CalderelAlanTipleri.Text, VaryantGruplari.Bos);
                    if (!string.IsNullOrEmpty(val))
                    {
                        urunTipi.ClassificationData.MaterialComposition = val;
                    }

                    val = NullSafeGetStringValue(eslestirmeAraclari, "2415", CalderelAlanTipleri.Text, VaryantGruplari.Bos);
                    if (!string.IsNullOrEmpty(val))
                    {
                        // This overwrites the ClothingType default set earlier. "Men,Women"
                        // becomes two departments; a value with no comma becomes a single-element
                        // array.
                        urunTipi.ClassificationData.Department = val.Split(',').ToArray();
                    }

                    // Any non-empty value marks IsAdultProduct as specified. "true"/"1"
                    // (case-insensitive for the word) set it true, and "false"/"0" set it false.
                    // Any other text, such as "yes", leaves it specified with whatever value the
                    // new object held.
                    val = NullSafeGetStringValue(eslestirmeAraclari, "2446", CalderelAlanTipleri.Text, VaryantGruplari.Bos);
                    if (!string.IsNullOrEmpty(val))
                    {
                        urunTipi.ClassificationData.IsAdultProductSpecified = true;
                        if (val.ToLower() == "true" || val == "1")
                        {
                            urunTipi.ClassificationData.IsAdultProduct = true;
                        }
                        else if (val.ToLower() == "false" || val == "0")
                        {
                            urunTipi.ClassificationData.IsAdultProduct = false;
                        }
                    }
                    val = NullSafeGetStringValue(eslestirmeAraclari, "2502", CalderelAlanTipleri.Text, VaryantGruplari.Bos);
                    if (!string.IsNullOrEmpty(val))
                    {
                        // Unlike the special-feature and department fields, this value is not
                        // split. "Casual,Party" is sent as one entry.
                        urunTipi.ClassificationData.OccasionAndLifestyle = new string[1] { val };
                    }
                    val = NullSafeGetStringValue(eslestirmeAraclari, "2521", CalderelAlanTipleri.Text, VaryantGruplari.Bos);
                    if (!string.IsNullOrEmpty(val))
                    {
                        urunTipi.ClassificationData.StyleName = val;
                    }
                    val = NullSafeGetStringValue(eslestirmeAraclari, "2542", CalderelAlanTipleri.Text, VaryantGruplari.Bos);
                    if (!string.IsNullOrEmpty(val))
                    {
                        urunTipi.ClassificationData.MaterialType = val;
                    }
                    val = NullSafeGetStringValue(eslestirmeAraclari, "2563", CalderelAlanTipleri.Text, VaryantGruplari.Bos);
                    if (!string.IsNullOrEmpty(val))
                    {
                        urunTipi.ClassificationData.FrameMaterialType = val;
                    }
                    val = NullSafeGetStringValue(eslestirmeAraclari, "2598", CalderelAlanTipleri.Text, VaryantGruplari.Bos);
                    if (!string.IsNullOrEmpty(val))
                    {
                        urunTipi.ClassificationData.LensMaterialType = val;
                    }
                    val = NullSafeGetStringValue(eslestirmeAraclari, "2631", CalderelAlanTipleri.Text, VaryantGruplari.Bos);
                    if (!string.IsNullOrEmpty(val))
                    {
                        urunTipi.ClassificationData.PolarizationType = val;
                    }
                    // ItemLengthDescription is set on the Clothing root rather than on
                    // ClassificationData, unlike the attributes above it.
                    val = NullSafeGetStringValue(eslestirmeAraclari, "2664", CalderelAlanTipleri.Text, VaryantGruplari.Bos);
                    if (!string.IsNullOrEmpty(val))
                    {
                        urunTipi.ItemLengthDescription = val;
                    }


                    // The value is expected as "<number> <unit>". "75 centimeter" splits into
                    // ["75", "centimeter"] and gives 75 CM. "3 inches" gives IN and "500
                    // millimeter" gives MM. A single token such as "75" sets nothing.
                    val = NullSafeGetStringValue(eslestirmeAraclari, "2711", CalderelAlanTipleri.Text, VaryantGruplari.Bos);
                    if (!string.IsNullOrEmpty(val))
                    {
                        string[] bralenght;

                        bralenght = val.Split(' ');
                        if (bralenght.Length > 1)
                        {
                            // Convert.ToDecimal follows the current culture. A failed parse, such
                            // as "abc centimeter", is swallowed by the empty catch and leaves
                            // BraBandSize unset. An unknown unit like "cm", or a double space that
                            // makes the second token empty, reaches the default case and gives 0
                            // CM.
                            try
                            {
                                decimal dec = Convert.ToDecimal(bralenght[0].Trim());
                                switch (bralenght[1].ToLower())
                                {
                                    case "centimeter":
                                        urunTipi.ClassificationData.BraBandSize = new MarketPlace.Amazon.LengthDimension() { Value = dec, unitOfMeasure = LengthUnitOfMeasure.CM };
                                        break;
                                    case "inches":
                                        urunTipi.ClassificationData.BraBandSize = new MarketPlace.Amazon.LengthDimension() { Value = dec, unitOfMeasure = LengthUnitOfMeasure.IN };
                                        break;
                                    case "millimeter":
                                        urunTipi.ClassificationData.BraBandSize = new MarketPlace.Amazon.LengthDimension() { Value = dec, unitOfMeasure = LengthUnitOfMeasure.MM };
                                        break;
                                    default:
                                        urunTipi.ClassificationData.BraBandSize = new MarketPlace.Amazon.LengthDimension() { Value = 0, unitOfMeasure = LengthUnitOfMeasure.CM };
                                        break;
                                }
                            }
                            catch { }
                        }
                    }

                    // The Clothing object becomes the result. No later block can match the same
                    // MainCategoryName, so it is not replaced.
                    productTypeData = urunTipi;
                }
                #endregion giyim
                #region AutoAccessory
                // The AutoAccessory block chooses ProductType.Item from the sub-category name and
                // sets nothing else on it. An unlisted name leaves Item null while the root is
                // still returned.
                if (productDefinitions.MainCategoryName.Equals("AutoAccessory"))
                {
                    prdesc.Brand = eslestirmeAraclari.Kart.Marka;
                    prdesc.MfrPartNumber = Guid.NewGuid().ToString().Replace("-", "").Trim().Substring(0, 5);
                    A.AutoAccessory autoaccessory = new A.AutoAccessory();
                    A.Monitor monitor = new A.Monitor();
                    autoaccessory.ProductType = new AutoAccessoryProductType();
                    // These checks are independent ifs rather than an else-if chain. Each compares
                    // against one exact name, so at most one item type is assigned.
                    if (productDefinitions.SubCategoryName.Equals("AutoAccessoryMisc"))
                    {
                        autoaccessory.ProductType.Item = new AutoAccessoryMisc();
                    }
                    if (productDefinitions.SubCategoryName.Equals("Autobattery"))
                    {
                        autoaccessory.ProductType.Item = new Autobattery();
                    }
                    if (productDefinitions.SubCategoryName.Equals("Autochemical"))
                    {
                        autoaccessory.ProductType.Item = new Autochemical();
                    }
                    if (productDefinitions.SubCategoryName.Equals("Autooil"))
                    {
                        autoaccessory.ProductType.Item = new Autooil();
                    }
                    if (productDefinitions.SubCategoryName.Equals("AutoPart"))
                    {
                        autoaccessory.ProductType.Item = new AutoPart();
                    }
                    if (productDefinitions.SubCategoryName.Equals("Ridinggloves"))
                    {
                        autoaccessory.ProductType.Item = new Ridinggloves();
                    }
                    if (productDefinitions.SubCategoryName.Equals("Helmet"))
                    {
                        autoaccessory.ProductType.Item = new Helmet();
                    }
                    if (productDefinitions.SubCategoryName.Equals("Ridingboots"))
                    {
                        autoaccessory.ProductType.Item = new Ridingboots();
                    }
                    if (productDefinitions.SubCategoryName.Equals("CleaningOrRepairKit"))
                    {
                        autoaccessory.ProductType.Item = new CleaningOrRepairKit();
                    }
                    productTypeData = autoaccessory;
                }
                #endregion AutoAccessory
                #region Baby
                // The Baby block fills a BabyProducts item: country of origin, colour and size
                // values, and variation data. Colour and size are re-read through GetVaryantDeger
                // rather than taken from renk and beden.
                if (productDefinitions.MainCategoryName.Equals("Baby"))
                {
                    prdesc.Brand = eslestirmeAraclari.Kart.Marka;
                    prdesc.MfrPartNumber = Guid.NewGuid().ToString().Replace("-", "").Trim().Substring(0, 5);
                    A.Baby arac = new A.Baby();
                    A.BabyProducts productypeData = new A.BabyProducts();

                    if (!string.IsNullOrEmpty(uretimYeri))
                    {
                        uretimYeri = GetCountryCode(uretimYeri);
                        productypeData.CountryOfOrigin = uretimYeri;
                    }

                    if (ozellikli1 && (hasRenk || hasBeden))
                    {
                        // The theme is built in steps: COLOR by default, SIZE if a size exists,
                        // and SIZE_COLOR when both exist. For example, colour only stays COLOR and
                        // size only ends as SIZE. Here the theme is stored as a string via
                        // ToString().
                        A.BabyProductsVariationDataVariationTheme variationTheme = A.BabyProductsVariationDataVariationTheme.COLOR;
                        if (hasBeden)
                        {
                            variationTheme = A.BabyProductsVariationDataVariationTheme.SIZE;
                        }
                        if (hasBeden && hasRenk)
                        {
                            variationTheme = A.BabyProductsVariationDataVariationTheme.SIZE_COLOR;
                        }

                        if (hasRenk)
                        {
                            // The colour name comes from GetVaryantDeger, which may differ from
                            // renk when renk was found by the OzellikAl or Text fallback. ColorMap
                            // is then derived from that name.
                            productypeData.ColorName = GetVaryantDeger(VaryantGruplari.Renk, eslestirmeAraclari).Value;
                            productypeData.ColorMap = GetColorMap(productypeData.ColorName);
                        }
                        if (hasBeden)
                        {
                            productypeData.SizeName = GetVaryantDeger(VaryantGruplari.Beden, eslestirmeAraclari).Value;
                            productypeData.SizeMap = GetSizeMap(productypeData.SizeName);
                        }

                        if (hasBeden || hasRenk)
                        {
                            // Parentage follows the shared rule (ID 0 is parent), and the theme
                            // string is marked as specified. This is created only inside the
                            // variation guard, so non-variant baby items have no VariationData.
                            productypeData.VariationData = new A.BabyProductsVariationData()
                            {
                                Parentage = eslestirmeAraclari.Varyant.ID == 0 ? A.BabyProductsVariationDataParentage.parent : A.BabyProductsVariationDataParentage.child,
                                VariationTheme = variationTheme.ToString(),
                                VariationThemeSpecified = true
                            };
                        }
                    }
                    // The BabyProducts item is wrapped in a BabyProductType, and the Baby root is
                    // returned.
                    arac.ProductType = new A.BabyProductType()
                    {
                        Item = productypeData
                    };
                    productTypeData = arac;

                }

                #endregion Baby
                #region Beauty
                // The Beauty block always produces a BeautyMisc item. It carries TargetGender and
                // a fixed unit count, plus variation data when a primary colour or size exists.
                if (productDefinitions.MainCategoryName.Equals("Beauty"))
                {
                    prdesc.MfrPartNumber = Guid.NewGuid().ToString().Replace("-", "").Trim().Substring(0, 5);
                    prdesc.Brand = eslestirmeAraclari.Kart.Marka;
                    Beauty arac = new Beauty();
                    BeautyMisc productypeData = new BeautyMisc();
                    if (ozellikli1 && (hasRenk || hasBeden))
                    {
                        productypeData.VariationData = new BeautyMiscVariationData();

                        if (hasRenk)
                        {
                            // Colour and size values are re-read through GetVaryantDeger and are
                            // written for parent and child rows alike, unlike Clothing, which
                            // writes them only on children.
                            productypeData.VariationData.Color = GetVaryantDeger(VaryantGruplari.Renk, eslestirmeAraclari).Value;
                        }
                        if (hasBeden)
                        {
                            productypeData.VariationData.Size = GetVaryantDeger(VaryantGruplari.Beden, eslestirmeAraclari).Value;
                        }

                        // This enum orders its members as COLOR_SIZE, whereas Clothing and Sports
                        // use SIZE_COLOR. Both flags give COLOR_SIZE, colour only gives COLOR, and
                        // size only gives SIZE.
                        productypeData.VariationData.VariationTheme = hasRenk && hasBeden ? A.BeautyMiscVariationDataVariationTheme.COLOR_SIZE : hasRenk ? A.BeautyMiscVariationDataVariationTheme.COLOR : A.BeautyMiscVariationDataVariationTheme.SIZE;
                        productypeData.VariationData.VariationThemeSpecified = true;
                        productypeData.VariationData.Parentage = eslestirmeAraclari.Varyant.ID == 0 ? A.BeautyMiscVariationDataParentage.parent : A.BeautyMiscVariationDataParentage.child;
                    }

                    // The same gender rule as Clothing applies: empty gives unisex, otherwise the
                    // exact member name or an exception. TargetGenderSpecified is then set to true
                    // on every path.
                    val = NullSafeGetStringValue(eslestirmeAraclari, "2182", CalderelAlanTipleri.Text, VaryantGruplari.Bos).ToString();
                    productypeData.TargetGender = string.IsNullOrEmpty(val) ? BeautyMiscTargetGender.unisex : (BeautyMiscTargetGender)Enum.Parse(typeof(BeautyMiscTargetGender), val);
                    productypeData.TargetGenderSpecified = true;
                    val = NullSafeGetStringValue(eslestirmeAraclari, "3049", CalderelAlanTipleri.Text, VaryantGruplari.Bos);
                    if (!string.IsNullOrEmpty(val))
                    {
                        productypeData.Warnings = val;
                    }
                    // UnitCount is always 1 with the unit "Count". No field is read for it in this
                    // category.
                    productypeData.UnitCount = new BeautyMiscUnitCount { Value = 1, unitOfMeasure = "Count" };

                    arac.ProductType = new BeautyProductType { Item = productypeData };
                    productTypeData = arac;
                }

                #endregion Beauty
                #region Books
                // The Book block (matched on "Book", not "Books") sets no Brand. The card's Marka
                // is used as the default Author instead.
                if (productDefinitions.MainCategoryName.Equals("Book"))
                {
                    prdesc.MfrPartNumber = Guid.NewGuid().ToString().Replace("-", "").Trim().Substring(0, 5);
                    A.Books arac = new A.Books();
                    A.BooksMisc productypeData = new A.BooksMisc();


                    // The Marka value is only a default. A non-empty 3111 field replaces it
                    // further down.
                    productypeData.Author = eslestirmeAraclari.Kart.Marka;
                    productypeData.Binding = A.BindingTypes.BOOK;
                    // PublicationDate is copied from the card's YayinTarihi and is always marked
                    // as specified, whatever value the card holds.
                    productypeData.PublicationDate = eslestirmeAraclari.Kart.YayinTarihi;
                    productypeData.PublicationDateSpecified = true;
                    val = NullSafeGetStringValue(eslestirmeAraclari, "3096", CalderelAlanTipleri.Text, VaryantGruplari.Bos);
                    if (!string.IsNullOrEmpty(val))
                    {
                        // Binding starts as BOOK and is replaced by the parsed 3096 value when one
                        // exists. Parsing is exact by member name, and unknown text throws.
                        productypeData.Binding = (A.BindingTypes)Enum.Parse(typeof(A.BindingTypes), val);
                    }
                    val = NullSafeGetStringValue(eslestirmeAraclari, "3111", CalderelAlanTipleri.Text, VaryantGruplari.Bos);
                    if (!string.IsNullOrEmpty(val))
                    {
                        productypeData.Author = val;
                    }
                    arac.ProductType = new A.BooksProductType { Item = productypeData };
                    productTypeData = arac;
                }

                #endregion Books
                #region CE
                // The CE block sets Color, ColorMap and a converted CountryOfOrigin on the root.
                // It then picks ProductType.Item from a long list of sub-category names.
                if (productDefinitions.MainCategoryName.Equals("CE"))
                {
                    prdesc.Brand = eslestirmeAraclari.Kart.Marka;
                    prdesc.MfrPartNumber = Guid.NewGuid().ToString().Replace("-", "").Trim().Substring(0, 5);
                    A.CE arac = new A.CE();
                    A.CEProductType misc = new A.CEProductType();
                    arac.ProductType = misc;
                    // The primary colour wins, and the fallback renk1 is used otherwise. With no
                    // colour at all, both Color and ColorMap stay unset.
                    if (hasRenk || hasRenk1)
                    {
                        arac.Color = hasRenk ? renk : renk1;
                        arac.ColorMap = GetColorMap(arac.Color); ;
                    }

                    if (!string.IsNullOrEmpty(uretimYeri))
                    {
                        uretimYeri = GetCountryCode(uretimYeri);
                        arac.CountryOfOrigin = uretimYeri;
                    }
                    // These are all separate ifs, so every test runs. A name that appears more
                    // than once just assigns a new instance of the same type again. An unlisted
                    // name leaves misc.Item null.
                    if (productDefinitions.SubCategoryName.Equals("ConsumerElectronics"))
                    {
                        misc.Item = new ConsumerElectronics();
                    }
                    if (productDefinitions.SubCategoryName.Equals("CarElectronics"))
                    {
                        misc.Item = new CarElectronics();
                    }
                    if (productDefinitions.SubCategoryName.Equals("DVDPlayerOrRecorder"))
                    {
                        misc.Item = new DVDPlayerOrRecorder();
                    }
                    if (productDefinitions.SubCategoryName.Equals("PortableAvDevice"))
                    {
                        misc.Item = new PortableAvDevice();
                    }
                    if (productDefinitions.SubCategoryName.Equals("ConsumerElectronics"))
                    {
                        misc.Item = new ConsumerElectronics();
                    }
                    if (productDefinitions.SubCategoryName.Equals("HandheldOrPDA"))
                    {
                        misc.Item = new HandheldOrPDA();
                    }
                    if (productDefinitions.SubCategoryName.Equals("MediaPlayer"))
                    {
                        misc.Item = new MediaPlayer();
                    }
                    if (productDefinitions.SubCategoryName.Equals("ConsumerElectronics"))
                    {
                        misc.Item = new ConsumerElectronics();
                    }
                    if (productDefinitions.SubCategoryName.Equals("PDA"))
                    {
                        misc.Item = new PDA();
                    }
                    if (productDefinitions.SubCategoryName.Equals("CableOrAdapter"))
                    {
                        misc.Item = new CableOrAdapter();
                    }
                    if (productDefinitions.SubCategoryName.Equals("PhoneAccessory"))
                    {
                        misc.Item = new PhoneAccessory();
                    }
                    if (productDefinitions.SubCategoryName.Equals("Headphones"))
                    {
                        misc.Item = new Headphones();
                    }
                    if (productDefinitions.SubCategoryName.Equals("CableOrAdapter"))
                    {
                        misc.Item = new CableOrAdapter();
                    }
                    if (productDefinitions.SubCategoryName.Equals("CameraOtherAccessories"))
                    {
                        misc.Item = new CameraOtherAccessories();
                    }

                    if (productDefinitions.SubCategoryName.Equals("CameraPowerSupply"))
                    {
                        misc.Item = new CameraPowerSupply();
                    }
                    if (productDefinitions.SubCategoryName.Equals("RemoteControl"))
                    {
                        misc.Item = new RemoteControl();
                    }
                    if (productDefinitions.SubCategoryName.Equals("PhotographicStudioItems"))
                    {
                        misc.Item = new PhotographicStudioItems();
                    }
                    if (productDefinitions.SubCategoryName.Equals("GPSOrNavigationSystem"))
                    {
                        misc.Item = new GPSOrNavigationSystem();
                    }
                    if (productDefinitions.SubCategoryName.Equals("GPSOrNavigationAccessory"))
                    {
                        misc.Item = new GPSOrNavigationAccessory();
                    }
                    if (productDefinitions.SubCategoryName.Equals("Speakers"))
                    {
                        misc.Item = new Speakers();
                    }
                    if (productDefinitions.SubCategoryName.Equals("Television"))
                    {
                        misc.Item = new Television();
                    }
                    if (productDefinitions.SubCategoryName.Equals("DVDPlayerOrRecorder"))
                    {
                        misc.Item = new DVDPlayerOrRecorder();
                    }
                    if (productDefinitions.SubCategoryName.Equals("ReceiverOrAmplifier"))
                    {
                        misc.Item = new ReceiverOrAmplifier();
                    }
                    if (productDefinitions.SubCategoryName.Equals("Tuner"))
                    {
                        misc.Item = new Tuner();
                    }
                    if (productDefinitions.SubCategoryName.Equals("AVFurniture"))
                    {
                        misc.Item = new AVFurniture();
                    }
                    if (productDefinitions.SubCategoryName.Equals("PowerSuppliesOrProtection"))
                    {
                        misc.Item = new PowerSuppliesOrProtection();
                    }

                    if (productDefinitions.SubCategoryName.Equals("CEBinocular"))
                    {
                        misc.Item = new CEBinocular();
                    }
                    if (productDefinitions.SubCategoryName.Equals("CETelescope"))
                    {
                        misc.Item = new CETelescope();
                    }

                    if (productDefinitions.SubCategoryName.Equals("CEBlankMedia"))
                    {
                        misc.Item = new CEBlankMedia();
                    }
                    if (productDefinitions.SubCategoryName.Equals("CableOrAdapter"))
                    {
                        misc.Item = new CableOrAdapter();
                    }
                    if (productDefinitions.SubCategoryName.Equals("MediaStorage"))
                    {
                        misc.Item = new MediaStorage();
                    }
                    if (productDefinitions.SubCategoryName.Equals("MediaPlayerOrEReaderAccessory"))
                    {
                        misc.Item = new MediaPlayerOrEReaderAccessory();
                    }
                    if (productDefinitions.SubCategoryName.Equals("PhoneAccessory"))
                    {
                        misc.Item = new PhoneAccessory();
                    }
                    if (productDefinitions.SubCategoryName.Equals("CameraBagsAndCases"))
                    {
                        misc.Item = new CameraBagsAndCases();
                    }
                    if (productDefinitions.SubCategoryName.Equals("CEDigitalCamera"))
                    {
                        misc.Item = new CEDigitalCamera();
                    }

                    if (productDefinitions.SubCategoryName.Equals("CECameraFlash"))
                    {
                        misc.Item = new CECameraFlash();
                    }

                    if (productDefinitions.SubCategoryName.Equals("CameraLenses"))
                    {
                        misc.Item = new CameraLenses();
                    }
                    if (productDefinitions.SubCategoryName.Equals("Antenna"))
                    {
                        misc.Item = new Antenna();
                    }
                    if (productDefinitions.SubCategoryName.Equals("CarAlarm"))
                    {
                        misc.Item = new CarAlarm();
                    }
                    if (productDefinitions.SubCategoryName.Equals("CarAudioOrTheater"))
                    {
                        misc.Item = new CarAudioOrTheater();
                    }
                    if (productDefinitions.SubCategoryName.Equals("RadioOrClockRadio"))
                    {
                        misc.Item = new RadioOrClockRadio();
                    }
                    if (productDefinitions.SubCategoryName.Equals("NetworkingDevice"))
                    {
                        misc.Item = new NetworkingDevice();
                    }
                    if (productDefinitions.SubCategoryName.Equals("DigitalPictureFrame"))
                    {
                        misc.Item = new DigitalPictureFrame();
                    }
                    if (productDefinitions.SubCategoryName.Equals("DigitalVideoRecorder"))
                    {
                        misc.Item = new DigitalVideoRecorder();
                    }
                    if (productDefinitions.SubCategoryName.Equals("HomeTheaterSystemOrHTIB"))
                    {
                        misc.Item = new HomeTheaterSystemOrHTIB();
                    }
                    if (productDefinitions.SubCategoryName.Equals("MediaPlayer"))
                    {
                        misc.Item = new MediaPlayer();
                    }
                    if (productDefinitions.SubCategoryName.Equals("PortableAvDevice"))
                    {
                        misc.Item = new PortableAvDevice();
                    }
                    if (productDefinitions.SubCategoryName.Equals("NetworkingDevice"))
                    {
                        misc.Item = new NetworkingDevice();
                    }
                    if (productDefinitions.SubCategoryName.Equals("NetworkingDevice"))
                    {
                        misc.Item = new NetworkingDevice();
                    }
                    if (productDefinitions.SubCategoryName.Equals("BarCodeReader"))
                    {
                        misc.Item = new A.BarCodeReader();
                    }
                    if (productDefinitions.SubCategoryName.Equals("Phone"))
                    {
                        misc.Item = new A.Phone();
                    }
                    if (productDefinitions.SubCategoryName.Equals("PhotographicStudioItems"))
                    {
                        misc.Item = new A.PhotographicStudioItems();
                    }
                    if (productDefinitions.SubCategoryName.Equals("AudioVideoAccessory"))
                    {
                        misc.Item = new A.AudioVideoAccessory();
                    }
                    // VariationData is set only when a colour exists; Item is set either way.
                    if (productDefinitions.SubCategoryName.Equals("PortableElectronicDeviceStand"))
                    {
                        // The stand ignores ozellikli1 and size. It builds a COLOR-only
                        // VariationData whenever a primary colour exists, and it never sets the
                        // colour value itself.
                        A.PortableElectronicDeviceStand beautyMisc = new A.PortableElectronicDeviceStand();
                        if (hasRenk)
                        {
                            beautyMisc.VariationData = new A.PortableElectronicDeviceStandVariationData();
                            beautyMisc.VariationData.VariationTheme = A.PortableElectronicDeviceStandVariationDataVariationTheme.COLOR;
                            beautyMisc.VariationData.VariationThemeSpecified = hasRenk;
                            beautyMisc.VariationData.Parentage = eslestirmeAraclari.Varyant.ID == 0 ? A.PortableElectronicDeviceStandVariationDataParentage.parent : A.PortableElectronicDeviceStandVariationDataParentage.child;
                        }
                        misc.Item = beautyMisc;
                    }
                    productTypeData = arac;
                }
                #endregion CE
                #region CameraPhoto
                // The CameraPhoto block passes uretimYeri through unconverted, unlike Clothing and
                // CE, which call GetCountryCode first.
                if (productDefinitions.MainCategoryName.Equals("CameraPhoto"))
                {
                    prdesc.Brand = eslestirmeAraclari.Kart.Marka;
                    prdesc.MfrPartNumber = Guid.NewGuid().ToString().Replace("-", "").Trim().Substring(0, 5);
                    A.CameraPhoto arac = new A.CameraPhoto();
                    A.CameraPhotoProductType misc = new A.CameraPhotoProductType();
                    arac.ProductType = misc;
                    if (!string.IsNullOrEmpty(uretimYeri))
                    {
                        arac.CountryOfOrigin = uretimYeri;
                    }
                    // The colour logic matches CE: renk if found, else renk1, with ColorMap
                    // derived via GetColorMap. No size is written for this category.
                    if (hasRenk || hasRenk1)
                    {
                        arac.Color = hasRenk ? renk : renk1;
                        arac.ColorMap = GetColorMap(arac.Color); ;
                    }
                    if (productDefinitions.SubCategoryName.Equals("BlankMedia"))
                    {
                        misc.Item = new BlankMedia();
                    }
                    if (productDefinitions.SubCategoryName.Equals("Camcorder"))
                    {
                        misc.Item = new Camcorder();
                    }
                    if (productDefinitions.SubCategoryName.Equals("DigitalCamera"))
                    {
                        misc.Item = new DigitalCamera();
                    }
                    if (productDefinitions.SubCategoryName.Equals("FilmCamera"))
                    {
                        misc.Item = new FilmCamera();
                    }
                    if (productDefinitions.SubCategoryName.Equals("Lens"))
                    {
                        misc.Item = new Lens();
                    }
                    if (productDefinitions.SubCategoryName.Equals("LensAccessory"))
                    {
                        misc.Item = new LensAccessory();
                    }
                    if (productDefinitions.SubCategoryName.Equals("Microscope"))
                    {
                        misc.Item = new Microscope();
                    }
                    if (productDefinitions.SubCategoryName.Equals("OtherAccessory"))
                    {
                        misc.Item = new OtherAccessory();
                    }
                    if (productDefinitions.SubCategoryName.Equals("TripodStand"))
                    {
                        misc.Item = new TripodStand();
                    }
                    productTypeData = arac;
                }
                #endregion CameraPhoto
                #region Computers
                // The Computers block sets Color, ColorMap and Size on the root from the primary
                // or fallback values. It also passes uretimYeri unconverted.
                if (productDefinitions.MainCategoryName.Equals("Computers"))
                {
                    prdesc.Brand = eslestirmeAraclari.Kart.Marka;
                    prdesc.MfrPartNumber = Guid.NewGuid().ToString().Replace("-", "").Trim().Substring(0, 5);
                    A.Computers arac = new A.Computers();
                    A.ComputersProductType misc = new A.ComputersProductType();
                    arac.ProductType = misc;
                    if (hasRenk || hasRenk1)
                    {
                        arac.Color = hasRenk ? renk : renk1;
                        arac.ColorMap = GetColorMap(arac.Color); ;
                    }
                    // The size takes the same shape as colour: beden when hasBeden is true,
                    // otherwise beden1. It is left unset only when both are empty.
                    if (hasBeden || hasBeden1)
                    {
                        arac.Size = hasBeden ? beden : beden1;
                    }
                    if (!string.IsNullOrEmpty(uretimYeri))
                    {
                        arac.CountryOfOrigin = uretimYeri;
                    }
                    // Printer and Scanner test bare ozellikli1, so a parent row (Varyant.ID 0) or
                    // a true ozellikli argument creates VariationData even with no colour or size.
                    // Only Parentage is set on it, with no theme.
                    if (productDefinitions.SubCategoryName.Equals("Printer"))
                    {
                        A.Printer productType = new A.Printer();
                        if (ozellikli1)
                        {
                            productType.VariationData = new A.VariationData()
                            {
                                Parentage = eslestirmeAraclari.Varyant.ID == 0 ? VariationDataParentage.parent : VariationDataParentage.child
                            };
                        }
                        misc.Item = productType;
                    }
                    if (productDefinitions.SubCategoryName.Equals("Scanner"))
                    {
                        A.Scanner productType = new A.Scanner();
                        if (ozellikli1)
                        {
                            productType.VariationData = new A.VariationData()
                            {
                                Parentage = eslestirmeAraclari.Varyant.ID == 0 ? VariationDataParentage.parent : VariationDataParentage.child
                            };
                        }
                        misc.Item = productType;
                    }
                    // The remaining sub-categories get a bare item with no variation data. A name
                    // listed twice just reassigns the same type.
                    if (productDefinitions.SubCategoryName.Equals("NotebookComputer"))
                    {
                        misc.Item = new A.NotebookComputer();
                    }
                    if (productDefinitions.SubCategoryName.Equals("PersonalComputer"))
                    {
                        misc.Item = new A.PersonalComputer();
                    }
                    if (productDefinitions.SubCategoryName.Equals("Computer"))
                    {
                        misc.Item = new A.Computer();
                    }
                    if (productDefinitions.SubCategoryName.Equals("ComputerAddOn"))
                    {
                        misc.Item = new A.ComputerAddOn();
                    }
                    if (productDefinitions.SubCategoryName.Equals("ComputerComponent"))
                    {
                        misc.Item = new A.ComputerComponent();
                    }
                    if (productDefinitions.SubCategoryName.Equals("ComputerDriveOrStorage"))
                    {
                        misc.Item = new A.ComputerDriveOrStorage();
                    }
                    if (productDefinitions.SubCategoryName.Equals("Monitor"))
                    {
                        misc.Item = new A.Monitor();
                    }
                    if (productDefinitions.SubCategoryName.Equals("VideoProjector"))
                    {
                        misc.Item = new A.VideoProjector();
                    }
                    if (productDefinitions.SubCategoryName.Equals("CarryingCaseOrBag"))
                    {
                        misc.Item = new A.CarryingCaseOrBag();
                    }
                    if (productDefinitions.SubCategoryName.Equals("ComputerCoolingDevice"))
                    {
                        misc.Item = new A.ComputerCoolingDevice();
                    }
                    if (productDefinitions.SubCategoryName.Equals("ComputerInputDevice"))
                    {
                        misc.Item = new A.ComputerInputDevice();
                    }
                    if (productDefinitions.SubCategoryName.Equals("ComputerProcessor"))
                    {
                        misc.Item = new A.ComputerProcessor();
                    }
                    if (productDefinitions.SubCategoryName.Equals("ComputerSpeaker"))
                    {
                        misc.Item = new A.ComputerSpeaker();
                    }
                    if (productDefinitions.SubCategoryName.Equals("FlashMemory"))
                    {
                        misc.Item = new A.FlashMemory();
                    }
                    if (productDefinitions.SubCategoryName.Equals("Keyboards"))
                    {
                        misc.Item = new A.Keyboards();
                    }
                    if (productDefinitions.SubCategoryName.Equals("MemoryReader"))
                    {
                        misc.Item = new A.MemoryReader();
                    }
                    if (productDefinitions.SubCategoryName.Equals("Motherboard"))
                    {
                        misc.Item = new A.Motherboard();
                    }
                    if (productDefinitions.SubCategoryName.Equals("NetworkingDevice"))
                    {
                        misc.Item = new A.NetworkingDevice();
                    }
                    if (productDefinitions.SubCategoryName.Equals("CarryingCaseOrBag"))
                    {
                        misc.Item = new A.CarryingCaseOrBag();
                    }
                    if (productDefinitions.SubCategoryName.Equals("ComputerComponent"))
                    {
                        misc.Item = new A.ComputerComponent();
                    }
                    if (productDefinitions.SubCategoryName.Equals("ComputerInputDevice"))
                    {
                        misc.Item = new A.ComputerInputDevice();
                    }
                    if (productDefinitions.SubCategoryName.Equals("ComputerAddOn"))
                    {
                        misc.Item = new A.ComputerAddOn();
                    }
                    productTypeData = arac;
                }
                #endregion Computers
                #region Office
                // The Office block sets the raw CountryOfOrigin and an item chosen from the
                // sub-category name. There is no colour, size or variation handling.
                if (productDefinitions.MainCategoryName.Equals("Office"))
                {
                    prdesc.Brand = eslestirmeAraclari.Kart.Marka;
                    prdesc.MfrPartNumber = Guid.NewGuid().ToString().Replace("-", "").Trim().Substring(0, 5);
                    A.Office arac = new A.Office();
                    if (!string.IsNullOrEmpty(uretimYeri))
                    {
                        arac.CountryOfOrigin = uretimYeri;
                    }
                    arac.ProductType = new A.OfficeProductType();
                    if (productDefinitions.SubCategoryName.Equals("ArtSupplies"))
                    {
                        arac.ProductType.Item = new A.ArtSupplies();
                    }
                    if (productDefinitions.SubCategoryName.Equals("Calculator"))
                    {
                        arac.ProductType.Item = new A.Calculator();
                    }
                    if (productDefinitions.SubCategoryName.Equals("EducationalSupplies"))
                    {
                        arac.ProductType.Item = new A.EducationalSupplies();
                    }
                    if (productDefinitions.SubCategoryName.Equals("InkOrToner"))
                    {
                        arac.ProductType.Item = new A.InkOrToner();
                    }
                    if (productDefinitions.SubCategoryName.Equals("MultifunctionDevice"))
                    {
                        arac.ProductType.Item = new A.MultifunctionDevice();
                    }
                    if (productDefinitions.SubCategoryName.Equals("OfficeElectronics"))
                    {
                        arac.ProductType.Item = new A.OfficeElectronics();
                    }
                    if (productDefinitions.SubCategoryName.Equals("OfficeProducts"))
                    {
                        arac.ProductType.Item = new A.OfficeProducts();
                    }
                    if (productDefinitions.SubCategoryName.Equals("PaperProducts"))
                    {
                        arac.ProductType.Item = new A.PaperProducts();
                    }
                    if (productDefinitions.SubCategoryName.Equals("VoiceRecorder"))
                    {
                        arac.ProductType.Item = new A.VoiceRecorder();
                    }
                    if (productDefinitions.SubCategoryName.Equals("WritingInstruments"))
                    {
                        arac.ProductType.Item = new A.WritingInstruments();
                    }
                    productTypeData = arac;
                }
                #endregion Office
                #region Health
                // The Health block fills an item only for PersonalCareAppliances, with a fixed
                // UnitCount of 1 "Count". Any other sub-category returns a Health root whose
                // ProductType.Item is null.
                if (productDefinitions.MainCategoryName.Equals("Health"))
                {
                    prdesc.Brand = eslestirmeAraclari.Kart.Marka;
                    prdesc.MfrPartNumber = Guid.NewGuid().ToString().Replace("-", "").Trim().Substring(0, 5);
                    A.Health arac = new A.Health();
                    arac.ProductType = new A.HealthProductType();
                    if (!string.IsNullOrEmpty(uretimYeri))
                    {
                        arac.CountryOfOrigin = uretimYeri;
                    }
                    if (productDefinitions.SubCategoryName.Equals("PersonalCareAppliances"))
                    {
                        arac.ProductType.Item = new A.PersonalCareAppliances()
                        {
                            UnitCount = new A.PersonalCareAppliancesUnitCount()
                            {
                                Value = 1,
                                unitOfMeasure = "Count"
                            }
                        };
                    }

                    productTypeData = arac;
                }
                #endregion Health
                #region Home
                // The Home block attaches colour and size to each sub-type's own VariationData.
                // Parentage is set on the Home root, not inside that VariationData.
                if (productDefinitions.MainCategoryName.Equals("Home"))
                {
                    prdesc.Brand = eslestirmeAraclari.Kart.Marka;
                    prdesc.MfrPartNumber = Guid.NewGuid().ToString().Replace("-", "").Trim().Substring(0, 5);
                    A.Home arac = new A.Home();
                    arac.ProductType = new A.HomeProductType();

                    if (!string.IsNullOrEmpty(uretimYeri))
                    {
                        arac.CountryOfOrigin = uretimYeri;
                    }


                    // This pattern repeats for Home, Art, BedAndBath, FurnitureAndDecor, Kitchen
                    // and Textile. Variation data exists only when a primary colour or size
                    // exists, and the values are written for parents and children alike.
                    if (productDefinitions.SubCategoryName.Equals("Home"))
                    {
                        HomeProductTypeHome home = new HomeProductTypeHome();

                        if (ozellikli1 && (hasRenk || hasBeden))
                        {
                            HomeProductTypeHomeVariationData variationData = new HomeProductTypeHomeVariationData();

                            if (hasRenk)
                            {
                                variationData.Color = renk;
                            }
                            if (hasBeden)
                            {
                                variationData.Size = beden;
                            }

                            variationData.VariationTheme = hasRenk && hasBeden ? HomeProductTypeHomeVariationDataVariationTheme.COLOR_SIZE : hasRenk ? HomeProductTypeHomeVariationDataVariationTheme.COLOR : HomeProductTypeHomeVariationDataVariationTheme.SIZE;
                            variationData.VariationThemeSpecified = true;

                            // Parentage lives on the root here. ParentageSpecified is always true
                            // at this point because the enclosing guard already requires a colour
                            // or size.
                            arac.Parentage = eslestirmeAraclari.Varyant.ID == 0 ? HomeParentage.parent : HomeParentage.child;
                            arac.ParentageSpecified = hasBeden || hasRenk;

                            home.VariationData = variationData;
                        }

                        arac.ProductType.Item = home;
                    }
                    if (productDefinitions.SubCategoryName.Equals("Art"))
                    {
                        A.Art art = new A.Art();

                        if (ozellikli1 && (hasRenk || hasBeden))
                        {
                            A.ArtVariationData variationData = new A.ArtVariationData();

                            if (hasRenk)
                            {
                                variationData.Color = renk;
                            }
                            if (hasBeden)
                            {
                                variationData.Size = beden;
                            }

                            variationData.VariationTheme = hasRenk && hasBeden ? A.ArtVariationDataVariationTheme.COLOR_SIZE : hasRenk ? A.ArtVariationDataVariationTheme.COLOR : A.ArtVariationDataVariationTheme.SIZE;
                            variationData.VariationThemeSpecified = true;

                            art.VariationData = variationData;

                            arac.Parentage = eslestirmeAraclari.Varyant.ID == 0 ? HomeParentage.parent : HomeParentage.child;
                            arac.ParentageSpecified = hasBeden || hasRenk;
                        }
                        arac.ProductType.Item = art;
                    }
                    if (productDefinitions.SubCategoryName.Equals("BedAndBath"))
                    {
                        A.BedAndBath bedAndBath = new A.BedAndBath();

                        if (ozellikli1 && (hasRenk || hasBeden))
                        {
                            A.BedAndBathVariationData variationData = new A.BedAndBathVariationData();

                            if (hasRenk)
                            {
                                variationData.Color = renk;
                            }
                            if (hasBeden)
                            {
                                variationData.Size = beden;
                            }

                            variationData.VariationTheme = hasRenk && hasBeden ? A.BedAndBathVariationDataVariationTheme.COLOR_SIZE : hasRenk ? A.BedAndBathVariationDataVariationTheme.COLOR : A.BedAndBathVariationDataVariationTheme.SIZE;
                            variationData.VariationThemeSpecified = true;

                            arac.Parentage = eslestirmeAraclari.Varyant.ID == 0 ? HomeParentage.parent : HomeParentage.child;
                            arac.ParentageSpecified = hasBeden || hasRenk;

                            bedAndBath.VariationData = variationData;
                        }

                        arac.ProductType.Item = bedAndBath;
                    }
                    if (productDefinitions.SubCategoryName.Equals("FurnitureAndDecor"))
                    {
                        A.FurnitureAndDecor furnitureAndDecor = new A.FurnitureAndDecor();
                        if (ozellikli1 && (hasRenk || hasBeden))
                        {
                            FurnitureAndDecorVariationData variationData = new FurnitureAndDecorVariationData();

                            if (hasRenk)
                            {
                                variationData.Color = renk;
                            }
                            if (hasBeden)
                            {
                                variationData.Size = beden;
                            }

                            variationData.VariationTheme = hasRenk && hasBeden ? FurnitureAndDecorVariationDataVariationTheme.COLOR_SIZE : hasRenk ? FurnitureAndDecorVariationDataVariationTheme.COLOR : FurnitureAndDecorVariationDataVariationTheme.SIZE;
                            variationData.VariationThemeSpecified = true;

                            arac.Parentage = eslestirmeAraclari.Varyant.ID == 0 ? HomeParentage.parent : HomeParentage.child;
                            arac.ParentageSpecified = hasBeden || hasRenk;

                            furnitureAndDecor.VariationData = variationData;
                        }

                        arac.ProductType.Item = furnitureAndDecor;
                    }
                    if (productDefinitions.SubCategoryName.Equals("Kitchen"))
                    {
                        A.Kitchen kitchen = new A.Kitchen();
                        if (ozellikli1 && (hasRenk || hasBeden))
                        {
                            A.KitchenVariationData variationData = new A.KitchenVariationData();

                            if (hasRenk)
                            {
                                variationData.Color = renk;
                            }
                            if (hasBeden)
                            {
                                variationData.Size = beden;
                            }

                            variationData.VariationTheme = hasRenk && hasBeden ? A.KitchenVariationDataVariationTheme.COLOR_SIZE : hasRenk ? KitchenVariationDataVariationTheme.COLOR : KitchenVariationDataVariationTheme.SIZE;
                            variationData.VariationThemeSpecified = true;

                            arac.Parentage = eslestirmeAraclari.Varyant.ID == 0 ? HomeParentage.parent : HomeParentage.child;
                            arac.ParentageSpecified = hasBeden || hasRenk;

                            kitchen.VariationData = variationData;
                        }

                        arac.ProductType.Item = kitchen;
                    }
                    if (productDefinitions.SubCategoryName.Equals("MajorHomeAppliances"))
                    {
                        // MajorHomeAppliances gets a bare item, without the variation handling the
                        // other Home sub-categories receive.
                        arac.ProductType.Item = new A.MajorHomeAppliances();
                    }
                    // Textile reuses the HomeProductTypeHome type that the "Home" sub-category
                    // uses. The two names produce structurally identical output.
                    if (productDefinitions.SubCategoryName.Equals("Textile"))
                    {
                        A.HomeProductTypeHome home = new A.HomeProductTypeHome();

                        if (ozellikli1 && (hasRenk || hasBeden))
                        {
                            A.HomeProductTypeHomeVariationData variationData = new A.HomeProductTypeHomeVariationData();

                            if (hasRenk)
                            {
                                variationData.Color = renk;
                            }
                            if (hasBeden)
                            {
                                variationData.Size = beden;
                            }

                            variationData.VariationTheme = hasRenk && hasBeden ? A.HomeProductTypeHomeVariationDataVariationTheme.COLOR_SIZE : hasRenk ? A.HomeProductTypeHomeVariationDataVariationTheme.COLOR : A.HomeProductTypeHomeVariationDataVariationTheme.SIZE;
                            variationData.VariationThemeSpecified = true;

                            arac.Parentage = eslestirmeAraclari.Varyant.ID == 0 ? HomeParentage.parent : HomeParentage.child;
                            arac.ParentageSpecified = hasBeden || hasRenk;

                            home.VariationData = variationData;
                        }

                        arac.ProductType.Item = home;
                    }

                    productTypeData = arac;
                }
                #endregion Home
                #region HomeImprovement
                // The HomeImprovement block writes Color, ColorMap and Size on the item object
                // itself. Only the theme and parentage go into its VariationData.
                if (productDefinitions.MainCategoryName.Equals("HomeImprovement"))
                {
                    prdesc.Brand = eslestirmeAraclari.Kart.Marka;
                    prdesc.MfrPartNumber = Guid.NewGuid().ToString().Replace("-", "").Trim().Substring(0, 5);
                    A.HomeImprovement arac = new A.HomeImprovement();
                    arac.ProductType = new A.HomeImprovementProductType();
                    if (!string.IsNullOrEmpty(uretimYeri))
                    {
                        arac.CountryOfOrigin = uretimYeri;
                    }
                    // The "HomeImprovement" sub-category assigns a new HomeImprovement instance,
                    // the same type as the root, as the item.
                    if (productDefinitions.SubCategoryName.Equals("HomeImprovement"))
                    {
                        arac.ProductType.Item = new A.HomeImprovement();
                    }
                    if (productDefinitions.SubCategoryName.Equals("BuildingMaterials"))
                    {
                        A.BuildingMaterials buildingMaterials = new A.BuildingMaterials();

                        if (ozellikli1 && (hasRenk || hasBeden))
                        {
                            A.BuildingMaterialsVariationData variationData = new A.BuildingMaterialsVariationData();

                            if (hasRenk)
                            {
                                buildingMaterials.Color = renk;
                            }
                            // ColorMap from the fallback colour is set only inside the variation
                            // guard. Since hasRenk is false on this path, it can only happen when
                            // a primary size exists.
                            if (!hasRenk && hasRenk1)
                            {
                                buildingMaterials.ColorMap = GetColorMap(renk1);
                            }
                            if (hasBeden)
                            {
                                buildingMaterials.Size = beden;
                            }

                            // The result is COLOR_SIZE for colour and size, COLOR for colour only,
                            // and SIZE for size only. The same outcome holds in the Hardware,
                            // OrganizersAndStorage, PlumbingFixtures and SecurityElectronics
                            // branches.
                            variationData.VariationTheme = hasRenk && hasBeden ? A.BuildingMaterialsVariationDataVariationTheme.COLOR_SIZE : hasRenk || hasRenk ? A.BuildingMaterialsVariationDataVariationTheme.COLOR : A.BuildingMaterialsVariationDataVariationTheme.SIZE;
                            variationData.VariationThemeSpecified = true;
                            variationData.Parentage = eslestirmeAraclari.Varyant.ID == 0 ? A.BuildingMaterialsVariationDataParentage.parent : A.BuildingMaterialsVariationDataParentage.child;

                            buildingMaterials.VariationData = variationData;
                        }

                        arac.ProductType.Item = buildingMaterials;
                    }
                    if (productDefinitions.SubCategoryName.Equals("Hardware"))
                    {
                        A.Hardware hardware = new A.Hardware();

                        if (ozellikli1 && (hasRenk || hasBeden))
                        {
                            A.HardwareVariationData variationData = new A.HardwareVariationData();

                            if (hasRenk)
                            {
                                hardware.Color = renk;
                            }

                            if (!hasRenk && hasRenk1)
                            {
                                hardware.ColorMap = GetColorMap(renk1);
                            }
                            if (hasBeden)
                            {
                                hardware.Size = beden;
                            }

                            variationData.VariationTheme = hasRenk && hasBeden ? A.HardwareVariationDataVariationTheme.COLOR_SIZE : hasRenk || hasRenk ? A.HardwareVariationDataVariationTheme.COLOR : A.HardwareVariationDataVariationTheme.SIZE;
                            variationData.VariationThemeSpecified = true;
                            variationData.Parentage = eslestirmeAraclari.Varyant.ID == 0 ? A.HardwareVariationDataParentage.parent : A.HardwareVariationDataParentage.child;

                            hardware.VariationData = variationData;
                        }

                        arac.ProductType.Item = hardware;
                    }
                    if (productDefinitions.SubCategoryName.Equals("OrganizersAndStorage"))
                    {
                        A.OrganizersAndStorage organizersAndStorage = new A.OrganizersAndStorage();

                        if (ozellikli1 && (hasRenk || hasBeden))
                        {
                            A.OrganizersAndStorageVariationData variationData = new A.OrganizersAndStorageVariationData();

                            if (hasRenk)
                            {
                                organizersAndStorage.Color = renk;
                            }

                            if (!hasRenk && hasRenk1)
                            {
                                organizersAndStorage.ColorMap = GetColorMap(renk1);
                            }
                            if (hasBeden)
                            {
                                organizersAndStorage.Size = beden;
                            }

                            variationData.VariationTheme = hasRenk && hasBeden ? A.OrganizersAndStorageVariationDataVariationTheme.COLOR_SIZE : hasRenk || hasRenk ? A.OrganizersAndStorageVariationDataVariationTheme.COLOR : A.OrganizersAndStorageVariationDataVariationTheme.SIZE;
                            variationData.VariationThemeSpecified = true;
                            variationData.Parentage = eslestirmeAraclari.Varyant.ID == 0 ? A.OrganizersAndStorageVariationDataParentage.parent : A.OrganizersAndStorageVariationDataParentage.child;

                            organizersAndStorage.VariationData = variationData;
                        }

                        arac.ProductType.Item = organizersAndStorage;
                    }
                    if (productDefinitions.SubCategoryName.Equals("PlumbingFixtures"))
                    {
                        A.PlumbingFixtures plumbingFixtures = new A.PlumbingFixtures();

                        if (ozellikli1 && (hasRenk || hasBeden))
                        {
                            A.PlumbingFixturesVariationData variationData = new A.PlumbingFixturesVariationData();

                            if (hasRenk)
                            {
                                plumbingFixtures.Color = renk;
                            }
                            if (!hasRenk && hasRenk1)
                            {
                                plumbingFixtures.ColorMap = GetColorMap(renk1);
                            }
                            if (hasBeden)
                            {
                                plumbingFixtures.Size = beden;
                            }

                            variationData.VariationTheme = hasRenk && hasBeden ? A.PlumbingFixturesVariationDataVariationTheme.COLOR_SIZE : hasRenk || hasRenk ? A.PlumbingFixturesVariationDataVariationTheme.COLOR : A.PlumbingFixturesVariationDataVariationTheme.SIZE;
                            variationData.VariationThemeSpecified = true;
                            variationData.Parentage = eslestirmeAraclari.Varyant.ID == 0 ? A.PlumbingFixturesVariationDataParentage.parent : A.PlumbingFixturesVariationDataParentage.child;

                            plumbingFixtures.VariationData = variationData;
                        }

                        arac.ProductType.Item = plumbingFixtures;
                    }
                    // The else below sets a new Hardware only when no earlier branch set Item, so
                    // an unknown sub-category name falls back to Hardware.
                    if (productDefinitions.SubCategoryName.Equals("SecurityElectronics"))
                    {
                        A.SecurityElectronics securityElectronics = new A.SecurityElectronics();

                        if (ozellikli1 && (hasRenk || hasBeden))
                        {
                            A.SecurityElectronicsVariationData variationData = new A.SecurityElectronicsVariationData();

                            if (hasRenk)
                            {
                                securityElectronics.Color = renk;
                            }
                            if (!hasRenk && hasRenk1)
                            {
                                securityElectronics.ColorMap = GetColorMap(renk1);
                            }
                            if (hasBeden)
                            {
                                securityElectronics.Size = beden;
                            }

                            variationData.VariationTheme = hasRenk && hasBeden ? A.SecurityElectronicsVariationDataVariationTheme.COLOR_SIZE : hasRenk || hasRenk ? SecurityElectronicsVariationDataVariationTheme.COLOR : A.SecurityElectronicsVariationDataVariationTheme.SIZE;
                            variationData.VariationThemeSpecified = true;
                            variationData.Parentage = eslestirmeAraclari.Varyant.ID == 0 ? A.SecurityElectronicsVariationDataParentage.parent : A.SecurityElectronicsVariationDataParentage.child;

                            securityElectronics.VariationData = variationData;
                        }

                        arac.ProductType.Item = securityElectronics;
                    }
                    else if (arac.ProductType.Item == null)
                    {
                        // The fallback Hardware item repeats the Hardware branch above exactly, so
                        // edits to one usually need the same edit in the other.
                        A.Hardware hardware = new A.Hardware();

                        if (ozellikli1 && (hasRenk || hasBeden))
                        {
                            A.HardwareVariationData variationData = new A.HardwareVariationData();

                            if (hasRenk)
                            {
                                hardware.Color = renk;
                            }

                            if (!hasRenk && hasRenk1)
                            {
                                hardware.ColorMap = GetColorMap(renk1);
                            }
                            if (hasBeden)
                            {
                                hardware.Size = beden;
                            }

                            variationData.VariationTheme = hasRenk && hasBeden ? A.HardwareVariationDataVariationTheme.COLOR_SIZE : hasRenk || hasRenk ? A.HardwareVariationDataVariationTheme.COLOR : A.HardwareVariationDataVariationTheme.SIZE;
                            variationData.VariationThemeSpecified = true;
                            variationData.Parentage = eslestirmeAraclari.Varyant.ID == 0 ? A.HardwareVariationDataParentage.parent : A.HardwareVariationDataParentage.child;

                            hardware.VariationData = variationData;
                        }

                        arac.ProductType.Item = hardware;
                    }
                    productTypeData = arac;
                }
                #endregion


                #region LargeAppliances
                // The LargeAppliances block sets ColorMap, Size and SizeMap on the root, with the
                // primary values inside the variation guard and the fallback values after it. It
                // never sets a plain Color property.
                if (productDefinitions.MainCategoryName.Equals("LargeAppliances"))
                {
                    prdesc.Brand = eslestirmeAraclari.Kart.Marka;
                    prdesc.MfrPartNumber = Guid.NewGuid().ToString().Replace("-", "").Trim().Substring(0, 5);
                    A.LargeAppliances arac = new A.LargeAppliances();
                    arac.ProductType = new A.LargeAppliancesProductType();
                    if (!string.IsNullOrEmpty(uretimYeri))
                    {
                        arac.CountryOfOrigin = uretimYeri;
                    }

                    if (ozellikli1 && (hasRenk || hasBeden))
                    {
                        A.LargeAppliancesVariationData variationData = new A.LargeAppliancesVariationData();

                        // For a primary colour only the ColorMap is stored, derived from renk via
                        // GetColorMap.
                        if (hasRenk)
                        {
                            arac.ColorMap = GetColorMap(renk);
                        }

                        if (hasBeden)
                        {
                            arac.Size = beden;
                            arac.SizeMap = GetSizeMap(beden);
                        }

                        variationData.VariationTheme = hasRenk && hasBeden ? A.LargeAppliancesVariationDataVariationTheme.COLOR_SIZE : hasRenk ? A.LargeAppliancesVariationDataVariationTheme.COLOR : A.LargeAppliancesVariationDataVariationTheme.SIZE;
                        variationData.VariationThemeSpecified = true;
                        variationData.Parentage = eslestirmeAraclari.Varyant.ID == 0 ? A.LargeAppliancesVariationDataParentage.parent : A.LargeAppliancesVariationDataParentage.child;

                        arac.VariationData = variationData;
                    }

                    // These run only when the primary value is missing, so they never overwrite
                    // what the guard wrote. Example: a fallback size "60" with no variant size
                    // gives Size "60" and SizeMap GetSizeMap("60").
                    if (!hasRenk && hasRenk1)
                    {
                        arac.ColorMap = GetColorMap(renk1);
                    }

                    if (!hasBeden && hasBeden1)
                    {
                        arac.Size = beden1;
                        arac.SizeMap = GetSizeMap(beden1);
                    }

                    // The appliance item is chosen by exact sub-category name. An unlisted name
                    // leaves ProductType.Item null.
                    if (productDefinitions.SubCategoryName.Equals("CookingOven"))
                    {
                        arac.ProductType.Item = new A.CookingOven();
                    }
                    if (productDefinitions.SubCategoryName.Equals("Cooktop"))
                    {
                        arac.ProductType.Item = new A.Cooktop();
                    }
                    if (productDefinitions.SubCategoryName.Equals("Dishwasher"))
                    {
                        arac.ProductType.Item = new A.Dishwasher();
                    }
                    if (productDefinitions.SubCategoryName.Equals("LaundryAppliance"))
                    {
                        arac.ProductType.Item = new A.LaundryAppliance();
                    }
                    if (productDefinitions.SubCategoryName.Equals("MicrowaveOven"))
                    {
                        arac.ProductType.Item = new A.MicrowaveOven();
                    }
                    if (productDefinitions.SubCategoryName.Equals("Range"))
                    {
                        arac.ProductType.Item = new A.Range();
                    }
                    if (productDefinitions.SubCategoryName.Equals("RefrigerationAppliance"))
                    {
                        arac.ProductType.Item = new A.RefrigerationAppliance();
                    }
                    if (productDefinitions.SubCategoryName.Equals("TrashCompactor"))
                    {
                        arac.ProductType.Item = new A.TrashCompactor();
                    }
                    if (productDefinitions.SubCategoryName.Equals("VentHood"))
                    {
                        arac.ProductType.Item = new A.VentHood();
                    }

                    productTypeData = arac;
                }

                #endregion LargeAppliances
                #region Lighting
                // The Lighting block sets only Brand, the part number and one of two item types.
                // Other sub-categories leave Item null.
                if (productDefinitions.MainCategoryName.Equals("Lighting"))
                {
                    prdesc.Brand = eslestirmeAraclari.Kart.Marka;
                    prdesc.MfrPartNumber = Guid.NewGuid().ToString().Replace("-", "").Trim().Substring(0, 5);
                    A.Lighting arac = new A.Lighting();
                    arac.ProductType = new A.LightingProductType();
                    if (productDefinitions.SubCategoryName.Equals("LightBulbs"))
                    {
                        arac.ProductType.Item = new A.LightBulbs();
                    }
                    if (productDefinitions.SubCategoryName.Equals("LightingAccessories"))
                    {
                        arac.ProductType.Item = new A.LightingAccessories();
                    }

                    productTypeData = arac;
                }
                #endregion Lighting
                #region Music

                // The Music block has the same shape as Lighting, with MusicPopular or
                // MusicClassical as the only recognised items.
                if (productDefinitions.MainCategoryName.Equals("Music"))
                {
                    prdesc.Brand = eslestirmeAraclari.Kart.Marka;
                    prdesc.MfrPartNumber = Guid.NewGuid().ToString().Replace("-", "").Trim().Substring(0, 5);
                    A.Music arac = new A.Music();
                    arac.ProductType = new A.MusicProductType();
                    if (productDefinitions.SubCategoryName.Equals("MusicPopular"))
                    {
                        arac.ProductType.Item = new A.MusicPopular();
                    }
                    if (productDefinitions.SubCategoryName.Equals("MusicClassical"))
                    {
                        arac.ProductType.Item = new A.MusicClassical();
                    }
                    productTypeData = arac;
                }

                #endregion Music
                #region Motorcycles
                // The Motorcycles theme is driven by GetVaryantDeger values rather than by renk
                // and beden. The guard still uses the shared flags.
                if (productDefinitions.MainCategoryName.Equals("Motorcycles"))
                {
                    prdesc.Brand = eslestirmeAraclari.Kart.Marka;
                    prdesc.MfrPartNumber = Guid.NewGuid().ToString().Replace("-", "").Trim().Substring(0, 5);
                    A.Motorcycles arac = new A.Motorcycles();
                    arac.ProductType = new A.MotorcyclesProductType();

                    // Both calls run before the guard, even for products with no variants, and
                    // their Value is read directly.
                    string renkTemp = GetVaryantDeger(VaryantGruplari.Renk, eslestirmeAraclari).Value;
                    string bedenTemp = GetVaryantDeger(VaryantGruplari.Beden, eslestirmeAraclari).Value;

                    if (ozellikli1 && (hasRenk || hasBeden))
                    {
                        arac.VariationData = new A.MotorcyclesVariationData();
                        // The theme is built in steps: COLOR for a colour, then SIZE if a size
                        // exists, then SIZE_COLOR if both exist. If the guard passes but both
                        // values are empty, VariationData is created with no theme and no
                        // parentage.
                        if (!string.IsNullOrEmpty(renkTemp) || !string.IsNullOrEmpty(bedenTemp))
                        {
                            if (!string.IsNullOrEmpty(renkTemp))
                            {
                                arac.VariationData.VariationTheme = MotorcyclesVariationDataVariationTheme.COLOR;
                            }
                            if (!string.IsNullOrEmpty(bedenTemp))
                            {
                                arac.VariationData.VariationTheme = MotorcyclesVariationDataVariationTheme.SIZE;
                            }
                            if (!string.IsNullOrEmpty(bedenTemp) && !string.IsNullOrEmpty(renkTemp))
                            {
                                arac.VariationData.VariationTheme = MotorcyclesVariationDataVariationTheme.SIZE_COLOR;
                            }
                            arac.VariationData.Parentage = eslestirmeAraclari.Varyant.ID == 0 ? A.MotorcyclesVariationDataParentage.parent : A.MotorcyclesVariationDataParentage.child;
                            arac.VariationData.VariationThemeSpecified = true;
                        }
                    }

                    if (productDefinitions.SubCategoryName.Equals("Accessories"))
                    {
                        arac.ProductType.Item = new A.Accessories();
                    }
                    if (productDefinitions.SubCategoryName.Equals("Parts"))
                    {
                        arac.ProductType.Item = new A.Parts();
                    }
                    if (productDefinitions.SubCategoryName.Equals("Vehicles"))
                    {
                        arac.ProductType.Item = new A.Vehicles();
                    }
                    if (productDefinitions.SubCategoryName.Equals("ProtectiveClothing"))
                    {
                        arac.ProductType.Item = new A.ProtectiveClothing();
                    }
                    if (productDefinitions.SubCategoryName.Equals("RidingBoots"))
                    {
                        arac.ProductType.Item = new A.RidingBoots();
                    }
                    if (productDefinitions.SubCategoryName.Equals("Gloves"))
                    {
                        arac.ProductType.Item = new A.Gloves();
                    }
                    productTypeData = arac;
                }

                #endregion Motorcycles
                #region Miscellaneous
                // The Miscellaneous block parses the sub-category into MiscType and uses it for
                // both ProductType and ProductCategory. It fills Color and Size from the
                // fallback-aware values.
                if (productDefinitions.MainCategoryName.Equals("Miscellaneous"))
                {
                    prdesc.Brand = eslestirmeAraclari.Kart.Marka;
                    prdesc.MfrPartNumber = Guid.NewGuid().ToString().Replace("-", "").Trim().Substring(0, 5);
                    A.Miscellaneous arac = new A.Miscellaneous();
                    // Enum.Parse needs an exact member name. An unknown sub-category throws and
                    // aborts the call.
                    arac.ProductType = (MiscType)Enum.Parse(typeof(MiscType), productDefinitions.SubCategoryName);
                    arac.ProductCategory = arac.ProductType;
                    // renk1 equals renk when a primary colour exists, so this writes any found
                    // colour, whether primary or fallback. The same holds for size below.
                    if (hasRenk1)
                    {
                        arac.Color = renk1;
                    }
                    if (hasBeden1)
                    {
                        arac.Size = beden1;
                    }
                    productTypeData = arac;
                }

                #endregion Miscellaneous
                #region Outdoors
                // The Outdoors block always creates VariationData with Parentage specified, even
                // for products with no colour or size. Only the theme waits for the variation
                // guard.
                if (productDefinitions.MainCategoryName.Equals("Outdoors"))
                {
                    prdesc.Brand = eslestirmeAraclari.Kart.Marka;
                    prdesc.MfrPartNumber = Guid.NewGuid().ToString().Replace("-", "").Trim().Substring(0, 5);
                    A.Outdoors productType = new A.Outdoors();
                    productType.VariationData = new A.OutdoorsVariationData();
                    productType.ProductType = new A.OutdoorsProductType();
                    productType.VariationData.Parentage = eslestirmeAraclari.Varyant.ID == 0 ? A.OutdoorsVariationDataParentage.parent : A.OutdoorsVariationDataParentage.child;
                    productType.VariationData.ParentageSpecified = true;
                    if (ozellikli1 && (hasRenk || hasBeden))
                    {
                        // Both flags give COLOR_SIZE and colour only gives COLOR. Size only falls
                        // to the last branch and gives SIZE_COLOR.
                        productType.VariationData.VariationTheme = hasRenk && hasBeden ? OutdoorsVariationDataVariationTheme.COLOR_SIZE : hasRenk ? OutdoorsVariationDataVariationTheme.COLOR : OutdoorsVariationDataVariationTheme.SIZE_COLOR;
                        productType.VariationData.VariationThemeSpecified = true;
                    }

                    if (productDefinitions.SubCategoryName.Equals("OutdoorRecreationProduct"))
                    {
                        A.OutdoorRecreationProduct outdoorRecreationProduct = new A.OutdoorRecreationProduct();

                        // The raw origin text goes to CountryAsLabeled, without GetCountryCode,
                        // and only for OutdoorRecreationProduct items.
                        if (!string.IsNullOrEmpty(uretimYeri))
                        {
                            outdoorRecreationProduct.CountryAsLabeled = uretimYeri;
                        }
                        // As in Clothing, colour and size values go only on child rows (ID greater
                        // than 0). SizeMap receives the raw size text.
                        if (eslestirmeAraclari.Varyant.ID > 0)
                        {
                            if (hasRenk)
                            {
                                outdoorRecreationProduct.Color = renk;
                                outdoorRecreationProduct.ColorMap = colorMap;
                            }

                            if (hasBeden)
                            {
                                outdoorRecreationProduct.Size = beden;
                                outdoorRecreationProduct.SizeMap = beden;
                            }
                        }
                        productType.ProductType.Item = outdoorRecreationProduct;
                    }
                    productTypeData = productType;
                }

                #endregion Outdoors
                #region Shoe
                // The Shoes block fills VariationData and ClassificationData. It reuses several
                // attribute keys from Clothing (2182, 2262, 2287, 2521, 2223, 2302) and adds 6686
                // and 6717.
                if (productDefinitions.MainCategoryName.Equals("Shoes"))
                {
                    A.Shoes sh = new A.Shoes();
                    sh.VariationData = new A.ShoesVariationData();
                    sh.ClassificationData = new A.ShoesClassificationData();
                    prdesc.Brand = eslestirmeAraclari.Kart.Marka;
                    prdesc.MfrPartNumber = Guid.NewGuid().ToString().Replace("-", "").Trim().Substring(0, 5);
                    sh.ClassificationData = new A.ShoesClassificationData();
                    // ClothingType sits on the Shoes root and is parsed from SubCategoryName. An
                    // unknown name throws before any attribute is read.
                    sh.ClothingType = (MarketPlace.Amazon.ShoesClothingType)Enum.Parse(typeof(MarketPlace.Amazon.ShoesClothingType), productDefinitions.SubCategoryName);
                    // VariationData was created unconditionally above. Without a primary colour or
                    // size it stays empty, with no theme or parentage specified.
                    if (ozellikli1 && (hasRenk || hasBeden))
                    {
                        if (hasRenk)
                        {
                            sh.VariationData.Color = renk;
                        }
                        if (hasBeden)
                        {
                            sh.VariationData.Size = beden;
                        }

                        sh.VariationData.VariationTheme = hasRenk && hasBeden ? ShoesVariationDataVariationTheme.COLOR_SIZE : hasRenk ? ShoesVariationDataVariationTheme.COLOR : ShoesVariationDataVariationTheme.SIZE;
                        sh.VariationData.VariationThemeSpecified = true;
                        sh.VariationData.Parentage = eslestirmeAraclari.Varyant.ID == 0 ? A.ShoesVariationDataParentage.parent : A.ShoesVariationDataParentage.child;
                        sh.VariationData.ParentageSpecified = true;
                    }

                    // Unlike Clothing and Beauty, TargetGender is a plain string here. The text is
                    // copied as is, and empty leaves it unset rather than defaulting to unisex.
                    val = NullSafeGetStringValue(eslestirmeAraclari, "2182", CalderelAlanTipleri.Text, VaryantGruplari.Bos).ToString();
                    if (!string.IsNullOrEmpty(val))
                    {
                        sh.ClassificationData.TargetGender = val;
                    }
                    if (!string.IsNullOrEmpty(uretimYeri))
                    {
                        sh.ClassificationData.CountryOfOrigin = uretimYeri;
                    }
                    val = NullSafeGetStringValue(eslestirmeAraclari, "2262", CalderelAlanTipleri.Text, VaryantGruplari.Bos);
                    if (!string.IsNullOrEmpty(val))
                    {
                        sh.ClassificationData.LeatherType = val;
                    }
                    val = NullSafeGetStringValue(eslestirmeAraclari, "6686", CalderelAlanTipleri.Text, VaryantGruplari.Bos);
                    if (!string.IsNullOrEmpty(val))
                    {
                        sh.ClassificationData.CollectionName = val;
                    }

                    val = NullSafeGetStringValue(eslestirmeAraclari, "2287", CalderelAlanTipleri.Text, VaryantGruplari.Bos);
                    if (!string.IsNullOrEmpty(val))
                    {
                        sh.ClassificationData.Season = val;
                    }

                    val = NullSafeGetStringValue(eslestirmeAraclari, "2521", CalderelAlanTipleri.Text, VaryantGruplari.Bos);
                    if (!string.IsNullOrEmpty(val))
                    {
                        sh.ClassificationData.StyleName = val;
                    }

                    val = NullSafeGetStringValue(eslestirmeAraclari, "6717", CalderelAlanTipleri.Text, VaryantGruplari.Bos);
                    if (!string.IsNullOrEmpty(val))
                    {
                        sh.ClassificationData.ShoeClosureType = val;
                    }

                    val = NullSafeGetStringValue(eslestirmeAraclari, "2223", CalderelAlanTipleri.Text, VaryantGruplari.Bos);
                    if (!string.IsNullOrEmpty(val))
                    {
                        // The outer material key 2223 fills OuterMaterialType here but
                        // OuterMaterial in Clothing, because the two classification types name the
                        // property differently.
                        sh.ClassificationData.OuterMaterialType = val;
                    }

                    val = NullSafeGetStringValue(eslestirmeAraclari, "2302", CalderelAlanTipleri.Text, VaryantGruplari.Bos);
                    if (!string.IsNullOrEmpty(val))
                    {
                        sh.ClassificationData.InnerMaterial = val;
                    }
                    productTypeData = sh;
                }

                #endregion Shoe
                #region SoftwareVideoGames
                // The SoftwareVideoGames block sets the raw country on the root and chooses an
                // item by exact name. The "SoftwareVideoGames" sub-category puts a new root-type
                // instance in as the item.
                if (productDefinitions.MainCategoryName.Equals("SoftwareVideoGames"))
                {
                    prdesc.Brand = eslestirmeAraclari.Kart.Marka;
                    prdesc.MfrPartNumber = Guid.NewGuid().ToString().Replace("-", "").Trim().Substring(0, 5);
                    A.SoftwareVideoGames arac = new A.SoftwareVideoGames();
                    if (!string.IsNullOrEmpty(uretimYeri))
                    {
                        arac.CountryOfOrigin = uretimYeri;
                    }
                    arac.ProductType = new A.SoftwareVideoGamesProductType();

                    if (productDefinitions.SubCategoryName.Equals("SoftwareVideoGames"))
                    {
                        arac.ProductType.Item = new A.SoftwareVideoGames();
                    }
                    if (productDefinitions.SubCategoryName.Equals("HandheldSoftwareDownloads"))
                    {
                        arac.ProductType.Item = new A.HandheldSoftwareDownloads();
                    }
                    if (productDefinitions.SubCategoryName.Equals("SoftwareGames"))
                    {
                        arac.ProductType.Item = new A.SoftwareGames();
                    }
                    if (productDefinitions.SubCategoryName.Equals("VideoGames"))
                    {
                        arac.ProductType.Item = new A.VideoGames();
                    }
                    if (productDefinitions.SubCategoryName.Equals("VideoGamesAccessories"))
                    {
                        arac.ProductType.Item = new A.VideoGamesAccessories();
                    }
                    if (productDefinitions.SubCategoryName.Equals("VideoGamesHardware"))
                    {
                        arac.ProductType.Item = new A.VideoGamesHardware();
                    }
                    productTypeData = arac;
                }
                #endregion SoftwareVideoGames
                #region Sports
                // The Sports block parses the sub-category into SportsProductType, converts the
                // origin with GetCountryCode, and adds variation data with values on both parent
                // and child rows.
                if (productDefinitions.MainCategoryName.Equals("Sports"))
                {
                    A.Sports arac = new A.Sports();
                    prdesc.Brand = eslestirmeAraclari.Kart.Marka;
                    prdesc.MfrPartNumber = Guid.NewGuid().ToString().Replace("-", "").Trim().Substring(0, 5);


                    // ProductType is an enum here rather than a wrapper with an Item. An unknown
                    // sub-category name throws.
                    arac.ProductType = (A.SportsProductType)Enum.Parse(typeof(A.SportsProductType), productDefinitions.SubCategoryName);
                    arac.ProductTypeSpecified = true;
                    if (!string.IsNullOrEmpty(uretimYeri))
                    {
                        uretimYeri = GetCountryCode(uretimYeri);
                        arac.CountryOfOrigin = uretimYeri;
                    }

                    if (ozellikli1 && (hasRenk || hasBeden))
                    {
                        arac.VariationData = new A.SportsVariationData();

                        if (hasRenk)
                        {
                            arac.VariationData.Color = renk;
                        }
                        if (hasBeden)
                        {
                            arac.VariationData.Size = beden;
                        }
                        // The theme mapping matches Clothing: both give SIZE_COLOR, colour only
                        // gives COLOR, and size only gives SIZE.
                        arac.VariationData.VariationTheme = hasRenk && hasBeden ? A.SportsVariationDataVariationTheme.SIZE_COLOR : hasRenk ? A.SportsVariationDataVariationTheme.COLOR : A.SportsVariationDataVariationTheme.SIZE;
                        arac.VariationData.VariationThemeSpecified = true;
                        arac.VariationData.Parentage = eslestirmeAraclari.Varyant.ID == 0 ? A.SportsVariationDataParentage.parent : A.SportsVariationDataParentage.child;
                        arac.VariationData.ParentageSpecified = true;
                    }
                    productTypeData = arac;
                }
                #endregion Sports
                #region Toy
                // The Toys block always sets empty Battery and AgeRecommendation objects and an
                // empty AssemblyInstructions string. The colour and size values are split across
                // the root and the item.
                if (productDefinitions.MainCategoryName.Equals("Toys"))
                {
                    A.Toys toy = new A.Toys();
                    prdesc.Brand = eslestirmeAraclari.Kart.Marka;
                    prdesc.MfrPartNumber = Guid.NewGuid().ToString().Replace("-", "").Trim().Substring(0, 5);
                    toy.ProductType = new A.ToysProductType();
                    toy.Battery = new A.Battery();
                    toy.AssemblyInstructions = "";
                    toy.AgeRecommendation = new A.AgeRecommendation();

                    if (ozellikli1 && (hasRenk || hasBeden))
                    {
                        // Toys VariationData carries only the theme and parentage. The actual
                        // colour goes on the ToysAndGames item and the size on the Toys root.
                        toy.VariationData = new A.ToysVariationData();

                        toy.VariationData.VariationTheme = hasRenk && hasBeden ? A.ToysVariationDataVariationTheme.COLOR_SIZE : hasRenk ? A.ToysVariationDataVariationTheme.COLOR : A.ToysVariationDataVariationTheme.SIZE;
                        toy.VariationData.VariationThemeSpecified = true;
                        toy.VariationData.Parentage = eslestirmeAraclari.Varyant.ID == 0 ? A.ToysVariationDataParentage.parent : A.ToysVariationDataParentage.child;
                    }
                    // SeasonalAndHoliday is mapped to the same ToysAndGames item type.
                    if (productDefinitions.SubCategoryName.Equals("ToysAndGames") || productDefinitions.SubCategoryName.Equals("SeasonalAndHoliday"))
                    {
                        A.ToysAndGames toys = new A.ToysAndGames();
                        if (eslestirmeAraclari.Varyant.ID > 0)
                        {
                            if (hasRenk)
                            {
                                toys.Color = renk;
                                toys.ColorMap = colorMap;
                            }

                            // Only on child rows are size and SizeMap written, both as the raw
                            // text, on the root toy rather than on the item.
                            if (hasBeden)
                            {
                                toy.Size = beden;
                                toy.SizeMap = beden;
                            }
                        }
                        if (!string.IsNullOrEmpty(uretimYeri))
                        {
                            uretimYeri = GetCountryCode(uretimYeri);
                            toys.CountryOfOrigin = uretimYeri;
                        }

                        toy.ProductType.Item = toys;
                    }
                    // A Hobbies item gets only a converted CountryOfOrigin. A CollectibleCard item
                    // below gets no country at all.
                    if (productDefinitions.SubCategoryName.Equals("Hobbies"))
                    {
                        A.Hobbies hobbies = new A.Hobbies();
                        if (!string.IsNullOrEmpty(uretimYeri))
                        {
                            uretimYeri = GetCountryCode(uretimYeri);
                            hobbies.CountryOfOrigin = uretimYeri;
                        }
                        toy.ProductType.Item = hobbies;
                    }
                    if (productDefinitions.SubCategoryName.Equals("CollectibleCard"))
                    {
                        A.CollectibleCard collectibleCard = new A.CollectibleCard();
                        toy.ProductType.Item = collectibleCard;
                    }
                    productTypeData = toy;
                }

                #endregion Toy
                #region Wireless
                // The Wireless block has the same shape as Lighting and Music: Brand, part number
                // and one of two item types.
                if (productDefinitions.MainCategoryName.Equals("Wireless"))
                {
                    prdesc.Brand = eslestirmeAraclari.Kart.Marka;
                    prdesc.MfrPartNumber = Guid.NewGuid().ToString().Replace("-", "").Trim().Substring(0, 5);
                    A.Wireless arac = new A.Wireless();
                    arac.ProductType = new A.WirelessProductType();
                    if (productDefinitions.SubCategoryName.Equals("WirelessAccessories"))
                    {
                        arac.ProductType.Item = new A.WirelessAccessories();
                    }
                    if (productDefinitions.SubCategoryName.Equals("WirelessDownloads"))
                    {
                        arac.ProductType.Item = new A.WirelessDownloads();
                    }
                    productTypeData = arac;
                }

                #endregion Wireless
                #region Tires
                // The TiresAndWheels block picks one of three bare item types. Other sub-category
                // names leave Item null.
                if (productDefinitions.MainCategoryName.Equals("TiresAndWheels"))
                {
                    prdesc.Brand = eslestirmeAraclari.Kart.Marka;
                    prdesc.MfrPartNumber = Guid.NewGuid().ToString().Replace("-", "").Trim().Substring(0, 5);
                    A.TiresAndWheels arac = new A.TiresAndWheels();
                    arac.ProductType = new A.TiresAndWheelsProductType();
                    if (productDefinitions.SubCategoryName.Equals("Tires"))
                    {
                        A.Tires productTypeItem = new A.Tires();
                        arac.ProductType.Item = productTypeItem;
                    }
                    if (productDefinitions.SubCategoryName.Equals("TireAndWheelAssemblies"))
                    {
                        arac.ProductType.Item = new A.TireAndWheelAssemblies();
                    }
                    if (productDefinitions.SubCategoryName.Equals("Wheels"))
                    {
                        arac.ProductType.Item = new A.Wheels();
                    }
                    productTypeData = arac;
                }

                #endregion Tires
                #region Video
                // The "Video" sub-category nests a new Video root instance as its own item.
                // "VideoDVD" uses VideoDVD.
                if (productDefinitions.MainCategoryName.Equals("Video"))
                {
                    prdesc.Brand = eslestirmeAraclari.Kart.Marka;
                    prdesc.MfrPartNumber = Guid.NewGuid().ToString().Replace("-", "").Trim().Substring(0, 5);
                    A.Video arac = new A.Video();
                    arac.ProductType = new A.VideoProductType();
                    if (productDefinitions.SubCategoryName.Equals("Video"))
                    {
                        arac.ProductType.Item = new A.Video();
                    }
                    if (productDefinitions.SubCategoryName.Equals("VideoDVD"))
                    {
                        arac.ProductType.Item = new A.VideoDVD();
                    }
                    productTypeData = arac;
                }
                #endregion Video
                #region Tools
                // The Tools block returns a bare Tools object with no ProductType, colour, size or
                // country set.
                if (productDefinitions.MainCategoryName.Equals("Tools"))
                {
                    prdesc.Brand = eslestirmeAraclari.Kart.Marka;
                    prdesc.MfrPartNumber = Guid.NewGuid().ToString().Replace("-", "").Trim().Substring(0, 5);
                    A.Tools arac = new A.Tools();
                    productTypeData = arac;
                }
                #endregion Tools
                #region Pet Supplies
                // The PetSupplies block always uses a PetSuppliesMisc item, whatever the
                // sub-category.
                if (productDefinitions.MainCategoryName.Equals("PetSupplies"))
                {
                    prdesc.Brand = eslestirmeAraclari.Kart.Marka;
                    prdesc.MfrPartNumber = Guid.NewGuid().ToString().Replace("-", "").Trim().Substring(0, 5);
                    A.PetSupplies arac = new A.PetSupplies();
                    arac.ProductType = new A.PetSuppliesProductType();
                    arac.ProductType.Item = new A.PetSuppliesMisc();
                    // The origin is copied as is, unconverted. When uretimYeri is null or empty,
                    // that value is written too.
                    arac.ProductType.Item.CountryOfOrigin = uretimYeri;

                    if (ozellikli1 && (hasRenk || hasBeden))
                    {
                        arac.ProductType.Item.VariationData = new A.PetSuppliesMiscVariationData();

                        // As in Clothing, colour and size values go only on child rows. SizeMap
                        // receives the raw size text.
                        if (eslestirmeAraclari.Varyant.ID > 0)
                        {
                            if (hasRenk)
                            {
                                arac.ProductType.Item.ColorSpecification.Color = renk;
                                arac.ProductType.Item.ColorSpecification.ColorMap = colorMap;
                            }
                            if (hasBeden)
                            {
                                arac.ProductType.Item.Size = beden;
                                arac.ProductType.Item.SizeMap = beden;
                            }
                        }
                        // The theme mapping is: both give SIZE_COLOR, colour only gives COLOR, and
                        // size only gives SIZE. Inside the guard VariationThemeSpecified is always
                        // true.
                        arac.ProductType.Item.VariationData.VariationTheme = hasRenk && hasBeden ? A.PetSuppliesMiscVariationDataVariationTheme.SIZE_COLOR : hasRenk ? A.PetSuppliesMiscVariationDataVariationTheme.COLOR : A.PetSuppliesMiscVariationDataVariationTheme.SIZE;
                        arac.ProductType.Item.VariationData.VariationThemeSpecified = hasRenk || hasBeden;
                        arac.ProductType.Item.VariationData.Parentage = eslestirmeAraclari.Varyant.ID == 0 ? PetSuppliesMiscVariationDataParentage.parent : PetSuppliesMiscVariationDataParentage.child;
                    }
                    productTypeData = arac;
                }

                #endregion Pet Supplies
                #region Food and Beverages
                // The Food block (matched on "Food") builds a Food item. It drives variation data
                // from two attribute fields, 7344 for size and 7355 for flavour, instead of the
                // shared colour and size flags.
                if (productDefinitions.MainCategoryName.Equals("Food"))
                {
                    prdesc.Brand = eslestirmeAraclari.Kart.Marka;
                    prdesc.MfrPartNumber = Guid.NewGuid().ToString().Replace("-", "").Trim().Substring(0, 5);
                    A.FoodAndBeverages arac = new A.FoodAndBeverages();
                    arac.ProductType = new A.FoodAndBeveragesProductType();
                    A.Food food = new A.Food();
                    if (!string.IsNullOrEmpty(uretimYeri))
                    {
                        food.CountryOfOrigin = GetCountryCode(uretimYeri);
                    }
                    else
                    {
                        // A missing origin becomes an empty string rather than staying unset.
                        food.CountryOfOrigin = "";
                    }

                    // VDset records whether the size step created VariationData, which lets the
                    // flavour step choose SIZE_FLAVOR.
                    bool VDset = false;
                    // The size value is stored only on child rows, but the theme and parentage are
                    // set for parents too.
                    val = NullSafeGetStringValue(eslestirmeAraclari, "7344", CalderelAlanTipleri.Text, VaryantGruplari.Bos);
                    if (!string.IsNullOrEmpty(val))
                    {
                        food.VariationData = new FoodVariationData();
                        if (eslestirmeAraclari.Varyant.ID > 0)
                        {
                            food.VariationData.Size = val;
                        }
                        food.VariationData.VariationTheme = FoodVariationDataVariationTheme.SIZE;
                        food.VariationData.VariationThemeSpecified = true;
                        food.VariationData.Parentage = eslestirmeAraclari.Varyant.ID == 0 ? A.FoodVariationDataParentage.parent : A.FoodVariationDataParentage.child;
                        VDset = true;
                    }

                    val = NullSafeGetStringValue(eslestirmeAraclari, "7355", CalderelAlanTipleri.Text, VaryantGruplari.Bos);
                    if (!string.IsNullOrEmpty(val))
                    {
                        // This keeps the VariationData from the size step when one exists, so its
                        // Size is kept alongside the flavour.
                        food.VariationData = food.VariationData ?? new A.FoodVariationData();
                        if (eslestirmeAraclari.Varyant.ID > 0)
                        {
                            food.VariationData.Flavor = val;
                        }
                        // Example: size "500g" and flavour "Lemon" give SIZE_FLAVOR, flavour alone
                        // gives FLAVOR, and size alone stays SIZE.
                        food.VariationData.VariationTheme = VDset ? FoodVariationDataVariationTheme.SIZE_FLAVOR : FoodVariationDataVariationTheme.FLAVOR;
                        food.VariationData.VariationThemeSpecified = true;
                        food.VariationData.Parentage = eslestirmeAraclari.Varyant.ID == 0 ? A.FoodVariationDataParentage.parent : A.FoodVariationDataParentage.child;
                    }
                    val = NullSafeGetStringValue(eslestirmeAraclari, "7368", CalderelAlanTipleri.Text, VaryantGruplari.Bos);
                    if (!string.IsNullOrEmpty(val))
                    {
                        food.ItemForm = val;
                    }

                    // The unit count falls back to value 1 and unit "Count" whenever a field is
                    // missing. Both parts are always set before UnitCount is assigned.
                    FoodUnitCount countval = new FoodUnitCount();
                    val = NullSafeGetStringValue(eslestirmeAraclari, "7387", CalderelAlanTipleri.Text, VaryantGruplari.Bos);
                    if (!string.IsNullOrEmpty(val))
                    {
                        try
                        {
                            // Convert.ToDecimal follows the current culture. "12" gives 12, while
                            // "abc" throws FormatException, which is caught, so the value becomes
                            // 1.
                            countval.Value = Convert.ToDecimal(val);
                        }
                        catch
                        {
                            countval.Value = 1;
                        }
                    }
                    else
                    {
                        countval.Value = 1;
                    }

                    val = NullSafeGetStringValue(eslestirmeAraclari, "7414", CalderelAlanTipleri.Text, VaryantGruplari.Bos);
                    if (!string.IsNullOrEmpty(val))
                    {
                        try
                        {
                            // Any non-empty unit text is copied as is, with no check against a
                            // list of allowed units.
                            countval.unitOfMeasure = val;
                        }
                        catch
                        {
                            countval.unitOfMeasure = "Count";
                        }
                    }
                    else
                    {
                        countval.unitOfMeasure = "Count";
                    }
                    food.UnitCount = countval;
                    arac.ProductType.Item = food;
                    productTypeData = arac;
                }

                #endregion Food and Beverages
                #region Musical Instruments
                // The MusicalInstruments block converts the origin first. It then builds a Guitars
                // or PercussionInstruments item with colour-only variation data.
                if (productDefinitions.MainCategoryName.Equals("MusicalInstruments"))
                {
                    prdesc.Brand = eslestirmeAraclari.Kart.Marka;
                    prdesc.MfrPartNumber = Guid.NewGuid().ToString().Replace("-", "").Trim().Substring(0, 5);

                    A.MusicalInstruments arac = new A.MusicalInstruments();
                    if (!string.IsNullOrEmpty(uretimYeri))
                    {
                        uretimYeri = GetCountryCode(uretimYeri);
                        arac.CountryOfOrigin = uretimYeri;
                    }
                    arac.ProductType = new A.MusicalInstrumentsProductType();
                    if (productDefinitions.SubCategoryName.Equals("Guitars"))
                    {
                        A.Guitars arac1 = new A.Guitars();
                        // Size is ignored here. Variation data needs a primary colour, and the
                        // theme is always COLOR.
                        if (ozellikli1 && hasRenk)
                        {
                            A.GuitarsVariationDataVariationTheme variationTheme = A.GuitarsVariationDataVariationTheme.COLOR;
                            if (hasRenk)
                            {
                                // GetVaryantDeger is called twice, once for Color and once for
                                // ColorMap, so both come from the same variant colour lookup
                                // rather than from renk.
                                arac1.ColorSpecification = new A.GuitarsColorSpecification()
                                {
                                    Color = GetVaryantDeger(VaryantGruplari.Renk, eslestirmeAraclari).Value,
                                    ColorMap = GetColorMap(GetVaryantDeger(VaryantGruplari.Renk, eslestirmeAraclari).Value)
                                };

                                arac1.VariationData = new A.GuitarsVariationData()
                                {
                                    Parentage = eslestirmeAraclari.Varyant.ID == 0 ? A.GuitarsVariationDataParentage.parent : A.GuitarsVariationDataParentage.child,
                                    VariationTheme = variationTheme,
                                    VariationThemeSpecified = true
                                };
                            }
                        }
                        arac.ProductType.Item = arac1;
                    }
                    else if (productDefinitions.SubCategoryName.Equals("PercussionInstruments"))
                    {
                        A.PercussionInstruments arac1 = new A.PercussionInstruments();
                        if (ozellikli1 && hasRenk)
                        {
                            PercussionInstrumentsVariationDataVariationTheme variationTheme = PercussionInstrumentsVariationDataVariationTheme.COLOR;
                            if (hasRenk)
                            {
                                arac1.ColorSpecification = new A.PercussionInstrumentsColorSpecification()
                                {
                                    Color = GetVaryantDeger(VaryantGruplari.Renk, eslestirmeAraclari).Value,
                                    ColorMap = GetColorMap(GetVaryantDeger(VaryantGruplari.Renk, eslestirmeAraclari).Value)
                                };
                                arac1.VariationData = new A.PercussionInstrumentsVariationData()
                                {
                                    Parentage = eslestirmeAraclari.Varyant.ID == 0 ? A.PercussionInstrumentsVariationDataParentage.parent : A.PercussionInstrumentsVariationDataParentage.child,
                                    VariationTheme = variationTheme,
                                    VariationThemeSpecified = true
                                };
                            }
                        }
                        arac.ProductType.Item = arac1;
                    }
                    else
                    {
                        // This chain uses else-if, unlike most blocks, so any other sub-category
                        // name falls back to an empty Guitars item instead of leaving Item null.
                        arac.ProductType.Item = new A.Guitars();
                    }
                    productTypeData = arac;
                }

                #endregion Musical Instruments
                #region Miscellaneous
                // The DurianMisc block returns a fully populated OutdoorLiving object. Every text
                // property is an empty string and every dimension is 1 in a fixed unit, with no
                // product data read apart from Brand.
                if (productDefinitions.MainCategoryName.Equals("DurianMisc"))
                {
                    prdesc.Brand = eslestirmeAraclari.Kart.Marka;
                    prdesc.MfrPartNumber = Guid.NewGuid().ToString().Replace("-", "").Trim().Substring(0, 5);
                    // VariationData is present with theme ColorName, but VariationThemeSpecified
                    // is false and all its text fields are empty. The package type is fixed to
                    // Plastic and marked as specified.
                    A.OutdoorLiving vbn = new OutdoorLiving()
                    {
                        BaseType = "",
                        BaseMaterialType = "",
                        ColorMap = "",
                        CustomerRestrictionType = "",
                        CutType = "",
                        Efficiency = "",
                        EngineType = "",
                        FastenerType = "",
                        HeatingMethod = "",
                        InstallationType = "",
                        ItemForm = "",
                        LiftingMechanism = "",
                        Material = "",
                        NumberOfLevels = "",
                        NumberOfLightSources = "",
                        NumberOfSets = "",
                        OccasionType = "",
                        OuterMaterialType = "",
                        PoolType = "",
                        PowerSource = "",
                        SeatingCapacity = "",
                        Shape = "",
                        Theme = "",
                        ThreadCount = "",
                        TopMaterialType = "",
                        Voltage = "",

                        Battery = new Battery()
                        {
                            AreBatteriesIncludedSpecified = false,
                            AreBatteriesRequiredSpecified = false,
                            AreBatteriesIncluded = false,
                            AreBatteriesRequired = false,
                            BatterySubgroup = new BatteryBatterySubgroup[0],
                        },
                        BatteryWeight = new WeightDimension()
                        {
                            unitOfMeasure = WeightUnitOfMeasure.GR,
                            Value = 1
                        },
                        CuttingLengthDerived = new LengthDimension()
                        {
                            unitOfMeasure = LengthUnitOfMeasure.CM,
                            Value = 1
                        },
                        CuttingWidth = new LengthDimension()
                        {
                            unitOfMeasure = LengthUnitOfMeasure.CM,
                            Value = 1
                        },
                        HoseLength = new LengthDimension()
                        {
                            unitOfMeasure = LengthUnitOfMeasure.CM,
                            Value = 1
                        },
                        IdentityPackageType = OutdoorLivingIdentityPackageType.Plastic,
                        IdentityPackageTypeSpecified = true,
                        OutputCapacity = new VolumeRateDimension()
                        {
                            unitOfMeasure = VolumeRateUnitOfMeasure.lb_per_h,
                            Value = 1
                        },
                        UnitCount = new OutdoorLivingUnitCount()
                        {
                            unitOfMeasure = "",
                            Value = 1
                        },
                        VariationData = new OutdoorLivingVariationData()
                        {
                            VariationTheme = OutdoorLivingVariationDataVariationTheme.ColorName,
                            Color = "",
                            CustomerPackageType = "",
                            MetalType = "",
                            ScentName = "",
                            Size = "",
                            StyleName = "",
                            VariationThemeSpecified = false,

                        },
                        Wattage = new WattageDimensionOptionalUnit()
                        {
                            unitOfMeasure = WattageUnitOfMeasure.W,
                            Value = 1,
                            unitOfMeasureSpecified = true,
                        },
                        WarrantyDescription = "",

                    };
                    // The placeholder object is returned as the product type for this category.
                    productTypeData = vbn;
                }
                #endregion
            }
        }
        // This returns the root object built by the single matching category block, or null when
        // no block ran.
        return productTypeData;
    }
}
