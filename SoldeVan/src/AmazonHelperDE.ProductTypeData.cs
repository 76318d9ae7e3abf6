/*
 * Builds the category-specific product object for an Amazon listing from one product's matching
 * data and returns it typed as object, or null when no category applies. GetProductTypeData first
 * resolves colour and size text through chained GetCalderelSecenek lookups and derives flags and a
 * colour-map enum from them. It then runs the one branch whose name equals
 * productDefinitions.MainCategoryName, which fills a new object of that category's type and
 * usually picks a nested item by SubCategoryName. Every branch writes a random MfrPartNumber, and
 * every branch but Book writes Brand, into the caller's ProductDescriptionData through the ref
 * parameter. Parent or child parentage comes from eslestirmeAraclari.Varyant.ID, where zero means
 * parent.
 */
using MarketPlace.Amazon;
using MarketPlace.Model;
using System;
using System.Linq;
using SoldeVan.BL;
using static MarketPlace.Amazon.CameraPhotoProductType;
using static MarketPlace.Amazon.CEProductType;
using static MarketPlace.Amazon.ComputersProductType;
using static MarketPlace.Amazon.HealthProductType;
using static MarketPlace.Amazon.HomeImprovementProductType;
using static MarketPlace.Amazon.LargeAppliancesProductType;
using static MarketPlace.Amazon.LightingProductType;
using static MarketPlace.Amazon.SoftwareVideoGamesProductType;
using static MarketPlace.Amazon.WirelessProductType;

namespace SoldeVan
{
    public partial class AmazonHelperDE
    {
        /// <summary>
        /// Returns a category object whose runtime type depends on
        /// productDefinitions.MainCategoryName, so callers must test or cast the result. prdesc is
        /// passed by ref and changed in place: Brand, MfrPartNumber and, for books, SearchTerms,
        /// RecommendedBrowseNode and CountryOfOrigin. eslestirmeAraclari must not be null, because
        /// its Varyant and Kart members are read on every path that reaches a category branch.
        /// uretimYeri is either sent as given or first turned into a country code, depending on the
        /// category.
        /// </summary>
        public object GetProductTypeData(ref ProductDescriptionData prdesc, bool AnaUrunMu, bool varyasyonlu, bool ozellikli, EslestirmeAraclari eslestirmeAraclari, AmazonClasses.ProductDefinitions productDefinitions, string uretimYeri)
        {
            // Stays null when productDefinitions is null, when MainCategoryName is null or empty,
            // or when the name matches none of the category strings below, so callers must handle
            // a null return.
            object result = null;

            bool varyant = (eslestirmeAraclari.Varyant.ID == 0 || ozellikli ? true : false);

            // Reads the colour and size option values with field type 1 first. If that finds
            // nothing, the lookup below retries with OzellikAl (99) and then Text (0) against the empty
            // group (Bos). The first non-empty result wins.
            string rengikodsu = GetCalderelSecenek(eslestirmeAraclari, VaryantAlanlari.alanlar[(int)Propertys.Variant_List_Color], (CalderelAlanTipleri)1, AmazonClasses.VaryantGruplari.Renk);
            string bedenbildirim = GetCalderelSecenek(eslestirmeAraclari, VaryantAlanlari.alanlar[(int)Propertys.Variant_List_Size], (CalderelAlanTipleri)1, AmazonClasses.VaryantGruplari.Beden);

            if (string.IsNullOrEmpty(rengikodsu))
            {
                rengikodsu = GetCalderelSecenek(eslestirmeAraclari, VaryantAlanlari.alanlar[(int)Propertys.Variant_List_Color], CalderelAlanTipleri.OzellikAl, AmazonClasses.VaryantGruplari.Bos);
                if (string.IsNullOrEmpty(rengikodsu)) rengikodsu = GetCalderelSecenek(eslestirmeAraclari, VaryantAlanlari.alanlar[(int)Propertys.Variant_List_Color], CalderelAlanTipleri.Text, AmazonClasses.VaryantGruplari.Bos);
            }

            if (string.IsNullOrEmpty(bedenbildirim))
            {
                bedenbildirim = GetCalderelSecenek(eslestirmeAraclari, VaryantAlanlari.alanlar[(int)Propertys.Variant_List_Size], CalderelAlanTipleri.OzellikAl, AmazonClasses.VaryantGruplari.Bos);
                if (string.IsNullOrEmpty(bedenbildirim)) bedenbildirim = GetCalderelSecenek(eslestirmeAraclari, VaryantAlanlari.alanlar[(int)Propertys.Variant_List_Size], CalderelAlanTipleri.Text, AmazonClasses.VaryantGruplari.Bos);
            }

            // These two flags record whether the option lookups above found a colour or a size.
            // Most branches use them to decide whether to build variation data and which variation
            // theme to pick.
            bool rengivarmi = !string.IsNullOrEmpty(rengikodsu);
            bool bedenvarmi = !string.IsNullOrEmpty(bedenbildirim);

            // When no colour option value exists, this falls back to a Text lookup that uses the
            // colour group's string value both as the field name and as the group. rengivarmi is
            // false on this path, so Color can hold a value while rengivarmi stays false. Branches
            // use that difference to set a plain colour or colour map without building colour
            // variation data.
            string Color = rengivarmi ? rengikodsu : GetCalderelSecenek(eslestirmeAraclari, BL.Statik.GetStringValue(AmazonClasses.VaryantGruplari.Renk), CalderelAlanTipleri.Text, AmazonClasses.VaryantGruplari.Renk);
            // Same fallback for size: when the option lookups gave nothing, the size group's
            // string value is used as the field name for a Text lookup in the size group.
            string Size = bedenvarmi ? bedenbildirim : GetCalderelSecenek(eslestirmeAraclari, BL.Statik.GetStringValue(AmazonClasses.VaryantGruplari.Beden), CalderelAlanTipleri.Text, AmazonClasses.VaryantGruplari.Beden);

            // Color equals rengikodsu when rengivarmi is true, so ColorVariation is true whenever
            // rengivarmi is. It can also be true on its own when only the group fallback found a
            // colour. SizeVariation follows the same rule for size.
            bool ColorVariation = !string.IsNullOrEmpty(Color);
            bool SizeVariation = !string.IsNullOrEmpty(Size);

            // The colour-map enum comes from the option colour when one exists, otherwise from the
            // fallback Color. When neither has text, the result is ColorMap.Multi. Example: both
            // lookups empty gives ColorMap.Multi, so strColor becomes "Multi". strColor is what
            // the Clothing, Outdoors, Toys and PetSupplies branches write as a colour map.
            ColorMap enumColor = (rengivarmi || ColorVariation) ? GetColorMapEnum(rengivarmi ? rengikodsu : Color) : ColorMap.Multi;
            string strColor = enumColor.ToString();
            // The size map enum is fixed at OneSize here. Nothing in this method derives it from
            // the size text.
            SizeMapType enumSize = SizeMapType.OneSize;
            string strSize = enumSize.ToString();
            // One scratch string is reused for each optional Text lookup below. Each lookup
            // overwrites it, so every value must be read right after its own lookup.
            string scriptData = "";

            // After this, varyant is true whenever a colour or size option value exists. That
            // makes the later tests of the form varyant && (rengivarmi || bedenvarmi) equal to
            // (rengivarmi || bedenvarmi).
            if (rengivarmi || bedenvarmi)
            {
                varyant = true;
            }

