// Units of measure and value lists of the Amazon feed schema base (amzn-base) and of its category schemas.
// Written from their callers, in the style of the xsd-generated classes beside them: only the members
// and enum values that the callers use.
namespace MarketPlace.Amazon
{
    using System;
    using System.Xml.Serialization;

    // units of measure
    [Serializable] public enum AirflowUnitOfMeasure { cubic_feet_per_minute }
    /// <summary>
    /// XmlSerializer writes an enum as its member's identifier text unless XmlEnum gives another
    /// name, so f goes out as "f". With a single member, every ApertureDimension carries this unit.
    /// </summary>
    [Serializable] public enum ApertureUnitOfMeasure { f }
    /// <summary>
    /// C# identifiers cannot hold a hyphen, so XmlEnum supplies the text: square_ft reads and
    /// writes as "square-ft". Removing an attribute would change that member's output to
    /// "square_ft", and documents carrying the hyphenated text would then fail to read.
    /// </summary>
    [Serializable] public enum AreaUnitOfMeasure { [XmlEnum("square-cm")] square_cm, [XmlEnum("square-m")] square_m, [XmlEnum("square-in")] square_in, [XmlEnum("square-ft")] square_ft }
    /// <summary>
    /// No XmlEnum is used here, so watt_hours is written with its underscore as "watt_hours". mAh
    /// sits at index 0, and that is what an unset BatteryPowerDimension unit becomes.
    /// </summary>
    [Serializable] public enum BatteryPowerUnitOfMeasure { mAh, watt_hours, amp_hours }
    [Serializable] public enum ContinuousShootingUnitOfMeasure { frames }
    /// <summary>
    /// Member order sets both the numeric values and the default. Swapping mA and A would make
    /// every unset CurrentDimension or AmperageDimension unit turn into A.
    /// </summary>
    [Serializable] public enum CurrentUnitOfMeasure { mA, A }
    /// <summary>
    /// Matching is case-sensitive, so "kbps" or "MBPS" in a document fails to read. Only "Kbps",
    /// "Mbps" and "Gbps" match.
    /// </summary>
    [Serializable] public enum DataTransferSpeedUnitOfMeasure { Kbps, Mbps, Gbps }
    [Serializable] public enum DegreeUnitOfMeasure { degrees, arc_sec }
    /// <summary>
    /// watt_hours also exists in BatteryPowerUnitOfMeasure, but the two enums are separate types
    /// with their own numbering. Here watt_hours is 0, while in the battery enum it is 1. So a
    /// numeric cast of BatteryPowerUnitOfMeasure.watt_hours to this type gives kilowatt_hours, and
    /// mapping by name avoids that.
    /// </summary>
    [Serializable] public enum EnergyUnitOfMeasure { watt_hours, kilowatt_hours, BTU }
    [Serializable] public enum ForceUnitOfMeasure { newtons, pounds }
    /// <summary>
    /// Hz is index 0, so an unset FrequencyFiveDigitIntegerDimension unit is written as "Hz".
    /// </summary>
    [Serializable] public enum FrequencyUnitOfMeasure { Hz, KHz, MHz, GHz }
    [Serializable] public enum HardnessUnitOfMeasure { vickers, brinell, rockwell_c }
    /// <summary>
    /// The numbering runs CM=0, IN=1, MM=2, centimeters=3, inches=4, meters=5. A cast such as
    /// (LengthUnitOfMeasure)6 is not a member, and XmlSerializer throws when it tries to write it.
    /// </summary>
    [Serializable] public enum LengthUnitOfMeasure { CM, IN, MM, centimeters, inches, meters }
    [Serializable] public enum LuminanceUnitOfMeasure { lumens, candela }
    [Serializable] public enum MemoryInterfaceUnitOfMeasure { bits }
    /// <summary>
    /// KB=0 through TB=3. Values go out under their exact names, so a document with "Gb" does not
    /// match GB.
    /// </summary>
    [Serializable] public enum MemorySizeUnitOfMeasure { KB, MB, GB, TB }
    [Serializable] public enum NoiseLevelUnitOfMeasure { decibels, dBA }
    [Serializable] public enum OpticalPowerUnitOfMeasure { diopters }
    /// <summary>
    /// horsepower is the last member at index 2. An unset PowerDimension or
    /// MaximumHorsepowerDimension unit becomes watts.
    /// </summary>
    [Serializable] public enum PowerUnitOfMeasure { watts, kilowatts, horsepower }
    /// <summary>
    /// psi here and psi in ShearStrengthUnitOfMeasure are the same text in separate enum types.
    /// Both write "psi", but a value of one type cannot be assigned to a member of the other
    /// without conversion.
    /// </summary>
    [Serializable] public enum PressureUnitOfMeasure { bars, psi, pascals }
    [Serializable] public enum RValueUnitOfMeasure { r_value }
    [Serializable] public enum ResistanceUnitOfMeasure { ohms }
    [Serializable] public enum ResolutionUnitOfMeasure { pixels, megapixels }
    [Serializable] public enum ServingUnitOfMeasure { grams, milliliters }
    [Serializable] public enum ShearStrengthUnitOfMeasure { psi, newtons_per_square_millimeter }
    /// <summary>
    /// RPM is upper case while the other members are lower-case words. Each is written exactly as
    /// spelled, and RPM is the default for an unset speed unit.
    /// </summary>
    [Serializable] public enum SpeedUnitOfMeasure { RPM, kilometers_per_hour, miles_per_hour }
    [Serializable] public enum SunProtectionUnitOfMeasure { sun_protection_factor }
    /// <summary>
    /// Single upper-case letters: C is index 0 and the default. A document carrying "c" or
    /// "celsius" fails to read.
    /// </summary>
    [Serializable] public enum TemperatureUnitOfMeasure { C, F }
    /// <summary>
    /// hr is index 2 and days is index 3. Reading accepts only these abbreviations as spelled, so
    /// "hours" or "seconds" makes Deserialize throw.
    /// </summary>
    [Serializable] public enum TimeUnitOfMeasure { sec, min, hr, days, weeks, months, years }
    [Serializable] public enum TorqueUnitOfMeasure { newton_meters, foot_pounds }
    /// <summary>
    /// This enum has the same single member as OpticalPowerUnitOfMeasure but is its own type.
    /// UnknownOpticalDimension can therefore only take this enum's diopters.
    /// </summary>
    [Serializable] public enum UnknownOpticalUnitOfMeasure { diopters }
    [Serializable] public enum VoltageUnitOfMeasure { volts, millivolts, kilovolts }
    /// <summary>
    /// IM is index 0, so an unset VolumeRateDimension unit is written as "IM".
    /// </summary>
    [Serializable] public enum VolumeRateUnitOfMeasure { IM, lb_per_h }
    /// <summary>
    /// Only cubic_cm carries an XmlEnum name, so it is written as "cubic-cm", while milliliters,
    /// liters and gallons are written under their own identifiers.
    /// </summary>
    [Serializable] public enum VolumeUnitOfMeasure { milliliters, liters, [XmlEnum("cubic-cm")] cubic_cm, gallons }
    [Serializable] public enum WattageUnitOfMeasure { W }
    /// <summary>
    /// Both members are upper case and are written as "GR" and "KG". Reading is case-sensitive, so
    /// "kg" does not match.
    /// </summary>
    [Serializable] public enum WeightUnitOfMeasure { GR, KG }
    /// <summary>
    /// One member, written as "x".
    /// </summary>
    [Serializable] public enum ZoomUnitOfMeasure { x }

