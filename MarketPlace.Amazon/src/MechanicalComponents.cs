namespace MarketPlace.Amazon {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class MechanicalComponents {
        
        private string actuationAirPressureField;
        
        private string backingTypeField;
        
        private decimal backingWeightField;
        
        private bool backingWeightFieldSpecified;
        
        private string ballMaterialTypeField;
        
        private string bowlMaterialTypeField;
        
        private string colorMapField;
        
        private string colorField;
        
        private string compatibleLubricantTypeField;
        
        private PressureDimension crackingPressureField;
        
        private LengthDimension cuttingDiameterField;
        
        private string cutTypeField;
        
        private TimeDimension drainTimeField;
        
        private LengthDimension extendedLengthField;
        
        private string exteriorFinishField;
        
        private string fasteningTypeField;
        
        private string finishTypesField;
        
        private LengthDimension gaugePortSizeField;
        
        private string gritMaterialTypeField;
        
        private string gritTypeField;
        
        private LengthDimension headHeightField;
        
        private LengthDimension housingHeightField;
        
        private LengthDimension hubDiameterField;
        
        private LengthDimension hubLengthField;
        
        private string industryStandardIdentifierField;
        
        private LengthDimension itemDiameterField;
        
        private LengthDimension itemDiameterToleranceField;
        
        private LengthDimension itemPitchField;
        
        private string itemShapeField;
        
        private LengthDimension itemThicknessField;
        
        private TorqueType itemTorqueField;
        
        private LengthDimension itemWidthToleranceField;
        
        private TemperatureDimension lowerTemperatureRatingField;
        
        private string manufacturerGradeField;
        
        private VolumeRateDimension maximumFlowRateField;
        
        private VolumeDimension maximumGapFillField;
        
        private LengthDimension maximumMeasurementField;
        
        private PressureDimension maximumPressureField;
        
        private SpeedDimension maximumRotationalSpeedField;
        
        private string maximumSteamPressureDescriptionField;
        
        private VolumeDimension maximumSuctionField;
        
        private TorqueType maximumTorqueField;
        
        private PressureDimension maximumVacuumPressureField;
        
        private string measurementSystemField;
        
        private VolumeRateDimension minimumFlowRateField;
        
        private LengthDimension nominalInsideDiameterField;
        
        private string numberOfTeethField;
        
        private LengthDimension numericViscosityField;
        
        private VolumeDimension oilCapacityField;
        
        private PressureDimension operatingDifferentialPressureField;
        
        private PressureDimension operatingPressureRangeField;
        
        private PressureDimension operatingVacuumPressureField;
        
        private PressureDimension outletOperatingPressureRangeField;
        
        private PressureDimension outputPressureField;
        
        private LengthDimension outsideDiameterField;
        
        private string patternNameField;
        
        private LengthDimension portToPortDistanceField;
        
        private PressureDimension pressureRangeField;
        
        private string pressureRatingClassField;
        
        private ForceDimension pullForceField;
        
        private ForceDimension pushForceField;
        
        private string rakeTypeField;
        
        private LengthDimension rodLengthField;
        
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
        
        private LengthDimension threadLengthField;
        
        private string threadStyleField;
        
        private string threadTypeField;
        
        private string toleranceHeldField;
        
        private LengthDimension tubingSizeField;
        
        private TemperatureDimension upperTemperatureRatingField;
        
        private LengthDimension wheelDiameterField;
        
        private LengthDimension wheelRecessDimensionsField;
        
        private LengthDimension wheelTreadWidthField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ActuationAirPressure {
            get {
                return this.actuationAirPressureField;
            }
            set {
                this.actuationAirPressureField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string BackingType {
            get {
                return this.backingTypeField;
            }
            set {
                this.backingTypeField = value;
            }
        }
        
        public decimal BackingWeight {
            get {
                return this.backingWeightField;
            }
            set {
                this.backingWeightField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BackingWeightSpecified {
            get {
                return this.backingWeightFieldSpecified;
            }
            set {
                this.backingWeightFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string BallMaterialType {
            get {
                return this.ballMaterialTypeField;
            }
            set {
                this.ballMaterialTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string BowlMaterialType {
            get {
                return this.bowlMaterialTypeField;
            }
            set {
                this.bowlMaterialTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ColorMap {
            get {
                return this.colorMapField;
            }
            set {
                this.colorMapField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Color {
            get {
                return this.colorField;
            }
            set {
                this.colorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string CompatibleLubricantType {
            get {
                return this.compatibleLubricantTypeField;
            }
            set {
                this.compatibleLubricantTypeField = value;
            }
        }
        
        public PressureDimension CrackingPressure {
            get {
                return this.crackingPressureField;
            }
            set {
                this.crackingPressureField = value;
            }
        }
        
        public LengthDimension CuttingDiameter {
            get {
                return this.cuttingDiameterField;
            }
            set {
                this.cuttingDiameterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string CutType {
            get {
                return this.cutTypeField;
            }
            set {
                this.cutTypeField = value;
            }
        }
        
        public TimeDimension DrainTime {
            get {
                return this.drainTimeField;
            }
            set {
                this.drainTimeField = value;
            }
        }
        
        public LengthDimension ExtendedLength {
            get {
                return this.extendedLengthField;
            }
            set {
                this.extendedLengthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ExteriorFinish {
            get {
                return this.exteriorFinishField;
            }
            set {
                this.exteriorFinishField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string FasteningType {
            get {
                return this.fasteningTypeField;
            }
            set {
                this.fasteningTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string FinishTypes {
            get {
                return this.finishTypesField;
            }
            set {
                this.finishTypesField = value;
            }
        }
        
        public LengthDimension GaugePortSize {
            get {
                return this.gaugePortSizeField;
            }
            set {
                this.gaugePortSizeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string GritMaterialType {
            get {
                return this.gritMaterialTypeField;
            }
            set {
                this.gritMaterialTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string GritType {
            get {
                return this.gritTypeField;
            }
            set {
                this.gritTypeField = value;
            }
        }
        
        public LengthDimension HeadHeight {
            get {
                return this.headHeightField;
            }
            set {
                this.headHeightField = value;
            }
        }
        
        public LengthDimension HousingHeight {
            get {
                return this.housingHeightField;
            }
            set {
                this.housingHeightField = value;
            }
        }
        
        public LengthDimension HubDiameter {
            get {
                return this.hubDiameterField;
            }
            set {
                this.hubDiameterField = value;
            }
        }
        
        public LengthDimension HubLength {
            get {
                return this.hubLengthField;
            }
            set {
                this.hubLengthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string IndustryStandardIdentifier {
            get {
                return this.industryStandardIdentifierField;
            }
            set {
                this.industryStandardIdentifierField = value;
            }
        }
        
        public LengthDimension ItemDiameter {
            get {
                return this.itemDiameterField;
            }
            set {
                this.itemDiameterField = value;
            }
        }
        
        public LengthDimension ItemDiameterTolerance {
            get {
                return this.itemDiameterToleranceField;
            }
            set {
                this.itemDiameterToleranceField = value;
            }
        }
        
        public LengthDimension ItemPitch {
            get {
                return this.itemPitchField;
            }
            set {
                this.itemPitchField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ItemShape {
            get {
                return this.itemShapeField;
            }
            set {
                this.itemShapeField = value;
            }
        }
        
        public LengthDimension ItemThickness {
            get {
                return this.itemThicknessField;
            }
            set {
                this.itemThicknessField = value;
            }
        }
        
        public TorqueType ItemTorque {
            get {
                return this.itemTorqueField;
            }
            set {
                this.itemTorqueField = value;
            }
        }
        
        public LengthDimension ItemWidthTolerance {
            get {
                return this.itemWidthToleranceField;
            }
            set {
                this.itemWidthToleranceField = value;
            }
        }
        
        public TemperatureDimension LowerTemperatureRating {
            get {
                return this.lowerTemperatureRatingField;
            }
            set {
                this.lowerTemperatureRatingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ManufacturerGrade {
            get {
                return this.manufacturerGradeField;
            }
            set {
                this.manufacturerGradeField = value;
            }
        }
        
        public VolumeRateDimension MaximumFlowRate {
            get {
                return this.maximumFlowRateField;
            }
            set {
                this.maximumFlowRateField = value;
            }
        }
        
        public VolumeDimension MaximumGapFill {
            get {
                return this.maximumGapFillField;
            }
            set {
                this.maximumGapFillField = value;
            }
        }
        
        public LengthDimension MaximumMeasurement {
            get {
                return this.maximumMeasurementField;
            }
            set {
                this.maximumMeasurementField = value;
            }
        }
        
        public PressureDimension MaximumPressure {
            get {
                return this.maximumPressureField;
            }
            set {
                this.maximumPressureField = value;
            }
        }
        
        public SpeedDimension MaximumRotationalSpeed {
            get {
                return this.maximumRotationalSpeedField;
            }
            set {
                this.maximumRotationalSpeedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string MaximumSteamPressureDescription {
            get {
                return this.maximumSteamPressureDescriptionField;
            }
            set {
                this.maximumSteamPressureDescriptionField = value;
            }
        }
        
        public VolumeDimension MaximumSuction {
            get {
                return this.maximumSuctionField;
            }
            set {
                this.maximumSuctionField = value;
            }
        }
        
        public TorqueType MaximumTorque {
            get {
                return this.maximumTorqueField;
            }
            set {
                this.maximumTorqueField = value;
            }
        }
        
        public PressureDimension MaximumVacuumPressure {
            get {
                return this.maximumVacuumPressureField;
            }
            set {
                this.maximumVacuumPressureField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string MeasurementSystem {
            get {
                return this.measurementSystemField;
            }
            set {
                this.measurementSystemField = value;
            }
        }
        
        public VolumeRateDimension MinimumFlowRate {
            get {
                return this.minimumFlowRateField;
            }
            set {
                this.minimumFlowRateField = value;
            }
        }
        
        public LengthDimension NominalInsideDiameter {
            get {
                return this.nominalInsideDiameterField;
            }
            set {
                this.nominalInsideDiameterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string NumberOfTeeth {
            get {
                return this.numberOfTeethField;
            }
            set {
                this.numberOfTeethField = value;
            }
        }
        
        public LengthDimension NumericViscosity {
            get {
                return this.numericViscosityField;
            }
            set {
                this.numericViscosityField = value;
            }
        }
        
        public VolumeDimension OilCapacity {
            get {
                return this.oilCapacityField;
            }
            set {
                this.oilCapacityField = value;
            }
        }
        
        public PressureDimension OperatingDifferentialPressure {
            get {
                return this.operatingDifferentialPressureField;
            }
            set {
                this.operatingDifferentialPressureField = value;
            }
        }
        
        public PressureDimension OperatingPressureRange {
            get {
                return this.operatingPressureRangeField;
            }
            set {
                this.operatingPressureRangeField = value;
            }
        }
        
        public PressureDimension OperatingVacuumPressure {
            get {
                return this.operatingVacuumPressureField;
            }
            set {
                this.operatingVacuumPressureField = value;
            }
        }
        
        public PressureDimension OutletOperatingPressureRange {
            get {
                return this.outletOperatingPressureRangeField;
            }
            set {
                this.outletOperatingPressureRangeField = value;
            }
        }
        
        public PressureDimension OutputPressure {
            get {
                return this.outputPressureField;
            }
            set {
                this.outputPressureField = value;
            }
        }
        
        public LengthDimension OutsideDiameter {
            get {
                return this.outsideDiameterField;
            }
            set {
                this.outsideDiameterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string PatternName {
            get {
                return this.patternNameField;
            }
            set {
                this.patternNameField = value;
            }
        }
        
        public LengthDimension PortToPortDistance {
            get {
                return this.portToPortDistanceField;
            }
            set {
                this.portToPortDistanceField = value;
            }
        }
        
        public PressureDimension PressureRange {
            get {
                return this.pressureRangeField;
            }
            set {
                this.pressureRangeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string PressureRatingClass {
            get {
                return this.pressureRatingClassField;
            }
            set {
                this.pressureRatingClassField = value;
            }
        }
        
        public ForceDimension PullForce {
            get {
                return this.pullForceField;
            }
            set {
                this.pullForceField = value;
            }
        }
        
        public ForceDimension PushForce {
            get {
                return this.pushForceField;
            }
            set {
                this.pushForceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string RakeType {
            get {
                return this.rakeTypeField;
            }
            set {
                this.rakeTypeField = value;
            }
        }
        
        public LengthDimension RodLength {
            get {
                return this.rodLengthField;
            }
            set {
                this.rodLengthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string SealMaterialType {
            get {
                return this.sealMaterialTypeField;
            }
            set {
                this.sealMaterialTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string SeatMaterialType {
            get {
                return this.seatMaterialTypeField;
            }
            set {
                this.seatMaterialTypeField = value;
            }
        }
        
        public LengthDimension ShankDiameter {
            get {
                return this.shankDiameterField;
            }
            set {
                this.shankDiameterField = value;
            }
        }
        
        public LengthDimension ShankHeight {
            get {
                return this.shankHeightField;
            }
            set {
                this.shankHeightField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ShankMaterialType {
            get {
                return this.shankMaterialTypeField;
            }
            set {
                this.shankMaterialTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ShankType {
            get {
                return this.shankTypeField;
            }
            set {
                this.shankTypeField = value;
            }
        }
        
        public LengthDimension ShankWidth {
            get {
                return this.shankWidthField;
            }
            set {
                this.shankWidthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string SizeName {
            get {
                return this.sizeNameField;
            }
            set {
                this.sizeNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string SpecialFeatures {
            get {
                return this.specialFeaturesField;
            }
            set {
                this.specialFeaturesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string StyleName {
            get {
                return this.styleNameField;
            }
            set {
                this.styleNameField = value;
            }
        }
        
        public PressureDimension TankOperatingPressure {
            get {
                return this.tankOperatingPressureField;
            }
            set {
                this.tankOperatingPressureField = value;
            }
        }
        
        public ForceDimension TensileStrength {
            get {
                return this.tensileStrengthField;
            }
            set {
                this.tensileStrengthField = value;
            }
        }
        
        public LengthDimension ThreadLength {
            get {
                return this.threadLengthField;
            }
            set {
                this.threadLengthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ThreadStyle {
            get {
                return this.threadStyleField;
            }
            set {
                this.threadStyleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ThreadType {
            get {
                return this.threadTypeField;
            }
            set {
                this.threadTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ToleranceHeld {
            get {
                return this.toleranceHeldField;
            }
            set {
                this.toleranceHeldField = value;
            }
        }
        
        public LengthDimension TubingSize {
            get {
                return this.tubingSizeField;
            }
            set {
                this.tubingSizeField = value;
            }
        }
        
        public TemperatureDimension UpperTemperatureRating {
            get {
                return this.upperTemperatureRatingField;
            }
            set {
                this.upperTemperatureRatingField = value;
            }
        }
        
        public LengthDimension WheelDiameter {
            get {
                return this.wheelDiameterField;
            }
            set {
                this.wheelDiameterField = value;
            }
        }
        
        public LengthDimension WheelRecessDimensions {
            get {
                return this.wheelRecessDimensionsField;
            }
            set {
                this.wheelRecessDimensionsField = value;
            }
        }
        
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
