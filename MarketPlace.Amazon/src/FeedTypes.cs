// Envelope, Product feed and category classes of the Amazon feed schema that parts 001 and 004 use.
// Written from their callers, in the style of the xsd-generated classes beside them: only the members
// and enum values that the callers use.
namespace MarketPlace.Amazon
{
    using System;
    using System.Xml.Serialization;

    [Serializable] public class Accessories
    {
    }

    [Serializable] public class AgeRecommendation
    {
    }

    /// <summary>
    /// Root of every feed document. With no XmlRoot or namespace attribute, XmlSerializer names the
    /// root element AmazonEnvelope and writes its children without a namespace, following the order
    /// in which the properties are declared: Header, then MessageType, PurgeAndReplace and the
    /// messages.
    /// </summary>
    [Serializable] public class AmazonEnvelope
    {
        public Header Header { get; set; }
        /// <summary>
        /// Written as the enum member's name, so Price gives
        /// &lt;MessageType&gt;Price&lt;/MessageType&gt;. It is a value type with no Specified flag,
        /// so it is always written, and when never assigned it comes out as PriceFeed, the first
        /// member.
        /// </summary>
        public AmazonEnvelopeMessageType MessageType { get; set; }
        public bool PurgeAndReplace { get; set; }
        /// <summary>
        /// XmlSerializer's Specified convention: PurgeAndReplace is written only when this flag is
        /// true, and [XmlIgnore] keeps the flag itself out of the XML. A bool defaults to false, so
        /// setting PurgeAndReplace = true without also setting this flag writes no PurgeAndReplace
        /// element at all.
        /// </summary>
        [XmlIgnore] public bool PurgeAndReplaceSpecified { get; set; }
        /// <summary>
        /// [XmlElement] on an array flattens it. Each entry becomes its own &lt;Message&gt; element
        /// directly under the envelope, with no wrapping list element, and a null array writes no
        /// messages.
        /// </summary>
        [XmlElement("Message")] public AmazonEnvelopeMessage[] Message { get; set; }
    }

    /// <summary>
    /// One unit of work inside the envelope: a MessageID string, an optional operation and a single
    /// payload object in Item.
    /// </summary>
    [Serializable] public class AmazonEnvelopeMessage
    {
        public string MessageID { get; set; }
        public AmazonEnvelopeMessageOperationType OperationType { get; set; }
        /// <summary>
        /// OperationType is omitted unless this flag is true, so Update, the enum's default, is
        /// never sent unless the caller sets it on purpose.
        /// </summary>
        [XmlIgnore] public bool OperationTypeSpecified { get; set; }
        /// <summary>
        /// A choice element. XmlSerializer takes the element name from Item's runtime type, so a
        /// Price object is written as &lt;Price&gt; and an Inventory object as &lt;Inventory&gt;. A
        /// null Item writes nothing. An object of any type not listed here makes Serialize throw
        /// InvalidOperationException.
        /// </summary>
        [XmlElement("ProductImage", typeof(ProductImage))]
        [XmlElement("Price", typeof(Price))]
        [XmlElement("Inventory", typeof(Inventory))]
        [XmlElement("Relationship", typeof(Relationship))]
        [XmlElement("Product", typeof(Product))]
        public object Item { get; set; }
    }

    [Serializable] public class Art
    {
        public ArtVariationData VariationData { get; set; }
    }

    [Serializable] public class ArtSupplies
    {
    }

    /// <summary>
    /// Color and Size are plain strings, written only when non-null. VariationTheme appears only
    /// when its Specified flag is true.
    /// </summary>
    [Serializable] public class ArtVariationData
    {
        public string Color { get; set; }
        public string Size { get; set; }
        /// <summary>
        /// Only member names reach the XML, never the explicit numbers 0, 1 and 39. An integer cast
        /// into this enum that matches no member, such as 2, cannot be named, and serialization
        /// fails.
        /// </summary>
        public ArtVariationDataVariationTheme VariationTheme { get; set; }
        [XmlIgnore] public bool VariationThemeSpecified { get; set; }
    }

    [Serializable] public class AutoAccessory
    {
        public AutoAccessoryProductType ProductType { get; set; }
    }

    [Serializable] public class AutoAccessoryMisc
    {
    }

    [Serializable] public class AutoAccessoryProductType
    {
        /// <summary>
        /// A choice among nine subcategory classes, none of which has members here, so each
        /// serializes as an empty marker: Item = new Autobattery() yields
        /// &lt;ProductType&gt;&lt;Autobattery /&gt;&lt;/ProductType&gt;. XML names are
        /// case-sensitive, so Ridingboots here is a different class and element from RidingBoots
        /// under Motorcycles.
        /// </summary>
        [XmlElement("AutoAccessoryMisc", typeof(AutoAccessoryMisc))]
        [XmlElement("Autobattery", typeof(Autobattery))]
        [XmlElement("Autochemical", typeof(Autochemical))]
        [XmlElement("Autooil", typeof(Autooil))]
        [XmlElement("AutoPart", typeof(AutoPart))]
        [XmlElement("Ridinggloves", typeof(Ridinggloves))]
        [XmlElement("Helmet", typeof(Helmet))]
        [XmlElement("Ridingboots", typeof(Ridingboots))]
        [XmlElement("CleaningOrRepairKit", typeof(CleaningOrRepairKit))]
        public object Item { get; set; }
    }

    [Serializable] public class AutoPart
    {
    }

    [Serializable] public class Autobattery
    {
    }

    [Serializable] public class Autochemical
    {
    }

    [Serializable] public class Autooil
    {
    }

    [Serializable] public class Baby
    {
        public BabyProductType ProductType { get; set; }
    }

    [Serializable] public class BabyProductType
    {
        /// <summary>
        /// A single-branch choice: only a BabyProducts instance matches, and any other type makes
        /// serialization fail.
        /// </summary>
        [XmlElement("BabyProducts", typeof(BabyProducts))]
        public object Item { get; set; }
    }

    [Serializable] public class BabyProducts
    {
        public string CountryOfOrigin { get; set; }
        public string ColorName { get; set; }
        public string ColorMap { get; set; }
        public string SizeName { get; set; }
        public string SizeMap { get; set; }
        public BabyProductsVariationData VariationData { get; set; }
    }

    [Serializable] public class BabyProductsVariationData
    {
        /// <summary>
        /// Parentage is an enum with no Specified flag. Whenever VariationData is set, it is
        /// written, and it reads parent if never assigned.
        /// </summary>
        public BabyProductsVariationDataParentage Parentage { get; set; }
        /// <summary>
        /// VariationTheme is a free string here, not an enum. The Specified convention still
        /// governs it, so a non-null theme is dropped unless VariationThemeSpecified is true.
        /// </summary>
        public string VariationTheme { get; set; }
        [XmlIgnore] public bool VariationThemeSpecified { get; set; }
    }

