using System;

namespace MarketPlace.Amazon
{
    using System.Xml.Serialization;

    [Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [XmlRoot(Namespace = "", IsNullable = false)]
    public class Industrial {
        
        [XmlElement(ElementName = "ProductType")]
        public IndustrialProductType ProductType { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string CrossSectionShape { get; set; }
        
        [XmlElement(ElementName = "IndentationHardness")]
        public HardnessDimension IndentationHardness { get; set; }
        
        [XmlElement(ElementName = "ItemDepth")]
        public LengthDimension ItemDepth { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string MaterialType { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Model { get; set; }
        
        [XmlElement(ElementName = "NumberOfFlutes", DataType = "integer")]
        public string NumberOfFlutes { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string BallMaterialType { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string CompatibleLubricantType { get; set; }
        
        [XmlElement(ElementName = "ExtendedLength")]
        public LengthDimension ExtendedLength { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string MaximumSteamPressureDescription { get; set; }
        
        [XmlElement(ElementName = "OperatingDifferentialPressure")]
        public PressureDimension OperatingDifferentialPressure { get; set; }
        
        [XmlElement(ElementName = "OutletOperatingPressureRange")]
        public PressureDimension OutletOperatingPressureRange { get; set; }
        
        [XmlElement(ElementName = "OutputPressure")]
        public PressureDimension OutputPressure { get; set; }
        
        [XmlElement(ElementName = "PortToPortDistance")]
        public LengthDimension PortToPortDistance { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string PressureRatingClass { get; set; }
        
        [XmlElement(ElementName = "RodLength")]
        public LengthDimension RodLength { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string SeatMaterialType { get; set; }
        
        [XmlElement(ElementName = "BoreDiameter")]
        public LengthDimension BoreDiameter { get; set; }
        
        [XmlElement(ElementName = "BoreDiameterTolerance")]
        public LengthDimension BoreDiameterTolerance { get; set; }
        
        [XmlElement(ElementName = "BreakingStrength")]
        public WeightDimension BreakingStrength { get; set; }
        
        [XmlElement(ElementName = "Capacity")]
        public VolumeDimension Capacity { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ChipBreakerType { get; set; }
        
        [XmlElement(ElementName = "ClosureDiameter")]
        public LengthDimension ClosureDiameter { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string CoverMaterialType { get; set; }
        
        [XmlElement(ElementName = "FaceWidth")]
        public LengthDimension FaceWidth { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string FlowCapacityRating { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string IsoRange { get; set; }
        
        [XmlElement(ElementName = "ItemDiameterTolerance")]
        public LengthDimension ItemDiameterTolerance { get; set; }
        
        [XmlElement(ElementName = "ItemWidthTolerance")]
        public LengthDimension ItemWidthTolerance { get; set; }
        
        [XmlElement(ElementName = "LoadCapacity")]
        public VolumeDimension LoadCapacity { get; set; }
        
        [XmlElement(ElementName = "MaximumFlowRate")]
        public VolumeRateDimension MaximumFlowRate { get; set; }
        
        [XmlElement(ElementName = "NominalOutsideDiameter")]
        public LengthDimension NominalOutsideDiameter { get; set; }
        
        [XmlElement(ElementName = "NominalWidth")]
        public LengthDimension NominalWidth { get; set; }
        
        [XmlElement(ElementName = "OutsideDiameter")]
        public LengthDimension OutsideDiameter { get; set; }
        
        [XmlElement(ElementName = "PitchLineToBase")]
        public LengthDimension PitchLineToBase { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ReinforcementMaterialType { get; set; }
        
        [XmlElement(ElementName = "ThreadLength")]
        public LengthDimension ThreadLength { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ToleranceHeld { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ColorMap { get; set; }
        
        [XmlElement(ElementName = "InsideDiameterString")]
        public LengthDimension InsideDiameterString { get; set; }
        
        [XmlElement(ElementName = "InsideHeightString")]
        public LengthDimension InsideHeightString { get; set; }
        
        [XmlElement(ElementName = "InsideLengthString")]
        public LengthDimension InsideLengthString { get; set; }
        
        [XmlElement(ElementName = "InsideWidthString")]
        public LengthDimension InsideWidthString { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string MeasurementSystem { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("Certification", DataType="normalizedString")]
        public string[] Certification { get; set; }
        
        [XmlElement(ElementName = "ItemVolume")]
        public VolumeDimension ItemVolume { get; set; }
        
        [XmlElement(ElementName = "ItemThickness")]
        public LengthDimension ItemThickness { get; set; }
        
        [XmlElement(ElementName = "CountryOfOrigin")]
        public string CountryOfOrigin { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class IndustrialProductType {
        
        [XmlElement("Abrasives", typeof(Abrasives))]
        [XmlElement("AdhesivesAndSealants", typeof(AdhesivesAndSealants))]
        [XmlElement("CuttingTools", typeof(CuttingTools))]
        [XmlElement("ElectronicComponents", typeof(ElectronicComponents))]
        [XmlElement("Gears", typeof(Gears))]
        [XmlElement("Grommets", typeof(Grommets))]
        [XmlElement("IndustrialHose", typeof(IndustrialHose))]
        [XmlElement("IndustrialWheels", typeof(IndustrialWheels))]
        [XmlElement("MechanicalComponents", typeof(MechanicalComponents))]
        [XmlElement("ORings", typeof(ORings))]
        [XmlElement("PrecisionMeasuring", typeof(PrecisionMeasuring))]
        public object Item { get; set; }
    }

    [XmlRoot(Namespace="", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Abrasives {
        
        [XmlElement(ElementName = "ArborHoleDiameter")]
        public LengthDimension ArborHoleDiameter { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string BackingType { get; set; }
        
        [XmlElement(ElementName = "BackingWeight")]
        public decimal BackingWeight { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BackingWeightSpecified { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Color { get; set; }
        
        [XmlElement(ElementName = "CuttingDiameter")]
        public LengthDimension CuttingDiameter { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string CutType { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ExteriorFinish { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string FasteningType { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string FinishTypes { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string GritMaterialType { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string GritType { get; set; }
        
        [XmlElement(ElementName = "HeadHeight")]
        public LengthDimension HeadHeight { get; set; }
        
        [XmlElement(ElementName = "HubDiameter")]
        public LengthDimension HubDiameter { get; set; }
        
        [XmlElement(ElementName = "HubLength")]
        public LengthDimension HubLength { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string IndustryStandardIdentifier { get; set; }
        
        [XmlElement(ElementName = "ItemDiameter")]
        public LengthDimension ItemDiameter { get; set; }
        
        [XmlElement(ElementName = "ItemPitch")]
        public LengthDimension ItemPitch { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ItemShape { get; set; }
        
        [XmlElement(ElementName = "ItemTorque")]
        public TorqueType ItemTorque { get; set; }
        
        [XmlElement(ElementName = "ItemWidthTolerance")]
        public LengthDimension ItemWidthTolerance { get; set; }
        
        [XmlElement(ElementName = "LowerTemperatureRating")]
        public TemperatureDimension LowerTemperatureRating { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ManufacturerGrade { get; set; }
        
        [XmlElement(ElementName = "MaximumPressure")]
        public PressureDimension MaximumPressure { get; set; }
        
        [XmlElement(ElementName = "MaximumRotationalSpeed")]
        public SpeedDimension MaximumRotationalSpeed { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string MaximumSteamPressureDescription { get; set; }
        
        [XmlElement(ElementName = "MaximumSuction")]
        public VolumeDimension MaximumSuction { get; set; }
        
        [XmlElement(ElementName = "MaximumTorque")]
        public TorqueType MaximumTorque { get; set; }
        
        [XmlElement(ElementName = "MaximumVacuumPressure")]
        public PressureDimension MaximumVacuumPressure { get; set; }
        
        [XmlElement(ElementName = "MinimumFlowRate")]
        public VolumeRateDimension MinimumFlowRate { get; set; }
        
        [XmlElement(ElementName = "NominalInsideDiameter")]
        public LengthDimension NominalInsideDiameter { get; set; }
        
        [XmlElement(ElementName = "NumberOfTeeth", DataType = "integer")]
        public string NumberOfTeeth { get; set; }
        
        [XmlElement(ElementName = "NumericViscosity")]
        public LengthDimension NumericViscosity { get; set; }
        
        [XmlElement(ElementName = "OilCapacity")]
        public VolumeDimension OilCapacity { get; set; }
        
        [XmlElement(ElementName = "OperatingPressureRange")]
        public PressureDimension OperatingPressureRange { get; set; }
        
        [XmlElement(ElementName = "OperatingVacuumPressure")]
        public PressureDimension OperatingVacuumPressure { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string PatternName { get; set; }
        
        [XmlElement(ElementName = "PortToPortDistance")]
        public LengthDimension PortToPortDistance { get; set; }
        
        [XmlElement(ElementName = "PressureRange")]
        public PressureDimension PressureRange { get; set; }
        
        [XmlElement(ElementName = "PullForce")]
        public ForceDimension PullForce { get; set; }
        
        [XmlElement(ElementName = "PushForce")]
        public ForceDimension PushForce { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string RakeType { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string SealMaterialType { get; set; }
        
        [XmlElement(ElementName = "ShankDiameter")]
        public LengthDimension ShankDiameter { get; set; }
        
        [XmlElement(ElementName = "ShankHeight")]
        public LengthDimension ShankHeight { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ShankMaterialType { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ShankType { get; set; }
        
        [XmlElement(ElementName = "ShankWidth")]
        public LengthDimension ShankWidth { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string SizeName { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string SpecialFeatures { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string StyleName { get; set; }
        
        [XmlElement(ElementName = "TankOperatingPressure")]
        public PressureDimension TankOperatingPressure { get; set; }
        
        [XmlElement(ElementName = "TensileStrength")]
        public ForceDimension TensileStrength { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ThreadStyle { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ThreadType { get; set; }
        
        [XmlElement(ElementName = "TubingSize")]
        public LengthDimension TubingSize { get; set; }
        
        [XmlElement(ElementName = "UpperTemperatureRating")]
        public TemperatureDimension UpperTemperatureRating { get; set; }
        
        [XmlElement(ElementName = "WheelDiameter")]
        public LengthDimension WheelDiameter { get; set; }
        
        [XmlElement(ElementName = "WheelRecessDimensions")]
        public LengthDimension WheelRecessDimensions { get; set; }
        
        [XmlElement(ElementName = "WheelTreadWidth")]
        public LengthDimension WheelTreadWidth { get; set; }
    }
}
