// Dimension types (a value with its unit of measure) of the Amazon feed schema base (amzn-base).
// Written from their callers, in the style of the xsd-generated classes beside them: only the members
// and enum values that the callers use.
namespace MarketPlace.Amazon
{
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// Serializing this object puts the enum into an attribute named unitOfMeasure and puts the
    /// decimal in the element's text. For example, 350 with the only unit gives
    /// unitOfMeasure="cubic_feet_per_minute" and text 350. The element's own name comes from
    /// whichever member holds this object. XmlSerializer builds instances through the implicit
    /// public parameterless constructor, so adding a constructor with parameters would also need an
    /// explicit parameterless one.
    /// </summary>
    [Serializable] public class AirflowDisplacementDimension
    {
        /// <summary>
        /// The property is a non-nullable enum and has no unitOfMeasureSpecified companion, so
        /// XmlSerializer writes the attribute every time. An instance whose unit was never set
        /// writes the enum's first member. Here that is the only member.
        /// </summary>
        [XmlAttribute] public AirflowUnitOfMeasure unitOfMeasure { get; set; }
        /// <summary>
        /// XmlSerializer formats the decimal with invariant rules, so 12.5 is written as "12.5"
        /// under any thread culture. The decimal's scale is kept, so 12.50m goes out as "12.50". On
        /// reading, only an optional sign, digits, one point and surrounding white space parse.
        /// Text such as "1,5" or "1e3" makes Deserialize throw InvalidOperationException.
        /// </summary>
        [XmlText] public decimal Value { get; set; }
    }

    [Serializable] public class AmperageDimension
    {
        /// <summary>
        /// CurrentUnitOfMeasure lists mA before A, so an unset unit is written as mA. A current of
        /// 2 that is meant in amperes must set A explicitly, or it is sent as 2 mA.
        /// </summary>
        [XmlAttribute] public CurrentUnitOfMeasure unitOfMeasure { get; set; }
        [XmlText] public decimal Value { get; set; }
    }

    [Serializable] public class ApertureDimension
    {
        [XmlAttribute] public ApertureUnitOfMeasure unitOfMeasure { get; set; }
        [XmlText] public decimal Value { get; set; }
    }

    /// <summary>
    /// AreaUnitOfMeasure members carry XmlEnum names, so square_m is written as "square-m". When a
    /// document is read, only the hyphenated text matches, and "square_m" makes Deserialize throw.
    /// </summary>
    [Serializable] public class AreaDimension
    {
        [XmlAttribute] public AreaUnitOfMeasure unitOfMeasure { get; set; }
        [XmlText] public decimal Value { get; set; }
    }

    [Serializable] public class AreaDimensionOptionalUnit
    {
        /// <summary>
        /// No unitOfMeasureSpecified flag is declared here, unlike WattageDimensionOptionalUnit
        /// further down. The attribute is therefore written on every serialization, as "square-cm"
        /// when the unit was left unset.
        /// </summary>
        [XmlAttribute] public AreaUnitOfMeasure unitOfMeasure { get; set; }
        [XmlText] public decimal Value { get; set; }
    }

    [Serializable] public class AssemblyTimeDimension
    {
        /// <summary>
        /// Time units go out under their member names: 90 with min gives unitOfMeasure="min" and
        /// text 90. Matching on read is exact and case-sensitive, so "minutes" or "MIN" fails.
        /// </summary>
        [XmlAttribute] public TimeUnitOfMeasure unitOfMeasure { get; set; }
        [XmlText] public decimal Value { get; set; }
    }

    [Serializable] public class BatteryPowerDimension
    {
        [XmlAttribute] public BatteryPowerUnitOfMeasure unitOfMeasure { get; set; }
        [XmlText] public decimal Value { get; set; }
    }

    [Serializable] public class BatteryPowerIntegerDimension
    {
        [XmlAttribute] public BatteryPowerUnitOfMeasure unitOfMeasure { get; set; }
        /// <summary>
        /// Value carries no range, digit-count or whole-number check in this class. 1500.5 with mAh
        /// is written as "1500.5", exactly as BatteryPowerDimension would write it.
        /// </summary>
        [XmlText] public decimal Value { get; set; }
    }

    [Serializable] public class BootSizeDimension
    {
        /// <summary>
        /// Several classes here share VolumeUnitOfMeasure and the same two members, but they are
        /// distinct types. An instance of one cannot be assigned to a member typed as another, so a
        /// copy must move unitOfMeasure and Value across one by one.
        /// </summary>
        [XmlAttribute] public VolumeUnitOfMeasure unitOfMeasure { get; set; }
        [XmlText] public decimal Value { get; set; }
    }