    /// <summary>
    /// Battery facts shared by OutdoorLiving and Toys. With neither boolean flag set and a null
    /// subgroup array, a non-null Battery serializes as an empty &lt;Battery /&gt; element.
    /// </summary>
    [Serializable] public class Battery
    {
        public bool AreBatteriesIncluded { get; set; }
        [XmlIgnore] public bool AreBatteriesIncludedSpecified { get; set; }
        public bool AreBatteriesRequired { get; set; }
        [XmlIgnore] public bool AreBatteriesRequiredSpecified { get; set; }
        /// <summary>
        /// Flattened: each array entry becomes a sibling &lt;BatterySubgroup&gt; element inside
        /// &lt;Battery&gt;.
        /// </summary>
        [XmlElement("BatterySubgroup")] public BatteryBatterySubgroup[] BatterySubgroup { get; set; }
    }

    [Serializable] public class BatteryBatterySubgroup
    {
    }

    [Serializable] public class Beauty
    {
        public BeautyProductType ProductType { get; set; }
    }

    [Serializable] public class BeautyMisc
    {
        public BeautyMiscVariationData VariationData { get; set; }
        /// <summary>
        /// TargetGender's only member is unisex. The element is therefore either absent or
        /// &lt;TargetGender&gt;unisex&lt;/TargetGender&gt;, decided by TargetGenderSpecified.
        /// </summary>
        public BeautyMiscTargetGender TargetGender { get; set; }
        [XmlIgnore] public bool TargetGenderSpecified { get; set; }
        public string Warnings { get; set; }
        public BeautyMiscUnitCount UnitCount { get; set; }
    }

    [Serializable] public class BeautyMiscVariationData
    {
        public string Color { get; set; }
        public string Size { get; set; }
        public BeautyMiscVariationDataVariationTheme VariationTheme { get; set; }
        [XmlIgnore] public bool VariationThemeSpecified { get; set; }
        /// <summary>
        /// Unlike VariationTheme, Parentage has no Specified flag, so it is written whenever this
        /// variation block exists.
        /// </summary>
        public BeautyMiscVariationDataParentage Parentage { get; set; }
    }

    [Serializable] public class BeautyProductType
    {
        [XmlElement("BeautyMisc", typeof(BeautyMisc))]
        public object Item { get; set; }
    }

    [Serializable] public class BedAndBath
    {
        public BedAndBathVariationData VariationData { get; set; }
    }

    [Serializable] public class BedAndBathVariationData
    {
        public string Color { get; set; }
        public string Size { get; set; }
        /// <summary>
        /// Same SIZE, COLOR and COLOR_SIZE set as the Art theme, with the same numbers. The
        /// serializer writes only the name.
        /// </summary>
        public BedAndBathVariationDataVariationTheme VariationTheme { get; set; }
        [XmlIgnore] public bool VariationThemeSpecified { get; set; }
    }

    [Serializable] public class Books
    {
        public BooksProductType ProductType { get; set; }
    }

    [Serializable] public class BooksMisc
    {
        public string Author { get; set; }
        /// <summary>
        /// Binding has no Specified flag. Left unassigned, it is written as other, the first member
        /// of BindingTypes.
        /// </summary>
        public BindingTypes Binding { get; set; }
        /// <summary>
        /// Written only when PublicationDateSpecified is true. XmlSerializer renders DateTime in
        /// xs:dateTime form, so even a date-only value carries a time part.
        /// </summary>
        public DateTime PublicationDate { get; set; }
        [XmlIgnore] public bool PublicationDateSpecified { get; set; }
    }

    [Serializable] public class BooksProductType
    {
        [XmlElement("BooksMisc", typeof(BooksMisc))]
        public object Item { get; set; }
    }

    [Serializable] public class CE
    {
        public CEProductType ProductType { get; set; }
        public string Color { get; set; }
        public string ColorMap { get; set; }
        public string CountryOfOrigin { get; set; }
    }

    [Serializable] public class Calculator
    {
    }

    [Serializable] public class CameraPhoto
    {
        public CameraPhotoProductType ProductType { get; set; }
        public string CountryOfOrigin { get; set; }
        public string Color { get; set; }
        public string ColorMap { get; set; }
    }

    [Serializable] public class CameraPhotoProductType
    {
        /// <summary>
        /// Nine-way choice. The subtype element is named after Item's runtime type.
        /// </summary>
        [XmlElement("BlankMedia", typeof(BlankMedia))]
        [XmlElement("Camcorder", typeof(Camcorder))]
        [XmlElement("DigitalCamera", typeof(DigitalCamera))]
        [XmlElement("FilmCamera", typeof(FilmCamera))]
        [XmlElement("Lens", typeof(Lens))]
        [XmlElement("LensAccessory", typeof(LensAccessory))]
        [XmlElement("Microscope", typeof(Microscope))]
        [XmlElement("OtherAccessory", typeof(OtherAccessory))]
        [XmlElement("TripodStand", typeof(TripodStand))]
        public object Item { get; set; }
    }

    [Serializable] public class CarryingCaseOrBag
    {
    }

    [Serializable] public class CleaningOrRepairKit
    {
    }

    [Serializable] public class Clothing
    {
        public ClothingVariationData VariationData { get; set; }
        public string ItemLengthDescription { get; set; }
        /// <summary>
        /// ClassificationData holds most clothing attributes. Clothing itself adds only the
        /// variation block and ItemLengthDescription.
        /// </summary>
        public ClothingClassificationData ClassificationData { get; set; }
    }

    [Serializable] public class ClothingClassificationData
    {
        /// <summary>
        /// ClothingType and TargetGender are enums with no Specified flag, so both are always
        /// written. If never assigned they come out as Shirt and unisex.
        /// </summary>
        public ClothingClassificationDataClothingType ClothingType { get; set; }
        public string ColorMap { get; set; }
        public string SizeMap { get; set; }
        public string Color { get; set; }
        public string Size { get; set; }
        public ClothingClassificationDataTargetGender TargetGender { get; set; }
        /// <summary>
        /// Department, StyleKeywords, SpecialFeature and OccasionAndLifestyle are flattened arrays.
        /// Each string becomes a sibling element with the property's name, so two keywords give two
        /// &lt;StyleKeywords&gt; elements.
        /// </summary>
        [XmlElement("Department")] public string[] Department { get; set; }
        [XmlElement("StyleKeywords")] public string[] StyleKeywords { get; set; }
        public string MaterialComposition { get; set; }
        public string CountryOfOrigin { get; set; }
        public string OuterMaterial { get; set; }
        public string LeatherType { get; set; }
        public string Season { get; set; }
        public string InnerMaterial { get; set; }
        [XmlElement("SpecialFeature")] public string[] SpecialFeature { get; set; }
        /// <summary>
        /// Declared before IsAdultProduct, but as an ignored member it has no effect on element
        /// order. IsAdultProduct is written only when this flag is true.
        /// </summary>
        [XmlIgnore] public bool IsAdultProductSpecified { get; set; }
        public bool IsAdultProduct { get; set; }
        [XmlElement("OccasionAndLifestyle")] public string[] OccasionAndLifestyle { get; set; }
        public string StyleName { get; set; }
        public string MaterialType { get; set; }
        public string FrameMaterialType { get; set; }
        public string LensMaterialType { get; set; }
        public string PolarizationType { get; set; }
        public LengthDimension BraBandSize { get; set; }
    }

