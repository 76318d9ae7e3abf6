namespace MarketPlace.Amazon {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class HandheldOrPDA {
        
        private bool colorScreenField;
        
        private bool colorScreenFieldSpecified;
        
        private MemorySizeDimension hardDriveSizeField;
        
        private string memorySlotsAvailableField;
        
        private string[] operatingSystemField;
        
        private string powerSourceField;
        
        private ProcessorTypeValues processorTypeField;
        
        private bool processorTypeFieldSpecified;
        
        private FrequencyDimension processorSpeedField;
        
        private MemorySizeDimension rAMSizeField;
        
        private LengthDimension screenSizeField;
        
        private string screenResolutionField;
        
        private string softwareIncludedField;
        
        private string[] wirelessTechnologyField;
        
        private PowerPlugType powerPlugTypeField;
        
        private bool powerPlugTypeFieldSpecified;
        
        public bool ColorScreen {
            get {
                return this.colorScreenField;
            }
            set {
                this.colorScreenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ColorScreenSpecified {
            get {
                return this.colorScreenFieldSpecified;
            }
            set {
                this.colorScreenFieldSpecified = value;
            }
        }
        
        public MemorySizeDimension HardDriveSize {
            get {
                return this.hardDriveSizeField;
            }
            set {
                this.hardDriveSizeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string MemorySlotsAvailable {
            get {
                return this.memorySlotsAvailableField;
            }
            set {
                this.memorySlotsAvailableField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("OperatingSystem", DataType="normalizedString")]
        public string[] OperatingSystem {
            get {
                return this.operatingSystemField;
            }
            set {
                this.operatingSystemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string PowerSource {
            get {
                return this.powerSourceField;
            }
            set {
                this.powerSourceField = value;
            }
        }
        
        public ProcessorTypeValues ProcessorType {
            get {
                return this.processorTypeField;
            }
            set {
                this.processorTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProcessorTypeSpecified {
            get {
                return this.processorTypeFieldSpecified;
            }
            set {
                this.processorTypeFieldSpecified = value;
            }
        }
        
        public FrequencyDimension ProcessorSpeed {
            get {
                return this.processorSpeedField;
            }
            set {
                this.processorSpeedField = value;
            }
        }
        
        public MemorySizeDimension RAMSize {
            get {
                return this.rAMSizeField;
            }
            set {
                this.rAMSizeField = value;
            }
        }
        
        public LengthDimension ScreenSize {
            get {
                return this.screenSizeField;
            }
            set {
                this.screenSizeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ScreenResolution {
            get {
                return this.screenResolutionField;
            }
            set {
                this.screenResolutionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string SoftwareIncluded {
            get {
                return this.softwareIncludedField;
            }
            set {
                this.softwareIncludedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("WirelessTechnology", DataType="normalizedString")]
        public string[] WirelessTechnology {
            get {
                return this.wirelessTechnologyField;
            }
            set {
                this.wirelessTechnologyField = value;
            }
        }
        
        public PowerPlugType PowerPlugType {
            get {
                return this.powerPlugTypeField;
            }
            set {
                this.powerPlugTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PowerPlugTypeSpecified {
            get {
                return this.powerPlugTypeFieldSpecified;
            }
            set {
                this.powerPlugTypeFieldSpecified = value;
            }
        }
    }
}
