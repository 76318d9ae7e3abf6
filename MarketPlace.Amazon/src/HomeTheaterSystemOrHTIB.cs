#pragma warning disable 1591

namespace MarketPlace.Amazon {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class HomeTheaterSystemOrHTIB {
        
        private string connectorTypeField;
        
        private string controllerTypeField;
        
        private string enclosureFinishField;
        
        private string[] frontPanelInputsField;
        
        private string[] builtInMediaField;
        
        private string includedFeaturesField;
        
        private string shapeField;
        
        private string midRangeSpeakerMaterialField;
        
        private LengthDimension midRangeSpeakerDiameterField;
        
        private string videoUpconversionTechnologiesField;
        
        private string numberOfDriversField;
        
        private string numberOfSpeakersField;
        
        private string grilleRemoveabilityField;
        
        private string speakerGrilleMaterialField;
        
        private WattageDimension maximumWattageField;
        
        private WattageDimension subwooferWattageField;
        
        private string subwooferSpeakerMaterialField;
        
        private LengthDimension subwooferSpeakerDiameterField;
        
        private string subwooferPowerTechnologyField;
        
        private string[] internetApplicationsField;
        
        private string tweeterSpeakerMaterialField;
        
        private LengthDimension tweeterSpeakerDiameterField;
        
        private string tweeterSpeakerTechnologyField;
        
        private WirelessTypeValues wirelessTypeField;
        
        private bool wirelessTypeFieldSpecified;
        
        private string wooferSpeakerMaterialField;
        
        private LengthDimension wooferSpeakerDiameterField;
        
        private PowerPlugType powerPlugTypeField;
        
        private bool powerPlugTypeFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ConnectorType {
            get {
                return this.connectorTypeField;
            }
            set {
                this.connectorTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ControllerType {
            get {
                return this.controllerTypeField;
            }
            set {
                this.controllerTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string EnclosureFinish {
            get {
                return this.enclosureFinishField;
            }
            set {
                this.enclosureFinishField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("FrontPanelInputs", DataType="normalizedString")]
        public string[] FrontPanelInputs {
            get {
                return this.frontPanelInputsField;
            }
            set {
                this.frontPanelInputsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("BuiltInMedia", DataType="normalizedString")]
        public string[] BuiltInMedia {
            get {
                return this.builtInMediaField;
            }
            set {
                this.builtInMediaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string IncludedFeatures {
            get {
                return this.includedFeaturesField;
            }
            set {
                this.includedFeaturesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Shape {
            get {
                return this.shapeField;
            }
            set {
                this.shapeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string MidRangeSpeakerMaterial {
            get {
                return this.midRangeSpeakerMaterialField;
            }
            set {
                this.midRangeSpeakerMaterialField = value;
            }
        }
        
        public LengthDimension MidRangeSpeakerDiameter {
            get {
                return this.midRangeSpeakerDiameterField;
            }
            set {
                this.midRangeSpeakerDiameterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string VideoUpconversionTechnologies {
            get {
                return this.videoUpconversionTechnologiesField;
            }
            set {
                this.videoUpconversionTechnologiesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string NumberOfDrivers {
            get {
                return this.numberOfDriversField;
            }
            set {
                this.numberOfDriversField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string NumberOfSpeakers {
            get {
                return this.numberOfSpeakersField;
            }
            set {
                this.numberOfSpeakersField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string GrilleRemoveability {
            get {
                return this.grilleRemoveabilityField;
            }
            set {
                this.grilleRemoveabilityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string SpeakerGrilleMaterial {
            get {
                return this.speakerGrilleMaterialField;
            }
            set {
                this.speakerGrilleMaterialField = value;
            }
        }
        
        public WattageDimension MaximumWattage {
            get {
                return this.maximumWattageField;
            }
            set {
                this.maximumWattageField = value;
            }
        }
        
        public WattageDimension SubwooferWattage {
            get {
                return this.subwooferWattageField;
            }
            set {
                this.subwooferWattageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string SubwooferSpeakerMaterial {
            get {
                return this.subwooferSpeakerMaterialField;
            }
            set {
                this.subwooferSpeakerMaterialField = value;
            }
        }
        
        public LengthDimension SubwooferSpeakerDiameter {
            get {
                return this.subwooferSpeakerDiameterField;
            }
            set {
                this.subwooferSpeakerDiameterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string SubwooferPowerTechnology {
            get {
                return this.subwooferPowerTechnologyField;
            }
            set {
                this.subwooferPowerTechnologyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("InternetApplications", DataType="normalizedString")]
        public string[] InternetApplications {
            get {
                return this.internetApplicationsField;
            }
            set {
                this.internetApplicationsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string TweeterSpeakerMaterial {
            get {
                return this.tweeterSpeakerMaterialField;
            }
            set {
                this.tweeterSpeakerMaterialField = value;
            }
        }
        
        public LengthDimension TweeterSpeakerDiameter {
            get {
                return this.tweeterSpeakerDiameterField;
            }
            set {
                this.tweeterSpeakerDiameterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string TweeterSpeakerTechnology {
            get {
                return this.tweeterSpeakerTechnologyField;
            }
            set {
                this.tweeterSpeakerTechnologyField = value;
            }
        }
        
        public WirelessTypeValues WirelessType {
            get {
                return this.wirelessTypeField;
            }
            set {
                this.wirelessTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WirelessTypeSpecified {
            get {
                return this.wirelessTypeFieldSpecified;
            }
            set {
                this.wirelessTypeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string WooferSpeakerMaterial {
            get {
                return this.wooferSpeakerMaterialField;
            }
            set {
                this.wooferSpeakerMaterialField = value;
            }
        }
        
        public LengthDimension WooferSpeakerDiameter {
            get {
                return this.wooferSpeakerDiameterField;
            }
            set {
                this.wooferSpeakerDiameterField = value;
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

#pragma warning restore 1591