    [Serializable] public class ClothingVariationData
    {
        public string Color { get; set; }
        public string Size { get; set; }
        /// <summary>
        /// The members are 0, 1 and 6. An integer from 2 to 5 cast into this enum has no name, and
        /// XmlSerializer fails on it.
        /// </summary>
        public ClothingVariationDataVariationTheme VariationTheme { get; set; }
        [XmlIgnore] public bool VariationThemeSpecified { get; set; }
        /// <summary>
        /// Here, unlike the Baby or Beauty blocks, Parentage has its own Specified flag. A child
        /// variation therefore needs both Parentage = child and ParentageSpecified = true.
        /// </summary>
        public ClothingVariationDataParentage Parentage { get; set; }
        [XmlIgnore] public bool ParentageSpecified { get; set; }
    }

    [Serializable] public class CollectibleCard
    {
    }

    [Serializable] public class Computers
    {
        public ComputersProductType ProductType { get; set; }
        public string Color { get; set; }
        public string ColorMap { get; set; }
        public string Size { get; set; }
        public string CountryOfOrigin { get; set; }
    }

    [Serializable] public class ComputersProductType
    {
        /// <summary>
        /// Twenty-way choice. Exactly one subtype element is emitted, named after Item's runtime
        /// type, and an unlisted type makes serialization fail.
        /// </summary>
        [XmlElement("Printer", typeof(Printer))]
        [XmlElement("Scanner", typeof(Scanner))]
        [XmlElement("NotebookComputer", typeof(NotebookComputer))]
        [XmlElement("PersonalComputer", typeof(PersonalComputer))]
        [XmlElement("Computer", typeof(Computer))]
        [XmlElement("ComputerAddOn", typeof(ComputerAddOn))]
        [XmlElement("ComputerComponent", typeof(ComputerComponent))]
        [XmlElement("ComputerDriveOrStorage", typeof(ComputerDriveOrStorage))]
        [XmlElement("Monitor", typeof(Monitor))]
        [XmlElement("VideoProjector", typeof(VideoProjector))]
        [XmlElement("CarryingCaseOrBag", typeof(CarryingCaseOrBag))]
        [XmlElement("ComputerCoolingDevice", typeof(ComputerCoolingDevice))]
        [XmlElement("ComputerInputDevice", typeof(ComputerInputDevice))]
        [XmlElement("ComputerProcessor", typeof(ComputerProcessor))]
        [XmlElement("ComputerSpeaker", typeof(ComputerSpeaker))]
        [XmlElement("FlashMemory", typeof(FlashMemory))]
        [XmlElement("Keyboards", typeof(Keyboards))]
        [XmlElement("MemoryReader", typeof(MemoryReader))]
        [XmlElement("Motherboard", typeof(Motherboard))]
        [XmlElement("NetworkingDevice", typeof(NetworkingDevice))]
        public object Item { get; set; }
    }

    [Serializable] public class ConditionInfo
    {
        /// <summary>
        /// ConditionType has one member, New, and no Specified flag, so
        /// &lt;ConditionType&gt;New&lt;/ConditionType&gt; is written whenever Condition is set.
        /// ConditionNote is omitted when null.
        /// </summary>
        public ConditionType ConditionType { get; set; }
        public string ConditionNote { get; set; }
    }

    [Serializable] public class EducationalSupplies
    {
    }

    [Serializable] public class Food
    {
        public string CountryOfOrigin { get; set; }
        public FoodVariationData VariationData { get; set; }
        public string ItemForm { get; set; }
        public FoodUnitCount UnitCount { get; set; }
    }

    [Serializable] public class FoodAndBeverages
    {
        public FoodAndBeveragesProductType ProductType { get; set; }
    }

    [Serializable] public class FoodAndBeveragesProductType
    {
        [XmlElement("Food", typeof(Food))]
        public object Item { get; set; }
    }

    [Serializable] public class FoodVariationData
    {
        public string Size { get; set; }
        /// <summary>
        /// The theme enum holds mixed-case names (Size, FlavorSize, Flavor) alongside upper-case
        /// ones (SIZE, SIZE_FLAVOR, FLAVOR). XML text is case-sensitive, so Size and SIZE are
        /// written as different values.
        /// </summary>
        public FoodVariationDataVariationTheme VariationTheme { get; set; }
        [XmlIgnore] public bool VariationThemeSpecified { get; set; }
        /// <summary>
        /// Parentage has no Specified flag, so it is always written with the block, as parent by
        /// default.
        /// </summary>
        public FoodVariationDataParentage Parentage { get; set; }
        public string Flavor { get; set; }
    }

    [Serializable] public class FurnitureAndDecor
    {
        public FurnitureAndDecorVariationData VariationData { get; set; }
    }

    [Serializable] public class FurnitureAndDecorVariationData
    {
        public string Color { get; set; }
        public string Size { get; set; }
        public FurnitureAndDecorVariationDataVariationTheme VariationTheme { get; set; }
        [XmlIgnore] public bool VariationThemeSpecified { get; set; }
    }

    [Serializable] public class Gloves
    {
    }

    [Serializable] public class Guitars
    {
        /// <summary>
        /// Color fields sit in a ColorSpecification child here, whereas CE and Computers carry
        /// Color and ColorMap as direct children.
        /// </summary>
        public GuitarsColorSpecification ColorSpecification { get; set; }
        public GuitarsVariationData VariationData { get; set; }
    }

    [Serializable] public class GuitarsColorSpecification
    {
        public string Color { get; set; }
        public string ColorMap { get; set; }
    }

    [Serializable] public class GuitarsVariationData
    {
        public GuitarsVariationDataVariationTheme VariationTheme { get; set; }
        [XmlIgnore] public bool VariationThemeSpecified { get; set; }
        public GuitarsVariationDataParentage Parentage { get; set; }
    }

    [Serializable] public class HandheldSoftwareDownloads
    {
    }

    /// <summary>
    /// Two strings written as &lt;DocumentVersion&gt; and &lt;MerchantIdentifier&gt;. Like every
    /// string property in these classes, either is omitted when null.
    /// </summary>
    [Serializable] public class Header
    {
        public string DocumentVersion { get; set; }
        public string MerchantIdentifier { get; set; }
    }

    [Serializable] public class Health
    {
        public HealthProductType ProductType { get; set; }
        public string CountryOfOrigin { get; set; }
    }

    [Serializable] public class HealthProductType
    {
        [XmlElement("PersonalCareAppliances", typeof(PersonalCareAppliances))]
        public object Item { get; set; }
    }

    [Serializable] public class Helmet
    {
    }

    [Serializable] public class Hobbies
    {
        public string CountryOfOrigin { get; set; }
    }

    [Serializable] public class Home
    {
        public HomeProductType ProductType { get; set; }
        public string CountryOfOrigin { get; set; }
        /// <summary>
        /// Home carries Parentage directly rather than inside a VariationData block, and writes it
        /// only when ParentageSpecified is true.
        /// </summary>
        public HomeParentage Parentage { get; set; }
        [XmlIgnore] public bool ParentageSpecified { get; set; }
    }

    [Serializable] public class HomeImprovement
    {
        public HomeImprovementProductType ProductType { get; set; }
        public string CountryOfOrigin { get; set; }
    }