    [Serializable] public class BurnTimeDimension
    {
        [XmlAttribute] public TimeUnitOfMeasure unitOfMeasure { get; set; }
        [XmlText] public decimal Value { get; set; }
    }

    [Serializable] public class BurnTimeSixDigitDimension
    {
        [XmlAttribute] public TimeUnitOfMeasure unitOfMeasure { get; set; }
        [XmlText] public decimal Value { get; set; }
    }

    [Serializable] public class CapacityDimension
    {
        [XmlAttribute] public VolumeUnitOfMeasure unitOfMeasure { get; set; }
        [XmlText] public decimal Value { get; set; }
    }

    [Serializable] public class CurrentDimension
    {
        [XmlAttribute] public CurrentUnitOfMeasure unitOfMeasure { get; set; }
        [XmlText] public decimal Value { get; set; }
    }

    [Serializable] public class CycleLengthDimension
    {
        [XmlAttribute] public TimeUnitOfMeasure unitOfMeasure { get; set; }
        [XmlText] public decimal Value { get; set; }
    }

    [Serializable] public class DateIntegerDimension
    {
        /// <summary>
        /// Value 3 with months is written as unitOfMeasure="months" with text 3. If the unit is
        /// left unset, the attribute reads "sec", the first TimeUnitOfMeasure member.
        /// </summary>
        [XmlAttribute] public TimeUnitOfMeasure unitOfMeasure { get; set; }
        [XmlText] public decimal Value { get; set; }
    }

    [Serializable] public class DawesLimitDimension
    {
        [XmlAttribute] public DegreeUnitOfMeasure unitOfMeasure { get; set; }
        [XmlText] public decimal Value { get; set; }
    }

    [Serializable] public class DegreeDimension
    {
        [XmlAttribute] public DegreeUnitOfMeasure unitOfMeasure { get; set; }
        [XmlText] public decimal Value { get; set; }
    }

    [Serializable] public class EnergyConsumptionDimension
    {
        [XmlAttribute] public EnergyUnitOfMeasure unitOfMeasure { get; set; }
        [XmlText] public decimal Value { get; set; }
    }

    [Serializable] public class EnergyDimension
    {
        [XmlAttribute] public EnergyUnitOfMeasure unitOfMeasure { get; set; }
        [XmlText] public decimal Value { get; set; }
    }

    [Serializable] public class FilterPoreSizeDimension
    {
        [XmlAttribute] public LengthUnitOfMeasure unitOfMeasure { get; set; }
        [XmlText] public decimal Value { get; set; }
    }

    [Serializable] public class ForceDimension
    {
        [XmlAttribute] public ForceUnitOfMeasure unitOfMeasure { get; set; }
        [XmlText] public decimal Value { get; set; }
    }

    [Serializable] public class FrequencyFiveDigitIntegerDimension
    {
        [XmlAttribute] public FrequencyUnitOfMeasure unitOfMeasure { get; set; }
        [XmlText] public decimal Value { get; set; }
    }

    [Serializable] public class IceCapacityDimension
    {
        /// <summary>
        /// WeightUnitOfMeasure members are upper case and are written exactly as named. An unset
        /// unit gives "GR", and "kg" in an incoming document does not match KG.
        /// </summary>
        [XmlAttribute] public WeightUnitOfMeasure unitOfMeasure { get; set; }
        [XmlText] public decimal Value { get; set; }
    }

    [Serializable] public class LengthDimension
    {
        /// <summary>
        /// LengthUnitOfMeasure holds abbreviations and full words as separate members. CM and
        /// centimeters are written as "CM" and "centimeters" respectively, and reading accepts only
        /// those exact texts. An unset unit writes "CM".
        /// </summary>
        [XmlAttribute] public LengthUnitOfMeasure unitOfMeasure { get; set; }
        [XmlText] public decimal Value { get; set; }
    }

    [Serializable] public class LengthDimensionOptionalUnit
    {
        [XmlAttribute] public LengthUnitOfMeasure unitOfMeasure { get; set; }
        [XmlText] public decimal Value { get; set; }
    }

    [Serializable] public class LengthFiveDigitDimension
    {
        [XmlAttribute] public LengthUnitOfMeasure unitOfMeasure { get; set; }
        [XmlText] public decimal Value { get; set; }
    }

