using System.Diagnostics;
using System.Xml.Serialization;
using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
namespace MarketPlace.Amazon
{

    [GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true)]
    [XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class PDA
    {

        private GraphicsRAMTypeValues[] computerMemoryTypeField;

        private MemorySizeDimension rAMSizeField;

        private string powerSourceField;

        private string screenResolutionField;

        private bool colorScreenField;

        private string[] operatingSystemField;

        private WirelessTypeValues[] wirelessTypeField;

        private MemorySizeDimension hardDriveSizeField;

        private string softwareIncludedField;

        private string memorySlotsAvailableField;

        private string processorBrandField;

        private FrequencyDimension processorSpeedField;

        private ProcessorTypeValues processorTypeField;

        private bool processorTypeFieldSpecified;

        private string processorCountField;

        private MemorySizeDimension rOMSizeField;

        private LengthDimension screenSizeField;

        private string additionalFeaturesField;

        private string[] pDABaseModelField;

        private PowerPlugType powerPlugTypeField;

        private bool powerPlugTypeFieldSpecified;

        [XmlElementAttribute("ComputerMemoryType")]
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

        [XmlElementAttribute(DataType = "normalizedString")]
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

        [XmlElementAttribute(DataType = "normalizedString")]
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

        [XmlElementAttribute("OperatingSystem", DataType = "normalizedString")]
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

        [XmlElementAttribute("WirelessType")]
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

        public MemorySizeDimension HardDriveSize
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

        [XmlElementAttribute(DataType = "normalizedString")]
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

        [XmlElementAttribute(DataType = "normalizedString")]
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

        [XmlElementAttribute(DataType = "normalizedString")]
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

        [XmlIgnoreAttribute()]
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

        [XmlElementAttribute(DataType = "positiveInteger")]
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

        public MemorySizeDimension ROMSize
        {
            get
            {
                return this.rOMSizeField;
            }
            set
            {
                this.rOMSizeField = value;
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

        [XmlElementAttribute(DataType = "normalizedString")]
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

        [XmlElementAttribute("PDABaseModel", DataType = "normalizedString")]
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

        [XmlIgnoreAttribute()]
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
    }
}