    [Serializable] public class HomeImprovementProductType
    {
        /// <summary>
        /// The list includes HomeImprovement itself, so a HomeImprovement object can hold another
        /// HomeImprovement as its subtype, written as a nested &lt;HomeImprovement&gt; inside
        /// &lt;ProductType&gt;.
        /// </summary>
        [XmlElement("HomeImprovement", typeof(HomeImprovement))]
        [XmlElement("BuildingMaterials", typeof(BuildingMaterials))]
        [XmlElement("Hardware", typeof(Hardware))]
        [XmlElement("OrganizersAndStorage", typeof(OrganizersAndStorage))]
        [XmlElement("PlumbingFixtures", typeof(PlumbingFixtures))]
        [XmlElement("SecurityElectronics", typeof(SecurityElectronics))]
        public object Item { get; set; }
    }

    [Serializable] public class HomeProductType
    {
        /// <summary>
        /// The element name Home maps to HomeProductTypeHome, not to the Home class. Under
        /// ProductData, a Home element is the Home class. Placing a Home instance here matches no
        /// listed type, and serialization fails.
        /// </summary>
        [XmlElement("Home", typeof(HomeProductTypeHome))]
        [XmlElement("Art", typeof(Art))]
        [XmlElement("BedAndBath", typeof(BedAndBath))]
        [XmlElement("FurnitureAndDecor", typeof(FurnitureAndDecor))]
        [XmlElement("Kitchen", typeof(Kitchen))]
        [XmlElement("MajorHomeAppliances", typeof(MajorHomeAppliances))]
        public object Item { get; set; }
    }

    [Serializable] public class HomeProductTypeHome
    {
        public HomeProductTypeHomeVariationData VariationData { get; set; }
    }

    [Serializable] public class HomeProductTypeHomeVariationData
    {
        public string Color { get; set; }
        public string Size { get; set; }
        /// <summary>
        /// Same theme set and numbers as Art and BedAndBath. It is omitted unless
        /// VariationThemeSpecified is true.
        /// </summary>
        public HomeProductTypeHomeVariationDataVariationTheme VariationTheme { get; set; }
        [XmlIgnore] public bool VariationThemeSpecified { get; set; }
    }

    [Serializable] public class Inventory
    {
        public string SKU { get; set; }
        public string FulfillmentCenterID { get; set; }
        /// <summary>
        /// Quantity and FulfillmentLatency are strings, so the serializer writes whatever text they
        /// hold, with no numeric check.
        /// </summary>
        public string Quantity { get; set; }
        public string FulfillmentLatency { get; set; }
        /// <summary>
        /// Written as MFN or AFN, and only when SwitchFulfillmentToSpecified is true. Otherwise the
        /// element is absent.
        /// </summary>
        public InventorySwitchFulfillmentTo SwitchFulfillmentTo { get; set; }
        [XmlIgnore] public bool SwitchFulfillmentToSpecified { get; set; }
    }

    [Serializable] public class Kitchen
    {
        public KitchenVariationData VariationData { get; set; }
    }

    [Serializable] public class KitchenVariationData
    {
        public string Color { get; set; }
        public string Size { get; set; }
        /// <summary>
        /// COLOR_SIZE is 37 here, against 39 in the other home themes. Only the name reaches the
        /// XML, so the difference matters only to code that casts or compares the numbers.
        /// </summary>
        public KitchenVariationDataVariationTheme VariationTheme { get; set; }
        [XmlIgnore] public bool VariationThemeSpecified { get; set; }
    }

    [Serializable] public class LabSupplyVariationData
    {
    }

    [Serializable] public class LargeAppliances
    {
        public LargeAppliancesProductType ProductType { get; set; }
        public string CountryOfOrigin { get; set; }
        public string ColorMap { get; set; }
        public string Size { get; set; }
        public string SizeMap { get; set; }
        public LargeAppliancesVariationData VariationData { get; set; }
    }

    [Serializable] public class LargeAppliancesVariationData
    {
        /// <summary>
        /// Here COLOR is 0, so an unassigned theme is COLOR. It is still omitted unless the flag is
        /// set.
        /// </summary>
        public LargeAppliancesVariationDataVariationTheme VariationTheme { get; set; }
        [XmlIgnore] public bool VariationThemeSpecified { get; set; }
        /// <summary>
        /// Written whenever this block exists, since there is no Specified flag.
        /// </summary>
        public LargeAppliancesVariationDataParentage Parentage { get; set; }
    }

    [Serializable] public class Lighting
    {
        public LightingProductType ProductType { get; set; }
    }

    [Serializable] public class LightingProductType
    {
        [XmlElement("LightBulbs", typeof(LightBulbs))]
        [XmlElement("LightingAccessories", typeof(LightingAccessories))]
        public object Item { get; set; }
    }

    [Serializable] public class MedicalSuppliesVariationData
    {
    }

    [Serializable] public class Miscellaneous
    {
        /// <summary>
        /// ProductType and ProductCategory share MiscType and have no Specified flags, so both are
        /// always written. Left unassigned, both read Antiques. Member names keep their
        /// underscores, as in Car_Parts_and_Accessories.
        /// </summary>
        public MiscType ProductType { get; set; }
        public MiscType ProductCategory { get; set; }
        public string Color { get; set; }
        public string Size { get; set; }
    }

    [Serializable] public class Motorcycles
    {
        public MotorcyclesProductType ProductType { get; set; }
        public MotorcyclesVariationData VariationData { get; set; }
    }

    [Serializable] public class MotorcyclesProductType
    {
        /// <summary>
        /// RidingBoots and Gloves here are separate classes from Ridingboots and Ridinggloves under
        /// AutoAccessoryProductType. The element names differ in case and spelling.
        /// </summary>
        [XmlElement("Accessories", typeof(Accessories))]
        [XmlElement("Parts", typeof(Parts))]
        [XmlElement("Vehicles", typeof(Vehicles))]
        [XmlElement("ProtectiveClothing", typeof(ProtectiveClothing))]
        [XmlElement("RidingBoots", typeof(RidingBoots))]
        [XmlElement("Gloves", typeof(Gloves))]
        public object Item { get; set; }
    }

    [Serializable] public class MotorcyclesVariationData
    {
        /// <summary>
        /// Parentage has no flag of its own and is always written. The theme's flag is declared
        /// after it, which changes nothing in the output.
        /// </summary>
        public MotorcyclesVariationDataVariationTheme VariationTheme { get; set; }
        public MotorcyclesVariationDataParentage Parentage { get; set; }
        [XmlIgnore] public bool VariationThemeSpecified { get; set; }
    }

    [Serializable] public class MultifunctionDevice
    {
    }

    [Serializable] public class Music
    {
        public MusicProductType ProductType { get; set; }
    }

    [Serializable] public class MusicClassical
    {
    }

    [Serializable] public class MusicPopular
    {
    }

    [Serializable] public class MusicProductType
    {
        [XmlElement("MusicPopular", typeof(MusicPopular))]
        [XmlElement("MusicClassical", typeof(MusicClassical))]
        public object Item { get; set; }
    }

    [Serializable] public class MusicalInstruments
    {
        public string CountryOfOrigin { get; set; }
        public MusicalInstrumentsProductType ProductType { get; set; }
    }

    [Serializable] public class MusicalInstrumentsProductType
    {
        /// <summary>
        /// Two-way choice between Guitars and PercussionInstruments.
        /// </summary>
        [XmlElement("Guitars", typeof(Guitars))]
        [XmlElement("PercussionInstruments", typeof(PercussionInstruments))]
        public object Item { get; set; }
    }