    [Serializable] public class LengthIntegerDimension
    {
        [XmlAttribute] public LengthUnitOfMeasure unitOfMeasure { get; set; }
        [XmlText] public decimal Value { get; set; }
    }

    [Serializable] public class LumensType
    {
        /// <summary>
        /// lumens is the first LuminanceUnitOfMeasure member, so 800 with no unit set is sent as
        /// 800 lumens. A candela value needs candela set explicitly.
        /// </summary>
        [XmlAttribute] public LuminanceUnitOfMeasure unitOfMeasure { get; set; }
        [XmlText] public decimal Value { get; set; }
    }

    [Serializable] public class LuminanceDimension
    {
        [XmlAttribute] public LuminanceUnitOfMeasure unitOfMeasure { get; set; }
        [XmlText] public decimal Value { get; set; }
    }

    [Serializable] public class LuminiousIntensityDimension
    {
        [XmlAttribute] public LuminanceUnitOfMeasure unitOfMeasure { get; set; }
        [XmlText] public decimal Value { get; set; }
    }

    [Serializable] public class MaxEnergyOutputDimension
    {
        [XmlAttribute] public EnergyUnitOfMeasure unitOfMeasure { get; set; }
        [XmlText] public decimal Value { get; set; }
    }

    [Serializable] public class MaximumHorsepowerDimension
    {
        [XmlAttribute] public PowerUnitOfMeasure unitOfMeasure { get; set; }
        [XmlText] public decimal Value { get; set; }
    }

    [Serializable] public class MaximumPowerType
    {
        [XmlAttribute] public PowerUnitOfMeasure unitOfMeasure { get; set; }
        [XmlText] public decimal Value { get; set; }
    }

    [Serializable] public class MemorySizeDimension
    {
        /// <summary>
        /// 16 with GB gives unitOfMeasure="GB" and text 16. KB comes first in
        /// MemorySizeUnitOfMeasure, so forgetting the unit sends the same 16 as 16 KB.
        /// </summary>
        [XmlAttribute] public MemorySizeUnitOfMeasure unitOfMeasure { get; set; }
        [XmlText] public decimal Value { get; set; }
    }

    [Serializable] public class MemorySizeFiveDigitDimension
    {
        [XmlAttribute] public MemorySizeUnitOfMeasure unitOfMeasure { get; set; }
        [XmlText] public decimal Value { get; set; }
    }

    [Serializable] public class MemorySizeTenDigitIntegerDimension
    {
        [XmlAttribute] public MemorySizeUnitOfMeasure unitOfMeasure { get; set; }
        [XmlText] public decimal Value { get; set; }
    }

    [Serializable] public class NeckSizeDimension
    {
        [XmlAttribute] public LengthUnitOfMeasure unitOfMeasure { get; set; }
        [XmlText] public decimal Value { get; set; }
    }

    [Serializable] public class NoiseLevelDimension
    {
        [XmlAttribute] public NoiseLevelUnitOfMeasure unitOfMeasure { get; set; }
        [XmlText] public decimal Value { get; set; }
    }

    [Serializable] public class NoiseLevelSixDigitDimension
    {
        [XmlAttribute] public NoiseLevelUnitOfMeasure unitOfMeasure { get; set; }
        [XmlText] public decimal Value { get; set; }
    }

    [Serializable] public class OpticalPowerDimension
    {
        /// <summary>
        /// OpticalPowerUnitOfMeasure has the single member diopters, so every instance is written
        /// with unitOfMeasure="diopters" whether or not the property was assigned.
        /// </summary>
        [XmlAttribute] public OpticalPowerUnitOfMeasure unitOfMeasure { get; set; }
        [XmlText] public decimal Value { get; set; }
    }

    [Serializable] public class OptionalEnergyConsumptionDimension
    {
        [XmlAttribute] public EnergyUnitOfMeasure unitOfMeasure { get; set; }
        [XmlText] public decimal Value { get; set; }
    }

    [Serializable] public class OptionalEnergyOutputDimension
    {
        [XmlAttribute] public EnergyUnitOfMeasure unitOfMeasure { get; set; }
        [XmlText] public decimal Value { get; set; }
    }

    [Serializable] public class OptionalLengthIntegerDimension
    {
        [XmlAttribute] public LengthUnitOfMeasure unitOfMeasure { get; set; }
        [XmlText] public decimal Value { get; set; }
    }

    [Serializable] public class OptionalLuminiousIntensityDimension
    {
        [XmlAttribute] public LuminanceUnitOfMeasure unitOfMeasure { get; set; }
        [XmlText] public decimal Value { get; set; }
    }

