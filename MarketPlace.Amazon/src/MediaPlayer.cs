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
    public partial class MediaPlayer
    {
        
        private AudioEncodingType[] audioEncodingField;
        
        private LanguageStringType[] languageField;
        
        private string[] cameraDescriptionField;
        
        private string digitalAudioCapacityField;
        
        private string[] operatingSystemField;
        
        private string powerSourceField;
        
        private LengthDimension screenSizeField;
        
        private string totalEthernetPortsField;
        
        private string videoEncodingField;
        
        private string[] wirelessTechnologyField;
        
        private WirelessTypeValues wirelessTypeField;
        
        private bool wirelessTypeFieldSpecified;
        
        private PowerPlugType powerPlugTypeField;
        
        private bool powerPlugTypeFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AudioEncoding")]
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Language")]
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CameraDescription", DataType = "normalizedString")]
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
        [System.Xml.Serialization.XmlElementAttribute(DataType = "positiveInteger")]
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("WirelessTechnology", DataType = "normalizedString")]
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
    }
}