    [Serializable] public class Office
    {
        public OfficeProductType ProductType { get; set; }
        public string CountryOfOrigin { get; set; }
    }

    [Serializable] public class OfficeElectronics
    {
    }

    [Serializable] public class OfficeProductType
    {
        /// <summary>
        /// Ten-way choice. Every branch listed here except InkOrToner is a class with no members
        /// here, so it serializes as an empty marker element.
        /// </summary>
        [XmlElement("ArtSupplies", typeof(ArtSupplies))]
        [XmlElement("Calculator", typeof(Calculator))]
        [XmlElement("EducationalSupplies", typeof(EducationalSupplies))]
        [XmlElement("InkOrToner", typeof(InkOrToner))]
        [XmlElement("MultifunctionDevice", typeof(MultifunctionDevice))]
        [XmlElement("OfficeElectronics", typeof(OfficeElectronics))]
        [XmlElement("OfficeProducts", typeof(OfficeProducts))]
        [XmlElement("PaperProducts", typeof(PaperProducts))]
        [XmlElement("VoiceRecorder", typeof(VoiceRecorder))]
        [XmlElement("WritingInstruments", typeof(WritingInstruments))]
        public object Item { get; set; }
    }

    [Serializable] public class OfficeProducts
    {
    }

    [Serializable] public class OutdoorLiving
    {
        /// <summary>
        /// Almost every OutdoorLiving attribute is a free string, written only when non-null. The
        /// structured values are Battery, the dimension types, UnitCount, VariationData and the
        /// single enum, IdentityPackageType, which needs its Specified flag.
        /// </summary>
        public string BaseType { get; set; }
        public string BaseMaterialType { get; set; }
        public string ColorMap { get; set; }
        public string CustomerRestrictionType { get; set; }
        public string CutType { get; set; }
        public string Efficiency { get; set; }
        public string EngineType { get; set; }
        public string FastenerType { get; set; }
        public string HeatingMethod { get; set; }
        public string InstallationType { get; set; }
        public string ItemForm { get; set; }
        public string LiftingMechanism { get; set; }
        public string Material { get; set; }
        public string NumberOfLevels { get; set; }
        public string NumberOfLightSources { get; set; }
        public string NumberOfSets { get; set; }
        public string OccasionType { get; set; }
        public string OuterMaterialType { get; set; }
        public string PoolType { get; set; }
        public string PowerSource { get; set; }
        public string SeatingCapacity { get; set; }
        public string Shape { get; set; }
        public string Theme { get; set; }
        public string ThreadCount { get; set; }
        public string TopMaterialType { get; set; }
        public string Voltage { get; set; }
        public Battery Battery { get; set; }
        public WeightDimension BatteryWeight { get; set; }
        public LengthDimension CuttingLengthDerived { get; set; }
        public LengthDimension CuttingWidth { get; set; }
        public LengthDimension HoseLength { get; set; }
        /// <summary>
        /// base_pallet and Plastic are written exactly as spelled, with the underscore and the
        /// capital letter.
        /// </summary>
        public OutdoorLivingIdentityPackageType IdentityPackageType { get; set; }
        [XmlIgnore] public bool IdentityPackageTypeSpecified { get; set; }
        public VolumeRateDimension OutputCapacity { get; set; }
        public OutdoorLivingUnitCount UnitCount { get; set; }
        public OutdoorLivingVariationData VariationData { get; set; }
        public WattageDimensionOptionalUnit Wattage { get; set; }
        public string WarrantyDescription { get; set; }
    }

    [Serializable] public class OutdoorLivingVariationData
    {
        /// <summary>
        /// ColorName is the only member, so the element is either absent or
        /// &lt;VariationTheme&gt;ColorName&lt;/VariationTheme&gt;, depending on
        /// VariationThemeSpecified.
        /// </summary>
        public OutdoorLivingVariationDataVariationTheme VariationTheme { get; set; }
        public string Color { get; set; }
        public string CustomerPackageType { get; set; }
        public string MetalType { get; set; }
        public string ScentName { get; set; }
        public string Size { get; set; }
        public string StyleName { get; set; }
        [XmlIgnore] public bool VariationThemeSpecified { get; set; }
    }

    [Serializable] public class Outdoors
    {
        public OutdoorsVariationData VariationData { get; set; }
        public OutdoorsProductType ProductType { get; set; }
    }

    [Serializable] public class OutdoorsProductType
    {
        [XmlElement("OutdoorRecreationProduct", typeof(OutdoorRecreationProduct))]
        public object Item { get; set; }
    }

    [Serializable] public class OutdoorsVariationData
    {
        /// <summary>
        /// Both Parentage and VariationTheme need their Specified flags here. A block with neither
        /// flag set serializes as an empty &lt;VariationData /&gt;.
        /// </summary>
        public OutdoorsVariationDataParentage Parentage { get; set; }
        [XmlIgnore] public bool ParentageSpecified { get; set; }
        public OutdoorsVariationDataVariationTheme VariationTheme { get; set; }
        [XmlIgnore] public bool VariationThemeSpecified { get; set; }
    }

    /// <summary>
    /// An amount written as one element with an attribute and text. With currency = EUR and Value =
    /// 19.99m, Price.StandardPrice becomes &lt;StandardPrice
    /// currency="EUR"&gt;19.99&lt;/StandardPrice&gt;. XmlSerializer formats decimals
    /// culture-invariantly, so the separator is a dot.
    /// </summary>
    [Serializable] public class OverrideCurrencyAmount
    {
        /// <summary>
        /// Only TRY and EUR exist. There is no Specified flag, so the attribute is always written,
        /// as TRY if never assigned. The attribute name is the lowercase property name.
        /// </summary>
        [XmlAttribute] public BaseCurrencyCodeWithDefault currency { get; set; }
        [XmlText] public decimal Value { get; set; }
    }

    [Serializable] public class PaperProducts
    {
    }

    [Serializable] public class Parts
    {
    }

    [Serializable] public class PersonalCareAppliances
    {
        public PersonalCareAppliancesUnitCount UnitCount { get; set; }
    }

    [Serializable] public class PetSupplies
    {
        public PetSuppliesProductType ProductType { get; set; }
    }

    [Serializable] public class PetSuppliesMisc
    {
        public string CountryOfOrigin { get; set; }
        public PetSuppliesMiscVariationData VariationData { get; set; }
        public PetSuppliesMiscColorSpecification ColorSpecification { get; set; }
        public string Size { get; set; }
        public string SizeMap { get; set; }
    }

    [Serializable] public class PetSuppliesMiscColorSpecification
    {
        public string Color { get; set; }
        public string ColorMap { get; set; }
    }

    [Serializable] public class PetSuppliesMiscVariationData
    {
        public PetSuppliesMiscVariationDataVariationTheme VariationTheme { get; set; }
        [XmlIgnore] public bool VariationThemeSpecified { get; set; }
        public PetSuppliesMiscVariationDataParentage Parentage { get; set; }
    }

