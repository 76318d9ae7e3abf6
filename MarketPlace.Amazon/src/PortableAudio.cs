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
    public class PortableAudio
    {

        private AudioEncodingType[] audioEncodingField;

        private LanguageStringType[] languageField;

        private string[] cameraDescriptionField;

        private string[] analogRGBInputField;

        private string efficiencyField;

        private string[] operatingSystemField;

        private string powerSourceField;

        private string sVideoInputTypeField;

        private LengthDimension screenSizeField;

        private WattageDimension maximumWattageField;

        private string totalCoaxialInputsField;

        private string totalEthernetPortsField;

        private string totalSVideoInPortsField;

        private string videoEncodingField;

        private LengthDimension waterResistantDepthField;

        private WaterResistantType waterResistantLevelField;

        private bool waterResistantLevelFieldSpecified;

        private string[] wirelessTechnologyField;

        private WirelessTypeValues wirelessTypeField;

        private bool wirelessTypeFieldSpecified;

        [XmlElementAttribute("AudioEncoding")]
        public AudioEncodingType[] AudioEncoding
        {
            get
            {
                return this.audioEncodingField;
            }
            set
            {
                this.audioEncodingField = value;
            }
        }

        [XmlElementAttribute("Language")]
        public LanguageStringType[] Language
        {
            get
            {
                return this.languageField;
            }
            set
            {
                this.languageField = value;
            }
        }

        [XmlElementAttribute("CameraDescription", DataType = "normalizedString")]
        public string[] CameraDescription
        {
            get
            {
                return this.cameraDescriptionField;
            }
            set
            {
                this.cameraDescriptionField = value;
            }
        }

        [XmlElementAttribute("AnalogRGBInput", DataType = "normalizedString")]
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
        public string SVideoInputType
        {
            get
            {
                return this.sVideoInputTypeField;
            }
            set
            {
                this.sVideoInputTypeField = value;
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

        public WattageDimension MaximumWattage
        {
            get
            {
                return this.maximumWattageField;
            }
            set
            {
                this.maximumWattageField = value;
            }
        }

        [XmlElementAttribute(DataType = "positiveInteger")]
        public string TotalCoaxialInputs
        {
            get
            {
                return this.totalCoaxialInputsField;
            }
            set
            {
                this.totalCoaxialInputsField = value;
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
        public string TotalSVideoInPorts
        {
            get
            {
                return this.totalSVideoInPortsField;
            }
            set
            {
                this.totalSVideoInPortsField = value;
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

        public LengthDimension WaterResistantDepth
        {
            get
            {
                return this.waterResistantDepthField;
            }
            set
            {
                this.waterResistantDepthField = value;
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

        [XmlIgnoreAttribute()]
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

        [XmlElementAttribute("WirelessTechnology", DataType = "normalizedString")]
        public string[] WirelessTechnology
        {
            get
            {
                return this.wirelessTechnologyField;
            }
            set
            {
                this.wirelessTechnologyField = value;
            }
        }

        public WirelessTypeValues WirelessType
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

        [XmlIgnoreAttribute()]
        public bool WirelessTypeSpecified
        {
            get
            {
                return this.wirelessTypeFieldSpecified;
            }
            set
            {
                this.wirelessTypeFieldSpecified = value;
            }
        }
    }
}
