namespace MarketPlace.Amazon
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class Gears
    {
        private string backingTypeField;
        private decimal backingWeightField;
        private bool backingWeightFieldSpecified;
        private LengthDimension boreDiameterField;
        private LengthDimension boreDiameterToleranceField;
        private string colorField;
        private string colorMapField;
        private string colorNameField;
        private LengthDimension cuttingDiameterField;
        private string cutTypeField;
        private string exteriorFinishField;
        private LengthDimension faceWidthField;
        private string fasteningTypeField;
        private string finishTypesField;
        private string gritMaterialTypeField;
        private string gritTypeField;
        private LengthDimension headHeightField;
        private LengthDimension hubDiameterField;
        private LengthDimension hubLengthField;
        private string industryStandardIdentifierField;
        private LengthDimension itemDiameterField;
        private LengthDimension itemPitchField;
        private string itemShapeField;
        private TorqueType itemTorqueField;
        private LengthDimension itemWidthToleranceField;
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
        private string numberOfTeethField;
        private LengthDimension numericViscosityField;
        private VolumeDimension oilCapacityField;
        private PressureDimension operatingPressureRangeField;
        private PressureDimension operatingVacuumPressureField;
        private string patternNameField;
        private LengthDimension pitchLineToBaseField;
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
        private LengthDimension tubingSizeField;
        private TemperatureDimension upperTemperatureRatingField;
        private LengthDimension wheelDiameterField;
        private LengthDimension wheelRecessDimensionsField;
        private LengthDimension wheelTreadWidthField;
        private string activeCoilsField;
        private LengthDimension axialMisalignmentField;
        private DegreeDimension maximumAngularMisalignmentField;
        private LengthDimension maximumParallelMisalignmentField;
        private LengthDimension beltCrossSectionField;
        private LengthDimension beltWidthField;
        private LengthDimension bodyOutsideDiameterField;
        private LengthDimension compressedLengthField;
        private DegreeDimension deflectionAngleField;
        private LengthDimension flangeOutsideDiameterField;
        private LengthDimension flangeThicknessField;
        private string guideSupportTypeField;
        private LengthDimension hubProjectionField;
        private LengthDimension keyWayDepthField;
        private LengthDimension keyWayWidthField;
        private LengthDimension legLengthField;
        private TorqueType maximumSpringCompressionLoadField;
        private TorqueType maximumTensionLoadField;
        private TorqueType minimumSpringCompressionLoadField;
        private string numberOfBandsField;
        private string numberOfGroovesField;
        private LengthDimension outerRingWidthField;
        private string setScrewThreadTypeField;
        private LengthDimension slideTravelDistanceField;
        private TorqueType springRateField;
        private string springWindDirectionField;
        private string strandTypeField;
        private string tradeSizeNameField;
        private LengthDimension wireDiameterField;
        private LengthDimension rodOutsideDiameterMaxField;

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

        public LengthDimension BoreDiameter {
            get {
                return this.boreDiameterField;
            }
            set {
                this.boreDiameterField = value;
            }
        }

        public LengthDimension BoreDiameterTolerance {
            get {
                return this.boreDiameterToleranceField;
            }
            set {
                this.boreDiameterToleranceField = value;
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
        public string ColorMap {
            get {
                return this.colorMapField;
            }
            set {
                this.colorMapField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ColorName {
            get {
                return this.colorNameField;
            }
            set {
                this.colorNameField = value;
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

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ExteriorFinish {
            get {
                return this.exteriorFinishField;
            }
            set {
                this.exteriorFinishField = value;
            }
        }

        public LengthDimension FaceWidth {
            get {
                return this.faceWidthField;
            }
            set {
                this.faceWidthField = value;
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

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string PatternName {
            get {
                return this.patternNameField;
            }
            set {
                this.patternNameField = value;
            }
        }

        public LengthDimension PitchLineToBase {
            get {
                return this.pitchLineToBaseField;
            }
            set {
                this.pitchLineToBaseField = value;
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

        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string ActiveCoils {
            get {
                return this.activeCoilsField;
            }
            set {
                this.activeCoilsField = value;
            }
        }

        public LengthDimension AxialMisalignment {
            get {
                return this.axialMisalignmentField;
            }
            set {
                this.axialMisalignmentField = value;
            }
        }

        public DegreeDimension MaximumAngularMisalignment {
            get {
                return this.maximumAngularMisalignmentField;
            }
            set {
                this.maximumAngularMisalignmentField = value;
            }
        }

        public LengthDimension MaximumParallelMisalignment {
            get {
                return this.maximumParallelMisalignmentField;
            }
            set {
                this.maximumParallelMisalignmentField = value;
            }
        }

        public LengthDimension BeltCrossSection {
            get {
                return this.beltCrossSectionField;
            }
            set {
                this.beltCrossSectionField = value;
            }
        }

        public LengthDimension BeltWidth {
            get {
                return this.beltWidthField;
            }
            set {
                this.beltWidthField = value;
            }
        }

        public LengthDimension BodyOutsideDiameter {
            get {
                return this.bodyOutsideDiameterField;
            }
            set {
                this.bodyOutsideDiameterField = value;
            }
        }

        public LengthDimension CompressedLength {
            get {
                return this.compressedLengthField;
            }
            set {
                this.compressedLengthField = value;
            }
        }

        public DegreeDimension DeflectionAngle {
            get {
                return this.deflectionAngleField;
            }
            set {
                this.deflectionAngleField = value;
            }
        }

        public LengthDimension FlangeOutsideDiameter {
            get {
                return this.flangeOutsideDiameterField;
            }
            set {
                this.flangeOutsideDiameterField = value;
            }
        }

        public LengthDimension FlangeThickness {
            get {
                return this.flangeThicknessField;
            }
            set {
                this.flangeThicknessField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string GuideSupportType {
            get {
                return this.guideSupportTypeField;
            }
            set {
                this.guideSupportTypeField = value;
            }
        }

        public LengthDimension HubProjection {
            get {
                return this.hubProjectionField;
            }
            set {
                this.hubProjectionField = value;
            }
        }

        public LengthDimension KeyWayDepth {
            get {
                return this.keyWayDepthField;
            }
            set {
                this.keyWayDepthField = value;
            }
        }

        public LengthDimension KeyWayWidth {
            get {
                return this.keyWayWidthField;
            }
            set {
                this.keyWayWidthField = value;
            }
        }

        public LengthDimension LegLength {
            get {
                return this.legLengthField;
            }
            set {
                this.legLengthField = value;
            }
        }

        public TorqueType MaximumSpringCompressionLoad {
            get {
                return this.maximumSpringCompressionLoadField;
            }
            set {
                this.maximumSpringCompressionLoadField = value;
            }
        }

        public TorqueType MaximumTensionLoad {
            get {
                return this.maximumTensionLoadField;
            }
            set {
                this.maximumTensionLoadField = value;
            }
        }

        public TorqueType MinimumSpringCompressionLoad {
            get {
                return this.minimumSpringCompressionLoadField;
            }
            set {
                this.minimumSpringCompressionLoadField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string NumberOfBands {
            get {
                return this.numberOfBandsField;
            }
            set {
                this.numberOfBandsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string NumberOfGrooves {
            get {
                return this.numberOfGroovesField;
            }
            set {
                this.numberOfGroovesField = value;
            }
        }

        public LengthDimension OuterRingWidth {
            get {
                return this.outerRingWidthField;
            }
            set {
                this.outerRingWidthField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string SetScrewThreadType {
            get {
                return this.setScrewThreadTypeField;
            }
            set {
                this.setScrewThreadTypeField = value;
            }
        }

        public LengthDimension SlideTravelDistance {
            get {
                return this.slideTravelDistanceField;
            }
            set {
                this.slideTravelDistanceField = value;
            }
        }

        public TorqueType SpringRate {
            get {
                return this.springRateField;
            }
            set {
                this.springRateField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string SpringWindDirection {
            get {
                return this.springWindDirectionField;
            }
            set {
                this.springWindDirectionField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string StrandType {
            get {
                return this.strandTypeField;
            }
            set {
                this.strandTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string TradeSizeName {
            get {
                return this.tradeSizeNameField;
            }
            set {
                this.tradeSizeNameField = value;
            }
        }

        public LengthDimension WireDiameter {
            get {
                return this.wireDiameterField;
            }
            set {
                this.wireDiameterField = value;
            }
        }

        public LengthDimension RodOutsideDiameterMax {
            get {
                return this.rodOutsideDiameterMaxField;
            }
            set {
                this.rodOutsideDiameterMaxField = value;
            }
        }
    }

}
