namespace MarketPlace.Amazon {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class Electrical {
        
        private ElectricalVariationData variationDataField;
        
        private string accessoryConnectionTypeField;
        
        private BatteryPowerDimension batteryCapacityField;
        
        private string bladeEdgeField;
        
        private LengthDimension bladeLengthField;
        
        private string compatibleDevicesField;
        
        private string compatibleFastenerRangeField;
        
        private string coolingMethodField;
        
        private WattageDimension coolingWattageField;
        
        private LengthDimension cornerRadiusField;
        
        private string coverageField;
        
        private string cutTypeField;
        
        private LengthDimension cuttingWidthField;
        
        private string deviceTypeField;
        
        private string displayStyleField;
        
        private EnergyConsumptionDimension energyConsumptionField;
        
        private string energyEfficiencyRatioCoolingField;
        
        private string environmentalDescriptionField;
        
        private EuEnergyEfficiencyClassType euEnergyEfficiencyClassHeatingField;

        private bool euEnergyEfficiencyClassHeatingFieldSpecified;

        private EuEnergyEfficiencyClassType euEnergyLabelEfficiencyClassField;

        private bool euEnergyLabelEfficiencyClassFieldSpecified;
        
        private string[] externalTestingCertificationField;
        
        private string flushTypeField;
        
        private string foldedKnifeSizeField;
        
        private string gritRatingField;
        
        private string handleMaterialField;
        
        private LengthDimension insideDiameterField;
        
        private WattageDimension heaterWattageField;
        
        private string laserBeamColorField;
        
        private MaximumPowerType maximumPowerField;
        
        private string measurementAccuracyField;
        
        private string measurementSystemField;
        
        private string minimumEfficiencyReportingValueField;
        
        private string numberOfBasinsField;
        
        private string numberOfHolesField;
        
        private string numberOfItemsField;
        
        private LengthDimension outsideDiameterField;
        
        private string performanceDescriptionField;
        
        private string recycledContentPercentageField;
        
        private LengthDimension roughInField;
        
        private SpeedDimension speedField;
        
        private LengthDimension spoutHeightField;
        
        private LengthDimension spoutReachField;
        
        private LengthDimensionOptionalUnit threadSizeField;
        
        private string toolTipDescriptionField;
        
        private TorqueType torqueField;
        
        private string uVProtectionField;
        
        private string viewingAreaField;
        
        private string sizeField;
        
        private LengthDimension centerLengthField;
        
        private LumensType brightnessField;
        
        private string bulbTypeField;
        
        private string colorField;
        
        private string colorMapField;
        
        private string headStyleField;
        
        private string materialField;
        
        private VolumeDimension displayVolumeField;
        
        private WeightDimension displayWeightField;
        
        private LengthDimension displayLengthField;
        
        private string manufacturerWarrantyDescriptionField;
        
        private string plugFormatField;
        
        private string plugProfileField;
        
        private string powerSourceField;
        
        private string sellerWarrantyDescriptionField;
        
        private string switchStyleField;
        
        private string switchTypeField;
        
        private decimal voltageField;

        private bool voltageFieldSpecified;
        
        private WattageDimensionOptionalUnit wattageField;
        
        private string customerPackageTypeField;
        
        private LengthDimension baseDiameterField;
        
        private DegreeDimension beamAngleField;
        
        private string bladeColorField;
        
        private string circuitBreakerTypeField;
        
        private string efficiencyField;
        
        private string internationalProtectionRatingField;
        
        private TimeDimension lightSourceOperatingLifeField;
        
        private string lightingMethodField;
        
        private WattageDimension maximumCompatibleLightSourceWattageField;
        
        private string numberOfBladesField;
        
        private string numberOfLightSourcesField;
        
        private LengthDimension shadeDiameterField;
        
        private string shadeMaterialTypeField;
        
        private string shortProductDescriptionField;
        
        private string startUpTimeDescriptionField;
        
        private string strandsField;
        
        private LengthDimension tubingOutsideDiameterField;

        private string legalComplianceCertificationMetadataField;

        private string legalComplianceCertificationDateOfIssueField;

        private string legalComplianceCertificationExpirationDateField;

        private PowerPlugType powerPlugTypeField;

        private bool powerPlugTypeFieldSpecified;
        
