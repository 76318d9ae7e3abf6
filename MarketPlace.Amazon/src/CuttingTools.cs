using System.Xml.Serialization;

namespace MarketPlace.Amazon {

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
public class CuttingTools {
    
    private LengthDimension arborHoleDiameterField;
    
    private string backingTypeField;
    
    private decimal backingWeightField;
    
    private bool backingWeightFieldSpecified;
    
    private string chamferTypeField;
    
    private string chipBreakerTypeField;
    
    private string colorMapField;
    
    private string colorField;
    
    private DegreeDimension cuttingAngleField;
    
    private LengthDimension cuttingDiameterField;
    
    private string cuttingDirectionField;
    
    private LengthDimension cuttingLengthField;
    
    private string cutTypeField;
    
    private string drillPointTypeField;
    
    private string endCutTypeField;
    
    private string exteriorFinishField;
    
    private string fasteningTypeField;
    
    private string finishTypesField;
    
    private string gritMaterialTypeField;
    
    private string gritTypeField;
    
    private LengthDimension headHeightField;
    
    private LengthDimension hubDiameterField;
    
    private LengthDimension hubLengthField;
    
    private string industryStandardIdentifierField;
    
    private string isoRangeField;
    
    private LengthDimension itemDiameterField;
    
    private LengthDimension itemPitchField;
    
    private string itemShapeField;
    
    private TorqueType itemTorqueField;
    
    private LengthDimension itemWidthToleranceField;
    
    private DegreeDimension leadAngleField;
    
    private TemperatureDimension lowerTemperatureRatingField;
    
    private string manufacturerGradeField;
    
    private PressureDimension maximumPressureField;
    
    private SpeedDimension maximumRotationalSpeedField;
    
    private string maximumSteamPressureDescriptionField;
    
    private VolumeDimension maximumSuctionField;
    
    private TorqueType maximumTorqueField;
    
    private PressureDimension maximumVacuumPressureField;
    
    private string measurementSystemField;
    
    private VolumeRateDimension minimumFlowRateField;
    
    private LengthDimension nominalInsideDiameterField;
    
    private string numberOfInsertsField;
    
    private string numberOfTeethField;
    
    private LengthDimension numericViscosityField;
    
    private VolumeDimension oilCapacityField;
    
    private PressureDimension operatingPressureRangeField;
    
    private PressureDimension operatingVacuumPressureField;
    
    private string patternNameField;
    
    private LengthDimension portToPortDistanceField;
    
    private PressureDimension pressureRangeField;
    
    private ForceDimension pullForceField;
    
    private ForceDimension pushForceField;
    
    private string rakeTypeField;
    
    private string sealMaterialTypeField;
    
    private string seatMaterialTypeField;
    
    private LengthDimension shankDiameterField;
    
    private LengthDimension shankHeightField;
    
    private string shankMaterialTypeField;
    
    private string shankTypeField;
    
    private LengthDimension shankWidthField;
    
    private string sizeNameField;
    
    private string specialFeaturesField;
    
    private string styleNameField;
    
    private PressureDimension tankOperatingPressureField;
    
    private ForceDimension tensileStrengthField;
    
    private string threadStyleField;
    
    private string threadTypeField;
    
    private string toleranceHeldField;
    
    private LengthDimension tubingSizeField;
    
    private TemperatureDimension upperTemperatureRatingField;
    
    private LengthDimension wheelDiameterField;
    
    private LengthDimension wheelRecessDimensionsField;
    
    private LengthDimension wheelTreadWidthField;
    
