namespace MarketPlace.Amazon {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class RamMemory {
        
        private VariationData variationDataField;
        
        private string additionalFeaturesField;
        
        private string casLatencyField;
        
        private string computerMemoryFormFactorField;
        
        private string computerMemoryTechnologyField;
        
        private decimal maxMemorySpeedField;
        
        private bool maxMemorySpeedFieldSpecified;
        
        private MemorySizeFiveDigitIntegerDimension memoryCapacityPerSTICKField;
        
        private string modelNumberField;
        
        private string multiChannelKitField;
        
        private string numberOfMemorySticksField;
        
        private string rAMClockSpeedField;
        
        private decimal voltageField;
        
        private bool voltageFieldSpecified;
        
        private VoltageSevenDigitDecimalDimension voltageRatingField;
        
        private string wattageField;
        
        public VariationData VariationData {
            get {
                return this.variationDataField;
            }
            set {
                this.variationDataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string AdditionalFeatures {
            get {
                return this.additionalFeaturesField;
            }
            set {
                this.additionalFeaturesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string CasLatency {
            get {
                return this.casLatencyField;
            }
            set {
                this.casLatencyField = value;
            }
        }
        
        public string ComputerMemoryFormFactor {
            get {
                return this.computerMemoryFormFactorField;
            }
            set {
                this.computerMemoryFormFactorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ComputerMemoryTechnology {
            get {
                return this.computerMemoryTechnologyField;
            }
            set {
                this.computerMemoryTechnologyField = value;
            }
        }
        
        public decimal MaxMemorySpeed {
            get {
                return this.maxMemorySpeedField;
            }
            set {
                this.maxMemorySpeedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxMemorySpeedSpecified {
            get {
                return this.maxMemorySpeedFieldSpecified;
            }
            set {
                this.maxMemorySpeedFieldSpecified = value;
            }
        }
        
        public MemorySizeFiveDigitIntegerDimension MemoryCapacityPerSTICK {
            get {
                return this.memoryCapacityPerSTICKField;
            }
            set {
                this.memoryCapacityPerSTICKField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string MultiChannelKit {
            get {
                return this.multiChannelKitField;
            }
            set {
                this.multiChannelKitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string NumberOfMemorySticks {
            get {
                return this.numberOfMemorySticksField;
            }
            set {
                this.numberOfMemorySticksField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string RAMClockSpeed {
            get {
                return this.rAMClockSpeedField;
            }
            set {
                this.rAMClockSpeedField = value;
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
        
        public VoltageSevenDigitDecimalDimension VoltageRating {
            get {
                return this.voltageRatingField;
            }
            set {
                this.voltageRatingField = value;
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("MemoryCapacityPerSTICK", Namespace="", IsNullable=false)]
    public partial class MemorySizeFiveDigitIntegerDimension {
        
        private MemorySizeUnitOfMeasure unitOfMeasureField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public MemorySizeUnitOfMeasure unitOfMeasure {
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
