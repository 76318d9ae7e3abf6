namespace MarketPlace.Amazon
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public partial class KindleFireAccessories
    {
        
        private KindleFireAccessoriesVariationData variationDataField;
        
        private string colorField;
        
        private string colorMapField;
        
        private VoltageDecimalDimension voltageField;
        
        private WattageIntegerDimension wattageField;
        
        private string powerSourceField;
        
        private string additionalFeaturesField;
        
        private string vehicleSpeakerSizeField;
        
        private LengthDimension speakerDiameterField;
        
        private string[] telephoneTypeField;
        
        private string[] pDABaseModelField;
        
        private KindleFireAccessoriesDigitalMediaFormat digitalMediaFormatField;
        
        private bool digitalMediaFormatFieldSpecified;
        
        private string homeAutomationCommunicationDeviceField;
        
        private string digitalAudioCapacityField;
        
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
        
        /// <remarks/>
        public KindleFireAccessoriesVariationData VariationData
        {
            get
            {
                return this.variationDataField;
            }
            set
            {
                this.variationDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string Color
        {
            get
            {
                return this.colorField;
            }
            set
            {
                this.colorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string ColorMap
        {
            get
            {
                return this.colorMapField;
            }
            set
            {
                this.colorMapField = value;
            }
        }
        
        /// <remarks/>
        public VoltageDecimalDimension Voltage
        {
            get
            {
                return this.voltageField;
            }
            set
            {
                this.voltageField = value;
            }
        }
        
        /// <remarks/>
        public WattageIntegerDimension Wattage
        {
            get
            {
                return this.wattageField;
            }
            set
            {
                this.wattageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string AdditionalFeatures
        {
            get
            {
                return this.additionalFeaturesField;
            }
            set
            {
                this.additionalFeaturesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string VehicleSpeakerSize
        {
            get
            {
                return this.vehicleSpeakerSizeField;
            }
            set
            {
                this.vehicleSpeakerSizeField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension SpeakerDiameter
        {
            get
            {
                return this.speakerDiameterField;
            }
            set
            {
                this.speakerDiameterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TelephoneType", DataType = "normalizedString")]
        public string[] TelephoneType
        {
            get
            {
                return this.telephoneTypeField;
            }
            set
            {
                this.telephoneTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PDABaseModel", DataType = "normalizedString")]
        public string[] PDABaseModel
        {
            get
            {
                return this.pDABaseModelField;
            }
            set
            {
                this.pDABaseModelField = value;
            }
        }
        
        /// <remarks/>
        public KindleFireAccessoriesDigitalMediaFormat DigitalMediaFormat
        {
            get
            {
                return this.digitalMediaFormatField;
            }
            set
            {
                this.digitalMediaFormatField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DigitalMediaFormatSpecified
        {
            get
            {
                return this.digitalMediaFormatFieldSpecified;
            }
            set
            {
                this.digitalMediaFormatFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string HomeAutomationCommunicationDevice
        {
            get
            {
                return this.homeAutomationCommunicationDeviceField;
            }
            set
            {
                this.homeAutomationCommunicationDeviceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string DigitalAudioCapacity
        {
            get
            {
                return this.digitalAudioCapacityField;
            }
            set
            {
                this.digitalAudioCapacityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string HolderCapacity
        {
            get
            {
                return this.holderCapacityField;
            }
            set
            {
                this.holderCapacityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string ProcessorBrand
        {
            get
            {
                return this.processorBrandField;
            }
            set
            {
                this.processorBrandField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "positiveInteger")]
        public string ProcessorCount
        {
            get
            {
                return this.processorCountField;
            }
            set
            {
                this.processorCountField = value;
            }
        }
        
        /// <remarks/>
        public ProcessorTypeValues ProcessorType
        {
            get
            {
                return this.processorTypeField;
            }
            set
            {
                this.processorTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProcessorTypeSpecified
        {
            get
            {
                return this.processorTypeFieldSpecified;
            }
            set
            {
                this.processorTypeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public FrequencyDimension ProcessorSpeed
        {
            get
            {
                return this.processorSpeedField;
            }
            set
            {
                this.processorSpeedField = value;
            }
        }
        
        /// <remarks/>
        public MemorySizeDimension RAMSize
        {
            get
            {
                return this.rAMSizeField;
            }
            set
            {
                this.rAMSizeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string ScreenResolution
        {
            get
            {
                return this.screenResolutionField;
            }
            set
            {
                this.screenResolutionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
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
        
        /// <remarks/>
        public bool ColorScreen
        {
            get
            {
                return this.colorScreenField;
            }
            set
            {
                this.colorScreenField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ColorScreenSpecified
        {
            get
            {
                return this.colorScreenFieldSpecified;
            }
            set
            {
                this.colorScreenFieldSpecified = value;
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("WirelessType")]
        public WirelessTypeValues[] WirelessType
        {
            get
            {
                return this.wirelessTypeField;
            }
            set
            {
                this.wirelessTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("HardDriveSize")]
        public MemorySizeDimension[] HardDriveSize
        {
            get
            {
                return this.hardDriveSizeField;
            }
            set
            {
                this.hardDriveSizeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("HardDriveInterface")]
        public HardDriveInterfaceTypeValues[] HardDriveInterface
        {
            get
            {
                return this.hardDriveInterfaceField;
            }
            set
            {
                this.hardDriveInterfaceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OperatingSystem", DataType = "normalizedString")]
        public string[] OperatingSystem
        {
            get
            {
                return this.operatingSystemField;
            }
            set
            {
                this.operatingSystemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string HardwarePlatform
        {
            get
            {
                return this.hardwarePlatformField;
            }
            set
            {
                this.hardwarePlatformField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ComputerMemoryType")]
        public GraphicsRAMTypeValues[] ComputerMemoryType
        {
            get
            {
                return this.computerMemoryTypeField;
            }
            set
            {
                this.computerMemoryTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "positiveInteger")]
        public string ItemPackageQuantity
        {
            get
            {
                return this.itemPackageQuantityField;
            }
            set
            {
                this.itemPackageQuantityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string PurchasingFeeRefSKU
        {
            get
            {
                return this.purchasingFeeRefSKUField;
            }
            set
            {
                this.purchasingFeeRefSKUField = value;
            }
        }
    }
}
