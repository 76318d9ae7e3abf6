using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace MarketPlace.Amazon
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true)]
    [XmlRoot(Namespace = "", IsNullable = false)]
    public class Camcorder
    {
        private CamcorderAnalogFormats analogFormatsField;
        private bool analogFormatsFieldSpecified;
        private CamcorderDigitalFormats digitalFormatsField;
        private bool digitalFormatsFieldSpecified;
        private CamcorderSensorType sensorTypeField;
        private bool sensorTypeFieldSpecified;
        private CamcorderFilmFormats filmFormatsField;
        private bool filmFormatsFieldSpecified;
        private CamcorderLensType lensTypeField;
        private bool lensTypeFieldSpecified;
        private ZoomDimension opticalZoomField;
        private ZoomDimension digitalZoomField;
        private PixelDimension videoResolutionField;
        private ThreeDTechnologyTypeValues threeDTechnologyField;
        private bool threeDTechnologyFieldSpecified;
        private string alarmClockField;
        private string analogRBGInputField;
        private AudioTypeValues audioField;
        private bool audioFieldSpecified;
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
        private CamcorderUSBOutput[] uSBOutputField;
        private bool aVOutputField;
        private bool aVOutputFieldSpecified;
        private string connectivityField;
        private bool digitalStillCapabilityField;
        private bool digitalStillCapabilityFieldSpecified;
        private string digitalStillResolutionField;
        private string[] durabilityField;
        private ExternalMemoryTypeValues externalMemoryTypeField;
        private bool externalMemoryTypeFieldSpecified;
        private bool externalMemoryIncludedField;
        private bool externalMemoryIncludedFieldSpecified;
        private MemorySizeDimension externalMemorySizeField;
        private LengthDimension fixedFocalLengthField;
        private string focusFeaturesField;
        private ImageFormatTypeValues[] imageFormatField;
        private MemorySizeDimension internalMemorySizeField;
        private string internalMemoryTypeField;
        private string iSORangeField;
        private LengthDimension maximumFocalLengthField;
        private string mediaStorageField;
        private LengthDimension minimumFocalLengthField;
        private CamcorderMPEGMovieMode mPEGMovieModeField;
        private bool mPEGMovieModeFieldSpecified;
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
        private ComputerPlatform[] computerPlatformField;
        private string softwareIncludedField;
        private string batteryTypeField;
        private bool rechargeableBatteryIncludedField;
        private bool rechargeableBatteryIncludedFieldSpecified;
        private bool aCAdapterIncludedField;
        private bool aCAdapterIncludedFieldSpecified;
        private string remoteField;
        private bool remoteIncludedField;
        private bool remoteIncludedFieldSpecified;
        private CamcorderPlaybackFormat playbackFormatField;
        private bool playbackFormatFieldSpecified;
        private CamcorderFeatures[] featuresField;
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
        private LengthDimension waterResistanceDepthField;
        private WaterResistantType waterResistanceLevelField;
        private bool waterResistanceLevelFieldSpecified;
        private string[] wirelessTechnologyField;
        private WeightDimension weightLimitField;
        private decimal minShutterSpeedField;
        private bool minShutterSpeedFieldSpecified;
        private string continuousShootingField;
        private string camcorderImageStabilizationField;
        private LengthDimension displaySizeField;
        private string itemShapeField;
        private MemorySizeDimension ramMemoryMaximumSizeField;
        private string zoomRatioField;
        private string photographicResolutionField;
        private string mediaFormatField;
        private string internationalProtectionRatingField;
        private string includedFeaturesField;
        private string viewfinderMagnificationField;
        private bool hasViewfinderField;
        private bool hasViewfinderFieldSpecified;

        /// <remarks/>
        public CamcorderAnalogFormats AnalogFormats
        {
            get { return analogFormatsField; }
            set { analogFormatsField = value; }
        }

        /// <remarks/>
        [XmlIgnore]
        public bool AnalogFormatsSpecified
        {
            get { return analogFormatsFieldSpecified; }
            set { analogFormatsFieldSpecified = value; }
        }

        /// <remarks/>
        public CamcorderDigitalFormats DigitalFormats
        {
            get { return digitalFormatsField; }
            set { digitalFormatsField = value; }
        }

        /// <remarks/>
        [XmlIgnore]
        public bool DigitalFormatsSpecified
        {
            get { return digitalFormatsFieldSpecified; }
            set { digitalFormatsFieldSpecified = value; }
        }

        /// <remarks/>
        public CamcorderSensorType SensorType
        {
            get { return sensorTypeField; }
            set { sensorTypeField = value; }
        }

        /// <remarks/>
        [XmlIgnore]
        public bool SensorTypeSpecified
        {
            get { return sensorTypeFieldSpecified; }
            set { sensorTypeFieldSpecified = value; }
        }

        /// <remarks/>
        public CamcorderFilmFormats FilmFormats
        {
            get { return filmFormatsField; }
            set { filmFormatsField = value; }
        }

        /// <remarks/>
        [XmlIgnore]
        public bool FilmFormatsSpecified
        {
            get { return filmFormatsFieldSpecified; }
            set { filmFormatsFieldSpecified = value; }
        }

        /// <remarks/>
        public CamcorderLensType LensType
        {
            get { return lensTypeField; }
            set { lensTypeField = value; }
        }

        /// <remarks/>
        [XmlIgnore]
        public bool LensTypeSpecified
        {
            get { return lensTypeFieldSpecified; }
            set { lensTypeFieldSpecified = value; }
        }

        /// <remarks/>
        public ZoomDimension OpticalZoom
        {
            get { return opticalZoomField; }
            set { opticalZoomField = value; }
        }

        /// <remarks/>
        public ZoomDimension DigitalZoom
        {
            get { return digitalZoomField; }
            set { digitalZoomField = value; }
        }

        /// <remarks/>
        public PixelDimension VideoResolution
        {
            get { return videoResolutionField; }
            set { videoResolutionField = value; }
        }

        /// <remarks/>
        public ThreeDTechnologyTypeValues ThreeDTechnology
        {
            get { return threeDTechnologyField; }
            set { threeDTechnologyField = value; }
        }

        /// <remarks/>
        [XmlIgnore]
        public bool ThreeDTechnologySpecified
        {
            get { return threeDTechnologyFieldSpecified; }
            set { threeDTechnologyFieldSpecified = value; }
        }

        /// <remarks/>
        [XmlElement(DataType = "normalizedString")]
        public string AlarmClock
        {
            get { return alarmClockField; }
            set { alarmClockField = value; }
        }

        /// <remarks/>
        [XmlElement(DataType = "normalizedString")]
        public string AnalogRBGInput
        {
            get { return analogRBGInputField; }
            set { analogRBGInputField = value; }
        }

        /// <remarks/>
        public AudioTypeValues Audio
        {
            get { return audioField; }
            set { audioField = value; }
        }

        /// <remarks/>
        [XmlIgnore]
        public bool AudioSpecified
        {
            get { return audioFieldSpecified; }
            set { audioFieldSpecified = value; }
        }

        /// <remarks/>
        public LengthDimension LCDScreenSize
        {
            get { return lCDScreenSizeField; }
            set { lCDScreenSizeField = value; }
        }

        /// <remarks/>
        public bool LCDSwivel
        {
            get { return lCDSwivelField; }
            set { lCDSwivelField = value; }
        }

        /// <remarks/>
        [XmlIgnore]
        public bool LCDSwivelSpecified
        {
            get { return lCDSwivelFieldSpecified; }
            set { lCDSwivelFieldSpecified = value; }
        }

        /// <remarks/>
        [XmlElement("Viewfinder", DataType = "normalizedString")]
        public string[] Viewfinder
        {
            get { return viewfinderField; }
            set { viewfinderField = value; }
        }

        /// <remarks/>
        public ApertureDimension MinAperture
        {
            get { return minApertureField; }
            set { minApertureField = value; }
        }

        /// <remarks/>
        public ApertureDimension MaxAperture
        {
            get { return maxApertureField; }
            set { maxApertureField = value; }
        }

        /// <remarks/>
        public bool ImageStabilization
        {
            get { return imageStabilizationField; }
            set { imageStabilizationField = value; }
        }

        /// <remarks/>
        [XmlIgnore]
        public bool ImageStabilizationSpecified
        {
            get { return imageStabilizationFieldSpecified; }
            set { imageStabilizationFieldSpecified = value; }
        }

        /// <remarks/>
        public bool InfraredCapability
        {
            get { return infraredCapabilityField; }
            set { infraredCapabilityField = value; }
        }

        /// <remarks/>
        [XmlIgnore]
        public bool InfraredCapabilitySpecified
        {
            get { return infraredCapabilityFieldSpecified; }
            set { infraredCapabilityFieldSpecified = value; }
        }

        /// <remarks/>
        public bool FirewireOutput
        {
            get { return firewireOutputField; }
            set { firewireOutputField = value; }
        }

        /// <remarks/>
        [XmlIgnore]
        public bool FirewireOutputSpecified
        {
            get { return firewireOutputFieldSpecified; }
            set { firewireOutputFieldSpecified = value; }
        }

        /// <remarks/>
        [XmlElement("S-VideoOutput")]
        public bool SVideoOutput
        {
            get { return sVideoOutputField; }
            set { sVideoOutputField = value; }
        }

        /// <remarks/>
        [XmlIgnore]
        public bool SVideoOutputSpecified
        {
            get { return sVideoOutputFieldSpecified; }
            set { sVideoOutputFieldSpecified = value; }
        }

        /// <remarks/>
        [XmlElement("USBOutput")]
        public CamcorderUSBOutput[] USBOutput
        {
            get { return uSBOutputField; }
            set { uSBOutputField = value; }
        }

        /// <remarks/>
        public bool AVOutput
        {
            get { return aVOutputField; }
            set { aVOutputField = value; }
        }

        /// <remarks/>
        [XmlIgnore]
        public bool AVOutputSpecified
        {
            get { return aVOutputFieldSpecified; }
            set { aVOutputFieldSpecified = value; }
        }

        /// <remarks/>
        [XmlElement(DataType = "normalizedString")]
        public string Connectivity
        {
            get { return connectivityField; }
            set { connectivityField = value; }
        }

        /// <remarks/>
        public bool DigitalStillCapability
        {
            get { return digitalStillCapabilityField; }
            set { digitalStillCapabilityField = value; }
        }

        /// <remarks/>
        [XmlIgnore]
        public bool DigitalStillCapabilitySpecified
        {
            get { return digitalStillCapabilityFieldSpecified; }
            set { digitalStillCapabilityFieldSpecified = value; }
        }

        /// <remarks/>
        [XmlElement(DataType = "normalizedString")]
        public string DigitalStillResolution
        {
            get { return digitalStillResolutionField; }
            set { digitalStillResolutionField = value; }
        }

        /// <remarks/>
        [XmlElement("Durability", DataType = "normalizedString")]
        public string[] Durability
        {
            get { return durabilityField; }
            set { durabilityField = value; }
        }

        /// <remarks/>
        public ExternalMemoryTypeValues ExternalMemoryType
        {
            get { return externalMemoryTypeField; }
            set { externalMemoryTypeField = value; }
        }

        /// <remarks/>
        [XmlIgnore]
        public bool ExternalMemoryTypeSpecified
        {
            get { return externalMemoryTypeFieldSpecified; }
            set { externalMemoryTypeFieldSpecified = value; }
        }

        /// <remarks/>
        public bool ExternalMemoryIncluded
        {
            get { return externalMemoryIncludedField; }
            set { externalMemoryIncludedField = value; }
        }

        /// <remarks/>
        [XmlIgnore]
        public bool ExternalMemoryIncludedSpecified
        {
            get { return externalMemoryIncludedFieldSpecified; }
            set { externalMemoryIncludedFieldSpecified = value; }
        }

        /// <remarks/>
        public MemorySizeDimension ExternalMemorySize
        {
            get { return externalMemorySizeField; }
            set { externalMemorySizeField = value; }
        }

        /// <remarks/>
        public LengthDimension FixedFocalLength
        {
            get { return fixedFocalLengthField; }
            set { fixedFocalLengthField = value; }
        }

        /// <remarks/>
        [XmlElement(DataType = "normalizedString")]
        public string FocusFeatures
        {
            get { return focusFeaturesField; }
            set { focusFeaturesField = value; }
        }

        /// <remarks/>
        [XmlElement("ImageFormat")]
        public ImageFormatTypeValues[] ImageFormat
        {
            get { return imageFormatField; }
            set { imageFormatField = value; }
        }

        /// <remarks/>
        public MemorySizeDimension InternalMemorySize
        {
            get { return internalMemorySizeField; }
            set { internalMemorySizeField = value; }
        }

        /// <remarks/>
        [XmlElement(DataType = "normalizedString")]
        public string InternalMemoryType
        {
            get { return internalMemoryTypeField; }
            set { internalMemoryTypeField = value; }
        }

        /// <remarks/>
        [XmlElement(DataType = "normalizedString")]
        public string ISORange
        {
            get { return iSORangeField; }
            set { iSORangeField = value; }
        }

        /// <remarks/>
        public LengthDimension MaximumFocalLength
        {
            get { return maximumFocalLengthField; }
            set { maximumFocalLengthField = value; }
        }

        /// <remarks/>
        [XmlElement(DataType = "normalizedString")]
        public string MediaStorage
        {
            get { return mediaStorageField; }
            set { mediaStorageField = value; }
        }

        /// <remarks/>
        public LengthDimension MinimumFocalLength
        {
            get { return minimumFocalLengthField; }
            set { minimumFocalLengthField = value; }
        }

        /// <remarks/>
        public CamcorderMPEGMovieMode MPEGMovieMode
        {
            get { return mPEGMovieModeField; }
            set { mPEGMovieModeField = value; }
        }

        /// <remarks/>
        [XmlIgnore]
        public bool MPEGMovieModeSpecified
        {
            get { return mPEGMovieModeFieldSpecified; }
            set { mPEGMovieModeFieldSpecified = value; }
        }

        /// <remarks/>
        public bool USBStreaming
        {
            get { return uSBStreamingField; }
            set { uSBStreamingField = value; }
        }

        /// <remarks/>
        [XmlIgnore]
        public bool USBStreamingSpecified
        {
            get { return uSBStreamingFieldSpecified; }
            set { uSBStreamingFieldSpecified = value; }
        }

        /// <remarks/>
        public bool HeadphoneJack
        {
            get { return headphoneJackField; }
            set { headphoneJackField = value; }
        }

        /// <remarks/>
        [XmlIgnore]
        public bool HeadphoneJackSpecified
        {
            get { return headphoneJackFieldSpecified; }
            set { headphoneJackFieldSpecified = value; }
        }

        /// <remarks/>
        public bool FlyingEraseHeads
        {
            get { return flyingEraseHeadsField; }
            set { flyingEraseHeadsField = value; }
        }

        /// <remarks/>
        [XmlIgnore]
        public bool FlyingEraseHeadsSpecified
        {
            get { return flyingEraseHeadsFieldSpecified; }
            set { flyingEraseHeadsFieldSpecified = value; }
        }

        /// <remarks/>
        public bool Autolight
        {
            get { return autolightField; }
            set { autolightField = value; }
        }

        /// <remarks/>
        [XmlIgnore]
        public bool AutolightSpecified
        {
            get { return autolightFieldSpecified; }
            set { autolightFieldSpecified = value; }
        }

        /// <remarks/>
        public bool HotShoe
        {
            get { return hotShoeField; }
            set { hotShoeField = value; }
        }

        /// <remarks/>
        [XmlIgnore]
        public bool HotShoeSpecified
        {
            get { return hotShoeFieldSpecified; }
            set { hotShoeFieldSpecified = value; }
        }

        /// <remarks/>
        [XmlElement("ComputerPlatform")]
        public ComputerPlatform[] ComputerPlatform
        {
            get { return computerPlatformField; }
            set { computerPlatformField = value; }
        }

        /// <remarks/>
        [XmlElement(DataType = "normalizedString")]
        public string SoftwareIncluded
        {
            get { return softwareIncludedField; }
            set { softwareIncludedField = value; }
        }

        /// <remarks/>
        [XmlElement(DataType = "normalizedString")]
        public string BatteryType
        {
            get { return batteryTypeField; }
            set { batteryTypeField = value; }
        }

        /// <remarks/>
        public bool RechargeableBatteryIncluded
        {
            get { return rechargeableBatteryIncludedField; }
            set { rechargeableBatteryIncludedField = value; }
        }

        /// <remarks/>
        [XmlIgnore]
        public bool RechargeableBatteryIncludedSpecified
        {
            get { return rechargeableBatteryIncludedFieldSpecified; }
            set { rechargeableBatteryIncludedFieldSpecified = value; }
        }

        /// <remarks/>
        public bool ACAdapterIncluded
        {
            get { return aCAdapterIncludedField; }
            set { aCAdapterIncludedField = value; }
        }

        /// <remarks/>
        [XmlIgnore]
        public bool ACAdapterIncludedSpecified
        {
            get { return aCAdapterIncludedFieldSpecified; }
            set { aCAdapterIncludedFieldSpecified = value; }
        }

        /// <remarks/>
        [XmlElement(DataType = "normalizedString")]
        public string Remote
        {
            get { return remoteField; }
            set { remoteField = value; }
        }

        /// <remarks/>
        public bool RemoteIncluded
        {
            get { return remoteIncludedField; }
            set { remoteIncludedField = value; }
        }

        /// <remarks/>
        [XmlIgnore]
        public bool RemoteIncludedSpecified
        {
            get { return remoteIncludedFieldSpecified; }
            set { remoteIncludedFieldSpecified = value; }
        }

        /// <remarks/>
        public CamcorderPlaybackFormat PlaybackFormat
        {
            get { return playbackFormatField; }
            set { playbackFormatField = value; }
        }

        /// <remarks/>
        [XmlIgnore]
        public bool PlaybackFormatSpecified
        {
            get { return playbackFormatFieldSpecified; }
            set { playbackFormatFieldSpecified = value; }
        }

        /// <remarks/>
        [XmlElement("Features")]
        public CamcorderFeatures[] Features
        {
            get { return featuresField; }
            set { featuresField = value; }
        }

        /// <remarks/>
        [XmlElement(DataType = "positiveInteger")]
        public string TotalFirewirePorts
        {
            get { return totalFirewirePortsField; }
            set { totalFirewirePortsField = value; }
        }

        /// <remarks/>
        [XmlElement(DataType = "positiveInteger")]
        public string TotalNumberOfHDMIPorts
        {
            get { return totalNumberOfHDMIPortsField; }
            set { totalNumberOfHDMIPortsField = value; }
        }

        /// <remarks/>
        [XmlElement("TotalUSB1.0Ports", DataType = "positiveInteger")]
        public string TotalUSB10Ports
        {
            get { return totalUSB10PortsField; }
            set { totalUSB10PortsField = value; }
        }

        /// <remarks/>
        [XmlElement("TotalUSB1.1Ports", DataType = "positiveInteger")]
        public string TotalUSB11Ports
        {
            get { return totalUSB11PortsField; }
            set { totalUSB11PortsField = value; }
        }

        /// <remarks/>
        [XmlElement("TotalUSB2.0Ports", DataType = "positiveInteger")]
        public string TotalUSB20Ports
        {
            get { return totalUSB20PortsField; }
            set { totalUSB20PortsField = value; }
        }

        /// <remarks/>
        [XmlElement("TotalUSB3.0Ports", DataType = "positiveInteger")]
        public string TotalUSB30Ports
        {
            get { return totalUSB30PortsField; }
            set { totalUSB30PortsField = value; }
        }

        /// <remarks/>
        [XmlElement(DataType = "positiveInteger")]
        public string TotalUSBPorts
        {
            get { return totalUSBPortsField; }
            set { totalUSBPortsField = value; }
        }

        /// <remarks/>
        public TouchscreenTypeValues Touchscreen
        {
            get { return touchscreenField; }
            set { touchscreenField = value; }
        }

        /// <remarks/>
        [XmlIgnore]
        public bool TouchscreenSpecified
        {
            get { return touchscreenFieldSpecified; }
            set { touchscreenFieldSpecified = value; }
        }

        /// <remarks/>
        [XmlElement("UseModes", DataType = "normalizedString")]
        public string[] UseModes
        {
            get { return useModesField; }
            set { useModesField = value; }
        }

        /// <remarks/>
        public LengthDimension WaterResistanceDepth
        {
            get { return waterResistanceDepthField; }
            set { waterResistanceDepthField = value; }
        }

        /// <remarks/>
        public WaterResistantType WaterResistanceLevel
        {
            get { return waterResistanceLevelField; }
            set { waterResistanceLevelField = value; }
        }

        /// <remarks/>
        [XmlIgnore]
        public bool WaterResistanceLevelSpecified
        {
            get { return waterResistanceLevelFieldSpecified; }
            set { waterResistanceLevelFieldSpecified = value; }
        }

        /// <remarks/>
        [XmlElement("WirelessTechnology", DataType = "normalizedString")]
        public string[] WirelessTechnology
        {
            get { return wirelessTechnologyField; }
            set { wirelessTechnologyField = value; }
        }

        /// <remarks/>
        public WeightDimension WeightLimit
        {
            get { return weightLimitField; }
            set { weightLimitField = value; }
        }

        /// <remarks/>
        public decimal MinShutterSpeed
        {
            get { return minShutterSpeedField; }
            set { minShutterSpeedField = value; }
        }

        /// <remarks/>
        [XmlIgnore]
        public bool MinShutterSpeedSpecified
        {
            get { return minShutterSpeedFieldSpecified; }
            set { minShutterSpeedFieldSpecified = value; }
        }

        /// <remarks/>
        [XmlElement(DataType = "positiveInteger")]
        public string ContinuousShooting
        {
            get { return continuousShootingField; }
            set { continuousShootingField = value; }
        }

        /// <remarks/>
        [XmlElement(DataType = "normalizedString")]
        public string CamcorderImageStabilization
        {
            get { return camcorderImageStabilizationField; }
            set { camcorderImageStabilizationField = value; }
        }

        /// <remarks/>
        public LengthDimension DisplaySize
        {
            get { return displaySizeField; }
            set { displaySizeField = value; }
        }

        /// <remarks/>
        [XmlElement(DataType = "normalizedString")]
        public string ItemShape
        {
            get { return itemShapeField; }
            set { itemShapeField = value; }
        }

        /// <remarks/>
        public MemorySizeDimension RamMemoryMaximumSize
        {
            get { return ramMemoryMaximumSizeField; }
            set { ramMemoryMaximumSizeField = value; }
        }

        /// <remarks/>
        [XmlElement(DataType = "normalizedString")]
        public string ZoomRatio
        {
            get { return zoomRatioField; }
            set { zoomRatioField = value; }
        }

        /// <remarks/>
        [XmlElement(DataType = "normalizedString")]
        public string PhotographicResolution
        {
            get { return photographicResolutionField; }
            set { photographicResolutionField = value; }
        }

        /// <remarks/>
        [XmlElement(DataType = "normalizedString")]
        public string MediaFormat
        {
            get { return mediaFormatField; }
            set { mediaFormatField = value; }
        }

        /// <remarks/>
        [XmlElement(DataType = "normalizedString")]
        public string InternationalProtectionRating
        {
            get { return internationalProtectionRatingField; }
            set { internationalProtectionRatingField = value; }
        }

        /// <remarks/>
        [XmlElement(DataType = "normalizedString")]
        public string IncludedFeatures
        {
            get { return includedFeaturesField; }
            set { includedFeaturesField = value; }
        }

        /// <remarks/>
        [XmlElement(DataType = "normalizedString")]
        public string ViewfinderMagnification
        {
            get { return viewfinderMagnificationField; }
            set { viewfinderMagnificationField = value; }
        }

        /// <remarks/>
        public bool HasViewfinder
        {
            get { return hasViewfinderField; }
            set { hasViewfinderField = value; }
        }

        /// <remarks/>
        [XmlIgnore]
        public bool HasViewfinderSpecified
        {
            get { return hasViewfinderFieldSpecified; }
            set { hasViewfinderFieldSpecified = value; }
        }
    }
}
