namespace MarketPlace.Amazon
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class CameraOtherAccessories
    {
        
        private string[] analogRGBInputField;
        
        private BatteryCellTypeValues batteryCellTypeField;
        
        private bool batteryCellTypeFieldSpecified;
        
        private string batteryChargeCyclesField;
        
        private BatteryPowerIntegerDimension batteryPowerField;
        
        private string boxContentsField;
        
        private LengthDimension cableLengthField;
        
        private string cameraFilmSpeedField;
        
        private string cameraFlashField;
        
        private string coatingDescriptionField;
        
        private string compatibleMountingsField;
        
        private string conductorField;
        
        private string[] connectorGenderField;
        
        private ZoomDimension digitalZoomField;
        
        private string finishTypeField;
        
        private LengthDimension fixedFocalLengthField;
        
        private string flashDedicationField;
        
        private string guideNumberField;
        
        private string imageStabilizationField;
        
        private string lensField;
        
        private WeightDimension loadCapacityField;
        
        private WeightDimension maxWeightCapacityField;
        
        private string memorySlotsAvailableField;
        
        private string mountingTypeField;
        
        private string photoFilterBayonetSizeField;
        
        private string photoFilterDropInSizeField;
        
        private string photoFilterEffectSizeField;
        
        private LengthDimension photoFilterLensSizeField;
        
        private string photoFilterMountTypeField;
        
        private LengthDimension photoFilterThreadSizeField;
        
        private PowerPlugType powerPlugTypeField;
        
        private bool powerPlugTypeFieldSpecified;
        
        private string powerSourceField;
        
        private string remoteControlDescriptionField;
        
        private string removableMemoryField;
        
        private LengthDimension screenSizeField;
        
        private string softwareIncludedField;
        
        private EnergyRatingType surgeProtectionRatingField;
        
        private ThreeDTechnologyValues threeDTechnologyField;
        
        private bool threeDTechnologyFieldSpecified;
        
        private string totalDVIPortsField;
        
        private string totalPowerOutletsField;
        
        private string viewFinderTypeField;
        
        private WaterResistantType waterResistantLevelField;
        
        private bool waterResistantLevelFieldSpecified;
        
        private string efficiencyField;

        [System.Xml.Serialization.XmlElementAttribute("AnalogRGBInput", DataType="normalizedString")]
        public string[] AnalogRGBInput
        {
            get
            {
                return this.analogRGBInputField;
            }
            set
            {
                this.analogRGBInputField = value;
            }
        }
        
        public BatteryCellTypeValues BatteryCellType
        {
            get
            {
                return this.batteryCellTypeField;
            }
            set
            {
                this.batteryCellTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BatteryCellTypeSpecified
        {
            get
            {
                return this.batteryCellTypeFieldSpecified;
            }
            set
            {
                this.batteryCellTypeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string BatteryChargeCycles
        {
            get
            {
                return this.batteryChargeCyclesField;
            }
            set
            {
                this.batteryChargeCyclesField = value;
            }
        }
        
        public BatteryPowerIntegerDimension BatteryPower
        {
            get
            {
                return this.batteryPowerField;
            }
            set
            {
                this.batteryPowerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string BoxContents
        {
            get
            {
                return this.boxContentsField;
            }
            set
            {
                this.boxContentsField = value;
            }
        }
        
        public LengthDimension CableLength
        {
            get
            {
                return this.cableLengthField;
            }
            set
            {
                this.cableLengthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string CameraFilmSpeed
        {
            get
            {
                return this.cameraFilmSpeedField;
            }
            set
            {
                this.cameraFilmSpeedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string CameraFlash
        {
            get
            {
                return this.cameraFlashField;
            }
            set
            {
                this.cameraFlashField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string CoatingDescription
        {
            get
            {
                return this.coatingDescriptionField;
            }
            set
            {
                this.coatingDescriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string CompatibleMountings
        {
            get
            {
                return this.compatibleMountingsField;
            }
            set
            {
                this.compatibleMountingsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Conductor
        {
            get
            {
                return this.conductorField;
            }
            set
            {
                this.conductorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ConnectorGender", DataType="normalizedString")]
        public string[] ConnectorGender
        {
            get
            {
                return this.connectorGenderField;
            }
            set
            {
                this.connectorGenderField = value;
            }
        }
        
        public ZoomDimension DigitalZoom
        {
            get
            {
                return this.digitalZoomField;
            }
            set
            {
                this.digitalZoomField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string FinishType
        {
            get
            {
                return this.finishTypeField;
            }
            set
            {
                this.finishTypeField = value;
            }
        }
        
        public LengthDimension FixedFocalLength
        {
            get
            {
                return this.fixedFocalLengthField;
            }
            set
            {
                this.fixedFocalLengthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string FlashDedication
        {
            get
            {
                return this.flashDedicationField;
            }
            set
            {
                this.flashDedicationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string GuideNumber
        {
            get
            {
                return this.guideNumberField;
            }
            set
            {
                this.guideNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ImageStabilization
        {
            get
            {
                return this.imageStabilizationField;
            }
            set
            {
                this.imageStabilizationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Lens
        {
            get
            {
                return this.lensField;
            }
            set
            {
                this.lensField = value;
            }
        }
        
        public WeightDimension LoadCapacity
        {
            get
            {
                return this.loadCapacityField;
            }
            set
            {
                this.loadCapacityField = value;
            }
        }
        
        public WeightDimension MaxWeightCapacity
        {
            get
            {
                return this.maxWeightCapacityField;
            }
            set
            {
                this.maxWeightCapacityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string MemorySlotsAvailable
        {
            get
            {
                return this.memorySlotsAvailableField;
            }
            set
            {
                this.memorySlotsAvailableField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string MountingType
        {
            get
            {
                return this.mountingTypeField;
            }
            set
            {
                this.mountingTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string PhotoFilterBayonetSize
        {
            get
            {
                return this.photoFilterBayonetSizeField;
            }
            set
            {
                this.photoFilterBayonetSizeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string PhotoFilterDropInSize
        {
            get
            {
                return this.photoFilterDropInSizeField;
            }
            set
            {
                this.photoFilterDropInSizeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string PhotoFilterEffectSize
        {
            get
            {
                return this.photoFilterEffectSizeField;
            }
            set
            {
                this.photoFilterEffectSizeField = value;
            }
        }
        
        public LengthDimension PhotoFilterLensSize
        {
            get
            {
                return this.photoFilterLensSizeField;
            }
            set
            {
                this.photoFilterLensSizeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string PhotoFilterMountType
        {
            get
            {
                return this.photoFilterMountTypeField;
            }
            set
            {
                this.photoFilterMountTypeField = value;
            }
        }
        
        public LengthDimension PhotoFilterThreadSize
        {
            get
            {
                return this.photoFilterThreadSizeField;
            }
            set
            {
                this.photoFilterThreadSizeField = value;
            }
        }
        
        public PowerPlugType PowerPlugType
        {
            get
            {
                return this.powerPlugTypeField;
            }
            set
            {
                this.powerPlugTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PowerPlugTypeSpecified
        {
            get
            {
                return this.powerPlugTypeFieldSpecified;
            }
            set
            {
                this.powerPlugTypeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string PowerSource
        {
            get
            {
                return this.powerSourceField;
            }
            set
            {
                this.powerSourceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string RemoteControlDescription
        {
            get
            {
                return this.remoteControlDescriptionField;
            }
            set
            {
                this.remoteControlDescriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string RemovableMemory
        {
            get
            {
                return this.removableMemoryField;
            }
            set
            {
                this.removableMemoryField = value;
            }
        }
        
        public LengthDimension ScreenSize
        {
            get
            {
                return this.screenSizeField;
            }
            set
            {
                this.screenSizeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string SoftwareIncluded
        {
            get
            {
                return this.softwareIncludedField;
            }
            set
            {
                this.softwareIncludedField = value;
            }
        }
        
        public EnergyRatingType SurgeProtectionRating
        {
            get
            {
                return this.surgeProtectionRatingField;
            }
            set
            {
                this.surgeProtectionRatingField = value;
            }
        }
        
        public ThreeDTechnologyValues ThreeDTechnology
        {
            get
            {
                return this.threeDTechnologyField;
            }
            set
            {
                this.threeDTechnologyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ThreeDTechnologySpecified
        {
            get
            {
                return this.threeDTechnologyFieldSpecified;
            }
            set
            {
                this.threeDTechnologyFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string TotalDVIPorts
        {
            get
            {
                return this.totalDVIPortsField;
            }
            set
            {
                this.totalDVIPortsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string TotalPowerOutlets
        {
            get
            {
                return this.totalPowerOutletsField;
            }
            set
            {
                this.totalPowerOutletsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ViewFinderType
        {
            get
            {
                return this.viewFinderTypeField;
            }
            set
            {
                this.viewFinderTypeField = value;
            }
        }
        
        public WaterResistantType WaterResistantLevel
        {
            get
            {
                return this.waterResistantLevelField;
            }
            set
            {
                this.waterResistantLevelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WaterResistantLevelSpecified
        {
            get
            {
                return this.waterResistantLevelFieldSpecified;
            }
            set
            {
                this.waterResistantLevelFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Efficiency
        {
            get
            {
                return this.efficiencyField;
            }
            set
            {
                this.efficiencyField = value;
            }
        }
    }
}
