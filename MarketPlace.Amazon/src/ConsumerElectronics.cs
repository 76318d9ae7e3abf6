namespace MarketPlace.Amazon {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class ConsumerElectronics {
        
        private ConsumerElectronicsVariationData variationDataField;
        
        private string audibleNoiseField;
        
        private string colorField;
        
        private string colorMapField;

        private string customerPackageTypeField;

        private bool canShipInOriginalContainerField;

        private bool canShipInOriginalContainerFieldSpecified;
        
        private string enclosureFinishField;

        private EuEnergyLabelEfficiencyClass euEnergyLabelEfficiencyClassField;

        private bool euEnergyLabelEfficiencyClassFieldSpecified;

        private ConsumerElectronicsIdentityPackageType identityPackageTypeField;

        private bool identityPackageTypeFieldSpecified;

        private VoltageDecimalDimension voltageField;

        private WattageIntegerDimension wattageField;

        private string powerSourceField;

        private string additionalFeaturesField;

        private string vehicleSpeakerSizeField;

        private LengthDimension speakerDiameterField;

        private string[] telephoneTypeField;

        private string[] pDABaseModelField;

        private ConsumerElectronicsDigitalMediaFormat digitalMediaFormatField;

        private bool digitalMediaFormatFieldSpecified;

        private string homeAutomationCommunicationDeviceField;

        private string digitalAudioCapacityField;

        private string videoProcessorField;

        private string holderCapacityField;

        private string memorySlotsAvailableField;

        private string processorBrandField;

        private string processorCountField;

        private ProcessorTypeValues processorTypeField;

        private bool processorTypeFieldSpecified;

        private FrequencyDimension processorSpeedField;

        private MemorySizeDimension rAMSizeField;

        private string screenResolutionField;

        private string softwareIncludedField;

        private bool colorScreenField;

        private bool colorScreenFieldSpecified;

        private LengthDimension screenSizeField;

        private WirelessTypeValues[] wirelessTypeField;

        private MemorySizeDimension[] hardDriveSizeField;

        private HardDriveInterfaceTypeValues[] hardDriveInterfaceField;

        private string[] operatingSystemField;

        private string hardwarePlatformField;

        private GraphicsRAMTypeValues[] computerMemoryTypeField;

        private string itemPackageQuantityField;

        private string purchasingFeeRefSKUField;

        private ThreeDTechnologyValues threeDTechnologyField;

        private bool threeDTechnologyFieldSpecified;

        private string biAmpableField;

        private string antennaDescriptionField;

        private AudioEncodingType[] audioEncodingField;

        private LanguageStringType[] languageField;

        private WeightDimension loadCapacityField;

        private LengthDimension baseLengthField;

        private LengthDimension baseWidthField;

        private string batteryChargeCyclesField;

        private BatteryCellTypeValues batteryCellTypeField;

        private bool batteryCellTypeFieldSpecified;

        private LengthDimension cableLengthField;

        private string calibrationTechnologyField;

        private string[] cameraDescriptionField;

        private string cameraLensField;

        private string[] connectorGenderField;

        private string connectorTypeUsedOnCableField;

        private string controlTypeField;

        private string controllerTypeField;

        private string coolingTypeField;

        private string screenDimensionsField;

        private string efficiencyField;

        private string numberOfFansField;

        private string finishTypeField;

        private string fitTypeField;

        private string[] frontPanelInputsField;

        private LengthDimension horizontalKeystoneCorrectionField;

        private string[] builtInMediaField;

        private string imageSensorField;

        private string includedFeaturesField;

        private string shapeField;

        private string lensField;

        private string lampWattageField;

        private LengthDimension maximumSupportedScreenSizeField;

        private string throwRatioField;

        private FrequencyDimension maximumHorizontalRefreshRateField;

        private EnergyRatingType surgeProtectionRatingField;

        private LengthDimension maximumThrowDistanceField;

        private FrequencyDimension maximumVerticalRefreshRateField;

        private WeightDimension maxWeightRecommendationField;

        private string mediaLayersField;

        private string midRangeSpeakerMaterialField;

        private LengthDimension midRangeSpeakerDiameterField;

        private LengthDimension minFocalLengthField;

        private LengthDimension minimumSupportedScreenSizeField;

        private FrequencyDimension minimumHorizontalRefreshRateField;

        private LengthDimension minimumThrowDistanceField;

        private FrequencyDimension minimumVerticalRefreshRateField;

        private string mountingPatternField;

        private string mountingTypeField;

        private string headphoneEarcupMotionField;

        private string mountMotionField;

        private decimal noiseReductionLevelField;

        private bool noiseReductionLevelFieldSpecified;

        private string numberOfDriversField;

        private string signalPassthroughTechnologyField;

        private TimeIntegerDimension lampLifeField;

        private LengthDimension imageDiagonalSizeField;

        private string parentalControlTechnologyField;

        private string mountBoltPatternField;

        private string projectionMethodField;

        private string photoSensorSizeField;

        private string photoSensorTechnologyField;

        private string antennaLocationField;

        private string resolutionField;

        private string sVideoInputTypeField;

        private string screenFinishField;

        private string videoShieldedField;

        private string videoUpconversionTechnologiesField;

        private string numberOfSpeakersField;

        private string grilleRemoveabilityField;

        private string speakerGrilleMaterialField;

        private WattageDimension maximumWattageField;

        private string subscriptionTermNameField;

        private WattageDimension subwooferWattageField;

        private string subwooferSpeakerMaterialField;

        private LengthDimension subwooferSpeakerDiameterField;

        private string subwooferPowerTechnologyField;

        private string[] internetApplicationsField;

        private string totalCoaxialInputsField;

        private string totalComponentInPortsField;

        private string totalCompositePortsField;

        private string totalEthernetPortsField;

        private string totalHdmiPortsField;

        private string totalPowerOutletsField;

        private string totalPreampOutputsField;

        private string totalSVideoInPortsField;

        private string totalSubwooferOutputsField;

        private string totalVgaInPortsField;

        private string totalVideoOutPortsField;

        private string[] trafficFeaturesField;

        private VoltageDecimalDimension screenTriggerField;

        private string tweeterSpeakerMaterialField;

        private LengthDimension tweeterSpeakerDiameterField;

        private string tweeterSpeakerTechnologyField;

        private string universalRemoteCodeField;

        private LengthDimension verticalKeystoneCorrectionField;

        private string videoEncodingField;

        private PixelDimension videoResolutionField;

        private LengthDimension waterResistantDepthField;

        private WaterResistantType waterResistantLevelField;

        private bool waterResistantLevelFieldSpecified;

        private string[] wirelessTechnologyField;

        private string wooferSpeakerMaterialField;

        private LengthDimension wooferSpeakerDiameterField;

        private string zoomRatioField;

        private string zoomTypeField;

        private string amplifierTypeField;

        private string[] analogRGBInputField;

        private BatteryPowerIntegerDimension batteryPowerField;

        private BluRayRegionType bluRayRegionField;

        private bool bluRayRegionFieldSpecified;

        private string boxContentsField;

        private string cameraFilmSpeedField;

        private string cameraFlashField;

        private string coatingDescriptionField;

        private string compatibleMountingsField;

        private string conductorField;

        private ContinuousShootingDimension continuousShootingSpeedField;

        private ZoomDimension digitalZoomField;

        private string dVDRegionField;

        private ResolutionDimension effectiveStillResolutionField;

        private LengthDimension fixedFocalLengthField;

        private string flashDedicationField;

        private string flashModesDescriptionField;

        private string focusTypeField;

        private string guideNumberField;

        private string imageStabilizationField;

        private string isHotShoeIncludedField;

        private ApertureDimension maxApertureField;

        private LengthDimension maxFocalLengthField;

        private string maxShutterSpeedField;

        private WeightDimension maxWeightCapacityField;

        private ApertureDimension minApertureField;

        private decimal minShutterSpeedField;

        private bool minShutterSpeedFieldSpecified;

        private string numberOfHandsetsField;

        private string numberOfRadioBandsSupportedField;

        private string numberOfRecordingLoopsField;

        private ZoomDimension opticalZoomField;

        private string photoFilterBayonetSizeField;

        private string photoFilterDropInSizeField;

        private string photoFilterEffectSizeField;

        private LengthDimension photoFilterLensSizeField;

        private string photoFilterMountTypeField;

        private LengthDimension photoFilterThreadSizeField;

        private PowerDimension powerConsumptionField;

        private PowerPlugType powerPlugTypeField;

        private bool powerPlugTypeFieldSpecified;

        private FrequencyDimension refreshRateField;

        private string remoteControlDescriptionField;

        private string removableMemoryField;

        private PowerDimension speakerMaximumInputPowerField;

        private string totalDVIPortsField;

        private string totalFirewirePortsField;

        private string totalMicrophonePortsField;

        private string totalSVideoOutPortsField;

        private string totalUSBPortsField;

        private string tweeterConeMaterialTypeField;

        private LengthDimension tweeterDriverDiameterField;

        private string viewFinderTypeField;

        private string waypointsTypeField;

        public ConsumerElectronicsVariationData VariationData {
            get {
                return this.variationDataField;
            }
            set {
                this.variationDataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string AudibleNoise {
            get {
                return this.audibleNoiseField;
            }
            set {
                this.audibleNoiseField = value;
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
        public string CustomerPackageType {
            get {
                return this.customerPackageTypeField;
            }
            set {
                this.customerPackageTypeField = value;
            }
        }
        
        public bool CanShipInOriginalContainer {
            get {
                return this.canShipInOriginalContainerField;
            }
            set {
                this.canShipInOriginalContainerField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CanShipInOriginalContainerSpecified {
            get {
                return this.canShipInOriginalContainerFieldSpecified;
            }
            set {
                this.canShipInOriginalContainerFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string EnclosureFinish {
            get {
                return this.enclosureFinishField;
            }
            set {
                this.enclosureFinishField = value;
            }
        }
        
        public EuEnergyLabelEfficiencyClass EuEnergyLabelEfficiencyClass {
            get {
                return this.euEnergyLabelEfficiencyClassField;
            }
            set {
                this.euEnergyLabelEfficiencyClassField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EuEnergyLabelEfficiencyClassSpecified {
            get {
                return this.euEnergyLabelEfficiencyClassFieldSpecified;
            }
            set {
                this.euEnergyLabelEfficiencyClassFieldSpecified = value;
            }
        }
        
        public ConsumerElectronicsIdentityPackageType IdentityPackageType {
            get {
                return this.identityPackageTypeField;
            }
            set {
                this.identityPackageTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IdentityPackageTypeSpecified {
            get {
                return this.identityPackageTypeFieldSpecified;
            }
            set {
                this.identityPackageTypeFieldSpecified = value;
            }
        }
        
        public VoltageDecimalDimension Voltage {
            get {
                return this.voltageField;
            }
            set {
                this.voltageField = value;
            }
        }
        
        public WattageIntegerDimension Wattage {
            get {
                return this.wattageField;
            }
            set {
                this.wattageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string PowerSource {
            get {
                return this.powerSourceField;
            }
            set {
                this.powerSourceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string AdditionalFeatures {
            get {
                return this.additionalFeaturesField;
            }
            set {
                this.additionalFeaturesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string VehicleSpeakerSize {
            get {
                return this.vehicleSpeakerSizeField;
            }
            set {
                this.vehicleSpeakerSizeField = value;
            }
        }
        
        public LengthDimension SpeakerDiameter {
            get {
                return this.speakerDiameterField;
            }
            set {
                this.speakerDiameterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("TelephoneType", DataType="normalizedString")]
        public string[] TelephoneType {
            get {
                return this.telephoneTypeField;
            }
            set {
                this.telephoneTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PDABaseModel", DataType="normalizedString")]
        public string[] PDABaseModel {
            get {
                return this.pDABaseModelField;
            }
            set {
                this.pDABaseModelField = value;
            }
        }
        
        public ConsumerElectronicsDigitalMediaFormat DigitalMediaFormat {
            get {
                return this.digitalMediaFormatField;
            }
            set {
                this.digitalMediaFormatField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DigitalMediaFormatSpecified {
            get {
                return this.digitalMediaFormatFieldSpecified;
            }
            set {
                this.digitalMediaFormatFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string HomeAutomationCommunicationDevice {
            get {
                return this.homeAutomationCommunicationDeviceField;
            }
            set {
                this.homeAutomationCommunicationDeviceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string DigitalAudioCapacity {
            get {
                return this.digitalAudioCapacityField;
            }
            set {
                this.digitalAudioCapacityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string VideoProcessor {
            get {
                return this.videoProcessorField;
            }
            set {
                this.videoProcessorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string HolderCapacity {
            get {
                return this.holderCapacityField;
            }
            set {
                this.holderCapacityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string MemorySlotsAvailable {
            get {
                return this.memorySlotsAvailableField;
            }
            set {
                this.memorySlotsAvailableField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ProcessorBrand {
            get {
                return this.processorBrandField;
            }
            set {
                this.processorBrandField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string ProcessorCount {
            get {
                return this.processorCountField;
            }
            set {
                this.processorCountField = value;
            }
        }
        
        public ProcessorTypeValues ProcessorType {
            get {
                return this.processorTypeField;
            }
            set {
                this.processorTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProcessorTypeSpecified {
            get {
                return this.processorTypeFieldSpecified;
            }
            set {
                this.processorTypeFieldSpecified = value;
            }
        }
        
        public FrequencyDimension ProcessorSpeed {
            get {
                return this.processorSpeedField;
            }
            set {
                this.processorSpeedField = value;
            }
        }
        
        public MemorySizeDimension RAMSize {
            get {
                return this.rAMSizeField;
            }
            set {
                this.rAMSizeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ScreenResolution {
            get {
                return this.screenResolutionField;
            }
            set {
                this.screenResolutionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string SoftwareIncluded {
            get {
                return this.softwareIncludedField;
            }
            set {
                this.softwareIncludedField = value;
            }
        }
        
        public bool ColorScreen {
            get {
                return this.colorScreenField;
            }
            set {
                this.colorScreenField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ColorScreenSpecified {
            get {
                return this.colorScreenFieldSpecified;
            }
            set {
                this.colorScreenFieldSpecified = value;
            }
        }
        
        public LengthDimension ScreenSize {
            get {
                return this.screenSizeField;
            }
            set {
                this.screenSizeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("WirelessType")]
        public WirelessTypeValues[] WirelessType {
            get {
                return this.wirelessTypeField;
            }
            set {
                this.wirelessTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("HardDriveSize")]
        public MemorySizeDimension[] HardDriveSize {
            get {
                return this.hardDriveSizeField;
            }
            set {
                this.hardDriveSizeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("HardDriveInterface")]
        public HardDriveInterfaceTypeValues[] HardDriveInterface {
            get {
                return this.hardDriveInterfaceField;
            }
            set {
                this.hardDriveInterfaceField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("OperatingSystem", DataType="normalizedString")]
        public string[] OperatingSystem {
            get {
                return this.operatingSystemField;
            }
            set {
                this.operatingSystemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string HardwarePlatform {
            get {
                return this.hardwarePlatformField;
            }
            set {
                this.hardwarePlatformField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ComputerMemoryType")]
        public GraphicsRAMTypeValues[] ComputerMemoryType {
            get {
                return this.computerMemoryTypeField;
            }
            set {
                this.computerMemoryTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string ItemPackageQuantity {
            get {
                return this.itemPackageQuantityField;
            }
            set {
                this.itemPackageQuantityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string PurchasingFeeRefSKU {
            get {
                return this.purchasingFeeRefSKUField;
            }
            set {
                this.purchasingFeeRefSKUField = value;
            }
        }
        
        public ThreeDTechnologyValues ThreeDTechnology {
            get {
                return this.threeDTechnologyField;
            }
            set {
                this.threeDTechnologyField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ThreeDTechnologySpecified {
            get {
                return this.threeDTechnologyFieldSpecified;
            }
            set {
                this.threeDTechnologyFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string BiAmpable {
            get {
                return this.biAmpableField;
            }
            set {
                this.biAmpableField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string AntennaDescription {
            get {
                return this.antennaDescriptionField;
            }
            set {
                this.antennaDescriptionField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("AudioEncoding")]
        public AudioEncodingType[] AudioEncoding {
            get {
                return this.audioEncodingField;
            }
            set {
                this.audioEncodingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Language")]
        public LanguageStringType[] Language {
            get {
                return this.languageField;
            }
            set {
                this.languageField = value;
            }
        }
        
        public WeightDimension LoadCapacity {
            get {
                return this.loadCapacityField;
            }
            set {
                this.loadCapacityField = value;
            }
        }
        
        public LengthDimension BaseLength {
            get {
                return this.baseLengthField;
            }
            set {
                this.baseLengthField = value;
            }
        }
        
        public LengthDimension BaseWidth {
            get {
                return this.baseWidthField;
            }
            set {
                this.baseWidthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string BatteryChargeCycles {
            get {
                return this.batteryChargeCyclesField;
            }
            set {
                this.batteryChargeCyclesField = value;
            }
        }
        
        public BatteryCellTypeValues BatteryCellType {
            get {
                return this.batteryCellTypeField;
            }
            set {
                this.batteryCellTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BatteryCellTypeSpecified {
            get {
                return this.batteryCellTypeFieldSpecified;
            }
            set {
                this.batteryCellTypeFieldSpecified = value;
            }
        }
        
        public LengthDimension CableLength {
            get {
                return this.cableLengthField;
            }
            set {
                this.cableLengthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string CalibrationTechnology {
            get {
                return this.calibrationTechnologyField;
            }
            set {
                this.calibrationTechnologyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CameraDescription", DataType="normalizedString")]
        public string[] CameraDescription {
            get {
                return this.cameraDescriptionField;
            }
            set {
                this.cameraDescriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string CameraLens {
            get {
                return this.cameraLensField;
            }
            set {
                this.cameraLensField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ConnectorGender", DataType="normalizedString")]
        public string[] ConnectorGender {
            get {
                return this.connectorGenderField;
            }
            set {
                this.connectorGenderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ConnectorTypeUsedOnCable {
            get {
                return this.connectorTypeUsedOnCableField;
            }
            set {
                this.connectorTypeUsedOnCableField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ControlType {
            get {
                return this.controlTypeField;
            }
            set {
                this.controlTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ControllerType {
            get {
                return this.controllerTypeField;
            }
            set {
                this.controllerTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string CoolingType {
            get {
                return this.coolingTypeField;
            }
            set {
                this.coolingTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ScreenDimensions {
            get {
                return this.screenDimensionsField;
            }
            set {
                this.screenDimensionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Efficiency {
            get {
                return this.efficiencyField;
            }
            set {
                this.efficiencyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string NumberOfFans {
            get {
                return this.numberOfFansField;
            }
            set {
                this.numberOfFansField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string FinishType {
            get {
                return this.finishTypeField;
            }
            set {
                this.finishTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string FitType {
            get {
                return this.fitTypeField;
            }
            set {
                this.fitTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("FrontPanelInputs", DataType="normalizedString")]
        public string[] FrontPanelInputs {
            get {
                return this.frontPanelInputsField;
            }
            set {
                this.frontPanelInputsField = value;
            }
        }
        
        public LengthDimension HorizontalKeystoneCorrection {
            get {
                return this.horizontalKeystoneCorrectionField;
            }
            set {
                this.horizontalKeystoneCorrectionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("BuiltInMedia", DataType="normalizedString")]
        public string[] BuiltInMedia {
            get {
                return this.builtInMediaField;
            }
            set {
                this.builtInMediaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ImageSensor {
            get {
                return this.imageSensorField;
            }
            set {
                this.imageSensorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string IncludedFeatures {
            get {
                return this.includedFeaturesField;
            }
            set {
                this.includedFeaturesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Shape {
            get {
                return this.shapeField;
            }
            set {
                this.shapeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Lens {
            get {
                return this.lensField;
            }
            set {
                this.lensField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string LampWattage {
            get {
                return this.lampWattageField;
            }
            set {
                this.lampWattageField = value;
            }
        }
        
        public LengthDimension MaximumSupportedScreenSize {
            get {
                return this.maximumSupportedScreenSizeField;
            }
            set {
                this.maximumSupportedScreenSizeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ThrowRatio {
            get {
                return this.throwRatioField;
            }
            set {
                this.throwRatioField = value;
            }
        }
        
        public FrequencyDimension MaximumHorizontalRefreshRate {
            get {
                return this.maximumHorizontalRefreshRateField;
            }
            set {
                this.maximumHorizontalRefreshRateField = value;
            }
        }
        
        public EnergyRatingType SurgeProtectionRating {
            get {
                return this.surgeProtectionRatingField;
            }
            set {
                this.surgeProtectionRatingField = value;
            }
        }
        
        public LengthDimension MaximumThrowDistance {
            get {
                return this.maximumThrowDistanceField;
            }
            set {
                this.maximumThrowDistanceField = value;
            }
        }
        
        public FrequencyDimension MaximumVerticalRefreshRate {
            get {
                return this.maximumVerticalRefreshRateField;
            }
            set {
                this.maximumVerticalRefreshRateField = value;
            }
        }
        
        public WeightDimension MaxWeightRecommendation {
            get {
                return this.maxWeightRecommendationField;
            }
            set {
                this.maxWeightRecommendationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string MediaLayers {
            get {
                return this.mediaLayersField;
            }
            set {
                this.mediaLayersField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string MidRangeSpeakerMaterial {
            get {
                return this.midRangeSpeakerMaterialField;
            }
            set {
                this.midRangeSpeakerMaterialField = value;
            }
        }
        
        public LengthDimension MidRangeSpeakerDiameter {
            get {
                return this.midRangeSpeakerDiameterField;
            }
            set {
                this.midRangeSpeakerDiameterField = value;
            }
        }
        
        public LengthDimension MinFocalLength {
            get {
                return this.minFocalLengthField;
            }
            set {
                this.minFocalLengthField = value;
            }
        }
        
        public LengthDimension MinimumSupportedScreenSize {
            get {
                return this.minimumSupportedScreenSizeField;
            }
            set {
                this.minimumSupportedScreenSizeField = value;
            }
        }
        
        public FrequencyDimension MinimumHorizontalRefreshRate {
            get {
                return this.minimumHorizontalRefreshRateField;
            }
            set {
                this.minimumHorizontalRefreshRateField = value;
            }
        }
        
        public LengthDimension MinimumThrowDistance {
            get {
                return this.minimumThrowDistanceField;
            }
            set {
                this.minimumThrowDistanceField = value;
            }
        }
        
        public FrequencyDimension MinimumVerticalRefreshRate {
            get {
                return this.minimumVerticalRefreshRateField;
            }
            set {
                this.minimumVerticalRefreshRateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string MountingPattern {
            get {
                return this.mountingPatternField;
            }
            set {
                this.mountingPatternField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string MountingType {
            get {
                return this.mountingTypeField;
            }
            set {
                this.mountingTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string HeadphoneEarcupMotion {
            get {
                return this.headphoneEarcupMotionField;
            }
            set {
                this.headphoneEarcupMotionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string MountMotion {
            get {
                return this.mountMotionField;
            }
            set {
                this.mountMotionField = value;
            }
        }
        
        public decimal NoiseReductionLevel {
            get {
                return this.noiseReductionLevelField;
            }
            set {
                this.noiseReductionLevelField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NoiseReductionLevelSpecified {
            get {
                return this.noiseReductionLevelFieldSpecified;
            }
            set {
                this.noiseReductionLevelFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string NumberOfDrivers {
            get {
                return this.numberOfDriversField;
            }
            set {
                this.numberOfDriversField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string SignalPassthroughTechnology {
            get {
                return this.signalPassthroughTechnologyField;
            }
            set {
                this.signalPassthroughTechnologyField = value;
            }
        }
        
        public TimeIntegerDimension LampLife {
            get {
                return this.lampLifeField;
            }
            set {
                this.lampLifeField = value;
            }
        }
        
        public LengthDimension ImageDiagonalSize {
            get {
                return this.imageDiagonalSizeField;
            }
            set {
                this.imageDiagonalSizeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ParentalControlTechnology {
            get {
                return this.parentalControlTechnologyField;
            }
            set {
                this.parentalControlTechnologyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string MountBoltPattern {
            get {
                return this.mountBoltPatternField;
            }
            set {
                this.mountBoltPatternField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ProjectionMethod {
            get {
                return this.projectionMethodField;
            }
            set {
                this.projectionMethodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string PhotoSensorSize {
            get {
                return this.photoSensorSizeField;
            }
            set {
                this.photoSensorSizeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string PhotoSensorTechnology {
            get {
                return this.photoSensorTechnologyField;
            }
            set {
                this.photoSensorTechnologyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string AntennaLocation {
            get {
                return this.antennaLocationField;
            }
            set {
                this.antennaLocationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Resolution {
            get {
                return this.resolutionField;
            }
            set {
                this.resolutionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string SVideoInputType {
            get {
                return this.sVideoInputTypeField;
            }
            set {
                this.sVideoInputTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ScreenFinish {
            get {
                return this.screenFinishField;
            }
            set {
                this.screenFinishField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string VideoShielded {
            get {
                return this.videoShieldedField;
            }
            set {
                this.videoShieldedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string VideoUpconversionTechnologies {
            get {
                return this.videoUpconversionTechnologiesField;
            }
            set {
                this.videoUpconversionTechnologiesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string NumberOfSpeakers {
            get {
                return this.numberOfSpeakersField;
            }
            set {
                this.numberOfSpeakersField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string GrilleRemoveability {
            get {
                return this.grilleRemoveabilityField;
            }
            set {
                this.grilleRemoveabilityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string SpeakerGrilleMaterial {
            get {
                return this.speakerGrilleMaterialField;
            }
            set {
                this.speakerGrilleMaterialField = value;
            }
        }
        
        public WattageDimension MaximumWattage {
            get {
                return this.maximumWattageField;
            }
            set {
                this.maximumWattageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string SubscriptionTermName {
            get {
                return this.subscriptionTermNameField;
            }
            set {
                this.subscriptionTermNameField = value;
            }
        }
        
        public WattageDimension SubwooferWattage {
            get {
                return this.subwooferWattageField;
            }
            set {
                this.subwooferWattageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string SubwooferSpeakerMaterial {
            get {
                return this.subwooferSpeakerMaterialField;
            }
            set {
                this.subwooferSpeakerMaterialField = value;
            }
        }
        
        public LengthDimension SubwooferSpeakerDiameter {
            get {
                return this.subwooferSpeakerDiameterField;
            }
            set {
                this.subwooferSpeakerDiameterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string SubwooferPowerTechnology {
            get {
                return this.subwooferPowerTechnologyField;
            }
            set {
                this.subwooferPowerTechnologyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("InternetApplications", DataType="normalizedString")]
        public string[] InternetApplications {
            get {
                return this.internetApplicationsField;
            }
            set {
                this.internetApplicationsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string TotalCoaxialInputs {
            get {
                return this.totalCoaxialInputsField;
            }
            set {
                this.totalCoaxialInputsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string TotalComponentInPorts {
            get {
                return this.totalComponentInPortsField;
            }
            set {
                this.totalComponentInPortsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string TotalCompositePorts {
            get {
                return this.totalCompositePortsField;
            }
            set {
                this.totalCompositePortsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string TotalEthernetPorts {
            get {
                return this.totalEthernetPortsField;
            }
            set {
                this.totalEthernetPortsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string TotalHdmiPorts {
            get {
                return this.totalHdmiPortsField;
            }
            set {
                this.totalHdmiPortsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string TotalPowerOutlets {
            get {
                return this.totalPowerOutletsField;
            }
            set {
                this.totalPowerOutletsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string TotalPreampOutputs {
            get {
                return this.totalPreampOutputsField;
            }
            set {
                this.totalPreampOutputsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string TotalSVideoInPorts {
            get {
                return this.totalSVideoInPortsField;
            }
            set {
                this.totalSVideoInPortsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string TotalSubwooferOutputs {
            get {
                return this.totalSubwooferOutputsField;
            }
            set {
                this.totalSubwooferOutputsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string TotalVgaInPorts {
            get {
                return this.totalVgaInPortsField;
            }
            set {
                this.totalVgaInPortsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string TotalVideoOutPorts {
            get {
                return this.totalVideoOutPortsField;
            }
            set {
                this.totalVideoOutPortsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("TrafficFeatures", DataType="normalizedString")]
        public string[] TrafficFeatures {
            get {
                return this.trafficFeaturesField;
            }
            set {
                this.trafficFeaturesField = value;
            }
        }
        
        public VoltageDecimalDimension ScreenTrigger {
            get {
                return this.screenTriggerField;
            }
            set {
                this.screenTriggerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string TweeterSpeakerMaterial {
            get {
                return this.tweeterSpeakerMaterialField;
            }
            set {
                this.tweeterSpeakerMaterialField = value;
            }
        }
        
        public LengthDimension TweeterSpeakerDiameter {
            get {
                return this.tweeterSpeakerDiameterField;
            }
            set {
                this.tweeterSpeakerDiameterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string TweeterSpeakerTechnology {
            get {
                return this.tweeterSpeakerTechnologyField;
            }
            set {
                this.tweeterSpeakerTechnologyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string UniversalRemoteCode {
            get {
                return this.universalRemoteCodeField;
            }
            set {
                this.universalRemoteCodeField = value;
            }
        }
        
        public LengthDimension VerticalKeystoneCorrection {
            get {
                return this.verticalKeystoneCorrectionField;
            }
            set {
                this.verticalKeystoneCorrectionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string VideoEncoding {
            get {
                return this.videoEncodingField;
            }
            set {
                this.videoEncodingField = value;
            }
        }
        
        public PixelDimension VideoResolution {
            get {
                return this.videoResolutionField;
            }
            set {
                this.videoResolutionField = value;
            }
        }
        
        public LengthDimension WaterResistantDepth {
            get {
                return this.waterResistantDepthField;
            }
            set {
                this.waterResistantDepthField = value;
            }
        }
        
        public WaterResistantType WaterResistantLevel {
            get {
                return this.waterResistantLevelField;
            }
            set {
                this.waterResistantLevelField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WaterResistantLevelSpecified {
            get {
                return this.waterResistantLevelFieldSpecified;
            }
            set {
                this.waterResistantLevelFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("WirelessTechnology", DataType="normalizedString")]
        public string[] WirelessTechnology {
            get {
                return this.wirelessTechnologyField;
            }
            set {
                this.wirelessTechnologyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string WooferSpeakerMaterial {
            get {
                return this.wooferSpeakerMaterialField;
            }
            set {
                this.wooferSpeakerMaterialField = value;
            }
        }
        
        public LengthDimension WooferSpeakerDiameter {
            get {
                return this.wooferSpeakerDiameterField;
            }
            set {
                this.wooferSpeakerDiameterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ZoomRatio {
            get {
                return this.zoomRatioField;
            }
            set {
                this.zoomRatioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ZoomType {
            get {
                return this.zoomTypeField;
            }
            set {
                this.zoomTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string AmplifierType {
            get {
                return this.amplifierTypeField;
            }
            set {
                this.amplifierTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("AnalogRGBInput", DataType="normalizedString")]
        public string[] AnalogRGBInput {
            get {
                return this.analogRGBInputField;
            }
            set {
                this.analogRGBInputField = value;
            }
        }
        
        public BatteryPowerIntegerDimension BatteryPower {
            get {
                return this.batteryPowerField;
            }
            set {
                this.batteryPowerField = value;
            }
        }
        
        public BluRayRegionType BluRayRegion {
            get {
                return this.bluRayRegionField;
            }
            set {
                this.bluRayRegionField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BluRayRegionSpecified {
            get {
                return this.bluRayRegionFieldSpecified;
            }
            set {
                this.bluRayRegionFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string BoxContents {
            get {
                return this.boxContentsField;
            }
            set {
                this.boxContentsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string CameraFilmSpeed {
            get {
                return this.cameraFilmSpeedField;
            }
            set {
                this.cameraFilmSpeedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string CameraFlash {
            get {
                return this.cameraFlashField;
            }
            set {
                this.cameraFlashField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string CoatingDescription {
            get {
                return this.coatingDescriptionField;
            }
            set {
                this.coatingDescriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string CompatibleMountings {
            get {
                return this.compatibleMountingsField;
            }
            set {
                this.compatibleMountingsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Conductor {
            get {
                return this.conductorField;
            }
            set {
                this.conductorField = value;
            }
        }
        
        public ContinuousShootingDimension ContinuousShootingSpeed {
            get {
                return this.continuousShootingSpeedField;
            }
            set {
                this.continuousShootingSpeedField = value;
            }
        }
        
        public ZoomDimension DigitalZoom {
            get {
                return this.digitalZoomField;
            }
            set {
                this.digitalZoomField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string DVDRegion {
            get {
                return this.dVDRegionField;
            }
            set {
                this.dVDRegionField = value;
            }
        }
        
        public ResolutionDimension EffectiveStillResolution {
            get {
                return this.effectiveStillResolutionField;
            }
            set {
                this.effectiveStillResolutionField = value;
            }
        }
        
        public LengthDimension FixedFocalLength {
            get {
                return this.fixedFocalLengthField;
            }
            set {
                this.fixedFocalLengthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string FlashDedication {
            get {
                return this.flashDedicationField;
            }
            set {
                this.flashDedicationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string FlashModesDescription {
            get {
                return this.flashModesDescriptionField;
            }
            set {
                this.flashModesDescriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string FocusType {
            get {
                return this.focusTypeField;
            }
            set {
                this.focusTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string GuideNumber {
            get {
                return this.guideNumberField;
            }
            set {
                this.guideNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ImageStabilization {
            get {
                return this.imageStabilizationField;
            }
            set {
                this.imageStabilizationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string IsHotShoeIncluded {
            get {
                return this.isHotShoeIncludedField;
            }
            set {
                this.isHotShoeIncludedField = value;
            }
        }
        
        public ApertureDimension MaxAperture {
            get {
                return this.maxApertureField;
            }
            set {
                this.maxApertureField = value;
            }
        }
        
        public LengthDimension MaxFocalLength {
            get {
                return this.maxFocalLengthField;
            }
            set {
                this.maxFocalLengthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string MaxShutterSpeed {
            get {
                return this.maxShutterSpeedField;
            }
            set {
                this.maxShutterSpeedField = value;
            }
        }
        
        public WeightDimension MaxWeightCapacity {
            get {
                return this.maxWeightCapacityField;
            }
            set {
                this.maxWeightCapacityField = value;
            }
        }
        
        public ApertureDimension MinAperture {
            get {
                return this.minApertureField;
            }
            set {
                this.minApertureField = value;
            }
        }
        
        public decimal MinShutterSpeed {
            get {
                return this.minShutterSpeedField;
            }
            set {
                this.minShutterSpeedField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MinShutterSpeedSpecified {
            get {
                return this.minShutterSpeedFieldSpecified;
            }
            set {
                this.minShutterSpeedFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string NumberOfHandsets {
            get {
                return this.numberOfHandsetsField;
            }
            set {
                this.numberOfHandsetsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string NumberOfRadioBandsSupported {
            get {
                return this.numberOfRadioBandsSupportedField;
            }
            set {
                this.numberOfRadioBandsSupportedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string NumberOfRecordingLoops {
            get {
                return this.numberOfRecordingLoopsField;
            }
            set {
                this.numberOfRecordingLoopsField = value;
            }
        }
        
        public ZoomDimension OpticalZoom {
            get {
                return this.opticalZoomField;
            }
            set {
                this.opticalZoomField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string PhotoFilterBayonetSize {
            get {
                return this.photoFilterBayonetSizeField;
            }
            set {
                this.photoFilterBayonetSizeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string PhotoFilterDropInSize {
            get {
                return this.photoFilterDropInSizeField;
            }
            set {
                this.photoFilterDropInSizeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string PhotoFilterEffectSize {
            get {
                return this.photoFilterEffectSizeField;
            }
            set {
                this.photoFilterEffectSizeField = value;
            }
        }
        
        public LengthDimension PhotoFilterLensSize {
            get {
                return this.photoFilterLensSizeField;
            }
            set {
                this.photoFilterLensSizeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string PhotoFilterMountType {
            get {
                return this.photoFilterMountTypeField;
            }
            set {
                this.photoFilterMountTypeField = value;
            }
        }
        
        public LengthDimension PhotoFilterThreadSize {
            get {
                return this.photoFilterThreadSizeField;
            }
            set {
                this.photoFilterThreadSizeField = value;
            }
        }
        
        public PowerDimension PowerConsumption {
            get {
                return this.powerConsumptionField;
            }
            set {
                this.powerConsumptionField = value;
            }
        }
        
        public PowerPlugType PowerPlugType {
            get {
                return this.powerPlugTypeField;
            }
            set {
                this.powerPlugTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PowerPlugTypeSpecified {
            get {
                return this.powerPlugTypeFieldSpecified;
            }
            set {
                this.powerPlugTypeFieldSpecified = value;
            }
        }
        
        public FrequencyDimension RefreshRate {
            get {
                return this.refreshRateField;
            }
            set {
                this.refreshRateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string RemoteControlDescription {
            get {
                return this.remoteControlDescriptionField;
            }
            set {
                this.remoteControlDescriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string RemovableMemory {
            get {
                return this.removableMemoryField;
            }
            set {
                this.removableMemoryField = value;
            }
        }
        
        public PowerDimension SpeakerMaximumInputPower {
            get {
                return this.speakerMaximumInputPowerField;
            }
            set {
                this.speakerMaximumInputPowerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string TotalDVIPorts {
            get {
                return this.totalDVIPortsField;
            }
            set {
                this.totalDVIPortsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string TotalFirewirePorts {
            get {
                return this.totalFirewirePortsField;
            }
            set {
                this.totalFirewirePortsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string TotalMicrophonePorts {
            get {
                return this.totalMicrophonePortsField;
            }
            set {
                this.totalMicrophonePortsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string TotalSVideoOutPorts {
            get {
                return this.totalSVideoOutPortsField;
            }
            set {
                this.totalSVideoOutPortsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string TotalUSBPorts {
            get {
                return this.totalUSBPortsField;
            }
            set {
                this.totalUSBPortsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string TweeterConeMaterialType {
            get {
                return this.tweeterConeMaterialTypeField;
            }
            set {
                this.tweeterConeMaterialTypeField = value;
            }
        }
        
        public LengthDimension TweeterDriverDiameter {
            get {
                return this.tweeterDriverDiameterField;
            }
            set {
                this.tweeterDriverDiameterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ViewFinderType {
            get {
                return this.viewFinderTypeField;
            }
            set {
                this.viewFinderTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string WaypointsType {
            get {
                return this.waypointsTypeField;
            }
            set {
                this.waypointsTypeField = value;
            }
        }
    }
}