    [Serializable] public class OptionalMotorSizeDimension
    {
        [XmlAttribute] public PowerUnitOfMeasure unitOfMeasure { get; set; }
        [XmlText] public decimal Value { get; set; }
    }

    [Serializable] public class OptionalRValueDimension
    {
        [XmlAttribute] public RValueUnitOfMeasure unitOfMeasure { get; set; }
        [XmlText] public decimal Value { get; set; }
    }

    [Serializable] public class OptionalResistanceDimension
    {
        [XmlAttribute] public ResistanceUnitOfMeasure unitOfMeasure { get; set; }
        [XmlText] public decimal Value { get; set; }
    }

    [Serializable] public class OptionalResolutionDimension
    {
        [XmlAttribute] public ResolutionUnitOfMeasure unitOfMeasure { get; set; }
        [XmlText] public decimal Value { get; set; }
    }

    [Serializable] public class OptionalVoltageDecimalDimension
    {
        [XmlAttribute] public VoltageUnitOfMeasure unitOfMeasure { get; set; }
        [XmlText] public decimal Value { get; set; }
    }

    [Serializable] public class OptionalVolumeDimension
    {
        [XmlAttribute] public VolumeUnitOfMeasure unitOfMeasure { get; set; }
        [XmlText] public decimal Value { get; set; }
    }

    [Serializable] public class OptionalWeightCapacityDimension
    {
        [XmlAttribute] public WeightUnitOfMeasure unitOfMeasure { get; set; }
        [XmlText] public decimal Value { get; set; }
    }

    [Serializable] public class OptionalWeightDimension
    {
        [XmlAttribute] public WeightUnitOfMeasure unitOfMeasure { get; set; }
        [XmlText] public decimal Value { get; set; }
    }

    [Serializable] public class OutputPowerDimension
    {
        [XmlAttribute] public PowerUnitOfMeasure unitOfMeasure { get; set; }
        [XmlText] public decimal Value { get; set; }
    }

    [Serializable] public class PixelDimension
    {
        /// <summary>
        /// ResolutionUnitOfMeasure starts with pixels. A 12 megapixel value must set megapixels, or
        /// it is written as 12 pixels.
        /// </summary>
        [XmlAttribute] public ResolutionUnitOfMeasure unitOfMeasure { get; set; }
        [XmlText] public decimal Value { get; set; }
    }

    [Serializable] public class PowerDimension
    {
        [XmlAttribute] public PowerUnitOfMeasure unitOfMeasure { get; set; }
        [XmlText] public decimal Value { get; set; }
    }

    [Serializable] public class PowerPlugCapacityDimension
    {
        [XmlAttribute] public PowerUnitOfMeasure unitOfMeasure { get; set; }
        [XmlText] public decimal Value { get; set; }
    }

    [Serializable] public class PressureDimension
    {
        [XmlAttribute] public PressureUnitOfMeasure unitOfMeasure { get; set; }
        [XmlText] public decimal Value { get; set; }
    }

    [Serializable] public class PressureLevelSixDigitIntegerDimension
    {
        [XmlAttribute] public PressureUnitOfMeasure unitOfMeasure { get; set; }
        [XmlText] public decimal Value { get; set; }
    }

    [Serializable] public class ResolvingPowerDimension
    {
        [XmlAttribute] public DegreeUnitOfMeasure unitOfMeasure { get; set; }
        [XmlText] public decimal Value { get; set; }
    }

    [Serializable] public class RotationSpeedDimension
    {
        [XmlAttribute] public SpeedUnitOfMeasure unitOfMeasure { get; set; }
        [XmlText] public decimal Value { get; set; }
    }

    [Serializable] public class ServingDimension
    {
        [XmlAttribute] public ServingUnitOfMeasure unitOfMeasure { get; set; }
        [XmlText] public decimal Value { get; set; }
    }

    [Serializable] public class SpeedDimension
    {
        [XmlAttribute] public SpeedUnitOfMeasure unitOfMeasure { get; set; }
        [XmlText] public decimal Value { get; set; }
    }

    [Serializable] public class StringLengthDimension
    {
        [XmlAttribute] public LengthUnitOfMeasure unitOfMeasure { get; set; }
        /// <summary>
        /// Value is a string here, so its text goes out unchanged with no decimal parse: "10-12" is
        /// written as it stands. With a null Value the element has no text, but the unit attribute
        /// is still written because it is a non-nullable enum.
        /// </summary>
        [XmlText] public string Value { get; set; }
    }

