using System.Xml.Serialization;

namespace MarketPlace.Amazon {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Monitor {
        
        private VariationData variationDataField;
        
        private string builtinSpeakerField;
        
        private string contrastRatioField;
        
        private string displayResolutionMaximumField;
        
        private string displayTechnologyField;
        
        private bool hasColorScreenField;
        
        private bool hasColorScreenFieldSpecified;
        
        private string modelNumberField;
        
        private string monitorTunerTechnologyField;
        
        private LuminanceFiveDigitDimension monitorBrightnessField;
        
        private MonitorConnectorsTypeValues[] monitorConnectorsField;
        
        private string responseTimeField;
        
        private string screenResolutionField;
        
        private LengthDimension screenSizeField;
        
        private string tunerTechnologyField;
        
        private string viewingAngleField;
        
        private decimal voltageField;
        
        private bool voltageFieldSpecified;
        
        private string wattageField;
        
        private string efficiencyField;
        
        public VariationData VariationData {
            get {
                return this.variationDataField;
            }
            set {
                this.variationDataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string BuiltinSpeaker {
            get {
                return this.builtinSpeakerField;
            }
            set {
                this.builtinSpeakerField = value;
            }
        }
        
        public string ContrastRatio {
            get {
                return this.contrastRatioField;
            }
            set {
                this.contrastRatioField = value;
            }
        }
        
        public string DisplayResolutionMaximum {
            get {
                return this.displayResolutionMaximumField;
            }
            set {
                this.displayResolutionMaximumField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string DisplayTechnology {
            get {
                return this.displayTechnologyField;
            }
            set {
                this.displayTechnologyField = value;
            }
        }
        
        public bool HasColorScreen {
            get {
                return this.hasColorScreenField;
            }
            set {
                this.hasColorScreenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HasColorScreenSpecified {
            get {
                return this.hasColorScreenFieldSpecified;
            }
            set {
                this.hasColorScreenFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ModelNumber {
            get {
                return this.modelNumberField;
            }
            set {
                this.modelNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string MonitorTunerTechnology {
            get {
                return this.monitorTunerTechnologyField;
            }
            set {
                this.monitorTunerTechnologyField = value;
            }
        }
        
        public LuminanceFiveDigitDimension MonitorBrightness {
            get {
                return this.monitorBrightnessField;
            }
            set {
                this.monitorBrightnessField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MonitorConnectors")]
        public MonitorConnectorsTypeValues[] MonitorConnectors {
            get {
                return this.monitorConnectorsField;
            }
            set {
                this.monitorConnectorsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string ResponseTime {
            get {
                return this.responseTimeField;
            }
            set {
                this.responseTimeField = value;
            }
        }
        
        public string ScreenResolution {
            get {
                return this.screenResolutionField;
            }
            set {
                this.screenResolutionField = value;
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
        public string TunerTechnology {
            get {
                return this.tunerTechnologyField;
            }
            set {
                this.tunerTechnologyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string ViewingAngle {
            get {
                return this.viewingAngleField;
            }
            set {
                this.viewingAngleField = value;
            }
        }
        
        public decimal Voltage {
            get {
                return this.voltageField;
            }
            set {
                this.voltageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VoltageSpecified {
            get {
                return this.voltageFieldSpecified;
            }
            set {
                this.voltageFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string Wattage {
            get {
                return this.wattageField;
            }
            set {
                this.wattageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Efficiency {
            get {
                return this.efficiencyField;
            }
            set {
                this.efficiencyField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("MonitorBrightness", Namespace="", IsNullable=false)]
    public class LuminanceFiveDigitDimension {
        
        private LuminanceUnitOfMeasure unitOfMeasureField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public LuminanceUnitOfMeasure unitOfMeasure {
            get {
                return this.unitOfMeasureField;
            }
            set {
                this.unitOfMeasureField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="positiveInteger")]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