        /// <remarks/>
        public ElectricalVariationData VariationData {
            get {
                return this.variationDataField;
            }
            set {
                this.variationDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string AccessoryConnectionType {
            get {
                return this.accessoryConnectionTypeField;
            }
            set {
                this.accessoryConnectionTypeField = value;
            }
        }
        
        /// <remarks/>
        public BatteryPowerDimension BatteryCapacity {
            get {
                return this.batteryCapacityField;
            }
            set {
                this.batteryCapacityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string BladeEdge {
            get {
                return this.bladeEdgeField;
            }
            set {
                this.bladeEdgeField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension BladeLength {
            get {
                return this.bladeLengthField;
            }
            set {
                this.bladeLengthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string CompatibleDevices {
            get {
                return this.compatibleDevicesField;
            }
            set {
                this.compatibleDevicesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string CompatibleFastenerRange {
            get {
                return this.compatibleFastenerRangeField;
            }
            set {
                this.compatibleFastenerRangeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string CoolingMethod {
            get {
                return this.coolingMethodField;
            }
            set {
                this.coolingMethodField = value;
            }
        }
        
        /// <remarks/>
        public WattageDimension CoolingWattage {
            get {
                return this.coolingWattageField;
            }
            set {
                this.coolingWattageField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension CornerRadius {
            get {
                return this.cornerRadiusField;
            }
            set {
                this.cornerRadiusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Coverage {
            get {
                return this.coverageField;
            }
            set {
                this.coverageField = value;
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
        public LengthDimension CuttingWidth {
            get {
                return this.cuttingWidthField;
            }
            set {
                this.cuttingWidthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string DeviceType {
            get {
                return this.deviceTypeField;
            }
            set {
                this.deviceTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string DisplayStyle {
            get {
                return this.displayStyleField;
            }
            set {
                this.displayStyleField = value;
            }
        }
        
        /// <remarks/>
        public EnergyConsumptionDimension EnergyConsumption {
            get {
                return this.energyConsumptionField;
            }
            set {
                this.energyConsumptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string EnergyEfficiencyRatioCooling {
            get {
                return this.energyEfficiencyRatioCoolingField;
            }
            set {
                this.energyEfficiencyRatioCoolingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string EnvironmentalDescription {
            get {
                return this.environmentalDescriptionField;
            }
            set {
                this.environmentalDescriptionField = value;
            }
        }
        
        /// <remarks/>
        public EuEnergyEfficiencyClassType EuEnergyEfficiencyClassHeating {
            get {
                return this.euEnergyEfficiencyClassHeatingField;
            }
            set {
                this.euEnergyEfficiencyClassHeatingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EuEnergyEfficiencyClassHeatingSpecified {
            get {
                return this.euEnergyEfficiencyClassHeatingFieldSpecified;
            }
            set {
                this.euEnergyEfficiencyClassHeatingFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public EuEnergyEfficiencyClassType EuEnergyLabelEfficiencyClass {
            get {
                return this.euEnergyLabelEfficiencyClassField;
            }
            set {
                this.euEnergyLabelEfficiencyClassField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EuEnergyLabelEfficiencyClassSpecified {
            get {
                return this.euEnergyLabelEfficiencyClassFieldSpecified;
            }
            set {
                this.euEnergyLabelEfficiencyClassFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ExternalTestingCertification", DataType="normalizedString")]
        public string[] ExternalTestingCertification {
            get {
                return this.externalTestingCertificationField;
            }
            set {
                this.externalTestingCertificationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string FlushType {
            get {
                return this.flushTypeField;
            }
            set {
                this.flushTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string FoldedKnifeSize {
            get {
                return this.foldedKnifeSizeField;
            }
            set {
                this.foldedKnifeSizeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string GritRating {
            get {
                return this.gritRatingField;
            }
            set {
                this.gritRatingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string HandleMaterial {
            get {
                return this.handleMaterialField;
            }
            set {
                this.handleMaterialField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension InsideDiameter {
            get {
                return this.insideDiameterField;
            }
            set {
                this.insideDiameterField = value;
            }
        }
        
        /// <remarks/>
        public WattageDimension HeaterWattage {
            get {
                return this.heaterWattageField;
            }
            set {
                this.heaterWattageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string LaserBeamColor {
            get {
                return this.laserBeamColorField;
            }
            set {
                this.laserBeamColorField = value;
            }
        }
        
        /// <remarks/>
        public MaximumPowerType MaximumPower {
            get {
                return this.maximumPowerField;
            }
            set {
                this.maximumPowerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string MeasurementAccuracy {
            get {
                return this.measurementAccuracyField;
            }
            set {
                this.measurementAccuracyField = value;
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
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string MinimumEfficiencyReportingValue {
            get {
                return this.minimumEfficiencyReportingValueField;
            }
            set {
                this.minimumEfficiencyReportingValueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string NumberOfBasins {
            get {
                return this.numberOfBasinsField;
            }
            set {
                this.numberOfBasinsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string NumberOfHoles {
            get {
                return this.numberOfHolesField;
            }
            set {
                this.numberOfHolesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string NumberOfItems {
            get {
                return this.numberOfItemsField;
            }
            set {
                this.numberOfItemsField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension OutsideDiameter {
            get {
                return this.outsideDiameterField;
            }
            set {
                this.outsideDiameterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string PerformanceDescription {
            get {
                return this.performanceDescriptionField;
            }
            set {
                this.performanceDescriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string RecycledContentPercentage {
            get {
                return this.recycledContentPercentageField;
            }
            set {
                this.recycledContentPercentageField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension RoughIn {
            get {
                return this.roughInField;
            }
            set {
                this.roughInField = value;
            }
        }
        
        /// <remarks/>
        public SpeedDimension Speed {
            get {
                return this.speedField;
            }
            set {
                this.speedField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension SpoutHeight {
            get {
                return this.spoutHeightField;
            }
            set {
                this.spoutHeightField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension SpoutReach {
            get {
                return this.spoutReachField;
            }
            set {
                this.spoutReachField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimensionOptionalUnit ThreadSize {
            get {
                return this.threadSizeField;
            }
            set {
                this.threadSizeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ToolTipDescription {
            get {
                return this.toolTipDescriptionField;
            }
            set {
                this.toolTipDescriptionField = value;
            }
        }
        
        /// <remarks/>
        public TorqueType Torque {
            get {
                return this.torqueField;
            }
            set {
                this.torqueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string UVProtection {
            get {
                return this.uVProtectionField;
            }
            set {
                this.uVProtectionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ViewingArea {
            get {
                return this.viewingAreaField;
            }
            set {
                this.viewingAreaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Size {
            get {
                return this.sizeField;
            }
            set {
                this.sizeField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension CenterLength {
            get {
                return this.centerLengthField;
            }
            set {
                this.centerLengthField = value;
            }
        }
        
        /// <remarks/>
        public LumensType Brightness {
            get {
                return this.brightnessField;
            }
            set {
                this.brightnessField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string BulbType {
            get {
                return this.bulbTypeField;
            }
            set {
                this.bulbTypeField = value;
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
        public string HeadStyle {
            get {
                return this.headStyleField;
            }
            set {
                this.headStyleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Material {
            get {
                return this.materialField;
            }
            set {
                this.materialField = value;
            }
        }
        
        /// <remarks/>
        public VolumeDimension DisplayVolume {
            get {
                return this.displayVolumeField;
            }
            set {
                this.displayVolumeField = value;
            }
        }
        
        /// <remarks/>
        public WeightDimension DisplayWeight {
            get {
                return this.displayWeightField;
            }
            set {
                this.displayWeightField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension DisplayLength {
            get {
                return this.displayLengthField;
            }
            set {
                this.displayLengthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ManufacturerWarrantyDescription {
            get {
                return this.manufacturerWarrantyDescriptionField;
            }
            set {
                this.manufacturerWarrantyDescriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string PlugFormat {
            get {
                return this.plugFormatField;
            }
            set {
                this.plugFormatField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string PlugProfile {
            get {
                return this.plugProfileField;
            }
            set {
                this.plugProfileField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string PowerSource {
            get {
                return this.powerSourceField;
            }
            set {
                this.powerSourceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string SellerWarrantyDescription {
            get {
                return this.sellerWarrantyDescriptionField;
            }
            set {
                this.sellerWarrantyDescriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string SwitchStyle {
            get {
                return this.switchStyleField;
            }
            set {
                this.switchStyleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string SwitchType {
            get {
                return this.switchTypeField;
            }
            set {
                this.switchTypeField = value;
            }
        }
        
        /// <remarks/>
        public decimal Voltage {
            get {
                return this.voltageField;
            }
            set {
                this.voltageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VoltageSpecified {
            get {
                return this.voltageFieldSpecified;
            }
            set {
                this.voltageFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public WattageDimensionOptionalUnit Wattage {
            get {
                return this.wattageField;
            }
            set {
                this.wattageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string CustomerPackageType {
            get {
                return this.customerPackageTypeField;
            }
            set {
                this.customerPackageTypeField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension BaseDiameter {
            get {
                return this.baseDiameterField;
            }
            set {
                this.baseDiameterField = value;
            }
        }
        
        /// <remarks/>
        public DegreeDimension BeamAngle {
            get {
                return this.beamAngleField;
            }
            set {
                this.beamAngleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string BladeColor {
            get {
                return this.bladeColorField;
            }
            set {
                this.bladeColorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string CircuitBreakerType {
            get {
                return this.circuitBreakerTypeField;
            }
            set {
                this.circuitBreakerTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Efficiency {
            get {
                return this.efficiencyField;
            }
            set {
                this.efficiencyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string InternationalProtectionRating {
            get {
                return this.internationalProtectionRatingField;
            }
            set {
                this.internationalProtectionRatingField = value;
            }
        }
        
        /// <remarks/>
        public TimeDimension LightSourceOperatingLife {
            get {
                return this.lightSourceOperatingLifeField;
            }
            set {
                this.lightSourceOperatingLifeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string LightingMethod {
            get {
                return this.lightingMethodField;
            }
            set {
                this.lightingMethodField = value;
            }
        }
        
        /// <remarks/>
        public WattageDimension MaximumCompatibleLightSourceWattage {
            get {
                return this.maximumCompatibleLightSourceWattageField;
            }
            set {
                this.maximumCompatibleLightSourceWattageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string NumberOfBlades {
            get {
                return this.numberOfBladesField;
            }
            set {
                this.numberOfBladesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string NumberOfLightSources {
            get {
                return this.numberOfLightSourcesField;
            }
            set {
                this.numberOfLightSourcesField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension ShadeDiameter {
            get {
                return this.shadeDiameterField;
            }
            set {
                this.shadeDiameterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ShadeMaterialType {
            get {
                return this.shadeMaterialTypeField;
            }
            set {
                this.shadeMaterialTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ShortProductDescription {
            get {
                return this.shortProductDescriptionField;
            }
            set {
                this.shortProductDescriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string StartUpTimeDescription {
            get {
                return this.startUpTimeDescriptionField;
            }
            set {
                this.startUpTimeDescriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Strands {
            get {
                return this.strandsField;
            }
            set {
                this.strandsField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension TubingOutsideDiameter {
            get {
                return this.tubingOutsideDiameterField;
            }
            set {
                this.tubingOutsideDiameterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string LegalComplianceCertificationMetadata {
            get {
                return this.legalComplianceCertificationMetadataField;
            }
            set {
                this.legalComplianceCertificationMetadataField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string LegalComplianceCertificationDateOfIssue {
            get {
                return this.legalComplianceCertificationDateOfIssueField;
            }
            set {
                this.legalComplianceCertificationDateOfIssueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string LegalComplianceCertificationExpirationDate {
            get {
                return this.legalComplianceCertificationExpirationDateField;
            }
            set {
                this.legalComplianceCertificationExpirationDateField = value;
            }
        }
        
        /// <remarks/>
        public PowerPlugType PowerPlugType {
            get {
                return this.powerPlugTypeField;
            }
            set {
                this.powerPlugTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PowerPlugTypeSpecified {
            get {
                return this.powerPlugTypeFieldSpecified;
            }
            set {
                this.powerPlugTypeFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ElectricalVariationData {
        
        private ElectricalVariationDataParentage parentageField;
        
        private ElectricalVariationDataVariationTheme variationThemeField;

        private bool variationThemeFieldSpecified;
        
        /// <remarks/>
        public ElectricalVariationDataParentage Parentage {
            get {
                return this.parentageField;
            }
            set {
                this.parentageField = value;
            }
        }
        
        /// <remarks/>
        public ElectricalVariationDataVariationTheme VariationTheme {
            get {
                return this.variationThemeField;
            }
            set {
                this.variationThemeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VariationThemeSpecified {
            get {
                return this.variationThemeFieldSpecified;
            }
            set {
                this.variationThemeFieldSpecified = value;
            }
        }
    }
}
