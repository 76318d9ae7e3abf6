namespace MarketPlace.Amazon {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class CEDigitalCamera {
        
        private string[] analogRGBInputField;
        
        private BatteryCellTypeValues batteryCellTypeField;
        
        private bool batteryCellTypeFieldSpecified;
        
        private string batteryChargeCyclesField;
        
        private BatteryPowerIntegerDimension batteryPowerField;
        
        private string boxContentsField;
        
        private LengthDimension cableLengthField;
        
        private string cameraFlashField;
        
        private string cameraLensField;
        
        private string compatibleMountingsField;
        
        private ContinuousShootingDimension continuousShootingSpeedField;
        
        private ZoomDimension digitalZoomField;
        
        private ResolutionDimension effectiveStillResolutionField;
        
        private string finishTypeField;
        
        private LengthDimension fixedFocalLengthField;
        
        private string flashModesDescriptionField;
        
        private string focusTypeField;
        
        private string guideNumberField;
        
        private string imageStabilizationField;
        
        private string isHotShoeIncludedField;
        
        private string lensField;
        
        private ApertureDimension maxApertureField;
        
        private LengthDimension maxFocalLengthField;
        
        private string maxShutterSpeedField;
        
        private string memorySlotsAvailableField;
        
        private ApertureDimension minApertureField;
        
        private LengthDimension minFocalLengthField;
        
        private decimal minShutterSpeedField;
        
        private bool minShutterSpeedFieldSpecified;
        
        private ZoomDimension opticalZoomField;
        
        private LengthDimension photoFilterLensSizeField;
        
        private string photoSensorSizeField;
        
        private string photoSensorTechnologyField;
        
        private string powerSourceField;
        
        private string remoteControlDescriptionField;
        
        private string removableMemoryField;
        
        private LengthDimension screenSizeField;
        
        private string softwareIncludedField;
        
        private ThreeDTechnologyValues threeDTechnologyField;
        
        private bool threeDTechnologyFieldSpecified;
        
        private string totalFirewirePortsField;
        
        private string totalHdmiPortsField;
        
        private string totalSVideoOutPortsField;
        
        private string totalUSBPortsField;
        
        private string videoEncodingField;
        
        private PixelDimension videoResolutionField;
        
        private string viewFinderTypeField;
        
        private WaterResistantType waterResistantLevelField;
        
        private bool waterResistantLevelFieldSpecified;
        
        private string[] wirelessTechnologyField;
        
        private PowerPlugType powerPlugTypeField;
        
        private bool powerPlugTypeFieldSpecified;
        
        private string efficiencyField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AnalogRGBInput", DataType="normalizedString")]
        public string[] AnalogRGBInput {
            get {
                return this.analogRGBInputField;
            }
            set {
                this.analogRGBInputField = value;
            }
        }
        
        /// <remarks/>
        public BatteryCellTypeValues BatteryCellType {
            get {
                return this.batteryCellTypeField;
            }
            set {
                this.batteryCellTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BatteryCellTypeSpecified {
            get {
                return this.batteryCellTypeFieldSpecified;
            }
            set {
                this.batteryCellTypeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string BatteryChargeCycles {
            get {
                return this.batteryChargeCyclesField;
            }
            set {
                this.batteryChargeCyclesField = value;
            }
        }
        
        /// <remarks/>
        public BatteryPowerIntegerDimension BatteryPower {
            get {
                return this.batteryPowerField;
            }
            set {
                this.batteryPowerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string BoxContents {
            get {
                return this.boxContentsField;
            }
            set {
                this.boxContentsField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension CableLength {
            get {
                return this.cableLengthField;
            }
            set {
                this.cableLengthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string CameraFlash {
            get {
                return this.cameraFlashField;
            }
            set {
                this.cameraFlashField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string CameraLens {
            get {
                return this.cameraLensField;
            }
            set {
                this.cameraLensField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string CompatibleMountings {
            get {
                return this.compatibleMountingsField;
            }
            set {
                this.compatibleMountingsField = value;
            }
        }
        
        /// <remarks/>
        public ContinuousShootingDimension ContinuousShootingSpeed {
            get {
                return this.continuousShootingSpeedField;
            }
            set {
                this.continuousShootingSpeedField = value;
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
        public ResolutionDimension EffectiveStillResolution {
            get {
                return this.effectiveStillResolutionField;
            }
            set {
                this.effectiveStillResolutionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string FinishType {
            get {
                return this.finishTypeField;
            }
            set {
                this.finishTypeField = value;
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
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string FlashModesDescription {
            get {
                return this.flashModesDescriptionField;
            }
            set {
                this.flashModesDescriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string FocusType {
            get {
                return this.focusTypeField;
            }
            set {
                this.focusTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string GuideNumber {
            get {
                return this.guideNumberField;
            }
            set {
                this.guideNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ImageStabilization {
            get {
                return this.imageStabilizationField;
            }
            set {
                this.imageStabilizationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string IsHotShoeIncluded {
            get {
                return this.isHotShoeIncludedField;
            }
            set {
                this.isHotShoeIncludedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Lens {
            get {
                return this.lensField;
            }
            set {
                this.lensField = value;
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
        public LengthDimension MaxFocalLength {
            get {
                return this.maxFocalLengthField;
            }
            set {
                this.maxFocalLengthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string MaxShutterSpeed {
            get {
                return this.maxShutterSpeedField;
            }
            set {
                this.maxShutterSpeedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string MemorySlotsAvailable {
            get {
                return this.memorySlotsAvailableField;
            }
            set {
                this.memorySlotsAvailableField = value;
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
        public LengthDimension MinFocalLength {
            get {
                return this.minFocalLengthField;
            }
            set {
                this.minFocalLengthField = value;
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
        public ZoomDimension OpticalZoom {
            get {
                return this.opticalZoomField;
            }
            set {
                this.opticalZoomField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension PhotoFilterLensSize {
            get {
                return this.photoFilterLensSizeField;
            }
            set {
                this.photoFilterLensSizeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string PhotoSensorSize {
            get {
                return this.photoSensorSizeField;
            }
            set {
                this.photoSensorSizeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string PhotoSensorTechnology {
            get {
                return this.photoSensorTechnologyField;
            }
            set {
                this.photoSensorTechnologyField = value;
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
        public string RemoteControlDescription {
            get {
                return this.remoteControlDescriptionField;
            }
            set {
                this.remoteControlDescriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string RemovableMemory {
            get {
                return this.removableMemoryField;
            }
            set {
                this.removableMemoryField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension ScreenSize {
            get {
                return this.screenSizeField;
            }
            set {
                this.screenSizeField = value;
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
        public ThreeDTechnologyValues ThreeDTechnology {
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
        public string TotalHdmiPorts {
            get {
                return this.totalHdmiPortsField;
            }
            set {
                this.totalHdmiPortsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string TotalSVideoOutPorts {
            get {
                return this.totalSVideoOutPortsField;
            }
            set {
                this.totalSVideoOutPortsField = value;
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
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string VideoEncoding {
            get {
                return this.videoEncodingField;
            }
            set {
                this.videoEncodingField = value;
            }
        }
        
        /// <remarks/>
        public PixelDimension VideoResolution {
            get {
                return this.videoResolutionField;
            }
            set {
                this.videoResolutionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ViewFinderType {
            get {
                return this.viewFinderTypeField;
            }
            set {
                this.viewFinderTypeField = value;
            }
        }
        
        /// <remarks/>
        public WaterResistantType WaterResistantLevel {
            get {
                return this.waterResistantLevelField;
            }
            set {
                this.waterResistantLevelField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WaterResistantLevelSpecified {
            get {
                return this.waterResistantLevelFieldSpecified;
            }
            set {
                this.waterResistantLevelFieldSpecified = value;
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
    }
}