    [Serializable] public class StringLengthOptionalDimension
    {
        [XmlAttribute] public LengthUnitOfMeasure unitOfMeasure { get; set; }
        [XmlText] public string Value { get; set; }
    }

    [Serializable] public class StringTemperatureDimension
    {
        [XmlAttribute] public TemperatureUnitOfMeasure unitOfMeasure { get; set; }
        /// <summary>
        /// The text is not checked as a number, while the unit still is an enum. An unset unit is
        /// written as "C", the first TemperatureUnitOfMeasure member.
        /// </summary>
        [XmlText] public string Value { get; set; }
    }

    [Serializable] public class StringTimeDimension
    {
        [XmlAttribute] public TimeUnitOfMeasure unitOfMeasure { get; set; }
        [XmlText] public string Value { get; set; }
    }

    [Serializable] public class SunProtectionDimension
    {
        [XmlAttribute] public SunProtectionUnitOfMeasure unitOfMeasure { get; set; }
        [XmlText] public decimal Value { get; set; }
    }

    [Serializable] public class TabletActiveSurfaceAreaDimension
    {
        [XmlAttribute] public AreaUnitOfMeasure unitOfMeasure { get; set; }
        [XmlText] public decimal Value { get; set; }
    }

    [Serializable] public class TabletDataRateDimension
    {
        /// <summary>
        /// Kbps is the first DataTransferSpeedUnitOfMeasure member. A rate of 100 meant as Mbps
        /// must set Mbps, or it is written as 100 Kbps.
        /// </summary>
        [XmlAttribute] public DataTransferSpeedUnitOfMeasure unitOfMeasure { get; set; }
        [XmlText] public decimal Value { get; set; }
    }

    [Serializable] public class TabletResolutionDimension
    {
        [XmlAttribute] public ResolutionUnitOfMeasure unitOfMeasure { get; set; }
        [XmlText] public decimal Value { get; set; }
    }

    [Serializable] public class TemperatureDimension
    {
        [XmlAttribute] public TemperatureUnitOfMeasure unitOfMeasure { get; set; }
        /// <summary>
        /// A leading sign is kept both ways: -4.5 with F is written as "-4.5" and parses back to
        /// the same decimal.
        /// </summary>
        [XmlText] public decimal Value { get; set; }
    }

    [Serializable] public class TemperatureRatingDimension
    {
        [XmlAttribute] public TemperatureUnitOfMeasure unitOfMeasure { get; set; }
        [XmlText] public decimal Value { get; set; }
    }

    [Serializable] public class TimeDimension
    {
        [XmlAttribute] public TimeUnitOfMeasure unitOfMeasure { get; set; }
        [XmlText] public decimal Value { get; set; }
    }

    [Serializable] public class TorqueType
    {
        [XmlAttribute] public TorqueUnitOfMeasure unitOfMeasure { get; set; }
        [XmlText] public decimal Value { get; set; }
    }

    [Serializable] public class UnknownOpticalDimension
    {
        [XmlAttribute] public UnknownOpticalUnitOfMeasure unitOfMeasure { get; set; }
        [XmlText] public decimal Value { get; set; }
    }

    [Serializable] public class VoltageDecimalDimension
    {
        [XmlAttribute] public VoltageUnitOfMeasure unitOfMeasure { get; set; }
        [XmlText] public decimal Value { get; set; }
    }

    [Serializable] public class VoltageFiveDigitIntegerDimension
    {
        [XmlAttribute] public VoltageUnitOfMeasure unitOfMeasure { get; set; }
        [XmlText] public decimal Value { get; set; }
    }

    [Serializable] public class VoltageIntegerDimensionOptionalUnit
    {
        [XmlAttribute] public VoltageUnitOfMeasure unitOfMeasure { get; set; }
        [XmlText] public decimal Value { get; set; }
    }

    [Serializable] public class VolumeAndVolumeRateDimension
    {
        [XmlAttribute] public VolumeUnitOfMeasure unitOfMeasure { get; set; }
        [XmlText] public decimal Value { get; set; }
    }

    [Serializable] public class VolumeDimension
    {
        [XmlAttribute] public VolumeUnitOfMeasure unitOfMeasure { get; set; }
        [XmlText] public decimal Value { get; set; }
    }

    [Serializable] public class VolumeRateDimension
    {
        [XmlAttribute] public VolumeRateUnitOfMeasure unitOfMeasure { get; set; }
        [XmlText] public decimal Value { get; set; }
    }