    // value lists. XmlSerializer refuses an enum without members, so a list that no caller names a value of
    // holds its schema value as text.
    [Serializable] public enum ShoesClothingType { Accessory, Bag, Shoes, ShoeAccessory, Handbag, Eyewear }
    /// <summary>
    /// Members are written under their exact names, for example GolfClubIron as "GolfClubIron", and
    /// must match case on read. SportingGoods is index 0, so a non-nullable member of this type
    /// that is never assigned sends SportingGoods.
    /// </summary>
    [Serializable] public enum SportsProductType { SportingGoods, GolfClubHybrid, GolfClubIron, GolfClubPutter, GolfClubWedge, GolfClubWood, GolfClubs }
    /// <summary>
    /// Being a class, a member of this type can be null. XmlSerializer then leaves the element out
    /// by default, while a set instance writes Value as its text. Nothing checks Value against a
    /// list in either direction, so a misspelt value goes through unchanged.
    /// </summary>
    [Serializable] public class AdditionalDrivesTypeValues { [XmlText] public string Value { get; set; } }
    /// <summary>
    /// A wrapper instance whose Value is null still produces its element, but with no text. This
    /// differs from leaving the whole wrapper null, which omits the element.
    /// </summary>
    [Serializable] public class AllergenInformationType { [XmlText] public string Value { get; set; } }
    [Serializable] public class AudioEncodingType { [XmlText] public string Value { get; set; } }
    [Serializable] public class AudioTypeValues { [XmlText] public string Value { get; set; } }
    [Serializable] public class BagCaseBagCaseType { [XmlText] public string Value { get; set; } }
    [Serializable] public class BagCaseFeatures { [XmlText] public string Value { get; set; } }
    [Serializable] public class BagCaseMaterialType { [XmlText] public string Value { get; set; } }
    [Serializable] public class BagCaseSpecificUses { [XmlText] public string Value { get; set; } }
    [Serializable] public class BagCaseStyle { [XmlText] public string Value { get; set; } }
    [Serializable] public class BatteryCellTypeValues { [XmlText] public string Value { get; set; } }
    [Serializable] public class BinocularBinocularType { [XmlText] public string Value { get; set; } }
    [Serializable] public class BinocularFeatures { [XmlText] public string Value { get; set; } }
    [Serializable] public class BinocularSpecificUses { [XmlText] public string Value { get; set; } }
    /// <summary>
    /// Value is written as XML text, so characters such as &amp; or &lt; are escaped on the way out
    /// and restored on the way in.
    /// </summary>
    [Serializable] public class BlankMediaAnalogFormats { [XmlText] public string Value { get; set; } }
    [Serializable] public class BlankMediaDigitalFormats { [XmlText] public string Value { get; set; } }
    [Serializable] public class BlankMediaMediaColor { [XmlText] public string Value { get; set; } }
    [Serializable] public class BlankMediaMotionFilmFormats { [XmlText] public string Value { get; set; } }
    [Serializable] public class BluRayRegionType { [XmlText] public string Value { get; set; } }
    [Serializable] public class BrassAndWoodwindInstrumentsProficiencyLevel { [XmlText] public string Value { get; set; } }
    [Serializable] public class BrassAndWoodwindInstrumentsVariationDataParentage { [XmlText] public string Value { get; set; } }
    [Serializable] public class BrassAndWoodwindInstrumentsVariationDataVariationTheme { [XmlText] public string Value { get; set; } }
    /// <summary>
    /// Reading assigns the element's text to Value without a check, so a document value that no
    /// schema list contains still deserializes without error.
    /// </summary>
    [Serializable] public class CamcorderAnalogFormats { [XmlText] public string Value { get; set; } }
    [Serializable] public class CamcorderDigitalFormats { [XmlText] public string Value { get; set; } }
    [Serializable] public class CamcorderFeatures { [XmlText] public string Value { get; set; } }
    [Serializable] public class CamcorderFilmFormats { [XmlText] public string Value { get; set; } }
    [Serializable] public class CamcorderLensType { [XmlText] public string Value { get; set; } }
    [Serializable] public class CamcorderMPEGMovieMode { [XmlText] public string Value { get; set; } }
    [Serializable] public class CamcorderPlaybackFormat { [XmlText] public string Value { get; set; } }
    [Serializable] public class CamcorderSensorType { [XmlText] public string Value { get; set; } }
    [Serializable] public class CamcorderUSBOutput { [XmlText] public string Value { get; set; } }
    [Serializable] public class CardReaderInterfaceTypeValues { [XmlText] public string Value { get; set; } }
    [Serializable] public class CardReaderTypeValues { [XmlText] public string Value { get; set; } }
    [Serializable] public class CleanerAccessoryTypeValues { [XmlText] public string Value { get; set; } }
    [Serializable] public class CompatibleMemoryCardTypeValues { [XmlText] public string Value { get; set; } }
    [Serializable] public class ComponentWirelessTypeValues { [XmlText] public string Value { get; set; } }
    [Serializable] public class ComputerMemoryTypeValues { [XmlText] public string Value { get; set; } }
    /// <summary>
    /// Value needs both a public getter and a public setter. XmlSerializer skips a property that
    /// cannot be set, and the text would then be lost on both write and read.
    /// </summary>
    [Serializable] public class ComputerPlatform { [XmlText] public string Value { get; set; } }
    [Serializable] public class ComputerWirelessTypeValues { [XmlText] public string Value { get; set; } }
    [Serializable] public class ConnectionTypeValues { [XmlText] public string Value { get; set; } }
    [Serializable] public class ConsumerElectronicsDigitalMediaFormat { [XmlText] public string Value { get; set; } }
    [Serializable] public class ConsumerElectronicsIdentityPackageType { [XmlText] public string Value { get; set; } }
    [Serializable] public class ConsumerElectronicsVariationDataParentage { [XmlText] public string Value { get; set; } }
    [Serializable] public class ConsumerElectronicsVariationDataVariationTheme { [XmlText] public string Value { get; set; } }
    [Serializable] public class CustomerReturnPolicyValues { [XmlText] public string Value { get; set; } }
    [Serializable] public class DarkroomAirRegulators { [XmlText] public string Value { get; set; } }
    [Serializable] public class DarkroomAnalyzersAndExposureMeters { [XmlText] public string Value { get; set; } }
    [Serializable] public class DarkroomChemicals { [XmlText] public string Value { get; set; } }
    [Serializable] public class DarkroomEasels { [XmlText] public string Value { get; set; } }
    [Serializable] public class DarkroomEnlargers { [XmlText] public string Value { get; set; } }
    [Serializable] public class DarkroomEnlargingHeadAndAccessories { [XmlText] public string Value { get; set; } }
    [Serializable] public class DarkroomFilmProcessingSupplies { [XmlText] public string Value { get; set; } }
    [Serializable] public class DarkroomGeneralDevelopingAndProcessingSupplies { [XmlText] public string Value { get; set; } }
    [Serializable] public class DarkroomMixingEquipment { [XmlText] public string Value { get; set; } }
    [Serializable] public class DarkroomOtherEnlargerAccessories { [XmlText] public string Value { get; set; } }
    [Serializable] public class DarkroomPaperProcessingSupplies { [XmlText] public string Value { get; set; } }
    [Serializable] public class DarkroomSafelightsAndAccessories { [XmlText] public string Value { get; set; } }
    [Serializable] public class DarkroomSinksAndAccessories { [XmlText] public string Value { get; set; } }
    [Serializable] public class DarkroomTabletopProcessingSupplies { [XmlText] public string Value { get; set; } }
    [Serializable] public class DarkroomWaterControlsAndFilters { [XmlText] public string Value { get; set; } }
    [Serializable] public class DistributionDesignationValues { [XmlText] public string Value { get; set; } }
    [Serializable] public class DockingStationExternalInterfaceTypeValues { [XmlText] public string Value { get; set; } }
    /// <summary>
    /// Turning one of these wrappers into an enum would change the member holding it from a
    /// nullable reference into a value type that is written every time. Callers that set .Value as
    /// a string would also stop compiling.
    /// </summary>
    [Serializable] public class ElectricalVariationDataParentage { [XmlText] public string Value { get; set; } }
    [Serializable] public class ElectricalVariationDataVariationTheme { [XmlText] public string Value { get; set; } }
    [Serializable] public class EuEnergyEfficiencyClassType { [XmlText] public string Value { get; set; } }
    [Serializable] public class EuEnergyLabelEfficiencyClass { [XmlText] public string Value { get; set; } }
    [Serializable] public class ExternalMemoryTypeValues { [XmlText] public string Value { get; set; } }
    [Serializable] public class FdaDeviceClassificationType { [XmlText] public string Value { get; set; } }
    [Serializable] public class FdaInstructionsForUseEnum { [XmlText] public string Value { get; set; } }
    [Serializable] public class FilmCameraCameraType { [XmlText] public string Value { get; set; } }
    [Serializable] public class FilmCameraExposureControl { [XmlText] public string Value { get; set; } }
    [Serializable] public class FilmCameraFilmFormat { [XmlText] public string Value { get; set; } }
    [Serializable] public class FilmCameraFlashType { [XmlText] public string Value { get; set; } }
    [Serializable] public class FilmCameraFocusType { [XmlText] public string Value { get; set; } }
    [Serializable] public class FilmCameraLensType { [XmlText] public string Value { get; set; } }
    [Serializable] public class FilmCameraPackageType { [XmlText] public string Value { get; set; } }
    [Serializable] public class FilmCameraSize { [XmlText] public string Value { get; set; } }
    [Serializable] public class FilmFilmColor { [XmlText] public string Value { get; set; } }
    [Serializable] public class FilmFilmType { [XmlText] public string Value { get; set; } }
    [Serializable] public class FilmFormat { [XmlText] public string Value { get; set; } }
    [Serializable] public class FilmLightingType { [XmlText] public string Value { get; set; } }
    [Serializable] public class FilmManagementFeaturesTypeValues { [XmlText] public string Value { get; set; } }
    /// <summary>
    /// The string is stored as given. No trimming or case change happens here, so sizes written
    /// with different spacing reach the feed as different texts.
    /// </summary>
    [Serializable] public class FilterBayonetSize { [XmlText] public string Value { get; set; } }
    [Serializable] public class FilterDropInSize { [XmlText] public string Value { get; set; } }
    [Serializable] public class FilterFilterColor { [XmlText] public string Value { get; set; } }
    [Serializable] public class FilterFilterType { [XmlText] public string Value { get; set; } }
    [Serializable] public class FilterForUseWith { [XmlText] public string Value { get; set; } }
    [Serializable] public class FilterMountType { [XmlText] public string Value { get; set; } }
    [Serializable] public class FilterPackageType { [XmlText] public string Value { get; set; } }
    [Serializable] public class FilterSpecialEffect { [XmlText] public string Value { get; set; } }
    [Serializable] public class FilterSpecificUses { [XmlText] public string Value { get; set; } }
    [Serializable] public class FlashDedication { [XmlText] public string Value { get; set; } }
    [Serializable] public class FlashFlashType { [XmlText] public string Value { get; set; } }
    [Serializable] public class FlashSlaveFlashes { [XmlText] public string Value { get; set; } }
    [Serializable] public class GraphicsCardInterfaceTypeValues { [XmlText] public string Value { get; set; } }
    [Serializable] public class GraphicsRAMTypeValues { [XmlText] public string Value { get; set; } }
    [Serializable] public class HardDriveInterfaceTypeValues { [XmlText] public string Value { get; set; } }
    [Serializable] public class HardwareInterfaceValues { [XmlText] public string Value { get; set; } }
    [Serializable] public class IPProtocolStandardsTypeValues { [XmlText] public string Value { get; set; } }
    [Serializable] public class ImageFormatTypeValues { [XmlText] public string Value { get; set; } }
    [Serializable] public class InputDeviceInterfaceTechnologyTypeValues { [XmlText] public string Value { get; set; } }
    [Serializable] public class InputTypeValues { [XmlText] public string Value { get; set; } }
    [Serializable] public class InputVideoConnectorsTypeValues { [XmlText] public string Value { get; set; } }
    [Serializable] public class InterfaceTypeValues { [XmlText] public string Value { get; set; } }
    [Serializable] public class InternalConnectorTypeValues { [XmlText] public string Value { get; set; } }
    [Serializable] public class KindleAccessoriesDigitalMediaFormat { [XmlText] public string Value { get; set; } }
    /// <summary>
    /// Same shape as the Parentage classes of other categories but a distinct type. A value cannot
    /// be assigned across them, so a copy must create a new instance and move Value by hand.
    /// </summary>
    [Serializable] public class KindleAccessoriesVariationDataParentage { [XmlText] public string Value { get; set; } }
    [Serializable] public class KindleAccessoriesVariationDataVariationTheme { [XmlText] public string Value { get; set; } }
    [Serializable] public class KindleEReaderAccessoriesDigitalMediaFormat { [XmlText] public string Value { get; set; } }
    [Serializable] public class KindleEReaderAccessoriesVariationDataParentage { [XmlText] public string Value { get; set; } }
    [Serializable] public class KindleEReaderAccessoriesVariationDataVariationTheme { [XmlText] public string Value { get; set; } }
    [Serializable] public class KindleFireAccessoriesDigitalMediaFormat { [XmlText] public string Value { get; set; } }
    [Serializable] public class KindleFireAccessoriesVariationDataParentage { [XmlText] public string Value { get; set; } }
    [Serializable] public class KindleFireAccessoriesVariationDataVariationTheme { [XmlText] public string Value { get; set; } }
    [Serializable] public class LanguageStringType { [XmlText] public string Value { get; set; } }
    [Serializable] public class LensAccessoryAccessoryType { [XmlText] public string Value { get; set; } }
    [Serializable] public class LensAccessoryForUseWith { [XmlText] public string Value { get; set; } }
    [Serializable] public class LensCameraType { [XmlText] public string Value { get; set; } }
    [Serializable] public class LensFocusType { [XmlText] public string Value { get; set; } }
    [Serializable] public class LensLensType { [XmlText] public string Value { get; set; } }
    [Serializable] public class LightBulbsVariationDataParentage { [XmlText] public string Value { get; set; } }
    [Serializable] public class LightBulbsVariationDataVariationTheme { [XmlText] public string Value { get; set; } }
    [Serializable] public class LightMeterCameraType { [XmlText] public string Value { get; set; } }
    [Serializable] public class LightMeterMeterDisplay { [XmlText] public string Value { get; set; } }
    [Serializable] public class LightMeterMeterType { [XmlText] public string Value { get; set; } }
    [Serializable] public class LightingAccessoryTypeValues { [XmlText] public string Value { get; set; } }
    [Serializable] public class LithiumBatteryPackagingType { [XmlText] public string Value { get; set; } }
    [Serializable] public class MajorHomeAppliancesVariationDataParentage { [XmlText] public string Value { get; set; } }
    [Serializable] public class MajorHomeAppliancesVariationDataVariationTheme { [XmlText] public string Value { get; set; } }
    [Serializable] public class MaxEthernetSpeedTypeValues { [XmlText] public string Value { get; set; } }
    [Serializable] public class MedicalSuppliesIdentityPackageType { [XmlText] public string Value { get; set; } }
    /// <summary>
    /// No Equals override: two instances holding the same text compare unequal, so de-duplicating a
    /// list of them needs a comparison on Value.
    /// </summary>
    [Serializable] public class MedicalSuppliesTargetGender { [XmlText] public string Value { get; set; } }
    [Serializable] public class MemoryCardTypeValues { [XmlText] public string Value { get; set; } }
    [Serializable] public class MicroscopeMicroscopeType { [XmlText] public string Value { get; set; } }
    [Serializable] public class MiscWorldInstrumentsProficiencyLevel { [XmlText] public string Value { get; set; } }
    [Serializable] public class MiscWorldInstrumentsVariationDataParentage { [XmlText] public string Value { get; set; } }
    [Serializable] public class MiscWorldInstrumentsVariationDataVariationTheme { [XmlText] public string Value { get; set; } }
    [Serializable] public class ModemTypeValues { [XmlText] public string Value { get; set; } }
    [Serializable] public class MonitorConnectorsTypeValues { [XmlText] public string Value { get; set; } }
    [Serializable] public class OtherAccessoryBagCaseAccessories { [XmlText] public string Value { get; set; } }
    [Serializable] public class OtherAccessoryBayonetSize { [XmlText] public string Value { get; set; } }
    [Serializable] public class OtherAccessoryBinocularAccessories { [XmlText] public string Value { get; set; } }
    [Serializable] public class OtherAccessoryCamcorderAccessories { [XmlText] public string Value { get; set; } }
    [Serializable] public class OtherAccessoryCameraAccessories { [XmlText] public string Value { get; set; } }
    [Serializable] public class OtherAccessoryFilmAccessories { [XmlText] public string Value { get; set; } }
    [Serializable] public class OtherAccessoryFilterAccessories { [XmlText] public string Value { get; set; } }
    [Serializable] public class OtherAccessoryFlashAccessories { [XmlText] public string Value { get; set; } }
    [Serializable] public class OtherAccessoryHeadType { [XmlText] public string Value { get; set; } }
    [Serializable] public class OtherAccessoryLightMeterAccessories { [XmlText] public string Value { get; set; } }
    [Serializable] public class OtherAccessoryMicroscopeAccessories { [XmlText] public string Value { get; set; } }
    [Serializable] public class OtherAccessorySpecificUses { [XmlText] public string Value { get; set; } }
    [Serializable] public class OtherAccessoryTelescopeAccessories { [XmlText] public string Value { get; set; } }
    [Serializable] public class OtherAccessoryTelescopeEyepiece { [XmlText] public string Value { get; set; } }
    [Serializable] public class OtherAccessoryTripodStandAccessories { [XmlText] public string Value { get; set; } }
    [Serializable] public class OtherAccessoryUnderwaterPhotographyAccessories { [XmlText] public string Value { get; set; } }
    [Serializable] public class PercussionInstrumentsProficiencyLevel { [XmlText] public string Value { get; set; } }
    [Serializable] public class PhotoPaperPaperBase { [XmlText] public string Value { get; set; } }
    [Serializable] public class PhotoPaperPaperGrade { [XmlText] public string Value { get; set; } }
    [Serializable] public class PhotoPaperPaperSize { [XmlText] public string Value { get; set; } }
    [Serializable] public class PhotoPaperPaperSurface { [XmlText] public string Value { get; set; } }
    [Serializable] public class PhotoPaperPaperType { [XmlText] public string Value { get; set; } }
    [Serializable] public class PhotoStudioPhotoBackgroundAccessories { [XmlText] public string Value { get; set; } }
    [Serializable] public class PhotoStudioPhotoBackgroundFabrics { [XmlText] public string Value { get; set; } }
    [Serializable] public class PhotoStudioPhotoBackgrounds { [XmlText] public string Value { get; set; } }
    [Serializable] public class PhotoStudioPhotoStudioAccessories { [XmlText] public string Value { get; set; } }
    [Serializable] public class PhotoStudioStorageAndPresentationMaterials { [XmlText] public string Value { get; set; } }
    [Serializable] public class PhotoStudioStudioSupplies { [XmlText] public string Value { get; set; } }
    /// <summary>
    /// No ToString override, so logging an instance directly shows the type's full name,
    /// MarketPlace.Amazon.PowerPlugType, rather than its text. Read Value instead.
    /// </summary>
    [Serializable] public class PowerPlugType { [XmlText] public string Value { get; set; } }
    [Serializable] public class PowerSupplyBatteryChemicalType { [XmlText] public string Value { get; set; } }
    [Serializable] public class PowerSupplyCameraPowerSupplyType { [XmlText] public string Value { get; set; } }
    [Serializable] public class PowerSupplyForUseWith { [XmlText] public string Value { get; set; } }
    [Serializable] public class PowerSupplyPowerSupplyAccessories { [XmlText] public string Value { get; set; } }
    [Serializable] public class PowerTransmissionProductType { [XmlText] public string Value { get; set; } }
    [Serializable] public class PrinterWirelessTypeValues { [XmlText] public string Value { get; set; } }
    [Serializable] public class PrintingMediaTypeValues { [XmlText] public string Value { get; set; } }
    [Serializable] public class ProcessorSeriesTypeValues { [XmlText] public string Value { get; set; } }
    [Serializable] public class ProcessorTypeValues { [XmlText] public string Value { get; set; } }
    [Serializable] public class ProjectionAudioVisualProductAccessories { [XmlText] public string Value { get; set; } }
    [Serializable] public class ProjectionLoupeMagnification { [XmlText] public string Value { get; set; } }
    [Serializable] public class ProjectionProjectionScreens { [XmlText] public string Value { get; set; } }
    [Serializable] public class ProjectionProjectionType { [XmlText] public string Value { get; set; } }
    [Serializable] public class ProjectionProjectorLenses { [XmlText] public string Value { get; set; } }
    [Serializable] public class SoundCardInterfaceTypeValues { [XmlText] public string Value { get; set; } }
    [Serializable] public class SpeedClassRatingTypeValues { [XmlText] public string Value { get; set; } }
    /// <summary>
    /// Each instance carries one text. Several values for one field need several instances, one per
    /// element written.
    /// </summary>
    [Serializable] public class SportsIdentityPackageType { [XmlText] public string Value { get; set; } }
    [Serializable] public class SportsLithiumBatteryPackaging { [XmlText] public string Value { get; set; } }
    [Serializable] public class SportsTargetGender { [XmlText] public string Value { get; set; } }
    [Serializable] public class SurveillanceSystemCameraAccessories { [XmlText] public string Value { get; set; } }
    [Serializable] public class SurveillanceSystemCameraType { [XmlText] public string Value { get; set; } }
    [Serializable] public class SurveillanceSystemFeatures { [XmlText] public string Value { get; set; } }
    [Serializable] public class SurveillanceSystemSurveillanceSystemType { [XmlText] public string Value { get; set; } }
    [Serializable] public class TabletInputMethodTypeValues { [XmlText] public string Value { get; set; } }
    [Serializable] public class TeachingEquipmentVariationDataParentage { [XmlText] public string Value { get; set; } }
    [Serializable] public class TeachingEquipmentVariationDataVariationTheme { [XmlText] public string Value { get; set; } }
    [Serializable] public class TelescopePowerType { [XmlText] public string Value { get; set; } }
    [Serializable] public class TelescopePrimaryAperture { [XmlText] public string Value { get; set; } }
    [Serializable] public class TelescopeTelescopeEyepiece { [XmlText] public string Value { get; set; } }
    [Serializable] public class TelescopeTelescopeType { [XmlText] public string Value { get; set; } }
    /// <summary>
    /// ThreeDTechnologyTypeValues and the next class are separate types with the same shape. A
    /// member declared with one cannot take the other.
    /// </summary>
    [Serializable] public class ThreeDTechnologyTypeValues { [XmlText] public string Value { get; set; } }
    [Serializable] public class ThreeDTechnologyValues { [XmlText] public string Value { get; set; } }
    [Serializable] public class TouchscreenTypeValues { [XmlText] public string Value { get; set; } }
    [Serializable] public class TripodStandForUseWith { [XmlText] public string Value { get; set; } }
    [Serializable] public class TripodStandHeadType { [XmlText] public string Value { get; set; } }
    [Serializable] public class TripodStandMaterial { [XmlText] public string Value { get; set; } }
    [Serializable] public class TripodStandPackageType { [XmlText] public string Value { get; set; } }
    [Serializable] public class TripodStandSpecificUses { [XmlText] public string Value { get; set; } }
    [Serializable] public class TripodStandStandType { [XmlText] public string Value { get; set; } }
    /// <summary>
    /// [Serializable] affects runtime serializers only. XmlSerializer takes its output from the
    /// public properties and the System.Xml.Serialization attributes.
    /// </summary>
    [Serializable] public class WaterResistantType { [XmlText] public string Value { get; set; } }
    [Serializable] public class WirelessCarrierTypeValues { [XmlText] public string Value { get; set; } }
    [Serializable] public class WirelessInputDeviceProtocolTypeValues { [XmlText] public string Value { get; set; } }
    [Serializable] public class WirelessInputDeviceTechnologyTypeValues { [XmlText] public string Value { get; set; } }
    [Serializable] public class WirelessStandardTypeValues { [XmlText] public string Value { get; set; } }
    /// <summary>
    /// Like every wrapper above, this holds schema text with no list check, and null Value yields
    /// an empty element while a null wrapper yields none.
    /// </summary>
    [Serializable] public class WirelessTypeValues { [XmlText] public string Value { get; set; } }
}
