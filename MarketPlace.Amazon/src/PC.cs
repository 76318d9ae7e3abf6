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
    public partial class PC
    {

        private MemorySizeDimension[] hardDriveSizeField;

        private HardDriveInterfaceTypeValues[] hardDriveInterfaceField;

        private GraphicsRAMTypeValues[] computerMemoryTypeField;

        private MemorySizeDimension rAMSizeField;

        private string powerSourceField;

        private string processorBrandField;

        private FrequencyDimension processorSpeedField;

        private ProcessorTypeValues processorTypeField;

        private string processorCountField;

        private string[] operatingSystemField;

        private string hardwarePlatformField;

        private WirelessTypeValues[] wirelessTypeField;

        private string[] additionalDrivesField;

        private string softwareIncludedField;

        private string memorySlotsAvailableField;

        private string screenResolutionField;

        private LengthDimension screenSizeField;

        private string uRackSizeField;

        private GraphicsCard[] graphicsCardField;

        private string additionalFeaturesField;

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
        [System.Xml.Serialization.XmlElementAttribute("AdditionalDrives", DataType = "normalizedString")]
        public string[] AdditionalDrives
        {
            get
            {
                return this.additionalDrivesField;
            }
            set
            {
                this.additionalDrivesField = value;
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
        [System.Xml.Serialization.XmlElementAttribute("U-RackSize", DataType = "positiveInteger")]
        public string URackSize
        {
            get
            {
                return this.uRackSizeField;
            }
            set
            {
                this.uRackSizeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("GraphicsCard")]
        public GraphicsCard[] GraphicsCard
        {
            get
            {
                return this.graphicsCardField;
            }
            set
            {
                this.graphicsCardField = value;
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
    }
}