            // With no product definitions there is no category to map, and the method returns null
            // without touching prdesc.
            if (productDefinitions != null)
            {
                // The category branches below are separate if statements, not else-if. Each
                // MainCategoryName string they test is different, so at most one branch builds the
                // result.
                if (!string.IsNullOrEmpty(productDefinitions.MainCategoryName))
                {
                    // string.Equals here is an ordinal, case-sensitive comparison, so "clothing"
                    // or "Clothing " would match no branch and the method would return null.
                    if (productDefinitions.MainCategoryName.Equals("Clothing"))
                    {
                        // Clothing keeps variation data, classification data and a few root
                        // fields. Classification fields get defaults first and are then
                        // overwritten by any custom-field values found below.
                        Clothing clothing = new Clothing();
                        clothing.ClassificationData = new ClothingClassificationData();

                        prdesc.Brand = eslestirmeAraclari.Kart.Marka;
                        // The default Guid format is 32 lowercase hex digits in hyphen-separated
                        // groups. Removing the hyphens and keeping the first five characters gives
                        // a random five-hex-digit part number. Example: a Guid starting
                        // "3f2504e0-4f89" gives "3f250". Each call gets a new value, so a parent
                        // and its children receive different part numbers.
                        prdesc.MfrPartNumber = Guid.NewGuid().ToString().Replace("-", "").Trim().Substring(0, 5);
                        clothing.ClassificationData = new ClothingClassificationData();
                        // Enum.Parse is case-sensitive and needs SubCategoryName to be one of the
                        // enum's names, or a number. An unknown or null name throws out of this
                        // method instead of returning null.
                        clothing.ClassificationData.ClothingType = (ClothingClassificationDataClothingType)Enum.Parse(typeof(ClothingClassificationDataClothingType), productDefinitions.SubCategoryName);

                        // Variation data is built only when a colour or size option value exists.
                        // Products that have only fallback Color or Size text get plain
                        // classification values instead.
                        if (varyant && (rengivarmi || bedenvarmi))
                        {
                            clothing.VariationData = new ClothingVariationData();
                            // Only a child (Varyant.ID above zero) carries concrete colour and
                            // size values. A parent record gets just the theme and parentage, and
                            // so acts as the grouping item.
                            if (eslestirmeAraclari.Varyant.ID > 0)
                            {
                                if (rengivarmi)
                                {
                                    clothing.VariationData.Color = rengikodsu;
                                    // ColorMap receives the enum name worked out at the top, for
                                    // example "Multi", and not the raw colour text.
                                    clothing.ClassificationData.ColorMap = strColor;
                                }
                                if (bedenvarmi)
                                {
                                    clothing.VariationData.Size = bedenbildirim;
                                    // SizeMap gets the same raw size text as Size. No mapping to a
                                    // fixed size list is done for clothing.
                                    clothing.ClassificationData.SizeMap = bedenbildirim;
                                }
                            }
                            // The theme is chosen by its enum's underlying integer: 6 when both
                            // colour and size exist, 1 for colour only, 0 for size only. Adding or
                            // reordering members of the generated enum would change which theme
                            // these numbers select.
                            clothing.VariationData.VariationTheme = (ClothingVariationDataVariationTheme)(rengivarmi && bedenvarmi ? 6 : rengivarmi ? 1 : 0);
                            clothing.VariationData.VariationThemeSpecified = rengivarmi || bedenvarmi;
                            // Parentage is parent for Varyant.ID 0 and child for any other ID. The
                            // Specified flags tell the serializer to emit the theme and parentage
                            // elements.
                            clothing.VariationData.Parentage = (eslestirmeAraclari.Varyant.ID == 0 ? ClothingVariationDataParentage.parent : ClothingVariationDataParentage.child);
                            clothing.VariationData.ParentageSpecified = rengivarmi || bedenvarmi; ;

                        }

                        // When colour is not a variation but the group fallback found a colour, it
                        // goes into the classification data as a plain attribute.
                        if (!rengivarmi && ColorVariation)
                            clothing.ClassificationData.Color = Color;

                        // When size is not a variation, Size is still filled: with the fallback
                        // Size text if one was found, otherwise with the literal "NA". So
                        // ClassificationData.Size is set in both cases.
                        if (!bedenvarmi)
                            clothing.ClassificationData.Size = SizeVariation ? Size : "NA";

                        // TargetGender is read as free text from the custom field that
                        // VaryantAlanlari maps for the target-gender property.
                        string TargetGender = GetCalderelSecenek(eslestirmeAraclari, VaryantAlanlari.alanlar[(int)Propertys.Variant_List_TargetGender], CalderelAlanTipleri.Text, AmazonClasses.VaryantGruplari.Bos).ToString();
                        // Non-empty text must match a gender enum name exactly, since Enum.Parse
                        // is case-sensitive; anything else throws. Empty text falls back to
                        // unisex.
                        clothing.ClassificationData.TargetGender = !string.IsNullOrEmpty(TargetGender) ? (ClothingClassificationDataTargetGender)Enum.Parse(typeof(ClothingClassificationDataTargetGender), TargetGender) : ClothingClassificationDataTargetGender.unisex;
                        // Department, StyleKeywords and MaterialComposition all default to the
                        // clothing-type name, for example the same string as SubCategoryName. The
                        // Department and MaterialComposition lookups below replace these defaults
                        // when their custom fields have values, so these lines must stay before
                        // those lookups.
                        clothing.ClassificationData.Department = new[] { clothing.ClassificationData.ClothingType.ToString() };
                        clothing.ClassificationData.StyleKeywords = new[] { clothing.ClassificationData.ClothingType.ToString() };
                        clothing.ClassificationData.MaterialComposition = clothing.ClassificationData.ClothingType.ToString();

                        if (!string.IsNullOrEmpty(uretimYeri))
                        {
                            // uretimYeri is reassigned with its country code. Only one
                            // category branch runs per call.
                            uretimYeri = GetCountryCode(uretimYeri);
                            // CountryOfOrigin holds the converted code, not the raw text the
                            // caller passed.
                            clothing.ClassificationData.CountryOfOrigin = uretimYeri;
                        }

                        // Each optional field below follows the same pattern: a Text lookup in the
                        // empty group, and an assignment only when the text is non-empty.
                        // Properties whose lookup is empty keep their defaults.
                        scriptData = GetCalderelSecenek(eslestirmeAraclari, VaryantAlanlari.alanlar[(int)Propertys.Variant_List_OuterMaterial], CalderelAlanTipleri.Text, AmazonClasses.VaryantGruplari.Bos);
                        if (!string.IsNullOrEmpty(scriptData)) clothing.ClassificationData.OuterMaterial = scriptData;

                        scriptData = GetCalderelSecenek(eslestirmeAraclari, VaryantAlanlari.alanlar[(int)Propertys.Variant_List_LeatherType], CalderelAlanTipleri.Text, AmazonClasses.VaryantGruplari.Bos);
                        if (!string.IsNullOrEmpty(scriptData)) clothing.ClassificationData.LeatherType = scriptData;

                        scriptData = GetCalderelSecenek(eslestirmeAraclari, VaryantAlanlari.alanlar[(int)Propertys.Variant_List_Season], CalderelAlanTipleri.Text, AmazonClasses.VaryantGruplari.Bos);
                        if (!string.IsNullOrEmpty(scriptData)) clothing.ClassificationData.Season = scriptData;

                        scriptData = GetCalderelSecenek(eslestirmeAraclari, VaryantAlanlari.alanlar[(int)Propertys.Variant_List_InnerMaterial], CalderelAlanTipleri.Text, AmazonClasses.VaryantGruplari.Bos);
                        if (!string.IsNullOrEmpty(scriptData)) clothing.ClassificationData.InnerMaterial = scriptData;

                        scriptData = GetCalderelSecenek(eslestirmeAraclari, VaryantAlanlari.alanlar[(int)Propertys.Variant_List_SpecialFeature], CalderelAlanTipleri.Text, AmazonClasses.VaryantGruplari.Bos);
                        // The text is split on commas with no trimming, so "Waterproof,
                        // Breathable" becomes "Waterproof" and " Breathable" with a leading space.
                        // Empty parts from doubled commas are kept as empty entries.
                        if (!string.IsNullOrEmpty(scriptData)) clothing.ClassificationData.SpecialFeature = scriptData.Split(',').ToArray();

                        scriptData = GetCalderelSecenek(eslestirmeAraclari, VaryantAlanlari.alanlar[(int)Propertys.Variant_List_MaterialComposition], CalderelAlanTipleri.Text, AmazonClasses.VaryantGruplari.Bos);
                        if (!string.IsNullOrEmpty(scriptData)) clothing.ClassificationData.MaterialComposition = scriptData;

                        scriptData = GetCalderelSecenek(eslestirmeAraclari, VaryantAlanlari.alanlar[(int)Propertys.Variant_List_Department38], CalderelAlanTipleri.Text, AmazonClasses.VaryantGruplari.Bos);
                        // A non-empty department field replaces the one-element default set
                        // earlier. Comma-separated text gives several departments, split the same
                        // way as the special features.
                        if (!string.IsNullOrEmpty(scriptData)) clothing.ClassificationData.Department = scriptData.Split(',').ToArray();

                        scriptData = GetCalderelSecenek(eslestirmeAraclari, VaryantAlanlari.alanlar[(int)Propertys.Variant_List_IsAdultProduct], CalderelAlanTipleri.Text, AmazonClasses.VaryantGruplari.Bos);
                        // Any non-empty text marks the adult flag as specified. Only "true" or
                        // "false", in any letter case, sets the value explicitly. Other text
                        // leaves IsAdultProduct at the bool default of false while still marking
                        // it for output.
                        if (!string.IsNullOrEmpty(scriptData))
                        {
                            clothing.ClassificationData.IsAdultProductSpecified = true;
                            // ToLower already covers "True" and "False", so the second comparison
                            // in each condition adds no further matches.
                            if (scriptData.ToLower() == "true" || scriptData == "True")
                            {
                                clothing.ClassificationData.IsAdultProduct = true;
                            }
                            else if (scriptData.ToLower() == "false" || scriptData == "False")
                            {
                                clothing.ClassificationData.IsAdultProduct = false;
                            }
                        }

                        scriptData = GetCalderelSecenek(eslestirmeAraclari, VaryantAlanlari.alanlar[(int)Propertys.Variant_List_OccasionAndLifestyle], CalderelAlanTipleri.Text, AmazonClasses.VaryantGruplari.Bos);
                        if (!string.IsNullOrEmpty(scriptData))
                        {
                            // OccasionAndLifestyle is sent as a one-element array holding the
                            // whole text, with no comma splitting, unlike special features and
                            // department.
                            clothing.ClassificationData.OccasionAndLifestyle = new string[1];
                            clothing.ClassificationData.OccasionAndLifestyle[0] = scriptData;
                        }

                        scriptData = GetCalderelSecenek(eslestirmeAraclari, VaryantAlanlari.alanlar[(int)Propertys.Variant_List_StyleName], CalderelAlanTipleri.Text, AmazonClasses.VaryantGruplari.Bos);
                        if (!string.IsNullOrEmpty(scriptData)) clothing.ClassificationData.StyleName = scriptData;

                        scriptData = GetCalderelSecenek(eslestirmeAraclari, VaryantAlanlari.alanlar[(int)Propertys.Variant_List_MaterialType], CalderelAlanTipleri.Text, AmazonClasses.VaryantGruplari.Bos);
                        if (!string.IsNullOrEmpty(scriptData)) clothing.ClassificationData.MaterialType = scriptData;

                        scriptData = GetCalderelSecenek(eslestirmeAraclari, VaryantAlanlari.alanlar[(int)Propertys.Variant_List_FrameMaterialType], CalderelAlanTipleri.Text, AmazonClasses.VaryantGruplari.Bos);
                        if (!string.IsNullOrEmpty(scriptData)) clothing.ClassificationData.FrameMaterialType = scriptData;

                        scriptData = GetCalderelSecenek(eslestirmeAraclari, VaryantAlanlari.alanlar[(int)Propertys.Variant_List_LensMaterialType], CalderelAlanTipleri.Text, AmazonClasses.VaryantGruplari.Bos);
                        if (!string.IsNullOrEmpty(scriptData)) clothing.ClassificationData.LensMaterialType = scriptData;

                        scriptData = GetCalderelSecenek(eslestirmeAraclari, VaryantAlanlari.alanlar[(int)Propertys.Variant_List_PolarizationType256], CalderelAlanTipleri.Text, AmazonClasses.VaryantGruplari.Bos);
                        if (!string.IsNullOrEmpty(scriptData)) clothing.ClassificationData.PolarizationType = scriptData;

                        scriptData = GetCalderelSecenek(eslestirmeAraclari, VaryantAlanlari.alanlar[(int)Propertys.Variant_List_ItemLengthDescription], CalderelAlanTipleri.Text, AmazonClasses.VaryantGruplari.Bos);
                        // Item length description goes on the Clothing root object rather than on
                        // ClassificationData.
                        if (!string.IsNullOrEmpty(scriptData)) clothing.ItemLengthDescription = scriptData;

                        // The bra band size text is expected as "<number> <unit>", for example "75
                        // cm".
                        scriptData = GetCalderelSecenek(eslestirmeAraclari, VaryantAlanlari.alanlar[(int)Propertys.Variant_List_BraBandSize], CalderelAlanTipleri.Text, AmazonClasses.VaryantGruplari.Bos);
                        if (!string.IsNullOrEmpty(scriptData))
                        {
                            // Splitting on single spaces means extra tokens after the unit are
                            // ignored ("32 in wide" still reads 32 inches). A double space
                            // produces an empty second token, which falls to the default case.
                            var splitdeger = scriptData.Split(' ');
                            if (splitdeger.Length > 1)
                            {
                                // A number that cannot be parsed throws inside Convert.ToDecimal.
                                // The empty catch swallows that and leaves BraBandSize unset, so a
                                // bad value does not stop the rest of the clothing mapping.
                                try
                                {
                                    // Convert.ToDecimal uses the current thread culture, so
                                    // whether "32.5" or "32,5" parses as a decimal depends on the
                                    // culture the process runs under.
                                    decimal secilenolcu = Convert.ToDecimal(splitdeger[0].Trim());
                                    // The unit is matched case-insensitively against long and
                                    // short names. Example: "80 CM" is lowered to "cm" and gives
                                    // 80 centimeters.
                                    switch (splitdeger[1].ToLower())
                                    {
                                        case "centimeters":
                                        case "cm":
                                            clothing.ClassificationData.BraBandSize = new LengthDimension() { Value = secilenolcu, unitOfMeasure = LengthUnitOfMeasure.centimeters };
                                            break;
                                        case "inches":
                                        case "in":
                                            clothing.ClassificationData.BraBandSize = new LengthDimension() { Value = secilenolcu, unitOfMeasure = LengthUnitOfMeasure.inches };
                                            break;
                                        case "meters":
                                        case "m":
                                            clothing.ClassificationData.BraBandSize = new LengthDimension() { Value = secilenolcu, unitOfMeasure = LengthUnitOfMeasure.meters };
                                            break;
                                        // A parsed number with an unknown unit, such as "32 mm",
                                        // is not dropped: it is replaced by a zero-valued
                                        // centimeter dimension.
                                        default:
                                            clothing.ClassificationData.BraBandSize = new LengthDimension() { Value = 0, unitOfMeasure = LengthUnitOfMeasure.centimeters };
                                            break;
                                    }
                                }
                                catch { }
                            }
                        }
                        // result is set only at the end of the branch. An exception thrown earlier
                        // in the branch, for example from Enum.Parse, leaves no partial clothing
                        // object returned.
                        result = clothing;
                    }

                    // The auto-accessory product type wraps one item object chosen by exact
                    // SubCategoryName.
                    if (productDefinitions.MainCategoryName.Equals("AutoAccessory"))
                    {
                        prdesc.Brand = eslestirmeAraclari.Kart.Marka;
                        prdesc.MfrPartNumber = Guid.NewGuid().ToString().Replace("-", "").Trim().Substring(0, 5);
                        AutoAccessory accessory = new AutoAccessory();
                        accessory.ProductType = new AutoAccessoryProductType();

                        // Each subcategory test is separate. A SubCategoryName that matches none
                        // of them leaves ProductType.Item null, and the accessory is returned with
                        // an empty product type. SubCategoryName must not be null here, because
                        // Equals is called on it.
                        if (productDefinitions.SubCategoryName.Equals("AUTO_ACCESSORY_MISC"))
                        {
                            accessory.ProductType.Item = new AutoAccessoryMisc();
                        }

                        if (productDefinitions.SubCategoryName.Equals("AUTO_BATTERY"))
                        {
                            accessory.ProductType.Item = new MarketPlace.Amazon.Autobattery();
                        }

                        if (productDefinitions.SubCategoryName.Equals("AUTO_HEMICAL"))
                        {
                            accessory.ProductType.Item = new MarketPlace.Amazon.Autochemical();
                        }
                        if (productDefinitions.SubCategoryName.Equals("AUTO_OIL"))
                        {
                            accessory.ProductType.Item = new MarketPlace.Amazon.Autooil();
                        }

                        if (productDefinitions.SubCategoryName.Equals("AUTO_PART"))
                        {
                            accessory.ProductType.Item = new MarketPlace.Amazon.AutoPart();
                        }

                        if (productDefinitions.SubCategoryName.Equals("RIDING_GLOVE"))
                        {
                            accessory.ProductType.Item = new MarketPlace.Amazon.Ridinggloves();
                        }

                        if (productDefinitions.SubCategoryName.Equals("HELMET"))
                        {
                            accessory.ProductType.Item = new MarketPlace.Amazon.Helmet();
                        }

                        if (productDefinitions.SubCategoryName.Equals("RIDING_BOOT"))
                        {
                            accessory.ProductType.Item = new MarketPlace.Amazon.Ridingboots();
                        }

                        if (productDefinitions.SubCategoryName.Equals("CLEANING_OR_REPAIR_KIT"))
                        {
                            accessory.ProductType.Item = new MarketPlace.Amazon.CleaningOrRepairKit();
                        }
                        // No colour, size, variation or country data is mapped for auto
                        // accessories, only the item type.
                        result = accessory;

                    }

                    // Baby products wrap one BabyProducts item. Unlike most branches, colour and
                    // size values here come from GetVaryantDeger, the variant's own group values,
                    // not from the option text found at the top.
                    if (productDefinitions.MainCategoryName.Equals("Baby"))
                    {
                        prdesc.Brand = eslestirmeAraclari.Kart.Marka;
                        prdesc.MfrPartNumber = Guid.NewGuid().ToString().Replace("-", "").Trim().Substring(0, 5);
                        Baby baby = new Baby();
                        BabyProducts bebe = new BabyProducts();
                        // The country text is converted with GetCountryCode before it is stored.
                        if (!string.IsNullOrEmpty(uretimYeri))
                        {
                            uretimYeri = GetCountryCode(uretimYeri);
                            bebe.CountryOfOrigin = uretimYeri;
                        }
                        if ((varyant) && (rengivarmi || bedenvarmi))
                        {
                            // The theme starts as ColorName, and the checks below narrow it. Size
                            // only gives SizeName, and both give ColorNameSizeName; the last check
                            // wins because it runs after the size check.
                            BabyProductsVariationDataVariationTheme enumvaryanttipi = BabyProductsVariationDataVariationTheme.ColorName;
                            if (bedenvarmi)
                            {
                                enumvaryanttipi = BabyProductsVariationDataVariationTheme.SizeName;
                            }
                            if (bedenvarmi && rengivarmi)
                            {
                                enumvaryanttipi = BabyProductsVariationDataVariationTheme.ColorNameSizeName;
                            }
                            if (rengivarmi)
                            {
                                // GetVaryantDeger must return a non-null object here, because its
                                // Value is read directly. ColorMap is then derived from that same
                                // colour name.
                                bebe.ColorName = GetVaryantDeger(AmazonClasses.VaryantGruplari.Renk, eslestirmeAraclari).Value;
                                bebe.ColorMap = GetColorMap(bebe.ColorName);
                            }
                            if (bedenvarmi)
                            {
                                // The size name also comes from the variant group value, and
                                // SizeMap is derived from it with GetSizeMap.
                                bebe.SizeName = GetVaryantDeger(AmazonClasses.VaryantGruplari.Beden, eslestirmeAraclari).Value;
                                bebe.SizeMap = GetSizeMap(bebe.SizeName);
                            }

                            if (bedenvarmi || rengivarmi)
                            {
                                // The baby variation theme is stored as the enum member's name
                                // string, produced by ToString, rather than as the enum value
                                // itself.
                                bebe.VariationData = new BabyProductsVariationData()
                                {
                                    Parentage = (eslestirmeAraclari.Varyant.ID == 0 ? BabyProductsVariationDataParentage.parent : BabyProductsVariationDataParentage.child),
                                    VariationTheme = enumvaryanttipi.ToString(),
                                    VariationThemeSpecified = true
                                };
                            }
                        }

                        // The item is wrapped in a BabyProductType even when no variation data was
                        // built, so a non-variant baby product still carries country and item
                        // data.
                        baby.ProductType = new BabyProductType() { Item = bebe };
                        result = baby;
                    }

                    // Beauty maps to a BeautyMisc item with optional variation data, a target
                    // gender, warnings and a unit count.
                    if (productDefinitions.MainCategoryName.Equals("Beauty"))
                    {
                        prdesc.MfrPartNumber = Guid.NewGuid().ToString().Replace("-", "").Trim().Substring(0, 5);
                        prdesc.Brand = eslestirmeAraclari.Kart.Marka;
                        Beauty beauty = new Beauty();
                        BeautyMisc beautyMisc = new BeautyMisc();

                        if ((varyant) && (rengivarmi || bedenvarmi))
                        {
                            beautyMisc.VariationData = new BeautyMiscVariationData();
                            // Inside this block the colour and size flags are replaced by
                            // isVaryantExists checks on the variant's own groups. Whether colour
                            // or size appears in the variation data can therefore differ from the
                            // option lookups that let the block run.
                            rengivarmi = isVaryantExists(AmazonClasses.VaryantGruplari.Renk, eslestirmeAraclari);
                            bedenvarmi = isVaryantExists(AmazonClasses.VaryantGruplari.Beden, eslestirmeAraclari);

                            if (rengivarmi)
                                beautyMisc.VariationData.Color = GetVaryantDeger(AmazonClasses.VaryantGruplari.Renk, eslestirmeAraclari).Value;
                            if (bedenvarmi)
                                beautyMisc.VariationData.Size = GetVaryantDeger(AmazonClasses.VaryantGruplari.Beden, eslestirmeAraclari).Value;

                            // If neither re-checked group exists, the theme falls through to
                            // SizeName even though no Size value was set.
                            beautyMisc.VariationData.VariationTheme = rengivarmi && bedenvarmi ? BeautyMiscVariationDataVariationTheme.ColorNameSizeName : rengivarmi ? BeautyMiscVariationDataVariationTheme.ColorName : BeautyMiscVariationDataVariationTheme.SizeName;
                            beautyMisc.VariationData.VariationThemeSpecified = true;
                            beautyMisc.VariationData.Parentage = (eslestirmeAraclari.Varyant.ID == 0 ? BeautyMiscVariationDataParentage.parent : BeautyMiscVariationDataParentage.child);
                        }

                        string TargetGender = GetCalderelSecenek(eslestirmeAraclari, VaryantAlanlari.alanlar[(int)Propertys.Variant_List_TargetGender], CalderelAlanTipleri.Text, AmazonClasses.VaryantGruplari.Bos).ToString();
                        // Non-empty gender text must match a BeautyMiscTargetGender name exactly
                        // or Enum.Parse throws. Empty text gives unisex, and the Specified flag is
                        // set in both cases so the gender is always emitted for beauty.
                        beautyMisc.TargetGender = !string.IsNullOrEmpty(TargetGender) ? (BeautyMiscTargetGender)Enum.Parse(typeof(BeautyMiscTargetGender), TargetGender) : BeautyMiscTargetGender.unisex;
                        beautyMisc.TargetGenderSpecified = true;

                        scriptData = GetCalderelSecenek(eslestirmeAraclari, VaryantAlanlari.alanlar[(int)Propertys.Variant_List_BeautyWarning], CalderelAlanTipleri.Text, AmazonClasses.VaryantGruplari.Bos);
                        // Warning text is copied as a single string. Commas in it are not split.
                        if (!string.IsNullOrEmpty(scriptData)) beautyMisc.Warnings = scriptData;

                        // Every beauty item is sent with a unit count of 1 with unit "CT". No
                        // custom field changes this count.
                        beautyMisc.UnitCount = new BeautyMiscUnitCount()
                        {
                            Value = 1,
                            unitOfMeasure = "CT"
                        };

                        beauty.ProductType = new BeautyProductType() { Item = beautyMisc };
                        result = beauty;
                    }

                    // Books differ from the other categories: they set no Brand, and they change
                    // more of the shared description.
                    if (productDefinitions.MainCategoryName.Equals("Book"))
                    {
                        prdesc.MfrPartNumber = Guid.NewGuid().ToString().Replace("-", "").Trim().Substring(0, 5);
                        Books book = new Books();
                        // Search terms and browse node are cleared on the caller's description
                        // object, so any values the caller set before this call are lost for book
                        // listings.
                        prdesc.SearchTerms = null;
                        prdesc.RecommendedBrowseNode = null;
                        // The description's country of origin is fixed to the text "Germany" for
                        // books, and the uretimYeri parameter is not used in this branch.
                        prdesc.CountryOfOrigin = "Germany";
                        BooksMisc kitap = new BooksMisc();

                        // The card's brand field is used as the default author. A non-empty Author
                        // custom field below replaces it.
                        kitap.Author = eslestirmeAraclari.Kart.Marka;
                        kitap.Binding = BindingTypes.other;
                        // The publication date is taken from the card and always marked specified,
                        // so it is emitted even when the card holds a default date.
                        kitap.PublicationDate = eslestirmeAraclari.Kart.YayinTarihi;
                        kitap.PublicationDateSpecified = true;

                        scriptData = GetCalderelSecenek(eslestirmeAraclari, VaryantAlanlari.alanlar[(int)Propertys.Variant_List_Binding], CalderelAlanTipleri.Text, AmazonClasses.VaryantGruplari.Bos);
                        if (!string.IsNullOrEmpty(scriptData))
                        {
                            // Binding defaults to "other". Non-empty text must match a
                            // BindingTypes name exactly, or Enum.Parse throws.
                            kitap.Binding = (BindingTypes)Enum.Parse(typeof(BindingTypes), scriptData);
                        }

                        scriptData = GetCalderelSecenek(eslestirmeAraclari, VaryantAlanlari.alanlar[(int)Propertys.Variant_List_Author], CalderelAlanTipleri.Text, AmazonClasses.VaryantGruplari.Bos);
                        if (!string.IsNullOrEmpty(scriptData))
                        {
                            kitap.Author = scriptData;
                        }

                        book.ProductType = new BooksProductType() { Item = kitap };
                        result = book;
                    }

                    // Consumer electronics carry colour, colour map and converted country on the
                    // CE root, plus one item type chosen by exact SubCategoryName.
                    if (productDefinitions.MainCategoryName.Equals("CE"))
                    {
                        prdesc.Brand = eslestirmeAraclari.Kart.Marka;
                        prdesc.MfrPartNumber = Guid.NewGuid().ToString().Replace("-", "").Trim().Substring(0, 5);
                        CE ce = new CE();
                        ce.ProductType = new CEProductType();

                        // ColorVariation covers both cases, so this runs when either an option
                        // colour or a fallback colour exists. The option colour is preferred.
                        if (rengivarmi || ColorVariation)
                        {
                            ce.Color = (rengivarmi ? rengikodsu : Color);
                            ce.ColorMap = GetColorMap(ce.Color);
                        }
                        if (!string.IsNullOrEmpty(uretimYeri))
                        {
                            // The country text is converted with GetCountryCode here, as in the
                            // Clothing, Baby, Sports, Toys, FoodAndBeverages and
                            // MusicalInstruments branches.
                            uretimYeri = GetCountryCode(uretimYeri);
                            ce.CountryOfOrigin = uretimYeri;
                        }

                        // Subcategory tests below each assign a new item of the matching type. A
                        // name matching none of them leaves ProductType.Item null on the returned
                        // CE object.
                        if (productDefinitions.SubCategoryName.Equals("ConsumerElectronics"))
                        {
                            ce.ProductType.Item = new ConsumerElectronics();
                        }

                        if (productDefinitions.SubCategoryName.Equals("CarElectronics"))
                        {
                            ce.ProductType.Item = new CarElectronics();
                        }

                        if (productDefinitions.SubCategoryName.Equals("DVDPlayerOrRecorder"))
                        {
                            ce.ProductType.Item = new DVDPlayerOrRecorder();
                        }

                        if (productDefinitions.SubCategoryName.Equals("PortableAvDevice"))
                        {
                            ce.ProductType.Item = new PortableAvDevice();
                        }

                        if (productDefinitions.SubCategoryName.Equals("ConsumerElectronics"))
                        {
                            ce.ProductType.Item = new ConsumerElectronics();
                        }

                        if (productDefinitions.SubCategoryName.Equals("HandheldOrPDA"))
                        {
                            ce.ProductType.Item = new HandheldOrPDA();
                        }

                        if (productDefinitions.SubCategoryName.Equals("MediaPlayer"))
                        {
                            ce.ProductType.Item = new MediaPlayer();
                        }

                        if (productDefinitions.SubCategoryName.Equals("ConsumerElectronics"))
                        {
                            ce.ProductType.Item = new ConsumerElectronics();
                        }

                        if (productDefinitions.SubCategoryName.Equals("PDA"))
                        {
                            ce.ProductType.Item = new PDA();
                        }

                        if (productDefinitions.SubCategoryName.Equals("CableOrAdapter"))
                        {
                            ce.ProductType.Item = new CableOrAdapter();
                        }

                        if (productDefinitions.SubCategoryName.Equals("PhoneAccessory"))
                        {
                            ce.ProductType.Item = new PhoneAccessory();
                        }

                        if (productDefinitions.SubCategoryName.Equals("Headphones"))
                        {
                            ce.ProductType.Item = new Headphones();
                        }

                        if (productDefinitions.SubCategoryName.Equals("CableOrAdapter"))
                        {
                            ce.ProductType.Item = new CableOrAdapter();
                        }

                        if (productDefinitions.SubCategoryName.Equals("CameraOtherAccessories"))
                        {
                            ce.ProductType.Item = new CameraOtherAccessories();
                        }

                        if (productDefinitions.SubCategoryName.Equals("CameraPowerSupply"))
                        {
                            ce.ProductType.Item = new CameraPowerSupply();
                        }

                        if (productDefinitions.SubCategoryName.Equals("RemoteControl"))
                        {
                            ce.ProductType.Item = new RemoteControl();
                        }

                        if (productDefinitions.SubCategoryName.Equals("PhotographicStudioItems"))
                        {
                            ce.ProductType.Item = new PhotographicStudioItems();
                        }

                        if (productDefinitions.SubCategoryName.Equals("GPSOrNavigationSystem"))
                        {
                            ce.ProductType.Item = new GPSOrNavigationSystem();
                        }

                        if (productDefinitions.SubCategoryName.Equals("GPSOrNavigationAccessory"))
                        {
                            ce.ProductType.Item = new GPSOrNavigationAccessory();
                        }

                        if (productDefinitions.SubCategoryName.Equals("Speakers"))
                        {
                            ce.ProductType.Item = new Speakers();
                        }

                        if (productDefinitions.SubCategoryName.Equals("Television"))
                        {
                            ce.ProductType.Item = new Television();
                        }

                        if (productDefinitions.SubCategoryName.Equals("DVDPlayerOrRecorder"))
                        {
                            ce.ProductType.Item = new DVDPlayerOrRecorder();
                        }

                        if (productDefinitions.SubCategoryName.Equals("ReceiverOrAmplifier"))
                        {
                            ce.ProductType.Item = new ReceiverOrAmplifier();
                        }

                        if (productDefinitions.SubCategoryName.Equals("Tuner"))
                        {
                            ce.ProductType.Item = new Tuner();
                        }

                        if (productDefinitions.SubCategoryName.Equals("AVFurniture"))
                        {
                            ce.ProductType.Item = new AVFurniture();
                        }

                        if (productDefinitions.SubCategoryName.Equals("PowerSuppliesOrProtection"))
                        {
                            ce.ProductType.Item = new PowerSuppliesOrProtection();
                        }

                        if (productDefinitions.SubCategoryName.Equals("CEBinocular"))
                        {
                            ce.ProductType.Item = new CEBinocular();
                        }

                        if (productDefinitions.SubCategoryName.Equals("CETelescope"))
                        {
                            ce.ProductType.Item = new CETelescope();
                        }

                        if (productDefinitions.SubCategoryName.Equals("CEBlankMedia"))
                        {
                            ce.ProductType.Item = new CEBlankMedia();
                        }

                        if (productDefinitions.SubCategoryName.Equals("CableOrAdapter"))
                        {
                            ce.ProductType.Item = new CableOrAdapter();
                        }

                        if (productDefinitions.SubCategoryName.Equals("MediaStorage"))
                        {
                            ce.ProductType.Item = new MediaStorage();
                        }

                        if (productDefinitions.SubCategoryName.Equals("MediaPlayerOrEReaderAccessory"))
                        {
                            ce.ProductType.Item = new MediaPlayerOrEReaderAccessory();
                        }

                        if (productDefinitions.SubCategoryName.Equals("PhoneAccessory"))
                        {
                            ce.ProductType.Item = new PhoneAccessory();
                        }

                        if (productDefinitions.SubCategoryName.Equals("CameraBagsAndCases"))
                        {
                            ce.ProductType.Item = new CameraBagsAndCases();
                        }

                        if (productDefinitions.SubCategoryName.Equals("CEDigitalCamera"))
                        {
                            ce.ProductType.Item = new CEDigitalCamera();
                        }

                        if (productDefinitions.SubCategoryName.Equals("CECameraFlash"))
                        {
                            ce.ProductType.Item = new CECameraFlash();
                        }

                        if (productDefinitions.SubCategoryName.Equals("CameraLenses"))
                        {
                            ce.ProductType.Item = new CameraLenses();
                        }

                        if (productDefinitions.SubCategoryName.Equals("Antenna"))
                        {
                            ce.ProductType.Item = new MarketPlace.Amazon.Antenna();
                        }

                        if (productDefinitions.SubCategoryName.Equals("CarAlarm"))
                        {
                            ce.ProductType.Item = new CarAlarm();
                        }

                        if (productDefinitions.SubCategoryName.Equals("CarAudioOrTheater"))
                        {
                            ce.ProductType.Item = new CarAudioOrTheater();
                        }

                        if (productDefinitions.SubCategoryName.Equals("RadioOrClockRadio"))
                        {
                            ce.ProductType.Item = new RadioOrClockRadio();
                        }

                        if (productDefinitions.SubCategoryName.Equals("NetworkingDevice"))
                        {
                            ce.ProductType.Item = new NetworkingDevice();
                        }

                        if (productDefinitions.SubCategoryName.Equals("DigitalPictureFrame"))
                        {
                            ce.ProductType.Item = new DigitalPictureFrame();
                        }

                        if (productDefinitions.SubCategoryName.Equals("DigitalVideoRecorder"))
                        {
                            ce.ProductType.Item = new DigitalVideoRecorder();
                        }

                        if (productDefinitions.SubCategoryName.Equals("HomeTheaterSystemOrHTIB"))
                        {
                            ce.ProductType.Item = new HomeTheaterSystemOrHTIB();
                        }

                        if (productDefinitions.SubCategoryName.Equals("MediaPlayer"))
                        {
                            ce.ProductType.Item = new MediaPlayer();
                        }

                        if (productDefinitions.SubCategoryName.Equals("PortableAvDevice"))
                        {
                            ce.ProductType.Item = new PortableAvDevice();
                        }

                        if (productDefinitions.SubCategoryName.Equals("NetworkingDevice"))
                        {
                            ce.ProductType.Item = new NetworkingDevice();
                        }

                        if (productDefinitions.SubCategoryName.Equals("NetworkingDevice"))
                        {
                            ce.ProductType.Item = new NetworkingDevice();
                        }

                        if (productDefinitions.SubCategoryName.Equals("BarCodeReader"))
                        {
                            ce.ProductType.Item = new BarCodeReader();
                        }

                        if (productDefinitions.SubCategoryName.Equals("Phone"))
                        {
                            ce.ProductType.Item = new Phone();
                        }

                        if (productDefinitions.SubCategoryName.Equals("PhotographicStudioItems"))
                        {
                            ce.ProductType.Item = new PhotographicStudioItems();
                        }

                        if (productDefinitions.SubCategoryName.Equals("AudioVideoAccessory"))
                        {
                            ce.ProductType.Item = new AudioVideoAccessory();
                        }

                        // This subcategory builds variation data only when a colour option value
                        // exists. Without one the stand item is never assigned, and
                        // ProductType.Item stays null.
                        if (productDefinitions.SubCategoryName.Equals("PortableElectroniDeviceStand"))
                        {
                            MarketPlace.Amazon.PortableElectronicDeviceStand portableElectronicDeviceStand = new MarketPlace.Amazon.PortableElectronicDeviceStand();
                            if (rengivarmi)
                            {
                                portableElectronicDeviceStand.VariationData = new MarketPlace.Amazon.PortableElectronicDeviceStandVariationData();
                                portableElectronicDeviceStand.VariationData.VariationTheme = MarketPlace.Amazon.PortableElectronicDeviceStandVariationDataVariationTheme.ColorName;
                                // rengivarmi is already true inside this block, so the theme is
                                // always flagged as specified here. The theme is fixed to
                                // ColorName.
                                portableElectronicDeviceStand.VariationData.VariationThemeSpecified = (rengivarmi);
                                portableElectronicDeviceStand.VariationData.Parentage = (eslestirmeAraclari.Varyant.ID == 0 ? PortableElectronicDeviceStandVariationDataParentage.parent : PortableElectronicDeviceStandVariationDataParentage.child);
                                ce.ProductType.Item = portableElectronicDeviceStand;
                            }
                        }

                        // The CE object is returned whether or not a product-type item was
                        // assigned.
                        result = ce;
                    }

                    // Camera and photo products set brand, country, colour and one item type, with
                    // no variation data.
                    if (productDefinitions.MainCategoryName.Equals("CameraPhoto"))
                    {
                        prdesc.Brand = eslestirmeAraclari.Kart.Marka;
                        prdesc.MfrPartNumber = Guid.NewGuid().ToString().Replace("-", "").Trim().Substring(0, 5);
                        CameraPhoto camera = new CameraPhoto();
                        camera.ProductType = new CameraPhotoProductType();
                        if (!string.IsNullOrEmpty(uretimYeri))
                        {
                            // CameraPhoto and the branches that follow send uretimYeri as the
                            // caller gives it: the chosen custom field or the product's origin
                            // country code (Alpha2Code).
                            camera.CountryOfOrigin = uretimYeri;
                        }

                        // Colour and colour map are written only when some colour text was found.
                        // GetColorMap converts the colour text into the colour-map value.
                        if (rengivarmi || ColorVariation)
                        {
                            camera.Color = (rengivarmi ? rengikodsu : Color);
                            camera.ColorMap = GetColorMap(camera.Color);
                        }

                        // An unknown SubCategoryName leaves ProductType.Item null.
                        if (productDefinitions.SubCategoryName.Equals("BlankMedia"))
                        {
                            camera.ProductType.Item = new BlankMedia();
                        }
                        if (productDefinitions.SubCategoryName.Equals("Camcorder"))
                        {
                            camera.ProductType.Item = new Camcorder();
                        }
                        if (productDefinitions.SubCategoryName.Equals("DigitalCamera"))
                        {
                            camera.ProductType.Item = new DigitalCamera();
                        }
                        if (productDefinitions.SubCategoryName.Equals("FilmCamera"))
                        {
                            camera.ProductType.Item = new FilmCamera();
                        }
                        if (productDefinitions.SubCategoryName.Equals("Lens"))
                        {
                            camera.ProductType.Item = new Lens();
                        }
                        if (productDefinitions.SubCategoryName.Equals("LensAccessory"))
                        {
                            camera.ProductType.Item = new LensAccessory();
                        }
                        if (productDefinitions.SubCategoryName.Equals("Microscope"))
                        {
                            camera.ProductType.Item = new Microscope();
                        }
                        if (productDefinitions.SubCategoryName.Equals("OtherAccessory"))
                        {
                            camera.ProductType.Item = new OtherAccessory();
                        }
                        if (productDefinitions.SubCategoryName.Equals("TripodStand"))
                        {
                            camera.ProductType.Item = new TripodStand();
                        }
                        result = camera;
                    }

                    // Computers carry colour, colour map, size and country on the root, and one
                    // item type by SubCategoryName. Only printers and scanners get parentage data.
                    if (productDefinitions.MainCategoryName.Equals("Computers"))
                    {
                        prdesc.Brand = eslestirmeAraclari.Kart.Marka;
                        prdesc.MfrPartNumber = Guid.NewGuid().ToString().Replace("-", "").Trim().Substring(0, 5);
                        Computers computer = new Computers();
                        computer.ProductType = new ComputersProductType();

                        if (rengivarmi || ColorVariation)
                        {
                            computer.Color = (rengivarmi ? rengikodsu : Color);
                            computer.ColorMap = GetColorMap(computer.Color);
                        }

                        // Size prefers the option text and falls back to the group lookup. It is
                        // set whenever either exists.
                        if (bedenvarmi || SizeVariation)
                        {
                            computer.Size = (bedenvarmi ? bedenbildirim : Size);
                        }
                        // The country text is sent unchanged, without GetCountryCode, in this and
                        // the Office, Health, Home, HomeImprovement, LargeAppliances, Shoes and
                        // SoftwareVideoGames branches.
                        if (!string.IsNullOrEmpty(uretimYeri))
                        {
                            computer.CountryOfOrigin = uretimYeri;
                        }
                        if (productDefinitions.SubCategoryName.Equals("COMPUTERS_COMPUTERS_PRINTER"))
                        {
                            MarketPlace.Amazon.Printer printer = new MarketPlace.Amazon.Printer();
                            // varyant is true for every parent (ID 0) even without colour or size.
                            // A parent printer therefore always gets parentage "parent", while a
                            // child gets it only when ozellikli or a colour or size option value
                            // made varyant true.
                            if (varyant)
                            {
                                // Only Parentage is set on this variation data; no theme is set
                                // for printers or scanners.
                                printer.VariationData = new MarketPlace.Amazon.VariationData()
                                {
                                    Parentage = (eslestirmeAraclari.Varyant.ID == 0 ? VariationDataParentage.parent : VariationDataParentage.child)
                                };
                            }
                            computer.ProductType.Item = printer;
                        }

                        if (productDefinitions.SubCategoryName.Equals("COMPUTERS_COMPUTERS_SCANNER"))
                        {
                            MarketPlace.Amazon.Scanner scanner = new MarketPlace.Amazon.Scanner();
                            if (varyant)
                            {
                                scanner.VariationData = new MarketPlace.Amazon.VariationData()
                                {
                                    Parentage = (eslestirmeAraclari.Varyant.ID == 0 ? VariationDataParentage.parent : VariationDataParentage.child)
                                };
                            }
                            computer.ProductType.Item = scanner;
                        }

                        // The remaining computer subcategories create a bare item of the matching
                        // type with no extra fields.
                        if (productDefinitions.SubCategoryName.Equals("NOTEBOOK_COMPUTER"))
                        {
                            computer.ProductType.Item = new NotebookComputer();
                        }

                        if (productDefinitions.SubCategoryName.Equals("PERSONAL_COMPUTER"))
                        {
                            computer.ProductType.Item = new PersonalComputer();
                        }

                        if (productDefinitions.SubCategoryName.Equals("COMPUTER"))
                        {
                            computer.ProductType.Item = new MarketPlace.Amazon.Computer();
                        }

                        if (productDefinitions.SubCategoryName.Equals("COMPUTER_ADD_ON"))
                        {
                            computer.ProductType.Item = new ComputerAddOn();
                        }

                        if (productDefinitions.SubCategoryName.Equals("COMPUTERS_COMPUTER_COMPONENT"))
                        {
                            computer.ProductType.Item = new ComputerComponent();
                        }

                        if (productDefinitions.SubCategoryName.Equals("COMPUTERS_COMPUTER_DRIVE_OR_STORAGE"))
                        {
                            computer.ProductType.Item = new ComputerDriveOrStorage();
                        }

                        if (productDefinitions.SubCategoryName.Equals("COMPUTERS_MONITOR"))
                        {
                            computer.ProductType.Item = new Monitor();
                        }

                        if (productDefinitions.SubCategoryName.Equals("COMPUTERS_VIDEO_PROJECTOR"))
                        {
                            computer.ProductType.Item = new VideoProjector();
                        }

                        if (productDefinitions.SubCategoryName.Equals("COMPUTERS_CARRYING_CASE_OR_BAG"))
                        {
                            computer.ProductType.Item = new CarryingCaseOrBag();
                        }

                        if (productDefinitions.SubCategoryName.Equals("COMPUTERS_CECOMPUTERS_COMPUTER_COOLING_DEVICE"))
                        {
                            computer.ProductType.Item = new ComputerCoolingDevice();
                        }

                        if (productDefinitions.SubCategoryName.Equals("COMPUTERS_COMPUTER_INPUT_DEVICE"))
                        {
                            computer.ProductType.Item = new ComputerInputDevice();
                        }

                        if (productDefinitions.SubCategoryName.Equals("COMPUTERS_COMPUTER_PROCESSOR"))
                        {
                            computer.ProductType.Item = new ComputerProcessor();
                        }

                        if (productDefinitions.SubCategoryName.Equals("COMPUTERS_COMPUTER_SPEAKERS"))
                        {
                            computer.ProductType.Item = new ComputerSpeaker();
                        }

                        if (productDefinitions.SubCategoryName.Equals("COMPUTERS_FLASH_MEMORY"))
                        {
                            computer.ProductType.Item = new FlashMemory();
                        }

                        if (productDefinitions.SubCategoryName.Equals("COMPUTERS_KEYBOARDS"))
                        {
                            computer.ProductType.Item = new MarketPlace.Amazon.Keyboards();
                        }

                        if (productDefinitions.SubCategoryName.Equals("COMPUTERS_MEMORY_READER"))
                        {
                            computer.ProductType.Item = new MemoryReader();
                        }

                        if (productDefinitions.SubCategoryName.Equals("COMPUTERS_MODEMS"))
                        {
                            computer.ProductType.Item = new MarketPlace.Amazon.Motherboard();
                        }

                        if (productDefinitions.SubCategoryName.Equals("NetworkingDevice"))
                        {
                            computer.ProductType.Item = new NetworkingDevice();
                        }

                        if (productDefinitions.SubCategoryName.Equals("COMPUTERS_CARRYING_CASE_OR_BAG"))
                        {
                            computer.ProductType.Item = new CarryingCaseOrBag();
                        }

                        if (productDefinitions.SubCategoryName.Equals("COMPUTERS_COMPUTER_COMPONENT"))
                        {
                            computer.ProductType.Item = new ComputerComponent();
                        }

                        if (productDefinitions.SubCategoryName.Equals("COMPUTERS_COMPUTER_INPUT_DEVICE"))
                        {
                            computer.ProductType.Item = new ComputerInputDevice();
                        }

                        if (productDefinitions.SubCategoryName.Equals("COMPUTER_ADD_ON"))
                        {
                            computer.ProductType.Item = new ComputerAddOn();
                        }

                        // The computer object is returned even when ProductType.Item stayed null
                        // because no subcategory matched.
                        result = computer;
                    }

                    // Office products set brand, the unchanged country text and one item type,
                    // with no colour, size or variation data.
                    if (productDefinitions.MainCategoryName.Equals("Office"))
                    {
                        prdesc.Brand = eslestirmeAraclari.Kart.Marka;
                        prdesc.MfrPartNumber = Guid.NewGuid().ToString().Replace("-", "").Trim().Substring(0, 5);
                        Office office = new Office();
                        if (!string.IsNullOrEmpty(uretimYeri))
                        {
                            office.CountryOfOrigin = uretimYeri;
                        }

                        office.ProductType = new OfficeProductType();

                        // Each office subcategory name maps to one item class. An unmatched name
                        // leaves ProductType.Item null.
                        if (productDefinitions.SubCategoryName.Equals("ARTS_AND_CRAFTS_SUPPLY"))
                        {
                            office.ProductType.Item = new ArtSupplies();
                        }

                        if (productDefinitions.SubCategoryName.Equals("CALCULATOR"))
                        {
                            office.ProductType.Item = new MarketPlace.Amazon.Calculator();
                        }

                        if (productDefinitions.SubCategoryName.Equals("OFFICE_EDUCATIONAL_SUPPLIES"))
                        {
                            office.ProductType.Item = new EducationalSupplies();
                        }

                        if (productDefinitions.SubCategoryName.Equals("INK_OR_TONER"))
                        {
                            office.ProductType.Item = new InkOrToner();
                        }

                        if (productDefinitions.SubCategoryName.Equals("MULTIFUNTION_DEVICE"))
                        {
                            office.ProductType.Item = new MultifunctionDevice();
                        }

                        if (productDefinitions.SubCategoryName.Equals("OFFICE_ELECTRONICS"))
                        {
                            office.ProductType.Item = new OfficeElectronics();
                        }

                        if (productDefinitions.SubCategoryName.Equals("OFFICE_PRODUCTS"))
                        {
                            office.ProductType.Item = new OfficeProducts();
                        }

                        if (productDefinitions.SubCategoryName.Equals("PAPER_PRODUCT"))
                        {
                            office.ProductType.Item = new PaperProducts();
                        }

                        if (productDefinitions.SubCategoryName.Equals("VOICE_RECORDER"))
                        {
                            office.ProductType.Item = new VoiceRecorder();
                        }

                        if (productDefinitions.SubCategoryName.Equals("WRITING_INSTRUMENTS"))
                        {
                            office.ProductType.Item = new WritingInstruments();
                        }
                        result = office;
                    }

                    // Health products set only brand, country and one optional item type.
                    if (productDefinitions.MainCategoryName.Equals("Health"))
                    {
                        prdesc.Brand = eslestirmeAraclari.Kart.Marka;
                        prdesc.MfrPartNumber = Guid.NewGuid().ToString().Replace("-", "").Trim().Substring(0, 5);
                        Health health = new Health();
                        health.ProductType = new HealthProductType();

                        if (!string.IsNullOrEmpty(uretimYeri))
                        {
                            health.CountryOfOrigin = uretimYeri;
                        }

                        // Only PERSONAL_CARE_APPLIANCE creates an item, with a fixed unit count of
                        // 1 "CT". Any other subcategory returns a Health object whose ProductType
                        // has a null Item.
                        if (productDefinitions.SubCategoryName.Equals("PERSONAL_CARE_APPLIANCE"))
                        {
                            health.ProductType.Item = new PersonalCareAppliances()
                            {
                                UnitCount = new PersonalCareAppliancesUnitCount()
                                {
                                    Value = 1,
                                    unitOfMeasure = "CT"
                                }
                            };
                        }
                        result = health;
                    }

                    // In the Home branch, parentage is written on the Home root object, while
                    // colour, size and theme go into each subtype's own variation data.
                    if (productDefinitions.MainCategoryName.Equals("Home"))
                    {
                        prdesc.Brand = eslestirmeAraclari.Kart.Marka;
                        prdesc.MfrPartNumber = Guid.NewGuid().ToString().Replace("-", "").Trim().Substring(0, 5);
                        Home home = new Home();
                        home.ProductType = new HomeProductType();
                        if (!string.IsNullOrEmpty(uretimYeri))
                        {
                            home.CountryOfOrigin = uretimYeri;
                        }

                        // The "Home" and "HOME_PRODUCT_TYPE" subcategories build the same
                        // HomeProductTypeHome item with the same rules.
                        if (productDefinitions.SubCategoryName.Equals("Home"))
                        {
                            HomeProductTypeHome type = new HomeProductTypeHome();

                            // Variation data is built only when a colour or size option value
                            // exists. Unlike Clothing, colour and size are written for parents as
                            // well as children.
                            if ((varyant) && (rengivarmi || bedenvarmi))
                            {
                                HomeProductTypeHomeVariationData variationData = new HomeProductTypeHomeVariationData();

                                if (rengivarmi)
                                {
                                    variationData.Color = rengikodsu;
                                }
                                if (bedenvarmi)
                                {
                                    variationData.Size = bedenbildirim;
                                }
                                // The theme is picked by underlying integer: 39 for colour and
                                // size, 1 for colour only, 0 for size only. ART, BED_AND_BATH and
                                // FURNITURE_AND_DECOR use the same three numbers on their own
                                // enums.
                                variationData.VariationTheme = (HomeProductTypeHomeVariationDataVariationTheme)(rengivarmi && bedenvarmi ? 39 : rengivarmi ? 1 : 0);
                                variationData.VariationThemeSpecified = true;
                                // Parentage is parent for ID 0 and child otherwise.
                                // ParentageSpecified is true inside this block, since one of the
                                // two flags must hold to get here.
                                home.Parentage = (eslestirmeAraclari.Varyant.ID == 0 ? HomeParentage.parent : HomeParentage.child);
                                home.ParentageSpecified = rengivarmi || bedenvarmi; ;
                                type.VariationData = variationData;
                            }
                            home.ProductType.Item = type;
                        }

                        // ART follows the same variation pattern as the Home item, with an
                        // ArtVariationData object.
                        if (productDefinitions.SubCategoryName.Equals("ART"))
                        {
                            Art art = new Art();

                            if ((varyant) && (rengivarmi || bedenvarmi))
                            {
                                ArtVariationData variationData = new ArtVariationData();

                                if (rengivarmi)
                                {
                                    variationData.Color = rengikodsu;
                                }
                                if (bedenvarmi)
                                {
                                    variationData.Size = bedenbildirim;
                                }
                                variationData.VariationTheme = (ArtVariationDataVariationTheme)(rengivarmi && bedenvarmi ? 39 : rengivarmi ? 1 : 0);
                                variationData.VariationThemeSpecified = true;
                                art.VariationData = variationData;
                                home.Parentage = (eslestirmeAraclari.Varyant.ID == 0 ? HomeParentage.parent : HomeParentage.child);
                                home.ParentageSpecified = rengivarmi || bedenvarmi; ;
                            }
                            home.ProductType.Item = art;
                        }

                        // BED_AND_BATH repeats the variation pattern with its own variation data
                        // type.
                        if (productDefinitions.SubCategoryName.Equals("BED_AND_BATH"))
                        {
                            BedAndBath type = new BedAndBath();

                            if ((varyant) && (rengivarmi || bedenvarmi))
                            {
                                BedAndBathVariationData variationData = new BedAndBathVariationData();

                                if (rengivarmi)
                                {
                                    variationData.Color = rengikodsu;
                                }
                                if (bedenvarmi)
                                {
                                    variationData.Size = bedenbildirim;
                                }
                                variationData.VariationTheme = (BedAndBathVariationDataVariationTheme)(rengivarmi && bedenvarmi ? 39 : rengivarmi ? 1 : 0);
                                variationData.VariationThemeSpecified = true;
                                type.VariationData = variationData;
                                home.Parentage = (eslestirmeAraclari.Varyant.ID == 0 ? HomeParentage.parent : HomeParentage.child);
                                home.ParentageSpecified = rengivarmi || bedenvarmi; ;
                            }
                            home.ProductType.Item = type;
                        }

                        // FURNITURE_AND_DECOR repeats the same pattern and theme numbers.
                        if (productDefinitions.SubCategoryName.Equals("FURNITURE_AND_DECOR"))
                        {
                            FurnitureAndDecor type = new FurnitureAndDecor();

                            if ((varyant) && (rengivarmi || bedenvarmi))
                            {
                                FurnitureAndDecorVariationData variationData = new FurnitureAndDecorVariationData();

                                if (rengivarmi)
                                {
                                    variationData.Color = rengikodsu;
                                }
                                if (bedenvarmi)
                                {
                                    variationData.Size = bedenbildirim;
                                }
                                variationData.VariationTheme = (FurnitureAndDecorVariationDataVariationTheme)(rengivarmi && bedenvarmi ? 39 : rengivarmi ? 1 : 0);
                                variationData.VariationThemeSpecified = true;
                                type.VariationData = variationData;
                                home.Parentage = (eslestirmeAraclari.Varyant.ID == 0 ? HomeParentage.parent : HomeParentage.child);
                                home.ParentageSpecified = rengivarmi || bedenvarmi; ;
                            }
                            home.ProductType.Item = type;
                        }

                        // KITCHEN uses the same pattern, but the combined colour-and-size theme is
                        // the underlying value 37 instead of 39. Colour only is 1 and size only is
                        // 0.
                        if (productDefinitions.SubCategoryName.Equals("KITCHEN"))
                        {
                            Kitchen type = new Kitchen();

                            if ((varyant) && (rengivarmi || bedenvarmi))
                            {
                                KitchenVariationData variationData = new KitchenVariationData();

                                if (rengivarmi)
                                {
                                    variationData.Color = rengikodsu;
                                }
                                if (bedenvarmi)
                                {
                                    variationData.Size = bedenbildirim;
                                }
                                variationData.VariationTheme = (KitchenVariationDataVariationTheme)(rengivarmi && bedenvarmi ? 37 : rengivarmi ? 1 : 0);
                                variationData.VariationThemeSpecified = true;
                                type.VariationData = variationData;
                                home.Parentage = (eslestirmeAraclari.Varyant.ID == 0 ? HomeParentage.parent : HomeParentage.child);
                                home.ParentageSpecified = rengivarmi || bedenvarmi; ;
                            }
                            home.ProductType.Item = type;
                        }

                        // Major home appliances get a bare item with no variation data, even when
                        // colour or size values exist.
                        if (productDefinitions.SubCategoryName.Equals("HOME_MAJOR_HOME_APPLIANCE"))
                        {
                            home.ProductType.Item = new MajorHomeAppliances();
                        }

                        if (productDefinitions.SubCategoryName.Equals("HOME_PRODUCT_TYPE"))
                        {
                            HomeProductTypeHome type = new HomeProductTypeHome();

                            if ((varyant) && (rengivarmi || bedenvarmi))
                            {
                                HomeProductTypeHomeVariationData variationData = new HomeProductTypeHomeVariationData();

                                if (rengivarmi)
                                {
                                    variationData.Color = rengikodsu;
                                }
                                if (bedenvarmi)
                                {
                                    variationData.Size = bedenbildirim;
                                }
                                variationData.VariationTheme = (HomeProductTypeHomeVariationDataVariationTheme)(rengivarmi && bedenvarmi ? 39 : rengivarmi ? 1 : 0);
                                variationData.VariationThemeSpecified = true;
                                type.VariationData = variationData;
                                home.Parentage = (eslestirmeAraclari.Varyant.ID == 0 ? HomeParentage.parent : HomeParentage.child);
                                home.ParentageSpecified = rengivarmi || bedenvarmi; ;

                            }
                            home.ProductType.Item = type;
                        }
                        // The home object is returned even if no subcategory matched, in which
                        // case ProductType.Item is null.
                        result = home;
                    }

                    // Home-improvement items hold colour and size on the item itself, and
                    // parentage inside the item's variation data. If no subcategory matches, a
                    // Hardware item is used at the end of the branch.
                    if (productDefinitions.MainCategoryName.Equals("HomeImprovement"))
                    {
                        prdesc.Brand = eslestirmeAraclari.Kart.Marka;
                        prdesc.MfrPartNumber = Guid.NewGuid().ToString().Replace("-", "").Trim().Substring(0, 5);
                        HomeImprovement homeImprovement = new HomeImprovement();
                        homeImprovement.ProductType = new HomeImprovementProductType();

                        if (!string.IsNullOrEmpty(uretimYeri))
                        {
                            homeImprovement.CountryOfOrigin = uretimYeri;
                        }

                        if (productDefinitions.SubCategoryName.Equals("HomeImprovement"))
                        {
                            homeImprovement.ProductType.Item = new MarketPlace.Amazon.HomeImprovement();
                        }

                        // The building-materials, hardware, organizers, plumbing and security
                        // subcategories share one pattern: an option colour and size go on the
                        // item, and theme and parentage go into its variation data.
                        if (productDefinitions.SubCategoryName.Equals("BUILDING_MATERIALS"))
                        {
                            BuildingMaterials type = new BuildingMaterials();

                            if ((varyant) && (rengivarmi || bedenvarmi))
                            {
                                BuildingMaterialsVariationData variationData = new BuildingMaterialsVariationData();
                                if (rengivarmi)
                                {
                                    // The option colour is written as Color only. No colour map is
                                    // derived from it in this block.
                                    type.Color = rengikodsu;
                                }
                                // A colour map is set only when there is no option colour but the
                                // group fallback found one. Inside this block that means a
                                // size-only variation whose product still has a fallback colour.
                                if ((!rengivarmi) && ColorVariation)
                                {
                                    type.ColorMap = GetColorMap(Color);
                                }
                                if (bedenvarmi)
                                {
                                    type.Size = bedenbildirim;
                                }
                                // Both values give ColorNameSizeName, colour alone gives
                                // ColorName, and otherwise the theme is SizeName.
                                variationData.VariationTheme = (rengivarmi && bedenvarmi ? BuildingMaterialsVariationDataVariationTheme.ColorNameSizeName : rengivarmi ? BuildingMaterialsVariationDataVariationTheme.ColorName : BuildingMaterialsVariationDataVariationTheme.SizeName);
                                variationData.VariationThemeSpecified = true;
                                variationData.Parentage = (eslestirmeAraclari.Varyant.ID == 0 ? BuildingMaterialsVariationDataParentage.parent : BuildingMaterialsVariationDataParentage.child);
                                type.VariationData = variationData;
                            }
                            homeImprovement.ProductType.Item = type;
                        }

                        if (productDefinitions.SubCategoryName.Equals("HARDWARE"))
                        {
                            Hardware type = new Hardware();

                            if ((varyant) && (rengivarmi || bedenvarmi))
                            {
                                HardwareVariationData variationData = new HardwareVariationData();
                                if (rengivarmi)
                                {
                                    type.Color = rengikodsu;
                                }
                                if ((!rengivarmi) && ColorVariation)
                                {
                                    type.ColorMap = GetColorMap(Color);
                                }
                                if (bedenvarmi)
                                {
                                    type.Size = bedenbildirim;
                                }
                                variationData.VariationTheme = (rengivarmi && bedenvarmi ? HardwareVariationDataVariationTheme.ColorNameSizeName : rengivarmi ? HardwareVariationDataVariationTheme.ColorName : HardwareVariationDataVariationTheme.SizeName);
                                variationData.VariationThemeSpecified = true;
                                variationData.Parentage = (eslestirmeAraclari.Varyant.ID == 0 ? HardwareVariationDataParentage.parent : HardwareVariationDataParentage.child);
                                type.VariationData = variationData;
                            }
                            homeImprovement.ProductType.Item = type;
                        }

                        if (productDefinitions.SubCategoryName.Equals("ORGANIZERS_AND_STORAGE"))
                        {
                            OrganizersAndStorage type = new OrganizersAndStorage();

                            if ((varyant) && (rengivarmi || bedenvarmi))
                            {
                                OrganizersAndStorageVariationData variationData = new OrganizersAndStorageVariationData();
                                if (rengivarmi)
                                {
                                    type.Color = rengikodsu;
                                }
                                if ((!rengivarmi) && ColorVariation)
                                {
                                    type.ColorMap = GetColorMap(Color);
                                }
                                if (bedenvarmi)
                                {
                                    type.Size = bedenbildirim;
                                }
                                variationData.VariationTheme = (rengivarmi && bedenvarmi ? OrganizersAndStorageVariationDataVariationTheme.ColorNameSizeName : rengivarmi ? OrganizersAndStorageVariationDataVariationTheme.ColorName : OrganizersAndStorageVariationDataVariationTheme.SizeName);
                                variationData.VariationThemeSpecified = true;
                                variationData.Parentage = (eslestirmeAraclari.Varyant.ID == 0 ? OrganizersAndStorageVariationDataParentage.parent : OrganizersAndStorageVariationDataParentage.child);
                                type.VariationData = variationData;
                            }
                            homeImprovement.ProductType.Item = type;
                        }

                        if (productDefinitions.SubCategoryName.Equals("PLUMBING_FIXTURE"))
                        {
                            PlumbingFixtures type = new PlumbingFixtures();

                            if ((varyant) && (rengivarmi || bedenvarmi))
                            {
                                PlumbingFixturesVariationData variationData = new PlumbingFixturesVariationData();
                                if (rengivarmi)
                                {
                                    type.Color = rengikodsu;
                                }
                                if ((!rengivarmi) && ColorVariation)
                                {
                                    type.ColorMap = GetColorMap(Color);
                                }
                                if (bedenvarmi)
                                {
                                    type.Size = bedenbildirim;
                                }
                                variationData.VariationTheme = (rengivarmi && bedenvarmi ? PlumbingFixturesVariationDataVariationTheme.ColorNameSizeName : rengivarmi ? PlumbingFixturesVariationDataVariationTheme.ColorName : PlumbingFixturesVariationDataVariationTheme.SizeName);
                                variationData.VariationThemeSpecified = true;
                                variationData.Parentage = (eslestirmeAraclari.Varyant.ID == 0 ? PlumbingFixturesVariationDataParentage.parent : PlumbingFixturesVariationDataParentage.child);
                                type.VariationData = variationData;
                            }
                            homeImprovement.ProductType.Item = type;
                        }

                        if (productDefinitions.SubCategoryName.Equals("SECURITY_ELECTRONICS"))
                        {
                            SecurityElectronics type = new SecurityElectronics();

                            if ((varyant) && (rengivarmi || bedenvarmi))
                            {
                                SecurityElectronicsVariationData variationData = new SecurityElectronicsVariationData();
                                if (rengivarmi)
                                {
                                    type.Color = rengikodsu;
                                }
                                if ((!rengivarmi) && ColorVariation)
                                {
                                    type.ColorMap = GetColorMap(Color);
                                }
                                if (bedenvarmi)
                                {
                                    type.Size = bedenbildirim;
                                }
                                variationData.VariationTheme = (rengivarmi && bedenvarmi ? SecurityElectronicsVariationDataVariationTheme.ColorNameSizeName : rengivarmi ? SecurityElectronicsVariationDataVariationTheme.ColorName : SecurityElectronicsVariationDataVariationTheme.SizeName);
                                variationData.VariationThemeSpecified = true;
                                variationData.Parentage = (eslestirmeAraclari.Varyant.ID == 0 ? SecurityElectronicsVariationDataParentage.parent : SecurityElectronicsVariationDataParentage.child);
                                type.VariationData = variationData;
                            }
                            homeImprovement.ProductType.Item = type;
                        }
                        // When SubCategoryName matched none of the names above, the item falls
                        // back to Hardware with the same colour, size and variation rules. A
                        // home-improvement result therefore always has a product-type item.
                        if (homeImprovement.ProductType.Item == null)
                        {
                            Hardware type = new Hardware();

                            if ((varyant) && (rengivarmi || bedenvarmi))
                            {
                                HardwareVariationData variationData = new HardwareVariationData();
                                if (rengivarmi)
                                {
                                    type.Color = rengikodsu;
                                }
                                if ((!rengivarmi) && ColorVariation)
                                {
                                    type.ColorMap = GetColorMap(Color);
                                }
                                if (bedenvarmi)
                                {
                                    type.Size = bedenbildirim;
                                }
                                variationData.VariationTheme = (rengivarmi && bedenvarmi ? HardwareVariationDataVariationTheme.ColorNameSizeName : rengivarmi ? HardwareVariationDataVariationTheme.ColorName : HardwareVariationDataVariationTheme.SizeName);
                                variationData.VariationThemeSpecified = true;
                                variationData.Parentage = (eslestirmeAraclari.Varyant.ID == 0 ? HardwareVariationDataParentage.parent : HardwareVariationDataParentage.child);
                                type.VariationData = variationData;
                            }
                            homeImprovement.ProductType.Item = type;
                        }
                        result = homeImprovement;
                    }

                    // Large appliances write colour map, size and size map on the root object. The
                    // raw colour text itself is not stored in this branch.
                    if (productDefinitions.MainCategoryName.Equals("LargeAppliances"))
                    {
                        prdesc.Brand = eslestirmeAraclari.Kart.Marka;
                        prdesc.MfrPartNumber = Guid.NewGuid().ToString().Replace("-", "").Trim().Substring(0, 5);
                        LargeAppliances largeAppliances = new LargeAppliances();
                        largeAppliances.ProductType = new LargeAppliancesProductType();

                        if (!string.IsNullOrEmpty(uretimYeri))
                        {
                            largeAppliances.CountryOfOrigin = uretimYeri;
                        }

                        // The variation block uses the option values: the colour map comes from
                        // the option colour, and the size and size map come from the option size.
                        if ((varyant) && (rengivarmi || bedenvarmi))
                        {
                            LargeAppliancesVariationData largeAppliancesVariationData = new LargeAppliancesVariationData();
                            if (rengivarmi)
                            {
                                largeAppliances.ColorMap = GetColorMap(rengikodsu);
                            }
                            if (bedenvarmi)
                            {
                                largeAppliances.Size = bedenbildirim;
                            }
                            if (bedenvarmi)
                            {
                                largeAppliances.SizeMap = GetSizeMap(bedenbildirim);
                            }
                            // The theme is chosen by underlying integer: 2 for colour and size, 0
                            // for colour only, 1 for size only. This ordering differs from the
                            // Clothing and Home numbers.
                            largeAppliancesVariationData.VariationTheme = (LargeAppliancesVariationDataVariationTheme)(rengivarmi && bedenvarmi ? 2 : rengivarmi ? 0 : 1);
                            largeAppliancesVariationData.VariationThemeSpecified = true;
                            largeAppliancesVariationData.Parentage = (eslestirmeAraclari.Varyant.ID == 0 ? LargeAppliancesVariationDataParentage.parent : LargeAppliancesVariationDataParentage.child);
                            largeAppliances.VariationData = largeAppliancesVariationData;
                        }
                        // These two checks run after the variation block. They fill the colour map
                        // and size from the group-fallback values when no option value exists, so
                        // a non-variant appliance can still carry them.
                        if ((!rengivarmi) && (ColorVariation))
                        {
                            largeAppliances.ColorMap = GetColorMap(Color);
                        }
                        if ((!bedenvarmi) && (SizeVariation))
                        {
                            largeAppliances.Size = Size;
                            largeAppliances.SizeMap = GetSizeMap(Size);
                        }

                        // The subcategory name "LargeAppliances" maps to a CookingOven item.
                        if (productDefinitions.SubCategoryName.Equals("LargeAppliances"))
                        {
                            largeAppliances.ProductType.Item = new CookingOven();
                        }

                        if (productDefinitions.SubCategoryName.Equals("Cooktop "))
                        {
                            largeAppliances.ProductType.Item = new Cooktop();
                        }

                        if (productDefinitions.SubCategoryName.Equals("Dishwasher"))
                        {
                            largeAppliances.ProductType.Item = new Dishwasher();
                        }

                        if (productDefinitions.SubCategoryName.Equals("LaundryAppliance"))
                        {
                            largeAppliances.ProductType.Item = new LaundryAppliance();
                        }

                        // "MicrowaveOven" maps to a MicrowaveOven object.
                        if (productDefinitions.SubCategoryName.Equals("MicrowaveOven"))
                        {
                            largeAppliances.ProductType.Item = new MicrowaveOven();
                        }

                        if (productDefinitions.SubCategoryName.Equals("Range"))
                        {
                            largeAppliances.ProductType.Item = new Range();
                        }

                        // A name matching none of these tests leaves ProductType.Item null.
                        if (productDefinitions.SubCategoryName.Equals("REFRIGERATION_APPLIANCE"))
                        {
                            largeAppliances.ProductType.Item = new RefrigerationAppliance();
                        }

                        if (productDefinitions.SubCategoryName.Equals("TrashCompactor"))
                        {
                            largeAppliances.ProductType.Item = new TrashCompactor();
                        }

                        if (productDefinitions.SubCategoryName.Equals("VentHood"))
                        {
                            largeAppliances.ProductType.Item = new VentHood();
                        }

                        result = largeAppliances;
                    }

                    // Lighting sets only brand, part number and one of two item types. No country,
                    // colour or variation data is mapped.
                    if (productDefinitions.MainCategoryName.Equals("Lighting"))
                    {
                        prdesc.Brand = eslestirmeAraclari.Kart.Marka;
                        prdesc.MfrPartNumber = Guid.NewGuid().ToString().Replace("-", "").Trim().Substring(0, 5);
                        Lighting lighting = new Lighting();
                        lighting.ProductType = new LightingProductType();

                        if (productDefinitions.SubCategoryName.Equals("LIGHT_BULB"))
                        {
                            lighting.ProductType.Item = new LightBulbs();
                        }

                        if (productDefinitions.SubCategoryName.Equals("LIGHTING_ACCESSORIES"))
                        {
                            lighting.ProductType.Item = new LightingAccessories();
                        }

                        result = lighting;
                    }

                    // Music maps "Music" to a popular-music item and "MUSIC_CLASSICAL" to a
                    // classical one. Any other name leaves the item null.
                    if (productDefinitions.MainCategoryName.Equals("Music"))
                    {
                        prdesc.Brand = eslestirmeAraclari.Kart.Marka;
                        prdesc.MfrPartNumber = Guid.NewGuid().ToString().Replace("-", "").Trim().Substring(0, 5);
                        MarketPlace.Amazon.Music music = new MarketPlace.Amazon.Music();
                        music.ProductType = new MusicProductType();

                        if (productDefinitions.SubCategoryName.Equals("Music"))
                        {
                            music.ProductType.Item = new MusicPopular();
                        }

                        if (productDefinitions.SubCategoryName.Equals("MUSIC_CLASSICAL"))
                        {
                            music.ProductType.Item = new MusicClassical();
                        }
                        result = music;
                    }

                    // Motorcycles take their variation theme from the variant's own group values,
                    // not from the option text, and store no colour or size values.
                    if (productDefinitions.MainCategoryName.Equals("Motorcycles"))
                    {
                        prdesc.Brand = eslestirmeAraclari.Kart.Marka;
                        prdesc.MfrPartNumber = Guid.NewGuid().ToString().Replace("-", "").Trim().Substring(0, 5);
                        Motorcycles motorcycle = new Motorcycles();
                        motorcycle.ProductType = new MotorcyclesProductType();

                        // Both values are read before the variation check, so GetVaryantDeger must
                        // return a non-null object for both groups even when the product has no
                        // variation.
                        string RengiSecenegi = GetVaryantDeger(AmazonClasses.VaryantGruplari.Renk, eslestirmeAraclari).Value;
                        string BedeniSecenegi = GetVaryantDeger(AmazonClasses.VaryantGruplari.Beden, eslestirmeAraclari).Value;

                        if ((varyant) && (rengivarmi || bedenvarmi))
                        {
                            motorcycle.VariationData = new MotorcyclesVariationData();

                            // When the option lookups found a value but the variant groups hold
                            // none, VariationData is created but left without theme or parentage.
                            if (!string.IsNullOrEmpty(RengiSecenegi) || !string.IsNullOrEmpty(BedeniSecenegi))
                            {
                                // The three checks run in order, and each later match overwrites
                                // the theme. Colour gives ColorName, size replaces it with
                                // SizeName, and both end as ColorNameSizeName.
                                if (!string.IsNullOrEmpty(RengiSecenegi))
                                {
                                    motorcycle.VariationData.VariationTheme = MotorcyclesVariationDataVariationTheme.ColorName;
                                }

                                if (!string.IsNullOrEmpty(BedeniSecenegi))
                                {
                                    motorcycle.VariationData.VariationTheme = MotorcyclesVariationDataVariationTheme.SizeName;
                                }

                                if (!string.IsNullOrEmpty(BedeniSecenegi) && !string.IsNullOrEmpty(RengiSecenegi))
                                {
                                    motorcycle.VariationData.VariationTheme = MotorcyclesVariationDataVariationTheme.ColorNameSizeName;
                                }
                                motorcycle.VariationData.Parentage = eslestirmeAraclari.Varyant.ID == 0 ? MotorcyclesVariationDataParentage.parent : MotorcyclesVariationDataParentage.child;
                                motorcycle.VariationData.VariationThemeSpecified = true;
                            }


                        }

                        // Item types are chosen by exact SubCategoryName. An unmatched name leaves
                        // ProductType.Item null.
                        if (productDefinitions.SubCategoryName.Equals("MotorCycleAccessory"))
                        {
                            motorcycle.ProductType.Item = new Accessories();
                        }

                        if (productDefinitions.SubCategoryName.Equals("MOTORCYCLE_PART"))
                        {
                            motorcycle.ProductType.Item = new Parts();
                        }

                        if (productDefinitions.SubCategoryName.Equals("Vehicle"))
                        {
                            motorcycle.ProductType.Item = new Vehicles();
                        }

                        if (productDefinitions.SubCategoryName.Equals("PROTECTIVE_GEAR"))
                        {
                            motorcycle.ProductType.Item = new ProtectiveClothing();
                        }

                        if (productDefinitions.SubCategoryName.Equals("RIDING_BOOT"))
                        {
                            motorcycle.ProductType.Item = new RidingBoots();
                        }

                        if (productDefinitions.SubCategoryName.Equals("RIDING_GLOVE"))
                        {
                            motorcycle.ProductType.Item = new Gloves();
                        }

                        result = motorcycle;
                    }

                    // Miscellaneous uses an enum product type instead of a nested item object.
                    if (productDefinitions.MainCategoryName.Equals("Miscellaneous"))
                    {
                        prdesc.Brand = eslestirmeAraclari.Kart.Marka;
                        prdesc.MfrPartNumber = Guid.NewGuid().ToString().Replace("-", "").Trim().Substring(0, 5);
                        Miscellaneous misc = new Miscellaneous();
                        // SubCategoryName must be an exact MiscType name, or a number, or
                        // Enum.Parse throws. The parsed value is copied into ProductCategory as
                        // well.
                        misc.ProductType = (MiscType)Enum.Parse(typeof(MiscType), productDefinitions.SubCategoryName);
                        misc.ProductCategory = misc.ProductType;

                        // Because ColorVariation and SizeVariation include the option values, the
                        // option text is used when present and the group fallback otherwise.
                        if (ColorVariation)
                        {
                            misc.Color = Color;
                        }
                        if (SizeVariation)
                        {
                            misc.Size = Size;
                        }

                        result = misc;
                    }

                    // Outdoors always gets a VariationData object with parentage set and marked
                    // specified, whether or not the product has colour or size variations.
                    if (productDefinitions.MainCategoryName.Equals("Outdoors"))
                    {
                        prdesc.Brand = eslestirmeAraclari.Kart.Marka;
                        prdesc.MfrPartNumber = Guid.NewGuid().ToString().Replace("-", "").Trim().Substring(0, 5);
                        Outdoors outdoors = new Outdoors();
                        outdoors.VariationData = new OutdoorsVariationData();
                        outdoors.ProductType = new OutdoorsProductType();
                        outdoors.VariationData.Parentage = (eslestirmeAraclari.Varyant.ID == 0 ? OutdoorsVariationDataParentage.parent : OutdoorsVariationDataParentage.child);
                        outdoors.VariationData.ParentageSpecified = true;

                        // A theme is added only when a colour or size option value exists. Without
                        // one, the variation data carries parentage alone.
                        if (varyant && (bedenvarmi || rengivarmi))
                        {
                            outdoors.VariationData.VariationTheme = (rengivarmi && bedenvarmi ? OutdoorsVariationDataVariationTheme.ColorNameSizeName : rengivarmi ? OutdoorsVariationDataVariationTheme.ColorName : OutdoorsVariationDataVariationTheme.SizeName);
                            outdoors.VariationData.VariationThemeSpecified = true;
                        }

                        // The "MOTORCYCLE_PART" subcategory maps to an OutdoorRecreationProduct
                        // item. Other names leave the item null.
                        if (productDefinitions.SubCategoryName.Equals("MOTORCYCLE_PART"))
                        {
                            OutdoorRecreationProduct type = new OutdoorRecreationProduct();
                            if (!string.IsNullOrEmpty(uretimYeri))
                            {
                                // The country text is stored unchanged, in the item's
                                // CountryAsLabeled field.
                                type.CountryAsLabeled = uretimYeri;
                            }
                            // Only a child stores colour and size values. ColorMap takes the enum
                            // name from the top, and SizeMap repeats the raw size text.
                            if (eslestirmeAraclari.Varyant.ID > 0)
                            {
                                if (rengivarmi)
                                {
                                    type.Color = rengikodsu;
                                    type.ColorMap = strColor;
                                }
                                if (bedenvarmi)
                                {
                                    type.Size = bedenbildirim;
                                    type.SizeMap = bedenbildirim;
                                }
                            }
                            outdoors.ProductType.Item = type;
                        }
                        result = outdoors;
                    }

                    // Shoes carry variation data and classification data. The clothing type is
                    // parsed from SubCategoryName, and optional material and style fields come
                    // from custom fields.
                    if (productDefinitions.MainCategoryName.Equals("Shoes"))
                    {
                        Shoes shoe = new Shoes();

                        // VariationData is created for every shoe, even when no colour or size
                        // exists, but theme and parentage are filled only in the block below.
                        shoe.VariationData = new ShoesVariationData();
                        shoe.ClassificationData = new ShoesClassificationData();

                        prdesc.Brand = eslestirmeAraclari.Kart.Marka;
                        prdesc.MfrPartNumber = Guid.NewGuid().ToString().Replace("-", "").Trim().Substring(0, 5);

                        shoe.ClassificationData = new ShoesClassificationData();
                        // SubCategoryName must be an exact ShoesClothingType name, or a number, or
                        // Enum.Parse throws.
                        shoe.ClothingType = (ShoesClothingType)Enum.Parse(typeof(ShoesClothingType), productDefinitions.SubCategoryName);

                        // Unlike Clothing, colour and size go into the variation data for parents
                        // as well as children.
                        if (varyant && (rengivarmi || bedenvarmi))
                        {
                            if (rengivarmi)
                            {
                                shoe.VariationData.Color = rengikodsu;
                            }
                            if (bedenvarmi)
                            {
                                shoe.VariationData.Size = bedenbildirim;
                            }
                            shoe.VariationData.VariationTheme = (rengivarmi && bedenvarmi ? ShoesVariationDataVariationTheme.ColorNameSizeName : rengivarmi ? ShoesVariationDataVariationTheme.ColorName : ShoesVariationDataVariationTheme.SizeName);
                            shoe.VariationData.VariationThemeSpecified = true;
                            shoe.VariationData.Parentage = (eslestirmeAraclari.Varyant.ID == 0 ? ShoesVariationDataParentage.parent : ShoesVariationDataParentage.child);
                            shoe.VariationData.ParentageSpecified = true;
                        }

                        string TargetGender = GetCalderelSecenek(eslestirmeAraclari, VaryantAlanlari.alanlar[(int)Propertys.Variant_List_TargetGender], CalderelAlanTipleri.Text, AmazonClasses.VaryantGruplari.Bos).ToString();
                        if (!string.IsNullOrEmpty(TargetGender))
                        {
                            // Shoes store target gender as plain text. An empty value leaves it
                            // unset, with no unisex default as in Clothing and Beauty.
                            shoe.ClassificationData.TargetGender = TargetGender;
                        }
                        if (!string.IsNullOrEmpty(uretimYeri))
                        {
                            shoe.ClassificationData.CountryOfOrigin = uretimYeri;
                        }
                        scriptData = GetCalderelSecenek(eslestirmeAraclari, VaryantAlanlari.alanlar[(int)Propertys.Variant_List_LeatherType], CalderelAlanTipleri.Text, AmazonClasses.VaryantGruplari.Bos);
                        if (!string.IsNullOrEmpty(scriptData)) shoe.ClassificationData.LeatherType = scriptData;

                        scriptData = GetCalderelSecenek(eslestirmeAraclari, VaryantAlanlari.alanlar[(int)Propertys.Variant_List_ShoeCollectionName], CalderelAlanTipleri.Text, AmazonClasses.VaryantGruplari.Bos);
                        if (!string.IsNullOrEmpty(scriptData)) shoe.ClassificationData.CollectionName = scriptData;

                        scriptData = GetCalderelSecenek(eslestirmeAraclari, VaryantAlanlari.alanlar[(int)Propertys.Variant_List_Season], CalderelAlanTipleri.Text, AmazonClasses.VaryantGruplari.Bos);
                        if (!string.IsNullOrEmpty(scriptData)) shoe.ClassificationData.Season = scriptData;

                        scriptData = GetCalderelSecenek(eslestirmeAraclari, VaryantAlanlari.alanlar[(int)Propertys.Variant_List_StyleName], CalderelAlanTipleri.Text, AmazonClasses.VaryantGruplari.Bos);
                        if (!string.IsNullOrEmpty(scriptData)) shoe.ClassificationData.StyleName = scriptData;

                        scriptData = GetCalderelSecenek(eslestirmeAraclari, VaryantAlanlari.alanlar[(int)Propertys.Variant_List_ShoeClosureType], CalderelAlanTipleri.Text, AmazonClasses.VaryantGruplari.Bos);
                        if (!string.IsNullOrEmpty(scriptData)) shoe.ClassificationData.ShoeClosureType = scriptData;

                        scriptData = GetCalderelSecenek(eslestirmeAraclari, VaryantAlanlari.alanlar[(int)Propertys.Variant_List_OuterMaterial], CalderelAlanTipleri.Text, AmazonClasses.VaryantGruplari.Bos);
                        // The outer-material custom field fills OuterMaterialType on shoes, while
                        // Clothing writes the same field to OuterMaterial.
                        if (!string.IsNullOrEmpty(scriptData)) shoe.ClassificationData.OuterMaterialType = scriptData;

                        scriptData = GetCalderelSecenek(eslestirmeAraclari, VaryantAlanlari.alanlar[(int)Propertys.Variant_List_InnerMaterial], CalderelAlanTipleri.Text, AmazonClasses.VaryantGruplari.Bos);
                        if (!string.IsNullOrEmpty(scriptData)) shoe.ClassificationData.InnerMaterial = scriptData;
                        // The shoe object is returned with whatever optional fields had non-empty
                        // lookups.
                        result = shoe;
                    }

                    // Software and video games set brand, the unchanged country text and one item
                    // type chosen by SubCategoryName.
                    if (productDefinitions.MainCategoryName.Equals("SoftwareVideoGames"))
                    {
                        prdesc.Brand = eslestirmeAraclari.Kart.Marka;
                        prdesc.MfrPartNumber = Guid.NewGuid().ToString().Replace("-", "").Trim().Substring(0, 5);
                        MarketPlace.Amazon.SoftwareVideoGames video = new MarketPlace.Amazon.SoftwareVideoGames();
                        if (!string.IsNullOrEmpty(uretimYeri))
                        {
                            video.CountryOfOrigin = uretimYeri;
                        }
                        video.ProductType = new SoftwareVideoGamesProductType();

                        // The "SoftwareVideoGames" subcategory nests a second SoftwareVideoGames
                        // object as the product-type item.
                        if (productDefinitions.SubCategoryName.Equals("SoftwareVideoGames"))
                        {
                            video.ProductType.Item = new MarketPlace.Amazon.SoftwareVideoGames();
                        }

                        if (productDefinitions.SubCategoryName.Equals("HANDHELD_SOFTWARE_DOWNLOAD"))
                        {
                            video.ProductType.Item = new HandheldSoftwareDownloads();
                        }

                        if (productDefinitions.SubCategoryName.Equals("SOFTWARE_GAMES"))
                        {
                            video.ProductType.Item = new SoftwareGames();
                        }

                        if (productDefinitions.SubCategoryName.Equals("SOFTWARE_VIDEO_GAME"))
                        {
                            video.ProductType.Item = new VideoGames();
                        }

                        if (productDefinitions.SubCategoryName.Equals("VIDEO_GAME_ACCESSORY"))
                        {
                            video.ProductType.Item = new VideoGamesAccessories();
                        }

                        if (productDefinitions.SubCategoryName.Equals("VIDEO_GAME_HARDWARE"))
                        {
                            video.ProductType.Item = new VideoGamesHardware();
                        }
                        result = video;
                    }

                    // Sports uses an enum product type parsed from SubCategoryName, plus an
                    // optional converted country and variation data.
                    if (productDefinitions.MainCategoryName.Equals("Sports"))
                    {
                        MarketPlace.Amazon.Sports sports = new MarketPlace.Amazon.Sports();

                        prdesc.Brand = eslestirmeAraclari.Kart.Marka;
                        prdesc.MfrPartNumber = Guid.NewGuid().ToString().Replace("-", "").Trim().Substring(0, 5);

                        // An unknown SubCategoryName makes Enum.Parse throw. A valid one is always
                        // marked specified for output.
                        sports.ProductType = (SportsProductType)Enum.Parse(typeof(SportsProductType), productDefinitions.SubCategoryName);
                        sports.ProductTypeSpecified = true;
                        if (!string.IsNullOrEmpty(uretimYeri))
                        {
                            uretimYeri = GetCountryCode(uretimYeri);
                            sports.CountryOfOrigin = uretimYeri;
                        }
                        // Colour and size values go into the variation data for parents and
                        // children alike, and ParentageSpecified is set with the theme.
                        if ((varyant) && (rengivarmi || bedenvarmi))
                        {
                            sports.VariationData = new SportsVariationData();
                            if (rengivarmi)
                            {
                                sports.VariationData.Color = rengikodsu;
                            }
                            if (bedenvarmi)
                            {
                                sports.VariationData.Size = bedenbildirim;
                            }
                            sports.VariationData.VariationTheme = (rengivarmi && bedenvarmi ? SportsVariationDataVariationTheme.ColorNameSizeName : rengivarmi ? SportsVariationDataVariationTheme.ColorName : SportsVariationDataVariationTheme.SizeName);
                            sports.VariationData.VariationThemeSpecified = true;
                            sports.VariationData.Parentage = (eslestirmeAraclari.Varyant.ID == 0 ? SportsVariationDataParentage.parent : SportsVariationDataParentage.child);
                            sports.VariationData.ParentageSpecified = true;
                        }
                        result = sports;
                    }

                    // Toys always get empty battery, assembly and age objects. Variation and item
                    // data then depend on the option values and SubCategoryName.
                    if (productDefinitions.MainCategoryName.Equals("Toys"))
                    {
                        prdesc.Brand = eslestirmeAraclari.Kart.Marka;
                        prdesc.MfrPartNumber = Guid.NewGuid().ToString().Replace("-", "").Trim().Substring(0, 5);
                        MarketPlace.Amazon.Toys toys = new MarketPlace.Amazon.Toys();
                        toys.ProductType = new ToysProductType();

                        // These defaults are set for every toy. AssemblyInstructions is the empty
                        // string, not null, so the element is present in the output.
                        toys.Battery = new MarketPlace.Amazon.Battery();
                        toys.AssemblyInstructions = "";
                        toys.AgeRecommendation = new AgeRecommendation();
                        // The theme follows the same three-way choice as other branches. No colour
                        // or size values are stored in this variation data.
                        if ((varyant) && (bedenvarmi || rengivarmi))
                        {
                            toys.VariationData = new ToysVariationData();
                            toys.VariationData.VariationTheme = (rengivarmi && bedenvarmi ? ToysVariationDataVariationTheme.ColorNameSizeName : rengivarmi ? ToysVariationDataVariationTheme.ColorName : ToysVariationDataVariationTheme.SizeName);
                            toys.VariationData.VariationThemeSpecified = true;
                            toys.VariationData.Parentage = (eslestirmeAraclari.Varyant.ID == 0 ? ToysVariationDataParentage.parent : ToysVariationDataParentage.child);
                        }

                        // Both "TOYS_AND_GAMES" and "TOY_VEHICLE" build the same ToysAndGames
                        // item.
                        if (productDefinitions.SubCategoryName.Equals("TOYS_AND_GAMES") || productDefinitions.SubCategoryName.Equals("TOY_VEHICLE"))
                        {
                            MarketPlace.Amazon.ToysAndGames toysGames = new MarketPlace.Amazon.ToysAndGames();
                            // Only a child stores values. The colour and colour map go on the
                            // item, but the size and size map go on the Toys root object.
                            if (eslestirmeAraclari.Varyant.ID > 0)
                            {
                                if (rengivarmi)
                                {
                                    toysGames.Color = rengikodsu;
                                    toysGames.ColorMap = strColor;
                                }
                                if (bedenvarmi)
                                {
                                    toys.Size = bedenbildirim;
                                    toys.SizeMap = bedenbildirim;
                                }
                            }
                            // The country is converted with GetCountryCode inside each sub-branch.
                            // Only one sub-branch matches a given name, so the conversion runs at
                            // most once.
                            if (!string.IsNullOrEmpty(uretimYeri))
                            {
                                uretimYeri = GetCountryCode(uretimYeri);
                                toysGames.CountryOfOrigin = uretimYeri;
                            }
                            toys.ProductType.Item = toysGames;
                        }

                        if (productDefinitions.SubCategoryName.Equals("HOBBIES"))
                        {
                            MarketPlace.Amazon.Hobbies hobbies = new MarketPlace.Amazon.Hobbies();
                            if (!string.IsNullOrEmpty(uretimYeri))
                            {
                                uretimYeri = GetCountryCode(uretimYeri);
                                hobbies.CountryOfOrigin = uretimYeri;
                            }
                            toys.ProductType.Item = hobbies;
                        }

                        // Collectible cards get a bare item and no country of origin.
                        if (productDefinitions.SubCategoryName.Equals("COLLECTIBLE_CARDS"))
                        {
                            MarketPlace.Amazon.CollectibleCard collectibleCard = new MarketPlace.Amazon.CollectibleCard();
                            toys.ProductType.Item = collectibleCard;
                        }
                        result = toys;
                    }

                    // Wireless maps two subcategory names to item types and nothing else. Other
                    // names leave the item null.
                    if (productDefinitions.MainCategoryName.Equals("Wireless"))
                    {
                        prdesc.Brand = eslestirmeAraclari.Kart.Marka;
                        prdesc.MfrPartNumber = Guid.NewGuid().ToString().Replace("-", "").Trim().Substring(0, 5);
                        Wireless wireless = new Wireless();
                        wireless.ProductType = new WirelessProductType();

                        if (productDefinitions.SubCategoryName.Equals("WIRELESS_ACCESSORY"))
                        {
                            wireless.ProductType.Item = new WirelessAccessories();
                        }

                        if (productDefinitions.SubCategoryName.Equals("WIRELESS_DOWNLOADS"))
                        {
                            wireless.ProductType.Item = new WirelessDownloads();
                        }

                        result = wireless;
                    }

                    // Tires and wheels map one of three subcategory names to an item type. No
                    // variation or country data is set.
                    if (productDefinitions.MainCategoryName.Equals("TiresAndWheels"))
                    {
                        prdesc.Brand = eslestirmeAraclari.Kart.Marka;
                        prdesc.MfrPartNumber = Guid.NewGuid().ToString().Replace("-", "").Trim().Substring(0, 5);
                        TiresAndWheels tiresAndWheels = new TiresAndWheels();
                        tiresAndWheels.ProductType = new TiresAndWheelsProductType();

                        if (productDefinitions.SubCategoryName.Equals("TIRE"))
                        {
                            Tires tire = new Tires();
                            tiresAndWheels.ProductType.Item = tire;
                        }

                        if (productDefinitions.SubCategoryName.Equals("TIRE_AND_WHEEL_ASSEMBLY"))
                        {
                            tiresAndWheels.ProductType.Item = new TireAndWheelAssemblies();
                        }

                        if (productDefinitions.SubCategoryName.Equals("WHEEL"))
                        {
                            tiresAndWheels.ProductType.Item = new Wheels();
                        }
                        result = tiresAndWheels;
                    }

                    // Video maps "Video" and "VIDEO_DVD" to item types. Any other name returns a
                    // Video object with a null item.
                    if (productDefinitions.MainCategoryName.Equals("Video"))
                    {
                        prdesc.Brand = eslestirmeAraclari.Kart.Marka;
                        prdesc.MfrPartNumber = Guid.NewGuid().ToString().Replace("-", "").Trim().Substring(0, 5);
                        Video video = new Video();
                        video.ProductType = new VideoProductType();

                        if (productDefinitions.SubCategoryName.Equals("Video"))
                        {
                            video.ProductType.Item = new MarketPlace.Amazon.Video();
                        }

                        if (productDefinitions.SubCategoryName.Equals("VIDEO_DVD"))
                        {
                            video.ProductType.Item = new VideoDVD();
                        }
                        result = video;
                    }

                    // Tools returns a bare Tools object with no product type, country or variation
                    // data, after writing brand and part number.
                    if (productDefinitions.MainCategoryName.Equals("Tools"))
                    {
                        prdesc.Brand = eslestirmeAraclari.Kart.Marka;
                        prdesc.MfrPartNumber = Guid.NewGuid().ToString().Replace("-", "").Trim().Substring(0, 5);
                        result = new MarketPlace.Amazon.Tools();
                    }

                    // Pet supplies always use a PetSuppliesMisc item. Country and variation data
                    // are written on that item.
                    if (productDefinitions.MainCategoryName.Equals("PetSupplies"))
                    {
                        prdesc.Brand = eslestirmeAraclari.Kart.Marka;
                        prdesc.MfrPartNumber = Guid.NewGuid().ToString().Replace("-", "").Trim().Substring(0, 5);
                        PetSupplies pet = new PetSupplies();

                        pet.ProductType = new PetSuppliesProductType();
                        pet.ProductType.Item = new PetSuppliesMisc();
                        // The country text is assigned unchanged, including a null or empty value,
                        // since no emptiness check guards this line.
                        pet.ProductType.Item.CountryOfOrigin = uretimYeri;

                        if ((varyant) && (rengivarmi || bedenvarmi))
                        {
                            pet.ProductType.Item.VariationData = new PetSuppliesMiscVariationData();

                            // Only a child writes colour, colour map and size. A parent gets only
                            // the theme and parentage below.
                            if (eslestirmeAraclari.Varyant.ID > 0)
                            {
                                if (rengivarmi)
                                {
                                    pet.ProductType.Item.ColorSpecification.Color = rengikodsu;
                                    pet.ProductType.Item.ColorSpecification.ColorMap = strColor;
                                }
                                if (bedenvarmi)
                                {
                                    pet.ProductType.Item.Size = bedenbildirim;
                                    pet.ProductType.Item.SizeMap = bedenbildirim;
                                }
                            }
                            // The theme follows the usual three-way choice. Its Specified flag is
                            // true here, because this block runs only when one of the two flags
                            // holds.
                            pet.ProductType.Item.VariationData.VariationTheme = (rengivarmi && bedenvarmi ? PetSuppliesMiscVariationDataVariationTheme.ColorNameSizeName : rengivarmi ? PetSuppliesMiscVariationDataVariationTheme.ColorName : PetSuppliesMiscVariationDataVariationTheme.SizeName);
                            pet.ProductType.Item.VariationData.VariationThemeSpecified = (rengivarmi || bedenvarmi);
                            pet.ProductType.Item.VariationData.Parentage = (eslestirmeAraclari.Varyant.ID == 0 ? PetSuppliesMiscVariationDataParentage.parent : PetSuppliesMiscVariationDataParentage.child);
                        }
                        result = pet;
                    }

                    // Food and beverages map size and flavour custom fields into variation data,
                    // and weight and unit fields into a unit count.
                    if (productDefinitions.MainCategoryName.Equals("FoodAndBeverages"))
                    {
                        prdesc.Brand = eslestirmeAraclari.Kart.Marka;
                        prdesc.MfrPartNumber = Guid.NewGuid().ToString().Replace("-", "").Trim().Substring(0, 5);
                        MarketPlace.Amazon.FoodAndBeverages food = new MarketPlace.Amazon.FoodAndBeverages();
                        food.ProductType = new FoodAndBeveragesProductType();

                        MarketPlace.Amazon.Food foodItem = new MarketPlace.Amazon.Food();
                        // A non-empty country is converted with GetCountryCode. An empty or null
                        // one becomes the empty string rather than staying null.
                        foodItem.CountryOfOrigin = (!string.IsNullOrEmpty(uretimYeri) ? GetCountryCode(uretimYeri) : "");

                        // Records whether a size variation was set up, so the flavour step can
                        // choose the combined FlavorSize theme.
                        bool sizevaryant = false;

                        // Food size comes from its own custom field, not from the colour and size
                        // option values found at the top of the method.
                        scriptData = GetCalderelSecenek(eslestirmeAraclari, VaryantAlanlari.alanlar[(int)Propertys.Variant_List_FoodSize], CalderelAlanTipleri.Text, AmazonClasses.VaryantGruplari.Bos);
                        if (!string.IsNullOrEmpty(scriptData))
                        {
                            foodItem.VariationData = new FoodVariationData();
                            // A parent gets theme and parentage but no Size value. A child also
                            // gets the size text.
                            if (eslestirmeAraclari.Varyant.ID > 0)
                            {
                                foodItem.VariationData.Size = scriptData;
                            }
                            foodItem.VariationData.VariationTheme = FoodVariationDataVariationTheme.Size;
                            foodItem.VariationData.VariationThemeSpecified = true;
                            foodItem.VariationData.Parentage = (eslestirmeAraclari.Varyant.ID == 0 ? FoodVariationDataParentage.parent : FoodVariationDataParentage.child);
                            sizevaryant = true;
                        }

                        scriptData = GetCalderelSecenek(eslestirmeAraclari, VaryantAlanlari.alanlar[(int)Propertys.Variant_List_FoodFlavour], CalderelAlanTipleri.Text, AmazonClasses.VaryantGruplari.Bos);
                        if (!string.IsNullOrEmpty(scriptData))
                        {
                            // A flavour reuses the size variation data when it exists, so a
                            // child that has both keeps its Size value and the theme becomes
                            // FlavorSize.
                            if (foodItem.VariationData == null) foodItem.VariationData = new FoodVariationData();
                            if (eslestirmeAraclari.Varyant.ID > 0)
                            {
                                foodItem.VariationData.Flavor = scriptData;
                            }
                            // Example: size "500 g" and flavour "Vanilla" on a child give Size
                            // "500 g", Flavor "Vanilla" and theme FlavorSize. Flavour alone gives
                            // theme Flavor.
                            foodItem.VariationData.VariationTheme = (sizevaryant ? FoodVariationDataVariationTheme.FlavorSize : FoodVariationDataVariationTheme.Flavor);
                            foodItem.VariationData.VariationThemeSpecified = true;
                            foodItem.VariationData.Parentage = (eslestirmeAraclari.Varyant.ID == 0 ? FoodVariationDataParentage.parent : FoodVariationDataParentage.child);
                        }

                        scriptData = GetCalderelSecenek(eslestirmeAraclari, VaryantAlanlari.alanlar[(int)Propertys.Variant_List_FoodForm], CalderelAlanTipleri.Text, AmazonClasses.VaryantGruplari.Bos);
                        // Item form text is copied as given when present.
                        if (!string.IsNullOrEmpty(scriptData)) foodItem.ItemForm = scriptData;

                        // The unit count takes its number from the food-weight field and its unit
                        // from the unit field, each with a default.
                        MarketPlace.Amazon.FoodUnitCount uc = new FoodUnitCount();
                        scriptData = GetCalderelSecenek(eslestirmeAraclari, VaryantAlanlari.alanlar[(int)Propertys.Variant_List_FoodWeight], CalderelAlanTipleri.Text, AmazonClasses.VaryantGruplari.Bos);
                        if (!string.IsNullOrEmpty(scriptData))
                        {
                            // Convert.ToDecimal uses the current culture. Text that does not
                            // parse, such as "abc", falls back to 1, and an empty field also gives
                            // 1.
                            try { uc.Value = Convert.ToDecimal(scriptData); } catch { uc.Value = 1; }
                        }
                        else { uc.Value = 1; }

                        // An empty unit field gives the unit "CT". Otherwise the text is copied as
                        // the unit of measure.
                        scriptData = GetCalderelSecenek(eslestirmeAraclari, VaryantAlanlari.alanlar[(int)Propertys.Variant_List_Unit], CalderelAlanTipleri.Text, AmazonClasses.VaryantGruplari.Bos);
                        if (!string.IsNullOrEmpty(scriptData))
                        {
                            try { uc.unitOfMeasure = scriptData; } catch { uc.unitOfMeasure = "CT"; }
                        }
                        else { uc.unitOfMeasure = "CT"; }

                        foodItem.UnitCount = uc;
                        food.ProductType.Item = foodItem;
                        result = food;
                    }

                    // Musical instruments set a converted country and one Guitars item. Colour
                    // variation applies only to the "GUITAR" subcategory.
                    if (productDefinitions.MainCategoryName.Equals("MusicalInstruments"))
                    {
                        prdesc.Brand = eslestirmeAraclari.Kart.Marka;
                        prdesc.MfrPartNumber = Guid.NewGuid().ToString().Replace("-", "").Trim().Substring(0, 5);
                        MarketPlace.Amazon.MusicalInstruments  MusicalInstruments = new MarketPlace.Amazon.MusicalInstruments();
                        if (!string.IsNullOrEmpty(uretimYeri))
                        {
                            uretimYeri = GetCountryCode(uretimYeri);
                            MusicalInstruments.CountryOfOrigin = uretimYeri;
                        }
                        MusicalInstruments.ProductType = new MusicalInstrumentsProductType();

                        if (productDefinitions.SubCategoryName.Equals("GUITAR"))
                        {
                            MarketPlace.Amazon.Guitars Guitars = new MarketPlace.Amazon.Guitars();
                            // Only colour creates variation here. A size-only product gets a
                            // guitar item with no variation data.
                            if (varyant && rengivarmi)
                            {
                                GuitarsVariationDataVariationTheme vt = GuitarsVariationDataVariationTheme.ColorName;
                                if (rengivarmi)
                                {
                                    // The colour name and its colour map both come from the
                                    // variant's colour group value, read with two separate
                                    // GetVaryantDeger calls.
                                    Guitars.ColorSpecification = new GuitarsColorSpecification() { Color = GetVaryantDeger(AmazonClasses.VaryantGruplari.Renk, eslestirmeAraclari).Value, ColorMap = GetColorMap(GetVaryantDeger(AmazonClasses.VaryantGruplari.Renk, eslestirmeAraclari).Value) };
                                    // The theme is fixed to ColorName, and parentage follows
                                    // Varyant.ID as in the other branches.
                                    Guitars.VariationData = new GuitarsVariationData() { Parentage = (eslestirmeAraclari.Varyant.ID == 0 ? GuitarsVariationDataParentage.parent : GuitarsVariationDataParentage.child), VariationTheme = vt, VariationThemeSpecified = true };
                                }
                            }
                            MusicalInstruments.ProductType.Item = Guitars;
                        }
                        else
                        {
                            // Any subcategory other than "GUITAR" still produces a bare Guitars
                            // item, so this branch never leaves ProductType.Item null.
                            MusicalInstruments.ProductType.Item = new MarketPlace.Amazon.Guitars();
                        }
                        result = MusicalInstruments;
                    }

                    // Outdoor living builds a fully populated object from fixed placeholder
                    // values. Nothing is read from the product here apart from the brand and the
                    // new part number.
                    if (productDefinitions.MainCategoryName.Equals("OutdoorLiving"))
                    {
                        prdesc.Brand = eslestirmeAraclari.Kart.Marka;
                        prdesc.MfrPartNumber = Guid.NewGuid().ToString().Replace("-", "").Trim().Substring(0, 5);
                        OutdoorLiving OutdoorLiving = new OutdoorLiving();

                        // Every string property is set to the empty string instead of left null.
                        // This branch sets no country of origin from uretimYeri.
                        OutdoorLiving.BaseType = "";
                        OutdoorLiving.BaseMaterialType = "";
                        OutdoorLiving.ColorMap = "";
                        OutdoorLiving.CustomerRestrictionType = "";
                        OutdoorLiving.CutType = "";
                        OutdoorLiving.Efficiency = "";
                        OutdoorLiving.EngineType = "";
                        OutdoorLiving.FastenerType = "";
                        OutdoorLiving.HeatingMethod = "";
                        OutdoorLiving.InstallationType = "";
                        OutdoorLiving.ItemForm = "";
                        OutdoorLiving.LiftingMechanism = "";
                        OutdoorLiving.Material = "";
                        OutdoorLiving.NumberOfLevels = "";
                        OutdoorLiving.NumberOfLightSources = "";
                        OutdoorLiving.NumberOfSets = "";
                        OutdoorLiving.OccasionType = "";
                        OutdoorLiving.OuterMaterialType = "";
                        OutdoorLiving.PoolType = "";
                        OutdoorLiving.PowerSource = "";
                        OutdoorLiving.SeatingCapacity = "";
                        OutdoorLiving.Shape = "";
                        OutdoorLiving.Theme = "";
                        OutdoorLiving.ThreadCount = "";
                        OutdoorLiving.TopMaterialType = "";
                        OutdoorLiving.Voltage = "";
                        // The battery object is present but all its flags are unspecified and its
                        // subgroup list is an empty array.
                        OutdoorLiving.Battery = new Battery()
                        {
                            AreBatteriesIncludedSpecified = false,
                            AreBatteriesRequiredSpecified = false,
                            AreBatteriesIncluded = false,
                            AreBatteriesRequired = false,
                            BatterySubgroup = new BatteryBatterySubgroup[] { },
                        };
                        // The dimension properties below all get a placeholder value of 1 in a
                        // fixed unit, not product measurements.
                        OutdoorLiving.BatteryWeight = new MarketPlace.Amazon.WeightDimension()
                        {
                            unitOfMeasure = WeightUnitOfMeasure.KG,
                            Value = 1
                        };
                        OutdoorLiving.CuttingLengthDerived = new LengthDimension()
                        {
                            unitOfMeasure = LengthUnitOfMeasure.centimeters,
                            Value = 1
                        };
                        OutdoorLiving.CuttingWidth = new LengthDimension()
                        {
                            unitOfMeasure = LengthUnitOfMeasure.centimeters,
                            Value = 1
                        };
                        OutdoorLiving.HoseLength = new LengthDimension()
                        {
                            unitOfMeasure = LengthUnitOfMeasure.centimeters,
                            Value = 1
                        };
                        // The package type is fixed to base_pallet and marked specified, so it is
                        // emitted for every outdoor-living product.
                        OutdoorLiving.IdentityPackageType = OutdoorLivingIdentityPackageType.base_pallet;
                        OutdoorLiving.IdentityPackageTypeSpecified = true;
                        OutdoorLiving.OutputCapacity = new VolumeRateDimension()
                        {
                            unitOfMeasure = VolumeRateUnitOfMeasure.IM,
                            Value = 1
                        };
                        // The unit count has value 1 and an empty unit-of-measure string.
                        OutdoorLiving.UnitCount = new OutdoorLivingUnitCount()
                        {
                            unitOfMeasure = "",
                            Value = 1
                        };
                        // Variation data is present with a ColorName theme, but
                        // VariationThemeSpecified is false. No parentage is set, and all its text
                        // fields are empty.
                        OutdoorLiving.VariationData = new OutdoorLivingVariationData()
                        {
                            VariationTheme = OutdoorLivingVariationDataVariationTheme.ColorName,
                            Color = "",
                            CustomerPackageType = "",
                            MetalType = "",
                            ScentName = "",
                            Size = "",
                            StyleName = "",
                            VariationThemeSpecified = false
                        };
                        // Wattage is a fixed 1 W with the unit marked specified.
                        OutdoorLiving.Wattage = new WattageDimensionOptionalUnit()
                        {
                            unitOfMeasure = WattageUnitOfMeasure.W,
                            Value = 1,
                            unitOfMeasureSpecified = true
                        };
                        OutdoorLiving.WarrantyDescription = "";
                        result = OutdoorLiving;
                    }


                }
            }
            // Returns the object built by the single matching category branch, or null when no
            // branch ran. prdesc has already been changed in place by that branch.
            return result;
        }
    }
}
