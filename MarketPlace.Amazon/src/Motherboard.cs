using System.Xml.Serialization;

namespace MarketPlace.Amazon {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Motherboard {
        
        private VariationData variationDataField;
        
        private string additionalFeaturesField;
        
        private string cPUSocketTypeField;
        
        private string frontSideBusSpeedField;
        
        private GraphicsCardInterfaceTypeValues[] graphicsCardInterfaceField;
        
        private string hDMIPortsField;
        
        private string integratedAudioChannelsField;
        
        private MaxEthernetSpeedTypeValues maxEthernetSpeedField;
        
        private bool maxEthernetSpeedFieldSpecified;
        
        private MemorySizeIntegerDimension maxMemorySupportedField;
        
        private string memoryStandardField;
        
        private string modelNumberField;
        
        private string motherboardFormFactorField;
        
        private string multiGPUTechnologyField;
        
        private string northbridgeField;
        
        private string numberOfeSATAPortsField;
        
        private string numberOfEthernetPortsField;
        
        private string numberOfFireWire400PortsField;
        
        private string numberOfFireWire800PortsField;
        
        private string numberOfIDEPortsField;
        
        private string numberOfMemorySlotsField;
        
        private string numberOfPCIExpressSlotsField;
        
        private string numberOfSATAPortsField;
        
        private string numberOfUSBPortsField;
        
        private string onboardVideoField;
        
        private string sATARAIDField;
        
        private string[] sATAStandardsSupportedField;
        
        private string southbridgeField;
        
        private string sPDIFOutputField;
        
        private string typeOfMemorySlotField;
        
        private string uSBPortTypeField;
        
        private decimal voltageField;
        
        private bool voltageFieldSpecified;
        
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
        
        public string CPUSocketType {
            get {
                return this.cPUSocketTypeField;
            }
            set {
                this.cPUSocketTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string FrontSideBusSpeed {
            get {
                return this.frontSideBusSpeedField;
            }
            set {
                this.frontSideBusSpeedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("GraphicsCardInterface")]
        public GraphicsCardInterfaceTypeValues[] GraphicsCardInterface {
            get {
                return this.graphicsCardInterfaceField;
            }
            set {
                this.graphicsCardInterfaceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string HDMIPorts {
            get {
                return this.hDMIPortsField;
            }
            set {
                this.hDMIPortsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string IntegratedAudioChannels {
            get {
                return this.integratedAudioChannelsField;
            }
            set {
                this.integratedAudioChannelsField = value;
            }
        }
        
        public MaxEthernetSpeedTypeValues MaxEthernetSpeed {
            get {
                return this.maxEthernetSpeedField;
            }
            set {
                this.maxEthernetSpeedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxEthernetSpeedSpecified {
            get {
                return this.maxEthernetSpeedFieldSpecified;
            }
            set {
                this.maxEthernetSpeedFieldSpecified = value;
            }
        }
        
        public MemorySizeIntegerDimension MaxMemorySupported {
            get {
                return this.maxMemorySupportedField;
            }
            set {
                this.maxMemorySupportedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string MemoryStandard {
            get {
                return this.memoryStandardField;
            }
            set {
                this.memoryStandardField = value;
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
        
        public string MotherboardFormFactor {
            get {
                return this.motherboardFormFactorField;
            }
            set {
                this.motherboardFormFactorField = value;
            }
        }
        
        public string MultiGPUTechnology {
            get {
                return this.multiGPUTechnologyField;
            }
            set {
                this.multiGPUTechnologyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Northbridge {
            get {
                return this.northbridgeField;
            }
            set {
                this.northbridgeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string NumberOfeSATAPorts {
            get {
                return this.numberOfeSATAPortsField;
            }
            set {
                this.numberOfeSATAPortsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string NumberOfEthernetPorts {
            get {
                return this.numberOfEthernetPortsField;
            }
            set {
                this.numberOfEthernetPortsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string NumberOfFireWire400Ports {
            get {
                return this.numberOfFireWire400PortsField;
            }
            set {
                this.numberOfFireWire400PortsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string NumberOfFireWire800Ports {
            get {
                return this.numberOfFireWire800PortsField;
            }
            set {
                this.numberOfFireWire800PortsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string NumberOfIDEPorts {
            get {
                return this.numberOfIDEPortsField;
            }
            set {
                this.numberOfIDEPortsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string NumberOfMemorySlots {
            get {
                return this.numberOfMemorySlotsField;
            }
            set {
                this.numberOfMemorySlotsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string NumberOfPCIExpressSlots {
            get {
                return this.numberOfPCIExpressSlotsField;
            }
            set {
                this.numberOfPCIExpressSlotsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string NumberOfSATAPorts {
            get {
                return this.numberOfSATAPortsField;
            }
            set {
                this.numberOfSATAPortsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string NumberOfUSBPorts {
            get {
                return this.numberOfUSBPortsField;
            }
            set {
                this.numberOfUSBPortsField = value;
            }
        }
        
        public string OnboardVideo {
            get {
                return this.onboardVideoField;
            }
            set {
                this.onboardVideoField = value;
            }
        }
        
        public string SATARAID {
            get {
                return this.sATARAIDField;
            }
            set {
                this.sATARAIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SATAStandardsSupported")]
        public string[] SATAStandardsSupported {
            get {
                return this.sATAStandardsSupportedField;
            }
            set {
                this.sATAStandardsSupportedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Southbridge {
            get {
                return this.southbridgeField;
            }
            set {
                this.southbridgeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string SPDIFOutput {
            get {
                return this.sPDIFOutputField;
            }
            set {
                this.sPDIFOutputField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string TypeOfMemorySlot {
            get {
                return this.typeOfMemorySlotField;
            }
            set {
                this.typeOfMemorySlotField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string USBPortType {
            get {
                return this.uSBPortTypeField;
            }
            set {
                this.uSBPortTypeField = value;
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
    }
}