    [Serializable] public class PetSuppliesProductType
    {
        /// <summary>
        /// Unlike the other ProductType classes, Item is typed PetSuppliesMisc rather than object.
        /// There is no choice: the element is always named PetSuppliesMisc and is omitted when
        /// null.
        /// </summary>
        [XmlElement("PetSuppliesMisc")] public PetSuppliesMisc Item { get; set; }
    }

    /// <summary>
    /// Payload of a Price message: SKU names the offer, StandardPrice is the regular amount, and
    /// Sale optionally adds a dated sale price.
    /// </summary>
    [Serializable] public class Price
    {
        public string SKU { get; set; }
        public OverrideCurrencyAmount StandardPrice { get; set; }
        public PriceSale Sale { get; set; }
    }

    [Serializable] public class PriceSale
    {
        /// <summary>
        /// StartDate and EndDate have no Specified flags. Once Sale is set, both are always
        /// written, and an unassigned one comes out as DateTime's default value.
        /// </summary>
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public OverrideCurrencyAmount SalePrice { get; set; }
    }

    [Serializable] public class Product
    {
        /// <summary>
        /// The same SKU string field appears on Price, Inventory and ProductImage, and Relationship
        /// works in SKUs, so these records line up by matching this text.
        /// </summary>
        public string SKU { get; set; }
        public StandardProductID StandardProductID { get; set; }
        /// <summary>
        /// Written only when LaunchDateSpecified is true.
        /// </summary>
        public DateTime LaunchDate { get; set; }
        [XmlIgnore] public bool LaunchDateSpecified { get; set; }
        public string ExternalProductUrl { get; set; }
        public ConditionInfo Condition { get; set; }
        public ProductDescriptionData DescriptionData { get; set; }
        /// <summary>
        /// Holds the category subtree. Null omits ProductData entirely.
        /// </summary>
        public ProductProductData ProductData { get; set; }
    }

