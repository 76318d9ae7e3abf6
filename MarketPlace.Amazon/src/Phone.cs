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
    public class Phone
    {

        private BatteryCellTypeValues batteryCellTypeField;

        private bool batteryCellTypeFieldSpecified;

        private string batteryChargeCyclesField;

        private BatteryPowerIntegerDimension batteryPowerField;

        private string boxContentsField;

        private ResolutionDimension effectiveStillResolutionField;

        private string finishTypeField;

        private string[] internetApplicationsField;

        private string memorySlotsAvailableField;

        private string numberOfHandsetsField;

        private string[] operatingSystemField;

        private string parentalControlTechnologyField;

        private PowerDimension powerConsumptionField;

        private PowerPlugType powerPlugTypeField;

        private bool powerPlugTypeFieldSpecified;

        private string powerSourceField;

        private string processorBrandField;

        private FrequencyDimension processorSpeedField;

        private MemorySizeDimension rAMSizeField;

        private string removableMemoryField;

        private LengthDimension screenSizeField;

        private string softwareIncludedField;

        private string telephoneTypeField;

        private ThreeDTechnologyValues threeDTechnologyField;

        private bool threeDTechnologyFieldSpecified;

        private string totalEthernetPortsField;

        private string totalMicrophonePortsField;

        private string videoEncodingField;

        private string efficiencyField;

        private string mfgWarrantyDescriptionLaborField;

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

        [XmlIgnoreAttribute()]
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

        [XmlElementAttribute(DataType = "positiveInteger")]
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

        [XmlElementAttribute(DataType = "normalizedString")]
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

        public ResolutionDimension EffectiveStillResolution
        {
            get
            {
                return this.effectiveStillResolutionField;
            }
            set
            {
                this.effectiveStillResolutionField = value;
            }
        }

        [XmlElementAttribute(DataType = "normalizedString")]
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

        [XmlElementAttribute("InternetApplications", DataType = "normalizedString")]
        public string[] InternetApplications
        {
            get
            {
                return this.internetApplicationsField;
            }
            set
            {
                this.internetApplicationsField = value;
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

        [XmlElementAttribute(DataType = "positiveInteger")]
        public string NumberOfHandsets
        {
            get
            {
                return this.numberOfHandsetsField;
            }
            set
            {
                this.numberOfHandsetsField = value;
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

        [XmlElementAttribute(DataType = "normalizedString")]
        public string ParentalControlTechnology
        {
            get
            {
                return this.parentalControlTechnologyField;
            }
            set
            {
                this.parentalControlTechnologyField = value;
            }
        }

        public PowerDimension PowerConsumption
        {
            get
            {
                return this.powerConsumptionField;
            }
            set
            {
                this.powerConsumptionField = value;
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
        public string TelephoneType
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

        [XmlIgnoreAttribute()]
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

        [XmlElementAttribute(DataType = "positiveInteger")]
        public string TotalEthernetPorts
        {
            get
            {
                return this.totalEthernetPortsField;
            }
            set
            {
                this.totalEthernetPortsField = value;
            }
        }

        [XmlElementAttribute(DataType = "positiveInteger")]
        public string TotalMicrophonePorts
        {
            get
            {
                return this.totalMicrophonePortsField;
            }
            set
            {
                this.totalMicrophonePortsField = value;
            }
        }

        [XmlElementAttribute(DataType = "normalizedString")]
        public string VideoEncoding
        {
            get
            {
                return this.videoEncodingField;
            }
            set
            {
                this.videoEncodingField = value;
            }
        }

        [XmlElementAttribute(DataType = "normalizedString")]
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

        [XmlElementAttribute(DataType = "normalizedString")]
        public string MfgWarrantyDescriptionLabor
        {
            get
            {
                return this.mfgWarrantyDescriptionLaborField;
            }
            set
            {
                this.mfgWarrantyDescriptionLaborField = value;
            }
        }
    }
}
