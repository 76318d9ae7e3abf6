namespace MarketPlace.Amazon {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class DigitalCamera {
        
        private PixelDimension megapixelsField;
        
        private ZoomDimension opticalZoomField;
        
        private ZoomDimension digitalZoomField;
        
        private MemorySizeDimension internalMemorySizeField;
        
        private MemorySizeDimension externalMemorySizeField;
        
        private DigitalCameraCameraType cameraTypeField;
        
        private bool cameraTypeFieldSpecified;
        
        private DigitalCameraFocusType focusTypeField;
        
        private bool focusTypeFieldSpecified;
        
        private DigitalCameraSensorType sensorTypeField;
        
        private bool sensorTypeFieldSpecified;
        
        private LengthDimension lCDScreenSizeField;
        
        private bool lCDSwivelField;
        
        private bool lCDSwivelFieldSpecified;
        
        private string[] viewfinderField;
        
        private ApertureDimension minApertureField;
        
        private ApertureDimension maxApertureField;
        
        private bool imageStabilizationField;
        
        private bool imageStabilizationFieldSpecified;
        
        private bool infraredCapabilityField;
        
        private bool infraredCapabilityFieldSpecified;
        
        private bool firewireOutputField;
        
        private bool firewireOutputFieldSpecified;
        
        private bool sVideoOutputField;
        
        private bool sVideoOutputFieldSpecified;
        
        private DigitalCameraUSBOutput[] uSBOutputField;
        
        private bool aVOutputField;
        
        private bool aVOutputFieldSpecified;
        
        private bool digitalStillCapabilityField;
        
        private bool digitalStillCapabilityFieldSpecified;
        
        private string digitalStillResolutionField;
        
        private ExternalMemoryTypeValues externalMemoryTypeField;
        
        private bool externalMemoryTypeFieldSpecified;
        
        private bool externalMemoryIncludedField;
        
        private bool externalMemoryIncludedFieldSpecified;
        
        private object[] featuresField;
        
        private bool uSBStreamingField;
        
        private bool uSBStreamingFieldSpecified;
        
        private bool headphoneJackField;
        
        private bool headphoneJackFieldSpecified;
        
        private bool flyingEraseHeadsField;
        
        private bool flyingEraseHeadsFieldSpecified;
        
        private bool autolightField;
        
        private bool autolightFieldSpecified;
        
        private bool hotShoeField;
        
        private bool hotShoeFieldSpecified;
        
        private LengthDimension lensThreadField;
        
        private ComputerPlatform[] computerPlatformField;
        
        private string softwareIncludedField;

        private string batteryTypeField;

        private bool rechargeableBatteryIncludedField;

        private bool rechargeableBatteryIncludedFieldSpecified;

        private bool aCAdapterIncludedField;

        private bool aCAdapterIncludedFieldSpecified;

        private bool remoteIncludedField;

        private bool remoteIncludedFieldSpecified;

        private DigitalCameraConnectivity connectivityField;

        private bool connectivityFieldSpecified;

        private DigitalCameraInternalMemoryType internalMemoryTypeField;

        private bool internalMemoryTypeFieldSpecified;

        private PixelDimension maxImageResolutionField;

        private DigitalCameraUncompressedMode uncompressedModeField;

        private bool uncompressedModeFieldSpecified;

        private ThreeDTechnologyTypeValues threeDTechnologyField;

        private bool threeDTechnologyFieldSpecified;

        private string analogRBGInputField;

        private AudioTypeValues audioField;

        private bool audioFieldSpecified;

        private string[] durabilityField;

        private string[] exposureControlField;

        private LengthDimension fixedFocalLengthField;

        private string[] flashModesField;

        private string focusFeaturesField;

        private string geotaggingOrGPSFunctionalityField;

        private ImageFormatTypeValues[] imageFormatField;

        private string iSOEquivalencyField;

        private string iSORangeField;

        private string lensTypeField;

        private LengthDimension macroFocusField;

        private decimal minShutterSpeedField;

        private bool minShutterSpeedFieldSpecified;

        private decimal maxShutterSpeedField;

        private bool maxShutterSpeedFieldSpecified;

        private bool manualExposureModeField;

        private bool manualExposureModeFieldSpecified;

        private LengthDimension maximumFocalLengthField;

        private string meteringMethodsField;

        private LengthDimension minimumFocalLengthField;

        private bool movieModeField;

        private bool movieModeFieldSpecified;

        private TimeDimension maxMovieLengthField;

        private bool audioRecordingField;

        private bool audioRecordingFieldSpecified;

        private ContinuousShootingDimension continuousShootingField;

        private decimal noiseReductionLevelField;

        private bool noiseReductionLevelFieldSpecified;

        private string remoteField;

        private TimeDimension selfTimerField;

        private string sizeField;

        private string totalFirewirePortsField;

        private string totalNumberOfHDMIPortsField;

        private string totalUSB10PortsField;

        private string totalUSB11PortsField;

        private string totalUSB20PortsField;

        private string totalUSB30PortsField;

        private string totalUSBPortsField;

        private TouchscreenTypeValues touchscreenField;

        private bool touchscreenFieldSpecified;

        private string[] useModesField;

        private string videoResolutionField;

        private LengthDimension waterResistanceDepthField;

        private WaterResistantType waterResistanceLevelField;

        private bool waterResistanceLevelFieldSpecified;

        private string[] wirelessTechnologyField;

        private WeightDimension weightLimitField;

        private string digitalCameraImageStabilizationField;

        private LengthDimension displaySizeField;

        private MemorySizeDimension ramMemoryMaximumSizeField;

        private string zoomRatioField;

        private string photographicResolutionField;

        private string mediaStorageField;

        private string mediaFormatField;

        private string internationalProtectionRatingField;

        private string includedFeaturesField;

        private string viewfinderMagnificationField;

        private bool hasViewfinderField;

        private bool hasViewfinderFieldSpecified;

        /// <remarks/>
        public PixelDimension Megapixels {
            get {
                return this.megapixelsField;
            }
            set {
                this.megapixelsField = value;
            }
        }
        
        /// <remarks/>
        public ZoomDimension OpticalZoom {
            get {
                return this.opticalZoomField;
            }
            set {
                this.opticalZoomField = value;
            }
        }
        
        /// <remarks/>
        public ZoomDimension DigitalZoom {
            get {
                return this.digitalZoomField;
            }
            set {
                this.digitalZoomField = value;
            }
        }
        
        /// <remarks/>
        public MemorySizeDimension InternalMemorySize {
            get {
                return this.internalMemorySizeField;
            }
            set {
                this.internalMemorySizeField = value;
            }
        }
        
        /// <remarks/>
        public MemorySizeDimension ExternalMemorySize {
            get {
                return this.externalMemorySizeField;
            }
            set {
                this.externalMemorySizeField = value;
            }
        }
        
        /// <remarks/>
        public DigitalCameraCameraType CameraType {
            get {
                return this.cameraTypeField;
            }
            set {
                this.cameraTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CameraTypeSpecified {
            get {
                return this.cameraTypeFieldSpecified;
            }
            set {
                this.cameraTypeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public DigitalCameraFocusType FocusType {
            get {
                return this.focusTypeField;
            }
            set {
                this.focusTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FocusTypeSpecified {
            get {
                return this.focusTypeFieldSpecified;
            }
            set {
                this.focusTypeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public DigitalCameraSensorType SensorType {
            get {
                return this.sensorTypeField;
            }
            set {
                this.sensorTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SensorTypeSpecified {
            get {
                return this.sensorTypeFieldSpecified;
            }
            set {
                this.sensorTypeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension LCDScreenSize {
            get {
                return this.lCDScreenSizeField;
            }
            set {
                this.lCDScreenSizeField = value;
            }
        }
        
        /// <remarks/>
        public bool LCDSwivel {
            get {
                return this.lCDSwivelField;
            }
            set {
                this.lCDSwivelField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LCDSwivelSpecified {
            get {
                return this.lCDSwivelFieldSpecified;
            }
            set {
                this.lCDSwivelFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Viewfinder", DataType="normalizedString")]
        public string[] Viewfinder {
            get {
                return this.viewfinderField;
            }
            set {
                this.viewfinderField = value;
            }
        }
        
        /// <remarks/>
        public ApertureDimension MinAperture {
            get {
                return this.minApertureField;
            }
            set {
                this.minApertureField = value;
            }
        }
        
        /// <remarks/>
        public ApertureDimension MaxAperture {
            get {
                return this.maxApertureField;
            }
            set {
                this.maxApertureField = value;
            }
        }
        
        /// <remarks/>
        public bool ImageStabilization {
            get {
                return this.imageStabilizationField;
            }
            set {
                this.imageStabilizationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ImageStabilizationSpecified {
            get {
                return this.imageStabilizationFieldSpecified;
            }
            set {
                this.imageStabilizationFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool InfraredCapability {
            get {
                return this.infraredCapabilityField;
            }
            set {
                this.infraredCapabilityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InfraredCapabilitySpecified {
            get {
                return this.infraredCapabilityFieldSpecified;
            }
            set {
                this.infraredCapabilityFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool FirewireOutput {
            get {
                return this.firewireOutputField;
            }
            set {
                this.firewireOutputField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FirewireOutputSpecified {
            get {
                return this.firewireOutputFieldSpecified;
            }
            set {
                this.firewireOutputFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("S-VideoOutput")]
        public bool SVideoOutput {
            get {
                return this.sVideoOutputField;
            }
            set {
                this.sVideoOutputField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SVideoOutputSpecified {
            get {
                return this.sVideoOutputFieldSpecified;
            }
            set {
                this.sVideoOutputFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("USBOutput")]
        public DigitalCameraUSBOutput[] USBOutput {
            get {
                return this.uSBOutputField;
            }
            set {
                this.uSBOutputField = value;
            }
        }
        
        /// <remarks/>
        public bool AVOutput {
            get {
                return this.aVOutputField;
            }
            set {
                this.aVOutputField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AVOutputSpecified {
            get {
                return this.aVOutputFieldSpecified;
            }
            set {
                this.aVOutputFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool DigitalStillCapability {
            get {
                return this.digitalStillCapabilityField;
            }
            set {
                this.digitalStillCapabilityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DigitalStillCapabilitySpecified {
            get {
                return this.digitalStillCapabilityFieldSpecified;
            }
            set {
                this.digitalStillCapabilityFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string DigitalStillResolution {
            get {
                return this.digitalStillResolutionField;
            }
            set {
                this.digitalStillResolutionField = value;
            }
        }
        
        /// <remarks/>
        public ExternalMemoryTypeValues ExternalMemoryType {
            get {
                return this.externalMemoryTypeField;
            }
            set {
                this.externalMemoryTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExternalMemoryTypeSpecified {
            get {
                return this.externalMemoryTypeFieldSpecified;
            }
            set {
                this.externalMemoryTypeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool ExternalMemoryIncluded {
            get {
                return this.externalMemoryIncludedField;
            }
            set {
                this.externalMemoryIncludedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExternalMemoryIncludedSpecified {
            get {
                return this.externalMemoryIncludedFieldSpecified;
            }
            set {
                this.externalMemoryIncludedFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Features")]
        public object[] Features {
            get {
                return this.featuresField;
            }
            set {
                this.featuresField = value;
            }
        }
        
        /// <remarks/>
        public bool USBStreaming {
            get {
                return this.uSBStreamingField;
            }
            set {
                this.uSBStreamingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool USBStreamingSpecified {
            get {
                return this.uSBStreamingFieldSpecified;
            }
            set {
                this.uSBStreamingFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool HeadphoneJack {
            get {
                return this.headphoneJackField;
            }
            set {
                this.headphoneJackField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HeadphoneJackSpecified {
            get {
                return this.headphoneJackFieldSpecified;
            }
            set {
                this.headphoneJackFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool FlyingEraseHeads {
            get {
                return this.flyingEraseHeadsField;
            }
            set {
                this.flyingEraseHeadsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FlyingEraseHeadsSpecified {
            get {
                return this.flyingEraseHeadsFieldSpecified;
            }
            set {
                this.flyingEraseHeadsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool Autolight {
            get {
                return this.autolightField;
            }
            set {
                this.autolightField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AutolightSpecified {
            get {
                return this.autolightFieldSpecified;
            }
            set {
                this.autolightFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool HotShoe {
            get {
                return this.hotShoeField;
            }
            set {
                this.hotShoeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HotShoeSpecified {
            get {
                return this.hotShoeFieldSpecified;
            }
            set {
                this.hotShoeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension LensThread {
            get {
                return this.lensThreadField;
            }
            set {
                this.lensThreadField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ComputerPlatform")]
        public ComputerPlatform[] ComputerPlatform {
            get {
                return this.computerPlatformField;
            }
            set {
                this.computerPlatformField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string SoftwareIncluded {
            get {
                return this.softwareIncludedField;
            }
            set {
                this.softwareIncludedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string BatteryType {
            get {
                return this.batteryTypeField;
            }
            set {
                this.batteryTypeField = value;
            }
        }
        
        /// <remarks/>
        public bool RechargeableBatteryIncluded {
            get {
                return this.rechargeableBatteryIncludedField;
            }
            set {
                this.rechargeableBatteryIncludedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RechargeableBatteryIncludedSpecified {
            get {
                return this.rechargeableBatteryIncludedFieldSpecified;
            }
            set {
                this.rechargeableBatteryIncludedFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool ACAdapterIncluded {
            get {
                return this.aCAdapterIncludedField;
            }
            set {
                this.aCAdapterIncludedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ACAdapterIncludedSpecified {
            get {
                return this.aCAdapterIncludedFieldSpecified;
            }
            set {
                this.aCAdapterIncludedFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool RemoteIncluded {
            get {
                return this.remoteIncludedField;
            }
            set {
                this.remoteIncludedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RemoteIncludedSpecified {
            get {
                return this.remoteIncludedFieldSpecified;
            }
            set {
                this.remoteIncludedFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public DigitalCameraConnectivity Connectivity {
            get {
                return this.connectivityField;
            }
            set {
                this.connectivityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConnectivitySpecified {
            get {
                return this.connectivityFieldSpecified;
            }
            set {
                this.connectivityFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public DigitalCameraInternalMemoryType InternalMemoryType {
            get {
                return this.internalMemoryTypeField;
            }
            set {
                this.internalMemoryTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InternalMemoryTypeSpecified {
            get {
                return this.internalMemoryTypeFieldSpecified;
            }
            set {
                this.internalMemoryTypeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public PixelDimension MaxImageResolution {
            get {
                return this.maxImageResolutionField;
            }
            set {
                this.maxImageResolutionField = value;
            }
        }
        
        /// <remarks/>
        public DigitalCameraUncompressedMode UncompressedMode {
            get {
                return this.uncompressedModeField;
            }
            set {
                this.uncompressedModeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UncompressedModeSpecified {
            get {
                return this.uncompressedModeFieldSpecified;
            }
            set {
                this.uncompressedModeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public ThreeDTechnologyTypeValues ThreeDTechnology {
            get {
                return this.threeDTechnologyField;
            }
            set {
                this.threeDTechnologyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ThreeDTechnologySpecified {
            get {
                return this.threeDTechnologyFieldSpecified;
            }
            set {
                this.threeDTechnologyFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string AnalogRBGInput {
            get {
                return this.analogRBGInputField;
            }
            set {
                this.analogRBGInputField = value;
            }
        }
        
        /// <remarks/>
        public AudioTypeValues Audio {
            get {
                return this.audioField;
            }
            set {
                this.audioField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AudioSpecified {
            get {
                return this.audioFieldSpecified;
            }
            set {
                this.audioFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Durability", DataType="normalizedString")]
        public string[] Durability {
            get {
                return this.durabilityField;
            }
            set {
                this.durabilityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ExposureControl", DataType="normalizedString")]
        public string[] ExposureControl {
            get {
                return this.exposureControlField;
            }
            set {
                this.exposureControlField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension FixedFocalLength {
            get {
                return this.fixedFocalLengthField;
            }
            set {
                this.fixedFocalLengthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FlashModes", DataType="normalizedString")]
        public string[] FlashModes {
            get {
                return this.flashModesField;
            }
            set {
                this.flashModesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string FocusFeatures {
            get {
                return this.focusFeaturesField;
            }
            set {
                this.focusFeaturesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string GeotaggingOrGPSFunctionality {
            get {
                return this.geotaggingOrGPSFunctionalityField;
            }
            set {
                this.geotaggingOrGPSFunctionalityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ImageFormat")]
        public ImageFormatTypeValues[] ImageFormat {
            get {
                return this.imageFormatField;
            }
            set {
                this.imageFormatField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string ISOEquivalency {
            get {
                return this.iSOEquivalencyField;
            }
            set {
                this.iSOEquivalencyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ISORange {
            get {
                return this.iSORangeField;
            }
            set {
                this.iSORangeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string LensType {
            get {
                return this.lensTypeField;
            }
            set {
                this.lensTypeField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension MacroFocus {
            get {
                return this.macroFocusField;
            }
            set {
                this.macroFocusField = value;
            }
        }

        /// <remarks/>
        public decimal MinShutterSpeed {
            get {
                return this.minShutterSpeedField;
            }
            set {
                this.minShutterSpeedField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MinShutterSpeedSpecified {
            get {
                return this.minShutterSpeedFieldSpecified;
            }
            set {
                this.minShutterSpeedFieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal MaxShutterSpeed {
            get {
                return this.maxShutterSpeedField;
            }
            set {
                this.maxShutterSpeedField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxShutterSpeedSpecified {
            get {
                return this.maxShutterSpeedFieldSpecified;
            }
            set {
                this.maxShutterSpeedFieldSpecified = value;
            }
        }

        /// <remarks/>
        public bool ManualExposureMode {
            get {
                return this.manualExposureModeField;
            }
            set {
                this.manualExposureModeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ManualExposureModeSpecified {
            get {
                return this.manualExposureModeFieldSpecified;
            }
            set {
                this.manualExposureModeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension MaximumFocalLength {
            get {
                return this.maximumFocalLengthField;
            }
            set {
                this.maximumFocalLengthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string MeteringMethods {
            get {
                return this.meteringMethodsField;
            }
            set {
                this.meteringMethodsField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension MinimumFocalLength {
            get {
                return this.minimumFocalLengthField;
            }
            set {
                this.minimumFocalLengthField = value;
            }
        }
        
        /// <remarks/>
        public bool MovieMode {
            get {
                return this.movieModeField;
            }
            set {
                this.movieModeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MovieModeSpecified {
            get {
                return this.movieModeFieldSpecified;
            }
            set {
                this.movieModeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public TimeDimension MaxMovieLength {
            get {
                return this.maxMovieLengthField;
            }
            set {
                this.maxMovieLengthField = value;
            }
        }
        
        /// <remarks/>
        public bool AudioRecording {
            get {
                return this.audioRecordingField;
            }
            set {
                this.audioRecordingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AudioRecordingSpecified {
            get {
                return this.audioRecordingFieldSpecified;
            }
            set {
                this.audioRecordingFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public ContinuousShootingDimension ContinuousShooting {
            get {
                return this.continuousShootingField;
            }
            set {
                this.continuousShootingField = value;
            }
        }
        
        /// <remarks/>
        public decimal NoiseReductionLevel {
            get {
                return this.noiseReductionLevelField;
            }
            set {
                this.noiseReductionLevelField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NoiseReductionLevelSpecified {
            get {
                return this.noiseReductionLevelFieldSpecified;
            }
            set {
                this.noiseReductionLevelFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Remote {
            get {
                return this.remoteField;
            }
            set {
                this.remoteField = value;
            }
        }
        
        /// <remarks/>
        public TimeDimension SelfTimer {
            get {
                return this.selfTimerField;
            }
            set {
                this.selfTimerField = value;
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
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string TotalFirewirePorts {
            get {
                return this.totalFirewirePortsField;
            }
            set {
                this.totalFirewirePortsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string TotalNumberOfHDMIPorts {
            get {
                return this.totalNumberOfHDMIPortsField;
            }
            set {
                this.totalNumberOfHDMIPortsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TotalUSB1.0Ports", DataType="positiveInteger")]
        public string TotalUSB10Ports {
            get {
                return this.totalUSB10PortsField;
            }
            set {
                this.totalUSB10PortsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TotalUSB1.1Ports", DataType="positiveInteger")]
        public string TotalUSB11Ports {
            get {
                return this.totalUSB11PortsField;
            }
            set {
                this.totalUSB11PortsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TotalUSB2.0Ports", DataType="positiveInteger")]
        public string TotalUSB20Ports {
            get {
                return this.totalUSB20PortsField;
            }
            set {
                this.totalUSB20PortsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TotalUSB3.0Ports", DataType="positiveInteger")]
        public string TotalUSB30Ports {
            get {
                return this.totalUSB30PortsField;
            }
            set {
                this.totalUSB30PortsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string TotalUSBPorts {
            get {
                return this.totalUSBPortsField;
            }
            set {
                this.totalUSBPortsField = value;
            }
        }
        
        /// <remarks/>
        public TouchscreenTypeValues Touchscreen {
            get {
                return this.touchscreenField;
            }
            set {
                this.touchscreenField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TouchscreenSpecified {
            get {
                return this.touchscreenFieldSpecified;
            }
            set {
                this.touchscreenFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("UseModes", DataType="normalizedString")]
        public string[] UseModes {
            get {
                return this.useModesField;
            }
            set {
                this.useModesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string VideoResolution {
            get {
                return this.videoResolutionField;
            }
            set {
                this.videoResolutionField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension WaterResistanceDepth {
            get {
                return this.waterResistanceDepthField;
            }
            set {
                this.waterResistanceDepthField = value;
            }
        }
        
        /// <remarks/>
        public WaterResistantType WaterResistanceLevel {
            get {
                return this.waterResistanceLevelField;
            }
            set {
                this.waterResistanceLevelField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WaterResistanceLevelSpecified {
            get {
                return this.waterResistanceLevelFieldSpecified;
            }
            set {
                this.waterResistanceLevelFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("WirelessTechnology", DataType="normalizedString")]
        public string[] WirelessTechnology {
            get {
                return this.wirelessTechnologyField;
            }
            set {
                this.wirelessTechnologyField = value;
            }
        }
        
        /// <remarks/>
        public WeightDimension WeightLimit {
            get {
                return this.weightLimitField;
            }
            set {
                this.weightLimitField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string DigitalCameraImageStabilization {
            get {
                return this.digitalCameraImageStabilizationField;
            }
            set {
                this.digitalCameraImageStabilizationField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension DisplaySize {
            get {
                return this.displaySizeField;
            }
            set {
                this.displaySizeField = value;
            }
        }
        
        /// <remarks/>
        public MemorySizeDimension RamMemoryMaximumSize {
            get {
                return this.ramMemoryMaximumSizeField;
            }
            set {
                this.ramMemoryMaximumSizeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ZoomRatio {
            get {
                return this.zoomRatioField;
            }
            set {
                this.zoomRatioField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string PhotographicResolution {
            get {
                return this.photographicResolutionField;
            }
            set {
                this.photographicResolutionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string MediaStorage {
            get {
                return this.mediaStorageField;
            }
            set {
                this.mediaStorageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string MediaFormat {
            get {
                return this.mediaFormatField;
            }
            set {
                this.mediaFormatField = value;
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
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string IncludedFeatures {
            get {
                return this.includedFeaturesField;
            }
            set {
                this.includedFeaturesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ViewfinderMagnification {
            get {
                return this.viewfinderMagnificationField;
            }
            set {
                this.viewfinderMagnificationField = value;
            }
        }

        /// <remarks/>
        public bool HasViewfinder {
            get {
                return this.hasViewfinderField;
            }
            set {
                this.hasViewfinderField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HasViewfinderSpecified {
            get {
                return this.hasViewfinderFieldSpecified;
            }
            set {
                this.hasViewfinderFieldSpecified = value;
            }
        }
    }
}