    [Serializable] public class ProductDescriptionData
    {
        public string Title { get; set; }
        public string Brand { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// BulletPoint, SearchTerms and RecommendedBrowseNode are flattened, one sibling element
        /// per array entry.
        /// </summary>
        [XmlElement("BulletPoint")] public string[] BulletPoint { get; set; }
        public string Manufacturer { get; set; }
        public string MfrPartNumber { get; set; }
        [XmlElement("SearchTerms")] public string[] SearchTerms { get; set; }
        [XmlElement("RecommendedBrowseNode")] public string[] RecommendedBrowseNode { get; set; }
        public string CountryOfOrigin { get; set; }
        /// <summary>
        /// No Specified flag, so this is always written, as false when never assigned.
        /// </summary>
        public bool IsExpirationDatedProduct { get; set; }
    }

    [Serializable] public class ProductImage
    {
        public string SKU { get; set; }
        /// <summary>
        /// Defaults to Main. PT1 and PT01 are distinct members and are written as different text.
        /// </summary>
        public ProductImageImageType ImageType { get; set; }
        public string ImageLocation { get; set; }
    }

    [Serializable] public class ProductProductData
    {
        /// <summary>
        /// Thirty-way choice selecting the category. Item = new Clothing() yields
        /// &lt;ProductData&gt;&lt;Clothing&gt;…&lt;/Clothing&gt;&lt;/ProductData&gt;, and a type
        /// not in this list makes serialization fail.
        /// </summary>
        [XmlElement("AutoAccessory", typeof(AutoAccessory))]
        [XmlElement("Baby", typeof(Baby))]
        [XmlElement("Beauty", typeof(Beauty))]
        [XmlElement("Books", typeof(Books))]
        [XmlElement("CE", typeof(CE))]
        [XmlElement("CameraPhoto", typeof(CameraPhoto))]
        [XmlElement("Clothing", typeof(Clothing))]
        [XmlElement("Computers", typeof(Computers))]
        [XmlElement("FoodAndBeverages", typeof(FoodAndBeverages))]
        [XmlElement("Health", typeof(Health))]
        [XmlElement("Home", typeof(Home))]
        [XmlElement("HomeImprovement", typeof(HomeImprovement))]
        [XmlElement("LargeAppliances", typeof(LargeAppliances))]
        [XmlElement("Lighting", typeof(Lighting))]
        [XmlElement("Miscellaneous", typeof(Miscellaneous))]
        [XmlElement("Motorcycles", typeof(Motorcycles))]
        [XmlElement("Music", typeof(Music))]
        [XmlElement("MusicalInstruments", typeof(MusicalInstruments))]
        [XmlElement("Office", typeof(Office))]
        [XmlElement("OutdoorLiving", typeof(OutdoorLiving))]
        [XmlElement("Outdoors", typeof(Outdoors))]
        [XmlElement("PetSupplies", typeof(PetSupplies))]
        [XmlElement("Shoes", typeof(Shoes))]
        [XmlElement("SoftwareVideoGames", typeof(SoftwareVideoGames))]
        [XmlElement("Sports", typeof(Sports))]
        [XmlElement("TiresAndWheels", typeof(TiresAndWheels))]
        [XmlElement("Tools", typeof(Tools))]
        [XmlElement("Toys", typeof(Toys))]
        [XmlElement("Video", typeof(Video))]
        [XmlElement("Wireless", typeof(Wireless))]
        public object Item { get; set; }
    }

    [Serializable] public class ProtectiveClothing
    {
    }

    /// <summary>
    /// One parent SKU with any number of child links. Each Relation becomes a sibling
    /// &lt;Relation&gt; element holding SKU and Type.
    /// </summary>
    [Serializable] public class Relationship
    {
        public string ParentSKU { get; set; }
        [XmlElement("Relation")] public RelationshipRelation[] Relation { get; set; }
    }

    [Serializable] public class RelationshipRelation
    {
        public string SKU { get; set; }
        /// <summary>
        /// Always written, as Variation, the only member.
        /// </summary>
        public RelationshipRelationType Type { get; set; }
    }

    [Serializable] public class RidingBoots
    {
    }

    [Serializable] public class Ridingboots
    {
    }

    [Serializable] public class Ridinggloves
    {
    }

    [Serializable] public class ShoesClassificationData
    {
        /// <summary>
        /// TargetGender is a plain string here, unlike the unisex-only enum in
        /// ClothingClassificationData, so any text passes through unchanged.
        /// </summary>
        public string TargetGender { get; set; }
        public string CountryOfOrigin { get; set; }
        public string LeatherType { get; set; }
        public string CollectionName { get; set; }
        public string Season { get; set; }
        public string StyleName { get; set; }
        public string ShoeClosureType { get; set; }
        public string OuterMaterialType { get; set; }
        public string InnerMaterial { get; set; }
    }

    [Serializable] public class ShoesVariationData
    {
        public string Color { get; set; }
        public string Size { get; set; }
        public ShoesVariationDataVariationTheme VariationTheme { get; set; }
        [XmlIgnore] public bool VariationThemeSpecified { get; set; }
        /// <summary>
        /// Both the theme and Parentage need their flags set to appear.
        /// </summary>
        public ShoesVariationDataParentage Parentage { get; set; }
        [XmlIgnore] public bool ParentageSpecified { get; set; }
    }

    [Serializable] public class SoftwareGames
    {
    }

    [Serializable] public class SoftwareVideoGames
    {
        public string CountryOfOrigin { get; set; }
        public SoftwareVideoGamesProductType ProductType { get; set; }
    }

    [Serializable] public class SoftwareVideoGamesProductType
    {
        /// <summary>
        /// The list includes SoftwareVideoGames itself, so a SoftwareVideoGames object can nest
        /// another as its subtype.
        /// </summary>
        [XmlElement("SoftwareVideoGames", typeof(SoftwareVideoGames))]
        [XmlElement("HandheldSoftwareDownloads", typeof(HandheldSoftwareDownloads))]
        [XmlElement("SoftwareGames", typeof(SoftwareGames))]
        [XmlElement("VideoGames", typeof(VideoGames))]
        [XmlElement("VideoGamesAccessories", typeof(VideoGamesAccessories))]
        [XmlElement("VideoGamesHardware", typeof(VideoGamesHardware))]
        public object Item { get; set; }
    }

    [Serializable] public class SportsVariationData
    {
        public string Color { get; set; }
        public string Size { get; set; }
        /// <summary>
        /// The Sports, PetSupplies and Motorcycles themes spell the combined value SIZE_COLOR,
        /// while Shoes, Toys and Beauty spell it COLOR_SIZE. The text written is whichever name the
        /// chosen enum holds.
        /// </summary>
        public SportsVariationDataVariationTheme VariationTheme { get; set; }
        [XmlIgnore] public bool VariationThemeSpecified { get; set; }
        public SportsVariationDataParentage Parentage { get; set; }
        [XmlIgnore] public bool ParentageSpecified { get; set; }
    }

    [Serializable] public class StandardProductID
    {
        /// <summary>
        /// Always written, as EAN if never assigned. Value is the identifier text and is omitted
        /// when null.
        /// </summary>
        public StandardProductIDType Type { get; set; }
        public string Value { get; set; }
    }

    [Serializable] public class TireAndWheelAssemblies
    {
    }

    [Serializable] public class Tires
    {
    }

    [Serializable] public class TiresAndWheels
    {
        public TiresAndWheelsProductType ProductType { get; set; }
    }

    [Serializable] public class TiresAndWheelsProductType
    {
        [XmlElement("Tires", typeof(Tires))]
        [XmlElement("TireAndWheelAssemblies", typeof(TireAndWheelAssemblies))]
        [XmlElement("Wheels", typeof(Wheels))]
        public object Item { get; set; }
    }

    /// <summary>
    /// No members, so choosing Tools under ProductData writes an empty &lt;Tools /&gt; element.
    /// </summary>
    [Serializable] public class Tools
    {
    }

    [Serializable] public class Toys
    {
        public ToysProductType ProductType { get; set; }
        public Battery Battery { get; set; }
        public string AssemblyInstructions { get; set; }
        /// <summary>
        /// AgeRecommendation has no members. Setting it produces an empty element, and null omits
        /// it.
        /// </summary>
        public AgeRecommendation AgeRecommendation { get; set; }
        public ToysVariationData VariationData { get; set; }
        public string Size { get; set; }
        public string SizeMap { get; set; }
    }

    [Serializable] public class ToysAndGames
    {
        public string Color { get; set; }
        public string ColorMap { get; set; }
        public string CountryOfOrigin { get; set; }
    }

    [Serializable] public class ToysProductType
    {
        [XmlElement("ToysAndGames", typeof(ToysAndGames))]
        [XmlElement("Hobbies", typeof(Hobbies))]
        [XmlElement("CollectibleCard", typeof(CollectibleCard))]
        public object Item { get; set; }
    }

    [Serializable] public class ToysVariationData
    {
        public ToysVariationDataVariationTheme VariationTheme { get; set; }
        [XmlIgnore] public bool VariationThemeSpecified { get; set; }
        /// <summary>
        /// No Specified flag, so Parentage is written whenever the toy variation block is set.
        /// </summary>
        public ToysVariationDataParentage Parentage { get; set; }
    }

    [Serializable] public class VariationData
    {
        /// <summary>
        /// The only member, always written once this block exists, as parent by default.
        /// </summary>
        public VariationDataParentage Parentage { get; set; }
    }

    [Serializable] public class Vehicles
    {
    }

    [Serializable] public class VentHood
    {
    }

    [Serializable] public class Video
    {
        public VideoProductType ProductType { get; set; }
    }

    [Serializable] public class VideoDVD
    {
    }

    [Serializable] public class VideoGames
    {
    }

    [Serializable] public class VideoGamesAccessories
    {
    }

    [Serializable] public class VideoGamesHardware
    {
    }

    [Serializable] public class VideoProductType
    {
        /// <summary>
        /// Includes Video itself, so a Video object can nest another Video as its subtype.
        /// </summary>
        [XmlElement("Video", typeof(Video))]
        [XmlElement("VideoDVD", typeof(VideoDVD))]
        public object Item { get; set; }
    }

    [Serializable] public class VideoProjectorsAndAccessories
    {
    }

    [Serializable] public class VoiceRecorder
    {
    }

    [Serializable] public class Wheels
    {
    }

    [Serializable] public class Wireless
    {
        public WirelessProductType ProductType { get; set; }
    }

    [Serializable] public class WirelessAccessories
    {
    }

    [Serializable] public class WirelessDownloads
    {
    }

    [Serializable] public class WirelessProductType
    {
        /// <summary>
        /// Two-way choice between WirelessAccessories and WirelessDownloads, both classes with no
        /// members here.
        /// </summary>
        [XmlElement("WirelessAccessories", typeof(WirelessAccessories))]
        [XmlElement("WirelessDownloads", typeof(WirelessDownloads))]
        public object Item { get; set; }
    }

    [Serializable] public class WritingInstruments
    {
    }

    /// <summary>
    /// Update is member 0, the value OperationType holds until assigned. It is still written only
    /// with its Specified flag.
    /// </summary>
    [Serializable] public enum AmazonEnvelopeMessageOperationType { Update, PartialUpdate, Delete }
    /// <summary>
    /// PriceFeed and Price are separate members, each written as its own name.
    /// </summary>
    [Serializable] public enum AmazonEnvelopeMessageType { PriceFeed, Price, Inventory, Product, Relationship, ProductImage }
    [Serializable] public enum ArtVariationDataVariationTheme { SIZE = 0, COLOR = 1, COLOR_SIZE = 39 }
    [Serializable] public enum BabyProductsVariationDataParentage { parent, child }
    [Serializable] public enum BabyProductsVariationDataVariationTheme { ColorName, SizeName, ColorNameSizeName, COLOR, SIZE, SIZE_COLOR }
    /// <summary>
    /// Only these two currency codes can be represented in an OverrideCurrencyAmount.
    /// </summary>
    [Serializable] public enum BaseCurrencyCodeWithDefault { TRY, EUR }
    [Serializable] public enum BeautyMiscTargetGender { unisex }
    [Serializable] public enum BeautyMiscVariationDataParentage { parent, child }
    [Serializable] public enum BeautyMiscVariationDataVariationTheme { ColorNameSizeName, ColorName, SizeName, COLOR_SIZE, COLOR, SIZE }
    [Serializable] public enum BedAndBathVariationDataVariationTheme { SIZE = 0, COLOR = 1, COLOR_SIZE = 39 }
    /// <summary>
    /// other is lowercase and BOOK upper-case, and the XML text matches each exactly.
    /// </summary>
    [Serializable] public enum BindingTypes { other, BOOK }
    [Serializable] public enum BuildingMaterialsVariationDataParentage { parent, child }
    [Serializable] public enum BuildingMaterialsVariationDataVariationTheme { ColorNameSizeName, ColorName, SizeName, COLOR_SIZE, COLOR, SIZE }
    /// <summary>
    /// Shirt is member 0, the value written when ClothingType is never assigned.
    /// </summary>
    [Serializable] public enum ClothingClassificationDataClothingType { Shirt, Sweater, Pants, Shorts, Skirt, Dress, Suit, Blazer, Outerwear, SocksHosiery, Underwear, Bra, Shoes, Hat, Bag, Accessory, Jewelry, Sleepwear, Swimwear, PersonalBodyCare, HomeAccessory, NonApparelMisc }
    [Serializable] public enum ClothingClassificationDataTargetGender { unisex }
    [Serializable] public enum ClothingVariationDataParentage { parent, child }
    [Serializable] public enum ClothingVariationDataVariationTheme { SIZE = 0, COLOR = 1, SIZE_COLOR = 6 }
    [Serializable] public enum ConditionType { New }
    [Serializable] public enum FoodVariationDataParentage { parent, child }
    [Serializable] public enum FoodVariationDataVariationTheme { Size, FlavorSize, Flavor, SIZE, SIZE_FLAVOR, FLAVOR }
    [Serializable] public enum FurnitureAndDecorVariationDataVariationTheme { SIZE = 0, COLOR = 1, COLOR_SIZE = 39 }
    [Serializable] public enum GuitarsVariationDataParentage { parent, child }
    [Serializable] public enum GuitarsVariationDataVariationTheme { ColorName, COLOR }
    [Serializable] public enum HardwareVariationDataParentage { parent, child }
    [Serializable] public enum HardwareVariationDataVariationTheme { ColorNameSizeName, ColorName, SizeName, COLOR_SIZE, COLOR, SIZE }
    [Serializable] public enum HomeParentage { parent, child }
    [Serializable] public enum HomeProductTypeHomeVariationDataVariationTheme { SIZE = 0, COLOR = 1, COLOR_SIZE = 39 }
    [Serializable] public enum InventorySwitchFulfillmentTo { MFN, AFN }
    [Serializable] public enum KitchenVariationDataVariationTheme { SIZE = 0, COLOR = 1, COLOR_SIZE = 37 }
    [Serializable] public enum LargeAppliancesVariationDataParentage { parent, child }
    [Serializable] public enum LargeAppliancesVariationDataVariationTheme { COLOR = 0, SIZE = 1, COLOR_SIZE = 2 }
    /// <summary>
    /// Antiques is member 0, the value both Miscellaneous properties carry until assigned.
    /// </summary>
    [Serializable] public enum MiscType { Antiques, Art, Car_Parts_and_Accessories, Coins, Collectibles, Crafts, Event_Tickets, Flowers, Gifts_and_Occasions, Gourmet_Food_and_Wine, Hobbies, Home_Furniture_and_Decor, Home_Lighting_and_Lamps, Home_Organizers_and_Storage, Jewelry_and_Gems, Luggage, Major_Home_Appliances, Medical_Supplies, Motorcycles, Musical_Instruments, Pet_Supplies, Pottery_and_Glass, Prints_and_Posters, Scientific_Supplies, Sporting_and_Outdoor_Goods, Sports_Memorabilia, Stamps, Teaching_and_School_Supplies, Watches, Wholesale_and_Industrial, Misc_Other }
    [Serializable] public enum MotorcyclesVariationDataParentage { parent, child }
    [Serializable] public enum MotorcyclesVariationDataVariationTheme { ColorName, SizeName, ColorNameSizeName, COLOR, SIZE, SIZE_COLOR }
    [Serializable] public enum OrganizersAndStorageVariationDataParentage { parent, child }
    [Serializable] public enum OrganizersAndStorageVariationDataVariationTheme { ColorNameSizeName, ColorName, SizeName, COLOR_SIZE, COLOR, SIZE }
    [Serializable] public enum OutdoorLivingIdentityPackageType { base_pallet, Plastic }
    [Serializable] public enum OutdoorLivingVariationDataVariationTheme { ColorName }
    [Serializable] public enum OutdoorsVariationDataParentage { parent, child }
    [Serializable] public enum OutdoorsVariationDataVariationTheme { ColorNameSizeName, ColorName, SizeName, COLOR_SIZE, COLOR, SIZE_COLOR }
    [Serializable] public enum PercussionInstrumentsVariationDataParentage { parent, child }
    [Serializable] public enum PercussionInstrumentsVariationDataVariationTheme { COLOR }
    [Serializable] public enum PetSuppliesMiscVariationDataParentage { parent, child }
    [Serializable] public enum PetSuppliesMiscVariationDataVariationTheme { ColorNameSizeName, ColorName, SizeName, SIZE_COLOR, COLOR, SIZE }
    [Serializable] public enum PlumbingFixturesVariationDataParentage { parent, child }
    [Serializable] public enum PlumbingFixturesVariationDataVariationTheme { ColorNameSizeName, ColorName, SizeName, COLOR_SIZE, COLOR, SIZE }
    [Serializable] public enum PortableElectronicDeviceStandVariationDataParentage { parent, child }
    [Serializable] public enum PortableElectronicDeviceStandVariationDataVariationTheme { ColorName, COLOR }
    /// <summary>
    /// Main is member 0, so an image whose type is never set is sent as Main.
    /// </summary>
    [Serializable] public enum ProductImageImageType { Main, PT1, PT2, PT3, PT4, PT5, PT6, PT7, PT8, Swatch, PT01, PT02, PT03, PT04, PT05, PT06, PT07, PT08 }
    [Serializable] public enum RelationshipRelationType { Variation }
    [Serializable] public enum SecurityElectronicsVariationDataParentage { parent, child }
    [Serializable] public enum SecurityElectronicsVariationDataVariationTheme { ColorNameSizeName, ColorName, SizeName, COLOR_SIZE, COLOR, SIZE }
    [Serializable] public enum ShoesVariationDataParentage { parent, child }
    [Serializable] public enum ShoesVariationDataVariationTheme { ColorNameSizeName, ColorName, SizeName, COLOR_SIZE, COLOR, SIZE }
    [Serializable] public enum SportsVariationDataParentage { parent, child }
    [Serializable] public enum SportsVariationDataVariationTheme { ColorNameSizeName, ColorName, SizeName, SIZE_COLOR, COLOR, SIZE }
    /// <summary>
    /// EAN is member 0, the identifier type written when Type is left unassigned.
    /// </summary>
    [Serializable] public enum StandardProductIDType { EAN, ASIN, UPC, GTIN, ISBN, GTIN14 }
    [Serializable] public enum ToysVariationDataParentage { parent, child }
    [Serializable] public enum ToysVariationDataVariationTheme { ColorNameSizeName, ColorName, SizeName, COLOR_SIZE, COLOR, SIZE }
    /// <summary>
    /// Every Parentage enum here lists the same two lowercase names in the same order, so parent is
    /// the default in each.
    /// </summary>
    [Serializable] public enum VariationDataParentage { parent, child }
}