    [Serializable] public class VolumeWeightDimension
    {
        [XmlAttribute] public WeightUnitOfMeasure unitOfMeasure { get; set; }
        [XmlText] public decimal Value { get; set; }
    }

    [Serializable] public class WaterConsumptionDimension
    {
        [XmlAttribute] public VolumeUnitOfMeasure unitOfMeasure { get; set; }
        [XmlText] public decimal Value { get; set; }
    }

    [Serializable] public class WattageDimension
    {
        [XmlAttribute] public WattageUnitOfMeasure unitOfMeasure { get; set; }
        [XmlText] public decimal Value { get; set; }
    }

    [Serializable] public class WattageDimensionOptionalUnit
    {
        /// <summary>
        /// WattageUnitOfMeasure has only W, so when the flag below is false the element carries its
        /// text and no attribute at all.
        /// </summary>
        [XmlAttribute] public WattageUnitOfMeasure unitOfMeasure { get; set; }
        /// <summary>
        /// By XmlSerializer's naming rule, a bool called unitOfMeasureSpecified decides whether
        /// unitOfMeasure is written. On reading, it is set to true when the attribute is present.
        /// It starts false, so a caller must set it together with unitOfMeasure, or the unit is
        /// dropped. XmlIgnore keeps the flag itself out of the XML.
        /// </summary>
        [XmlIgnore] public bool unitOfMeasureSpecified { get; set; }
        [XmlText] public decimal Value { get; set; }
    }

    [Serializable] public class WattageIntegerDimension
    {
        [XmlAttribute] public WattageUnitOfMeasure unitOfMeasure { get; set; }
        [XmlText] public decimal Value { get; set; }
    }

    [Serializable] public class WeightDimension
    {
        /// <summary>
        /// GR is the first WeightUnitOfMeasure member, so an unset unit goes out as "GR".
        /// </summary>
        [XmlAttribute] public WeightUnitOfMeasure unitOfMeasure { get; set; }
        [XmlText] public decimal Value { get; set; }
    }

    [Serializable] public class BeautyMiscUnitCount
    {
        /// <summary>
        /// The unit is a plain string, so any text is written and read without a list check, and
        /// characters such as &amp; or a quote are escaped in the attribute. Because it is a
        /// reference type, a null unit leaves the attribute out entirely, unlike the enum-typed
        /// classes above.
        /// </summary>
        [XmlAttribute] public string unitOfMeasure { get; set; }
        [XmlText] public decimal Value { get; set; }
    }

    [Serializable] public class CapacityUnit
    {
        [XmlAttribute] public string unitOfMeasure { get; set; }
        [XmlText] public decimal Value { get; set; }
    }

    [Serializable] public class FoodUnitCount
    {
        [XmlAttribute] public string unitOfMeasure { get; set; }
        [XmlText] public decimal Value { get; set; }
    }

    [Serializable] public class GraduationInterval
    {
        [XmlAttribute] public string unitOfMeasure { get; set; }
        /// <summary>
        /// None of these classes overrides Equals or ToString. Two instances with the same unit and
        /// Value compare unequal, and string interpolation shows the type's full name rather than
        /// the value.
        /// </summary>
        [XmlText] public decimal Value { get; set; }
    }

    [Serializable] public class MedicalSuppliesUnitCount
    {
        [XmlAttribute] public string unitOfMeasure { get; set; }
        [XmlText] public decimal Value { get; set; }
    }

    [Serializable] public class OutdoorLivingUnitCount
    {
        [XmlAttribute] public string unitOfMeasure { get; set; }
        [XmlText] public decimal Value { get; set; }
    }

    [Serializable] public class PersonalCareAppliancesUnitCount
    {
        [XmlAttribute] public string unitOfMeasure { get; set; }
        [XmlText] public decimal Value { get; set; }
    }

    [Serializable] public class SportsEngineDisplacement
    {
        [XmlAttribute] public string unitOfMeasure { get; set; }
        /// <summary>
        /// Only the attribute is free text here; Value is still a decimal and follows the same
        /// invariant parse as above.
        /// </summary>
        [XmlText] public decimal Value { get; set; }
    }

    [Serializable] public class SportsMaximumPitchSpeed
    {
        [XmlAttribute] public string unitOfMeasure { get; set; }
        /// <summary>
        /// Same shape as the classes above. A null unitOfMeasure drops the attribute, while Value 0
        /// is still written as "0" because a decimal cannot be absent.
        /// </summary>
        [XmlText] public decimal Value { get; set; }
    }
}
