using System.Xml.Serialization;

namespace MarketPlace.Amazon {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class NetworkingDevice {
        
        private VariationData variationDataField;
        
        private string additionalFeaturesField;
        
        private string[] additionalFunctionalityField;
        
        private IPProtocolStandardsTypeValues iPProtocolStandardsField;
        
        private bool iPProtocolStandardsFieldSpecified;
        
        private string lANPortBandwidthField;
        
        private string lANPortNumberField;
        
        private DataTransferSpeedFiveDigitIntegerDimension maxDownstreamTransmissionRateField;
        
        private DataTransferSpeedFiveDigitIntegerDimension maxUpstreamTransmissionRateField;
        
        private string modelNumberField;
        
        private ModemTypeValues modemTypeField;
        
        private bool modemTypeFieldSpecified;
        
        private string networkAdapterTypeField;
        
        private string operatingSystemCompatabilityField;
        
        private string securityProtocolField;
        
        private string simultaneousSessionsField;
        
        private decimal voltageField;
        
        private bool voltageFieldSpecified;
        
        private string wattageField;
        
        private DataTransferSpeedFiveDigitIntegerDimension wirelessDataTransferRateField;
        
        private string wirelessRouterTransmissionBandField;
        
        private string wirelessTechnologyField;
        
        private PowerPlugType powerPlugTypeField;
        
        private bool powerPlugTypeFieldSpecified;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute("AdditionalFunctionality")]
        public string[] AdditionalFunctionality {
            get {
                return this.additionalFunctionalityField;
            }
            set {
                this.additionalFunctionalityField = value;
            }
        }
        
        public IPProtocolStandardsTypeValues IPProtocolStandards {
            get {
                return this.iPProtocolStandardsField;
            }
            set {
                this.iPProtocolStandardsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IPProtocolStandardsSpecified {
            get {
                return this.iPProtocolStandardsFieldSpecified;
            }
            set {
                this.iPProtocolStandardsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string LANPortBandwidth {
            get {
                return this.lANPortBandwidthField;
            }
            set {
                this.lANPortBandwidthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string LANPortNumber {
            get {
                return this.lANPortNumberField;
            }
            set {
                this.lANPortNumberField = value;
            }
        }
        
        public DataTransferSpeedFiveDigitIntegerDimension MaxDownstreamTransmissionRate {
            get {
                return this.maxDownstreamTransmissionRateField;
            }
            set {
                this.maxDownstreamTransmissionRateField = value;
            }
        }
        
        public DataTransferSpeedFiveDigitIntegerDimension MaxUpstreamTransmissionRate {
            get {
                return this.maxUpstreamTransmissionRateField;
            }
            set {
                this.maxUpstreamTransmissionRateField = value;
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
        
        public ModemTypeValues ModemType {
            get {
                return this.modemTypeField;
            }
            set {
                this.modemTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ModemTypeSpecified {
            get {
                return this.modemTypeFieldSpecified;
            }
            set {
                this.modemTypeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string NetworkAdapterType {
            get {
                return this.networkAdapterTypeField;
            }
            set {
                this.networkAdapterTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string OperatingSystemCompatability {
            get {
                return this.operatingSystemCompatabilityField;
            }
            set {
                this.operatingSystemCompatabilityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string SecurityProtocol {
            get {
                return this.securityProtocolField;
            }
            set {
                this.securityProtocolField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string SimultaneousSessions {
            get {
                return this.simultaneousSessionsField;
            }
            set {
                this.simultaneousSessionsField = value;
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
        
        public DataTransferSpeedFiveDigitIntegerDimension WirelessDataTransferRate {
            get {
                return this.wirelessDataTransferRateField;
            }
            set {
                this.wirelessDataTransferRateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string WirelessRouterTransmissionBand {
            get {
                return this.wirelessRouterTransmissionBandField;
            }
            set {
                this.wirelessRouterTransmissionBandField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string WirelessTechnology {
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("MaxDownstreamTransmissionRate", Namespace="", IsNullable=false)]
    public class DataTransferSpeedFiveDigitIntegerDimension {
        
        private DataTransferSpeedUnitOfMeasure unitOfMeasureField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public DataTransferSpeedUnitOfMeasure unitOfMeasure {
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
