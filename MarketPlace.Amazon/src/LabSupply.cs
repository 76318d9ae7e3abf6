namespace MarketPlace.Amazon {
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class LabSupply {
        
        private LabSupplyVariationData variationDataField;
        
        private string ageRangeDescriptionField;

        private decimal airFlowCapacityField;

        private bool airFlowCapacityFieldSpecified;

        private LengthDimension bulbDiameterField;
        
        private VolumeDimension capacityField;

        private LengthDimension capSizeField;

        private string capTypeField;

        private LengthDimension chamberDepthField;

        private LengthDimension chamberHeightField;

        private string chamberMaterialTypeField;

        private VolumeAndVolumeRateDimension chamberVolumeField;

        private LengthDimension chamberWidthField;

        private LengthDimension closureDiameterField;

        private string co2RangeField;

        private string compressorHorsepowerField;

        private VolumeDimension coolantCapacityField;

        private VolumeRateDimension coolantConsumptionRateField;

        private string countryOfOriginField;

        private CurrentDimension currentRatingField;

        private string displayTypeField;

        private VolumeAndVolumeRateDimension drawVolumeField;

        private decimal dropsPerMilliliterField;

        private bool dropsPerMilliliterFieldSpecified;

        private VolumeDimension dropVolumeField;

        private LengthDimension extensionLengthField;

        private string fuelTypeField;

        private GraduationInterval graduationIntervalField;

        private StringLengthDimension graduationRangeField;

        private string heatedElementDimensionsField;

        private string heaterSurfaceMaterialTypeField;

        private string heatingElementTypeField;

        private TimeDimension heatTimeField;

        private TimeDimension holdingTimeField;

        private decimal horsepowerField;

        private bool horsepowerFieldSpecified;

        private LengthDimension immersionDepthField;

        private string inletConnectionTypeField;

        private StringLengthDimension inletOutsideDimensionsField;

        private LengthDimension insideDepthField;

        private LengthDimension insideDiameterStringField;

        private LengthDimension insideHeightStringField;

        private LengthDimension insideLengthStringField;

        private LengthDimension insideWidthStringField;

        private LengthDimension itemLengthStringField;

        private LengthDimension itemWidthStringField;

        private LengthDimension itemHeightStringField;

        private LengthDimension itemDepthField;

        private LengthDimension itemDiameterField;

        private string itemShapeField;

        private LengthDimension itemThicknessField;

        private VolumeDimension itemVolumeField;

        private WeightDimension itemWeightField;

        private LengthDimension lightPathDistanceField;

        private TemperatureDimension lowerTemperatureRatingField;

        private string markingColorField;

        private string materialTypeField;

        private LengthDimension maximumDiameterField;

        private VolumeRateDimension maximumDispensingVolumeField;

        private EnergyDimension maximumEnergyOutputField;

        private PressureDimension maximumInletPressureField;

        private ForceDimension maximumRelativeCentrifugalForceField;

        private VolumeRateDimension maximumSampleVolumeField;

        private SpeedDimension maximumSpeedField;

        private SpeedDimension maximumStirringSpeedField;

        private VolumeAndVolumeRateDimension maximumStirringVolumeField;

        private TemperatureDimension maximumTemperatureField;

        private VolumeAndVolumeRateDimension maximumWorkingVolumeField;

        private string mediaColorField;

        private string mediaTypeField;

        private VolumeRateDimension minimumDispensingVolumeField;

        private EnergyDimension minimumEnergyOutputField;

        private TemperatureDimension minimumInletWaterTemperatureField;

        private VolumeAndVolumeRateDimension minimumSampleVolumeField;

        private SpeedDimension minimumSpeedField;

        private SpeedDimension minimumStirringSpeedField;

        private VolumeAndVolumeRateDimension minimumWorkingVolumeField;

        private LengthDimension narrowEndDiameterField;

        private LengthDimension neckDiameterField;

        private string numberOfChannelsField;

        private string numberOfHeatersField;

        private string numberOfRacksField;

        private string numberOfShelvesField;

        private string numberOfTraysField;

        private string numberOfTubesField;

        private string numberOfWellsField;

        private string numberOfWindowsField;

        private string numberOfZonesField;

        private FrequencyDimension operatingFrequencyField;

        private PressureDimension operatingPressureField;

        private LengthDimension orbitLengthField;

        private VolumeDimension outputCapacityField;

        private LengthDimension outsideDiameterField;

        private string plateAreaField;

        private LengthDimension plateOutsideDiameterField;

        private VolumeRateDimension poreSizeField;

        private VolumeRateDimension pressureFlowRateField;

        private string productGradeField;

        private string purificationMethodField;

        private string readoutAccuracyField;

        private decimal recoveryPercentageField;

        private bool recoveryPercentageFieldSpecified;

        private VolumeDimension reservoirCapacityField;

        private VolumeRateDimension sampleVolumeField;

        private string septaTypeField;

        private SpeedDimension shakingSpeedField;

        private LengthDimension stemOutsideDiameterField;

        private string stopperNumberField;
        
        private string[] styleNameField;

        private VolumeRateDimension suctionFlowRateField;

        private string supportedMediaSizeField;

        private string temperatureAccuracyField;

        private string temperatureControlPrecisionField;

        private StringTemperatureDimension temperatureRangeField;

        private TimeDimension temperatureRecoveryField;

        private string temperatureStabilityField;

        private StringTemperatureDimension temperatureUniformityField;

        private StringTimeDimension timerRangeField;

        private VolumeDimension tubeCapacityField;

        private LengthDimension tubeSizeField;

        private TemperatureDimension upperTemperatureRatingField;

        private VolumeRateDimension volumeAccuracyField;

        private string volumePrecisionField;

        private VolumeRateDimension volumeToleranceField;

        private string volumetricToleranceClassField;

        private VolumeDimension waterRemovalCapacityField;

        private decimal wattageField;

        private bool wattageFieldSpecified;

        private string wellShapeField;

        private VolumeDimension wellVolumeField;

        private LengthDimension wideEndDiameterField;

        private string modelField;

        private string volumeCapacityNameField;

        private LengthDimension itemDiameterStringField;

        private string sizeNameField;

        private string colorNameField;

        private string[] colorMapField;

        private string frameMaterialField;

        private string[] additionalFeaturesField;

        private LengthDimension displayLengthField;

        private LengthDimension displayHeightField;

        private LengthDimension displayWidthField;

        private WeightDimension displayWeightField;

        private LengthDimension displayDepthField;

        private LengthDimension displayDiameterField;

        private LengthDimension itemThicknessStringField;
        
        public LabSupplyVariationData VariationData {
            get {
                return this.variationDataField;
            }
            set {
                this.variationDataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string AgeRangeDescription {
            get {
                return this.ageRangeDescriptionField;
            }
            set {
                this.ageRangeDescriptionField = value;
            }
        }
        
        public decimal AirFlowCapacity {
            get {
                return this.airFlowCapacityField;
            }
            set {
                this.airFlowCapacityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AirFlowCapacitySpecified {
            get {
                return this.airFlowCapacityFieldSpecified;
            }
            set {
                this.airFlowCapacityFieldSpecified = value;
            }
        }
        
        public LengthDimension BulbDiameter {
            get {
                return this.bulbDiameterField;
            }
            set {
                this.bulbDiameterField = value;
            }
        }
        
        public VolumeDimension Capacity {
            get {
                return this.capacityField;
            }
            set {
                this.capacityField = value;
            }
        }
        
        public LengthDimension CapSize {
            get {
                return this.capSizeField;
            }
            set {
                this.capSizeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string CapType {
            get {
                return this.capTypeField;
            }
            set {
                this.capTypeField = value;
            }
        }
        
        public LengthDimension ChamberDepth {
            get {
                return this.chamberDepthField;
            }
            set {
                this.chamberDepthField = value;
            }
        }
        
        public LengthDimension ChamberHeight {
            get {
                return this.chamberHeightField;
            }
            set {
                this.chamberHeightField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ChamberMaterialType {
            get {
                return this.chamberMaterialTypeField;
            }
            set {
                this.chamberMaterialTypeField = value;
            }
        }
        
        public VolumeAndVolumeRateDimension ChamberVolume {
            get {
                return this.chamberVolumeField;
            }
            set {
                this.chamberVolumeField = value;
            }
        }
        
        public LengthDimension ChamberWidth {
            get {
                return this.chamberWidthField;
            }
            set {
                this.chamberWidthField = value;
            }
        }
        
        public LengthDimension ClosureDiameter {
            get {
                return this.closureDiameterField;
            }
            set {
                this.closureDiameterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Co2Range {
            get {
                return this.co2RangeField;
            }
            set {
                this.co2RangeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string CompressorHorsepower {
            get {
                return this.compressorHorsepowerField;
            }
            set {
                this.compressorHorsepowerField = value;
            }
        }
        
        public VolumeDimension CoolantCapacity {
            get {
                return this.coolantCapacityField;
            }
            set {
                this.coolantCapacityField = value;
            }
        }
        
        public VolumeRateDimension CoolantConsumptionRate {
            get {
                return this.coolantConsumptionRateField;
            }
            set {
                this.coolantConsumptionRateField = value;
            }
        }
        
        public string CountryOfOrigin {
            get {
                return this.countryOfOriginField;
            }
            set {
                this.countryOfOriginField = value;
            }
        }
        
        public CurrentDimension CurrentRating {
            get {
                return this.currentRatingField;
            }
            set {
                this.currentRatingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string DisplayType {
            get {
                return this.displayTypeField;
            }
            set {
                this.displayTypeField = value;
            }
        }
        
        public VolumeAndVolumeRateDimension DrawVolume {
            get {
                return this.drawVolumeField;
            }
            set {
                this.drawVolumeField = value;
            }
        }
        
        public decimal DropsPerMilliliter {
            get {
                return this.dropsPerMilliliterField;
            }
            set {
                this.dropsPerMilliliterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DropsPerMilliliterSpecified {
            get {
                return this.dropsPerMilliliterFieldSpecified;
            }
            set {
                this.dropsPerMilliliterFieldSpecified = value;
            }
        }
        
        public VolumeDimension DropVolume {
            get {
                return this.dropVolumeField;
            }
            set {
                this.dropVolumeField = value;
            }
        }
        
        public LengthDimension ExtensionLength {
            get {
                return this.extensionLengthField;
            }
            set {
                this.extensionLengthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string FuelType {
            get {
                return this.fuelTypeField;
            }
            set {
                this.fuelTypeField = value;
            }
        }
        
        public GraduationInterval GraduationInterval {
            get {
                return this.graduationIntervalField;
            }
            set {
                this.graduationIntervalField = value;
            }
        }
        
        public StringLengthDimension GraduationRange {
            get {
                return this.graduationRangeField;
            }
            set {
                this.graduationRangeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string HeatedElementDimensions {
            get {
                return this.heatedElementDimensionsField;
            }
            set {
                this.heatedElementDimensionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string HeaterSurfaceMaterialType {
            get {
                return this.heaterSurfaceMaterialTypeField;
            }
            set {
                this.heaterSurfaceMaterialTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string HeatingElementType {
            get {
                return this.heatingElementTypeField;
            }
            set {
                this.heatingElementTypeField = value;
            }
        }
        
        public TimeDimension HeatTime {
            get {
                return this.heatTimeField;
            }
            set {
                this.heatTimeField = value;
            }
        }
        
        public TimeDimension HoldingTime {
            get {
                return this.holdingTimeField;
            }
            set {
                this.holdingTimeField = value;
            }
        }
        
        public decimal Horsepower {
            get {
                return this.horsepowerField;
            }
            set {
                this.horsepowerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HorsepowerSpecified {
            get {
                return this.horsepowerFieldSpecified;
            }
            set {
                this.horsepowerFieldSpecified = value;
            }
        }
        
        public LengthDimension ImmersionDepth {
            get {
                return this.immersionDepthField;
            }
            set {
                this.immersionDepthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string InletConnectionType {
            get {
                return this.inletConnectionTypeField;
            }
            set {
                this.inletConnectionTypeField = value;
            }
        }
        
        public StringLengthDimension InletOutsideDimensions {
            get {
                return this.inletOutsideDimensionsField;
            }
            set {
                this.inletOutsideDimensionsField = value;
            }
        }
        
        public LengthDimension InsideDepth {
            get {
                return this.insideDepthField;
            }
            set {
                this.insideDepthField = value;
            }
        }
        
        public LengthDimension InsideDiameterString {
            get {
                return this.insideDiameterStringField;
            }
            set {
                this.insideDiameterStringField = value;
            }
        }
        
        public LengthDimension InsideHeightString {
            get {
                return this.insideHeightStringField;
            }
            set {
                this.insideHeightStringField = value;
            }
        }
        
        public LengthDimension InsideLengthString {
            get {
                return this.insideLengthStringField;
            }
            set {
                this.insideLengthStringField = value;
            }
        }
        
        public LengthDimension InsideWidthString {
            get {
                return this.insideWidthStringField;
            }
            set {
                this.insideWidthStringField = value;
            }
        }
        
        public LengthDimension ItemLengthString {
            get {
                return this.itemLengthStringField;
            }
            set {
                this.itemLengthStringField = value;
            }
        }
        
        public LengthDimension ItemWidthString {
            get {
                return this.itemWidthStringField;
            }
            set {
                this.itemWidthStringField = value;
            }
        }
        
        public LengthDimension ItemHeightString {
            get {
                return this.itemHeightStringField;
            }
            set {
                this.itemHeightStringField = value;
            }
        }
        
        public LengthDimension ItemDepth {
            get {
                return this.itemDepthField;
            }
            set {
                this.itemDepthField = value;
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
        
        public VolumeDimension ItemVolume {
            get {
                return this.itemVolumeField;
            }
            set {
                this.itemVolumeField = value;
            }
        }
        
        public WeightDimension ItemWeight {
            get {
                return this.itemWeightField;
            }
            set {
                this.itemWeightField = value;
            }
        }
        
        public LengthDimension LightPathDistance {
            get {
                return this.lightPathDistanceField;
            }
            set {
                this.lightPathDistanceField = value;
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
        public string MarkingColor {
            get {
                return this.markingColorField;
            }
            set {
                this.markingColorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string MaterialType {
            get {
                return this.materialTypeField;
            }
            set {
                this.materialTypeField = value;
            }
        }
        
        public LengthDimension MaximumDiameter {
            get {
                return this.maximumDiameterField;
            }
            set {
                this.maximumDiameterField = value;
            }
        }
        
        public VolumeRateDimension MaximumDispensingVolume {
            get {
                return this.maximumDispensingVolumeField;
            }
            set {
                this.maximumDispensingVolumeField = value;
            }
        }
        
        public EnergyDimension MaximumEnergyOutput {
            get {
                return this.maximumEnergyOutputField;
            }
            set {
                this.maximumEnergyOutputField = value;
            }
        }
        
        public PressureDimension MaximumInletPressure {
            get {
                return this.maximumInletPressureField;
            }
            set {
                this.maximumInletPressureField = value;
            }
        }
        
        public ForceDimension MaximumRelativeCentrifugalForce {
            get {
                return this.maximumRelativeCentrifugalForceField;
            }
            set {
                this.maximumRelativeCentrifugalForceField = value;
            }
        }
        
        public VolumeRateDimension MaximumSampleVolume {
            get {
                return this.maximumSampleVolumeField;
            }
            set {
                this.maximumSampleVolumeField = value;
            }
        }
        
        public SpeedDimension MaximumSpeed {
            get {
                return this.maximumSpeedField;
            }
            set {
                this.maximumSpeedField = value;
            }
        }
        
        public SpeedDimension MaximumStirringSpeed {
            get {
                return this.maximumStirringSpeedField;
            }
            set {
                this.maximumStirringSpeedField = value;
            }
        }
        
        public VolumeAndVolumeRateDimension MaximumStirringVolume {
            get {
                return this.maximumStirringVolumeField;
            }
            set {
                this.maximumStirringVolumeField = value;
            }
        }
        
        public TemperatureDimension MaximumTemperature {
            get {
                return this.maximumTemperatureField;
            }
            set {
                this.maximumTemperatureField = value;
            }
        }
        
        public VolumeAndVolumeRateDimension MaximumWorkingVolume {
            get {
                return this.maximumWorkingVolumeField;
            }
            set {
                this.maximumWorkingVolumeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string MediaColor {
            get {
                return this.mediaColorField;
            }
            set {
                this.mediaColorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string MediaType {
            get {
                return this.mediaTypeField;
            }
            set {
                this.mediaTypeField = value;
            }
        }
        
        public VolumeRateDimension MinimumDispensingVolume {
            get {
                return this.minimumDispensingVolumeField;
            }
            set {
                this.minimumDispensingVolumeField = value;
            }
        }
        
        public EnergyDimension MinimumEnergyOutput {
            get {
                return this.minimumEnergyOutputField;
            }
            set {
                this.minimumEnergyOutputField = value;
            }
        }
        
        public TemperatureDimension MinimumInletWaterTemperature {
            get {
                return this.minimumInletWaterTemperatureField;
            }
            set {
                this.minimumInletWaterTemperatureField = value;
            }
        }
        
        public VolumeAndVolumeRateDimension MinimumSampleVolume {
            get {
                return this.minimumSampleVolumeField;
            }
            set {
                this.minimumSampleVolumeField = value;
            }
        }
        
        public SpeedDimension MinimumSpeed {
            get {
                return this.minimumSpeedField;
            }
            set {
                this.minimumSpeedField = value;
            }
        }
        
        public SpeedDimension MinimumStirringSpeed {
            get {
                return this.minimumStirringSpeedField;
            }
            set {
                this.minimumStirringSpeedField = value;
            }
        }
        
        public VolumeAndVolumeRateDimension MinimumWorkingVolume {
            get {
                return this.minimumWorkingVolumeField;
            }
            set {
                this.minimumWorkingVolumeField = value;
            }
        }
        
        public LengthDimension NarrowEndDiameter {
            get {
                return this.narrowEndDiameterField;
            }
            set {
                this.narrowEndDiameterField = value;
            }
        }
        
        public LengthDimension NeckDiameter {
            get {
                return this.neckDiameterField;
            }
            set {
                this.neckDiameterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string NumberOfChannels {
            get {
                return this.numberOfChannelsField;
            }
            set {
                this.numberOfChannelsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string NumberOfHeaters {
            get {
                return this.numberOfHeatersField;
            }
            set {
                this.numberOfHeatersField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string NumberOfRacks {
            get {
                return this.numberOfRacksField;
            }
            set {
                this.numberOfRacksField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string NumberOfShelves {
            get {
                return this.numberOfShelvesField;
            }
            set {
                this.numberOfShelvesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string NumberOfTrays {
            get {
                return this.numberOfTraysField;
            }
            set {
                this.numberOfTraysField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string NumberOfTubes {
            get {
                return this.numberOfTubesField;
            }
            set {
                this.numberOfTubesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string NumberOfWells {
            get {
                return this.numberOfWellsField;
            }
            set {
                this.numberOfWellsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string NumberOfWindows {
            get {
                return this.numberOfWindowsField;
            }
            set {
                this.numberOfWindowsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string NumberOfZones {
            get {
                return this.numberOfZonesField;
            }
            set {
                this.numberOfZonesField = value;
            }
        }
        
        public FrequencyDimension OperatingFrequency {
            get {
                return this.operatingFrequencyField;
            }
            set {
                this.operatingFrequencyField = value;
            }
        }
        
        public PressureDimension OperatingPressure {
            get {
                return this.operatingPressureField;
            }
            set {
                this.operatingPressureField = value;
            }
        }
        
        public LengthDimension OrbitLength {
            get {
                return this.orbitLengthField;
            }
            set {
                this.orbitLengthField = value;
            }
        }
        
        public VolumeDimension OutputCapacity {
            get {
                return this.outputCapacityField;
            }
            set {
                this.outputCapacityField = value;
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
        public string PlateArea {
            get {
                return this.plateAreaField;
            }
            set {
                this.plateAreaField = value;
            }
        }
        
        public LengthDimension PlateOutsideDiameter {
            get {
                return this.plateOutsideDiameterField;
            }
            set {
                this.plateOutsideDiameterField = value;
            }
        }
        
        public VolumeRateDimension PoreSize {
            get {
                return this.poreSizeField;
            }
            set {
                this.poreSizeField = value;
            }
        }
        
        public VolumeRateDimension PressureFlowRate {
            get {
                return this.pressureFlowRateField;
            }
            set {
                this.pressureFlowRateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ProductGrade {
            get {
                return this.productGradeField;
            }
            set {
                this.productGradeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string PurificationMethod {
            get {
                return this.purificationMethodField;
            }
            set {
                this.purificationMethodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ReadoutAccuracy {
            get {
                return this.readoutAccuracyField;
            }
            set {
                this.readoutAccuracyField = value;
            }
        }
        
        public decimal RecoveryPercentage {
            get {
                return this.recoveryPercentageField;
            }
            set {
                this.recoveryPercentageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RecoveryPercentageSpecified {
            get {
                return this.recoveryPercentageFieldSpecified;
            }
            set {
                this.recoveryPercentageFieldSpecified = value;
            }
        }
        
        public VolumeDimension ReservoirCapacity {
            get {
                return this.reservoirCapacityField;
            }
            set {
                this.reservoirCapacityField = value;
            }
        }
        
        public VolumeRateDimension SampleVolume {
            get {
                return this.sampleVolumeField;
            }
            set {
                this.sampleVolumeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string SeptaType {
            get {
                return this.septaTypeField;
            }
            set {
                this.septaTypeField = value;
            }
        }
        
        public SpeedDimension ShakingSpeed {
            get {
                return this.shakingSpeedField;
            }
            set {
                this.shakingSpeedField = value;
            }
        }
        
        public LengthDimension StemOutsideDiameter {
            get {
                return this.stemOutsideDiameterField;
            }
            set {
                this.stemOutsideDiameterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string StopperNumber {
            get {
                return this.stopperNumberField;
            }
            set {
                this.stopperNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("StyleName", DataType="normalizedString")]
        public string[] StyleName {
            get {
                return this.styleNameField;
            }
            set {
                this.styleNameField = value;
            }
        }
        
        public VolumeRateDimension SuctionFlowRate {
            get {
                return this.suctionFlowRateField;
            }
            set {
                this.suctionFlowRateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string SupportedMediaSize {
            get {
                return this.supportedMediaSizeField;
            }
            set {
                this.supportedMediaSizeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string TemperatureAccuracy {
            get {
                return this.temperatureAccuracyField;
            }
            set {
                this.temperatureAccuracyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string TemperatureControlPrecision {
            get {
                return this.temperatureControlPrecisionField;
            }
            set {
                this.temperatureControlPrecisionField = value;
            }
        }
        
        public StringTemperatureDimension TemperatureRange {
            get {
                return this.temperatureRangeField;
            }
            set {
                this.temperatureRangeField = value;
            }
        }
        
        public TimeDimension TemperatureRecovery {
            get {
                return this.temperatureRecoveryField;
            }
            set {
                this.temperatureRecoveryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string TemperatureStability {
            get {
                return this.temperatureStabilityField;
            }
            set {
                this.temperatureStabilityField = value;
            }
        }
        
        public StringTemperatureDimension TemperatureUniformity {
            get {
                return this.temperatureUniformityField;
            }
            set {
                this.temperatureUniformityField = value;
            }
        }
        
        public StringTimeDimension TimerRange {
            get {
                return this.timerRangeField;
            }
            set {
                this.timerRangeField = value;
            }
        }
        
        public VolumeDimension TubeCapacity {
            get {
                return this.tubeCapacityField;
            }
            set {
                this.tubeCapacityField = value;
            }
        }
        
        public LengthDimension TubeSize {
            get {
                return this.tubeSizeField;
            }
            set {
                this.tubeSizeField = value;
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
        
        public VolumeRateDimension VolumeAccuracy {
            get {
                return this.volumeAccuracyField;
            }
            set {
                this.volumeAccuracyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string VolumePrecision {
            get {
                return this.volumePrecisionField;
            }
            set {
                this.volumePrecisionField = value;
            }
        }
        
        public VolumeRateDimension VolumeTolerance {
            get {
                return this.volumeToleranceField;
            }
            set {
                this.volumeToleranceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string VolumetricToleranceClass {
            get {
                return this.volumetricToleranceClassField;
            }
            set {
                this.volumetricToleranceClassField = value;
            }
        }
        
        public VolumeDimension WaterRemovalCapacity {
            get {
                return this.waterRemovalCapacityField;
            }
            set {
                this.waterRemovalCapacityField = value;
            }
        }
        
        public decimal Wattage {
            get {
                return this.wattageField;
            }
            set {
                this.wattageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WattageSpecified {
            get {
                return this.wattageFieldSpecified;
            }
            set {
                this.wattageFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string WellShape {
            get {
                return this.wellShapeField;
            }
            set {
                this.wellShapeField = value;
            }
        }
        
        public VolumeDimension WellVolume {
            get {
                return this.wellVolumeField;
            }
            set {
                this.wellVolumeField = value;
            }
        }
        
        public LengthDimension WideEndDiameter {
            get {
                return this.wideEndDiameterField;
            }
            set {
                this.wideEndDiameterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Model {
            get {
                return this.modelField;
            }
            set {
                this.modelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string VolumeCapacityName {
            get {
                return this.volumeCapacityNameField;
            }
            set {
                this.volumeCapacityNameField = value;
            }
        }
        
        public LengthDimension ItemDiameterString {
            get {
                return this.itemDiameterStringField;
            }
            set {
                this.itemDiameterStringField = value;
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
        public string ColorName {
            get {
                return this.colorNameField;
            }
            set {
                this.colorNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ColorMap", DataType = "normalizedString")]
        public string[] ColorMap {
            get {
                return this.colorMapField;
            }
            set {
                this.colorMapField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string FrameMaterial {
            get {
                return this.frameMaterialField;
            }
            set {
                this.frameMaterialField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("AdditionalFeatures", DataType = "normalizedString")]
        public string[] AdditionalFeatures {
            get {
                return this.additionalFeaturesField;
            }
            set {
                this.additionalFeaturesField = value;
            }
        }
        
        public LengthDimension DisplayLength {
            get {
                return this.displayLengthField;
            }
            set {
                this.displayLengthField = value;
            }
        }
        
        public LengthDimension DisplayHeight {
            get {
                return this.displayHeightField;
            }
            set {
                this.displayHeightField = value;
            }
        }
        
        public LengthDimension DisplayWidth {
            get {
                return this.displayWidthField;
            }
            set {
                this.displayWidthField = value;
            }
        }
        
        public WeightDimension DisplayWeight {
            get {
                return this.displayWeightField;
            }
            set {
                this.displayWeightField = value;
            }
        }
        
        public LengthDimension DisplayDepth {
            get {
                return this.displayDepthField;
            }
            set {
                this.displayDepthField = value;
            }
        }
        
        public LengthDimension DisplayDiameter {
            get {
                return this.displayDiameterField;
            }
            set {
                this.displayDiameterField = value;
            }
        }
        
        public LengthDimension ItemThicknessString {
            get {
                return this.itemThicknessStringField;
            }
            set {
                this.itemThicknessStringField = value;
            }
        }
    }
}