    /// <remarks/>
    public LengthDimension ArborHoleDiameter {
        get {
            return this.arborHoleDiameterField;
        }
        set {
            this.arborHoleDiameterField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
    public string BackingType {
        get {
            return this.backingTypeField;
        }
        set {
            this.backingTypeField = value;
        }
    }
    
    /// <remarks/>
    public decimal BackingWeight {
        get {
            return this.backingWeightField;
        }
        set {
            this.backingWeightField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool BackingWeightSpecified {
        get {
            return this.backingWeightFieldSpecified;
        }
        set {
            this.backingWeightFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
    public string ChamferType {
        get {
            return this.chamferTypeField;
        }
        set {
            this.chamferTypeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
    public string ChipBreakerType {
        get {
            return this.chipBreakerTypeField;
        }
        set {
            this.chipBreakerTypeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
    public string ColorMap {
        get {
            return this.colorMapField;
        }
        set {
            this.colorMapField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
    public string Color {
        get {
            return this.colorField;
        }
        set {
            this.colorField = value;
        }
    }
    
    /// <remarks/>
    public DegreeDimension CuttingAngle {
        get {
            return this.cuttingAngleField;
        }
        set {
            this.cuttingAngleField = value;
        }
    }
    
    /// <remarks/>
    public LengthDimension CuttingDiameter {
        get {
            return this.cuttingDiameterField;
        }
        set {
            this.cuttingDiameterField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
    public string CuttingDirection {
        get {
            return this.cuttingDirectionField;
        }
        set {
            this.cuttingDirectionField = value;
        }
    }
    
    /// <remarks/>
    public LengthDimension CuttingLength {
        get {
            return this.cuttingLengthField;
        }
        set {
            this.cuttingLengthField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
    public string CutType {
        get {
            return this.cutTypeField;
        }
        set {
            this.cutTypeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
    public string DrillPointType {
        get {
            return this.drillPointTypeField;
        }
        set {
            this.drillPointTypeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
    public string EndCutType {
        get {
            return this.endCutTypeField;
        }
        set {
            this.endCutTypeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
    public string ExteriorFinish {
        get {
            return this.exteriorFinishField;
        }
        set {
            this.exteriorFinishField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
    public string FasteningType {
        get {
            return this.fasteningTypeField;
        }
        set {
            this.fasteningTypeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
    public string FinishTypes {
        get {
            return this.finishTypesField;
        }
        set {
            this.finishTypesField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
    public string GritMaterialType {
        get {
            return this.gritMaterialTypeField;
        }
        set {
            this.gritMaterialTypeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
    public string GritType {
        get {
            return this.gritTypeField;
        }
        set {
            this.gritTypeField = value;
        }
    }
    
    /// <remarks/>
    public LengthDimension HeadHeight {
        get {
            return this.headHeightField;
        }
        set {
            this.headHeightField = value;
        }
    }
    
    /// <remarks/>
    public LengthDimension HubDiameter {
        get {
            return this.hubDiameterField;
        }
        set {
            this.hubDiameterField = value;
        }
    }
    
    /// <remarks/>
    public LengthDimension HubLength {
        get {
            return this.hubLengthField;
        }
        set {
            this.hubLengthField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
    public string IndustryStandardIdentifier {
        get {
            return this.industryStandardIdentifierField;
        }
        set {
            this.industryStandardIdentifierField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
    public string IsoRange {
        get {
            return this.isoRangeField;
        }
        set {
            this.isoRangeField = value;
        }
    }
    
    /// <remarks/>
    public LengthDimension ItemDiameter {
        get {
            return this.itemDiameterField;
        }
        set {
            this.itemDiameterField = value;
        }
    }
    
    /// <remarks/>
    public LengthDimension ItemPitch {
        get {
            return this.itemPitchField;
        }
        set {
            this.itemPitchField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
    public string ItemShape {
        get {
            return this.itemShapeField;
        }
        set {
            this.itemShapeField = value;
        }
    }
    
    /// <remarks/>
    public TorqueType ItemTorque {
        get {
            return this.itemTorqueField;
        }
        set {
            this.itemTorqueField = value;
        }
    }
    
    /// <remarks/>
    public LengthDimension ItemWidthTolerance {
        get {
            return this.itemWidthToleranceField;
        }
        set {
            this.itemWidthToleranceField = value;
        }
    }
    
    /// <remarks/>
    public DegreeDimension LeadAngle {
        get {
            return this.leadAngleField;
        }
        set {
            this.leadAngleField = value;
        }
    }
    
    /// <remarks/>
    public TemperatureDimension LowerTemperatureRating {
        get {
            return this.lowerTemperatureRatingField;
        }
        set {
            this.lowerTemperatureRatingField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
    public string ManufacturerGrade {
        get {
            return this.manufacturerGradeField;
        }
        set {
            this.manufacturerGradeField = value;
        }
    }
    
    /// <remarks/>
    public PressureDimension MaximumPressure {
        get {
            return this.maximumPressureField;
        }
        set {
            this.maximumPressureField = value;
        }
    }
    
    /// <remarks/>
    public SpeedDimension MaximumRotationalSpeed {
        get {
            return this.maximumRotationalSpeedField;
        }
        set {
            this.maximumRotationalSpeedField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
    public string MaximumSteamPressureDescription {
        get {
            return this.maximumSteamPressureDescriptionField;
        }
        set {
            this.maximumSteamPressureDescriptionField = value;
        }
    }
    
    /// <remarks/>
    public VolumeDimension MaximumSuction {
        get {
            return this.maximumSuctionField;
        }
        set {
            this.maximumSuctionField = value;
        }
    }
    
    /// <remarks/>
    public TorqueType MaximumTorque {
        get {
            return this.maximumTorqueField;
        }
        set {
            this.maximumTorqueField = value;
        }
    }
    
    /// <remarks/>
    public PressureDimension MaximumVacuumPressure {
        get {
            return this.maximumVacuumPressureField;
        }
        set {
            this.maximumVacuumPressureField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
    public string MeasurementSystem {
        get {
            return this.measurementSystemField;
        }
        set {
            this.measurementSystemField = value;
        }
    }
    
    /// <remarks/>
    public VolumeRateDimension MinimumFlowRate {
        get {
            return this.minimumFlowRateField;
        }
        set {
            this.minimumFlowRateField = value;
        }
    }
    
    /// <remarks/>
    public LengthDimension NominalInsideDiameter {
        get {
            return this.nominalInsideDiameterField;
        }
        set {
            this.nominalInsideDiameterField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
    public string NumberOfInserts {
        get {
            return this.numberOfInsertsField;
        }
        set {
            this.numberOfInsertsField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
    public string NumberOfTeeth {
        get {
            return this.numberOfTeethField;
        }
        set {
            this.numberOfTeethField = value;
        }
    }
    
    /// <remarks/>
    public LengthDimension NumericViscosity {
        get {
            return this.numericViscosityField;
        }
        set {
            this.numericViscosityField = value;
        }
    }
    
    /// <remarks/>
    public VolumeDimension OilCapacity {
        get {
            return this.oilCapacityField;
        }
        set {
            this.oilCapacityField = value;
        }
    }
    
    /// <remarks/>
    public PressureDimension OperatingPressureRange {
        get {
            return this.operatingPressureRangeField;
        }
        set {
            this.operatingPressureRangeField = value;
        }
    }
    
    /// <remarks/>
    public PressureDimension OperatingVacuumPressure {
        get {
            return this.operatingVacuumPressureField;
        }
        set {
            this.operatingVacuumPressureField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
    public string PatternName {
        get {
            return this.patternNameField;
        }
        set {
            this.patternNameField = value;
        }
    }
    
    /// <remarks/>
    public LengthDimension PortToPortDistance {
        get {
            return this.portToPortDistanceField;
        }
        set {
            this.portToPortDistanceField = value;
        }
    }
    
    /// <remarks/>
    public PressureDimension PressureRange {
        get {
            return this.pressureRangeField;
        }
        set {
            this.pressureRangeField = value;
        }
    }
    
    /// <remarks/>
    public ForceDimension PullForce {
        get {
            return this.pullForceField;
        }
        set {
            this.pullForceField = value;
        }
    }
    
    /// <remarks/>
    public ForceDimension PushForce {
        get {
            return this.pushForceField;
        }
        set {
            this.pushForceField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
    public string RakeType {
        get {
            return this.rakeTypeField;
        }
        set {
            this.rakeTypeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
    public string SealMaterialType {
        get {
            return this.sealMaterialTypeField;
        }
        set {
            this.sealMaterialTypeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
    public string SeatMaterialType {
        get {
            return this.seatMaterialTypeField;
        }
        set {
            this.seatMaterialTypeField = value;
        }
    }
    
    /// <remarks/>
    public LengthDimension ShankDiameter {
        get {
            return this.shankDiameterField;
        }
        set {
            this.shankDiameterField = value;
        }
    }
    
    /// <remarks/>
    public LengthDimension ShankHeight {
        get {
            return this.shankHeightField;
        }
        set {
            this.shankHeightField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
    public string ShankMaterialType {
        get {
            return this.shankMaterialTypeField;
        }
        set {
            this.shankMaterialTypeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
    public string ShankType {
        get {
            return this.shankTypeField;
        }
        set {
            this.shankTypeField = value;
        }
    }
    
    /// <remarks/>
    public LengthDimension ShankWidth {
        get {
            return this.shankWidthField;
        }
        set {
            this.shankWidthField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
    public string SizeName {
        get {
            return this.sizeNameField;
        }
        set {
            this.sizeNameField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
    public string SpecialFeatures {
        get {
            return this.specialFeaturesField;
        }
        set {
            this.specialFeaturesField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
    public string StyleName {
        get {
            return this.styleNameField;
        }
        set {
            this.styleNameField = value;
        }
    }
    
    /// <remarks/>
    public PressureDimension TankOperatingPressure {
        get {
            return this.tankOperatingPressureField;
        }
        set {
            this.tankOperatingPressureField = value;
        }
    }
    
    /// <remarks/>
    public ForceDimension TensileStrength {
        get {
            return this.tensileStrengthField;
        }
        set {
            this.tensileStrengthField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
    public string ThreadStyle {
        get {
            return this.threadStyleField;
        }
        set {
            this.threadStyleField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
    public string ThreadType {
        get {
            return this.threadTypeField;
        }
        set {
            this.threadTypeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
    public string ToleranceHeld {
        get {
            return this.toleranceHeldField;
        }
        set {
            this.toleranceHeldField = value;
        }
    }
    
    /// <remarks/>
    public LengthDimension TubingSize {
        get {
            return this.tubingSizeField;
        }
        set {
            this.tubingSizeField = value;
        }
    }
    
    /// <remarks/>
    public TemperatureDimension UpperTemperatureRating {
        get {
            return this.upperTemperatureRatingField;
        }
        set {
            this.upperTemperatureRatingField = value;
        }
    }
    
    /// <remarks/>
    public LengthDimension WheelDiameter {
        get {
            return this.wheelDiameterField;
        }
        set {
            this.wheelDiameterField = value;
        }
    }
    
    /// <remarks/>
    public LengthDimension WheelRecessDimensions {
        get {
            return this.wheelRecessDimensionsField;
        }
        set {
            this.wheelRecessDimensionsField = value;
        }
    }
    
    /// <remarks/>
    public LengthDimension WheelTreadWidth {
        get {
            return this.wheelTreadWidthField;
        }
        set {
            this.wheelTreadWidthField = value;
        }
    }
}
}
