namespace MarketPlace.Amazon {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class PersonalComputer {
        
        private VariationData variationDataField;
        
        private AdditionalDrivesTypeValues[] additionalDrivesField;
        
        private string audioField;
        
        private CardReaderTypeValues cardReaderField;
        
        private bool cardReaderFieldSpecified;
        
        private ComputerMemoryTypeValues[] computerMemoryTypeField;
        
        private string computerTunerTechnologyField;
        
        private ComputerWirelessTypeValues[] computerWirelessTypeField;
        
        private string connectivityTypeField;
        
        private string displayResolutionMaximumField;
        
        private PersonalComputerGraphicsCard[] graphicsCardField;
        
        private string graphicsChipsetBrandField;
        
        private string graphicsCoProcessorField;
        
        private string graphicsRAMTypeField;
        
        private decimal hardDiskRotationalSpeedField;

        private bool hardDiskRotationalSpeedFieldSpecified;

        private string hardDiskTechnologyField;
        
        private HardDriveInterfaceTypeValues[] hardDriveInterfaceField;
        
        private MemorySizeDimension[] hardDriveSizeField;
        
        private string hardwarePlatformField;
        
        private MemorySizeDimension maxExpandedMemorySupportedField;
        
        private string modelNumberField;
        
        private string numberOfAudioOutPortsField;
        
        private string numberOfDMIPortsField;
        
        private string numberOfEthernetPortsField;
        
        private string numberOfFirewirePortsField;
        
        private string numberOfGamingPortsField;
        
        private string numberOfHDMIPortsField;
        
        private string numberOfLPT1PrinterPortsField;
        
        private string numberOfMicrophonePortsField;
        
        private string numberOfPS2PortsField;
        
        private string numberOfSerialPortsField;
        
        private string numberOfUSB20PortsField;
        
        private string numberOfUSB30PortsField;
        
        private string numberOfVGAPortsField;
        
        private string[] operatingSystemField;
        
        private string opticalDeviceTypeField;
        
        private string opticalStorageDeviceTypeField;
        
        private string opticalDriveIntegratedField;
        
        private string processorBrandField;
        
        private string processorCountField;
        
        private string processorSocketField;
        
        private FrequencyDimension processorSpeedField;
        
        private ProcessorTypeValues processorTypeField;

        private bool processorTypeFieldSpecified;

        private string rAMClockSpeedField;
        
        private string rAMFormFactorField;
        
        private MemorySizeDimension rAMSizeField;
        
        private string rAMTechnologyField;
        
        private ResolutionFiveDigitDimension rearWebcamResolutionField;
        
        private string responseTimeField;
        
        private string screenResolutionField;
        
        private string seriesField;
        
        private string softwareIncludedField;
        
        private string speakerField;
        
        private TabletInputMethodTypeValues[] tabletInputMethodField;
        
        private string tunerTechnologyField;
        
        private string uRackSizeField;
        
        private string viewingAngleField;
        
        private string notebookDisplayTechnologyField;
        
        private LengthDimension screenSizeField;

        private bool hasColorScreenField;

        private bool hasColorScreenFieldSpecified;

        private string displayTechnologyField;
        
        private string monitorTunerTechnologyField;
        
        private decimal voltageField;

        private bool voltageFieldSpecified;

        private string wattageField;
        
        private WirelessCarrierTypeValues[] wirelessCarrierField;
        
        private WirelessTypeValues[] wirelessTypeField;
        
        private string additionalFeaturesField;
        
        private string specificUsesForProductField;
        
        private string supportedSoftwareField;
        
        private string numberOfDVIPortsField;
        
        private string efficiencyField;
        
        private string mfrWarrantyDescriptionLaborField;
        
        public VariationData VariationData {
            get {
                return this.variationDataField;
            }
            set {
                this.variationDataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("AdditionalDrives")]
        public AdditionalDrivesTypeValues[] AdditionalDrives {
            get {
                return this.additionalDrivesField;
            }
            set {
                this.additionalDrivesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Audio {
            get {
                return this.audioField;
            }
            set {
                this.audioField = value;
            }
        }
        
        public CardReaderTypeValues CardReader {
            get {
                return this.cardReaderField;
            }
            set {
                this.cardReaderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CardReaderSpecified {
            get {
                return this.cardReaderFieldSpecified;
            }
            set {
                this.cardReaderFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ComputerMemoryType")]
        public ComputerMemoryTypeValues[] ComputerMemoryType {
            get {
                return this.computerMemoryTypeField;
            }
            set {
                this.computerMemoryTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ComputerTunerTechnology {
            get {
                return this.computerTunerTechnologyField;
            }
            set {
                this.computerTunerTechnologyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ComputerWirelessType")]
        public ComputerWirelessTypeValues[] ComputerWirelessType {
            get {
                return this.computerWirelessTypeField;
            }
            set {
                this.computerWirelessTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ConnectivityType {
            get {
                return this.connectivityTypeField;
            }
            set {
                this.connectivityTypeField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute("GraphicsCard")]
        public PersonalComputerGraphicsCard[] GraphicsCard {
            get {
                return this.graphicsCardField;
            }
            set {
                this.graphicsCardField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string GraphicsChipsetBrand {
            get {
                return this.graphicsChipsetBrandField;
            }
            set {
                this.graphicsChipsetBrandField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string GraphicsCoProcessor {
            get {
                return this.graphicsCoProcessorField;
            }
            set {
                this.graphicsCoProcessorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string GraphicsRAMType {
            get {
                return this.graphicsRAMTypeField;
            }
            set {
                this.graphicsRAMTypeField = value;
            }
        }
        
        public decimal HardDiskRotationalSpeed {
            get {
                return this.hardDiskRotationalSpeedField;
            }
            set {
                this.hardDiskRotationalSpeedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HardDiskRotationalSpeedSpecified {
            get {
                return this.hardDiskRotationalSpeedFieldSpecified;
            }
            set {
                this.hardDiskRotationalSpeedFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string HardDiskTechnology {
            get {
                return this.hardDiskTechnologyField;
            }
            set {
                this.hardDiskTechnologyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("HardDriveInterface")]
        public HardDriveInterfaceTypeValues[] HardDriveInterface {
            get {
                return this.hardDriveInterfaceField;
            }
            set {
                this.hardDriveInterfaceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("HardDriveSize")]
        public MemorySizeDimension[] HardDriveSize {
            get {
                return this.hardDriveSizeField;
            }
            set {
                this.hardDriveSizeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string HardwarePlatform {
            get {
                return this.hardwarePlatformField;
            }
            set {
                this.hardwarePlatformField = value;
            }
        }
        
        public MemorySizeDimension MaxExpandedMemorySupported {
            get {
                return this.maxExpandedMemorySupportedField;
            }
            set {
                this.maxExpandedMemorySupportedField = value;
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
        public string NumberOfAudioOutPorts {
            get {
                return this.numberOfAudioOutPortsField;
            }
            set {
                this.numberOfAudioOutPortsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string NumberOfDMIPorts {
            get {
                return this.numberOfDMIPortsField;
            }
            set {
                this.numberOfDMIPortsField = value;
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
        public string NumberOfFirewirePorts {
            get {
                return this.numberOfFirewirePortsField;
            }
            set {
                this.numberOfFirewirePortsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string NumberOfGamingPorts {
            get {
                return this.numberOfGamingPortsField;
            }
            set {
                this.numberOfGamingPortsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string NumberOfHDMIPorts {
            get {
                return this.numberOfHDMIPortsField;
            }
            set {
                this.numberOfHDMIPortsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string NumberOfLPT1PrinterPorts {
            get {
                return this.numberOfLPT1PrinterPortsField;
            }
            set {
                this.numberOfLPT1PrinterPortsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string NumberOfMicrophonePorts {
            get {
                return this.numberOfMicrophonePortsField;
            }
            set {
                this.numberOfMicrophonePortsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string NumberOfPS2Ports {
            get {
                return this.numberOfPS2PortsField;
            }
            set {
                this.numberOfPS2PortsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string NumberOfSerialPorts {
            get {
                return this.numberOfSerialPortsField;
            }
            set {
                this.numberOfSerialPortsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("NumberOfUSB2.0Ports", DataType="positiveInteger")]
        public string NumberOfUSB20Ports {
            get {
                return this.numberOfUSB20PortsField;
            }
            set {
                this.numberOfUSB20PortsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("NumberOfUSB3.0Ports", DataType="positiveInteger")]
        public string NumberOfUSB30Ports {
            get {
                return this.numberOfUSB30PortsField;
            }
            set {
                this.numberOfUSB30PortsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string NumberOfVGAPorts {
            get {
                return this.numberOfVGAPortsField;
            }
            set {
                this.numberOfVGAPortsField = value;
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
        public string OpticalDeviceType {
            get {
                return this.opticalDeviceTypeField;
            }
            set {
                this.opticalDeviceTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string OpticalStorageDeviceType {
            get {
                return this.opticalStorageDeviceTypeField;
            }
            set {
                this.opticalStorageDeviceTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string OpticalDriveIntegrated {
            get {
                return this.opticalDriveIntegratedField;
            }
            set {
                this.opticalDriveIntegratedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ProcessorBrand {
            get {
                return this.processorBrandField;
            }
            set {
                this.processorBrandField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string ProcessorCount {
            get {
                return this.processorCountField;
            }
            set {
                this.processorCountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ProcessorSocket {
            get {
                return this.processorSocketField;
            }
            set {
                this.processorSocketField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string RAMClockSpeed {
            get {
                return this.rAMClockSpeedField;
            }
            set {
                this.rAMClockSpeedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string RAMFormFactor {
            get {
                return this.rAMFormFactorField;
            }
            set {
                this.rAMFormFactorField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string RAMTechnology {
            get {
                return this.rAMTechnologyField;
            }
            set {
                this.rAMTechnologyField = value;
            }
        }
        
        public ResolutionFiveDigitDimension RearWebcamResolution {
            get {
                return this.rearWebcamResolutionField;
            }
            set {
                this.rearWebcamResolutionField = value;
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
        
        public string Series {
            get {
                return this.seriesField;
            }
            set {
                this.seriesField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Speaker {
            get {
                return this.speakerField;
            }
            set {
                this.speakerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("TabletInputMethod")]
        public TabletInputMethodTypeValues[] TabletInputMethod {
            get {
                return this.tabletInputMethodField;
            }
            set {
                this.tabletInputMethodField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute("U-RackSize", DataType="positiveInteger")]
        public string URackSize {
            get {
                return this.uRackSizeField;
            }
            set {
                this.uRackSizeField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string NotebookDisplayTechnology {
            get {
                return this.notebookDisplayTechnologyField;
            }
            set {
                this.notebookDisplayTechnologyField = value;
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
        public string DisplayTechnology {
            get {
                return this.displayTechnologyField;
            }
            set {
                this.displayTechnologyField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute("WirelessCarrier")]
        public WirelessCarrierTypeValues[] WirelessCarrier {
            get {
                return this.wirelessCarrierField;
            }
            set {
                this.wirelessCarrierField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("WirelessType")]
        public WirelessTypeValues[] WirelessType {
            get {
                return this.wirelessTypeField;
            }
            set {
                this.wirelessTypeField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string SpecificUsesForProduct {
            get {
                return this.specificUsesForProductField;
            }
            set {
                this.specificUsesForProductField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string SupportedSoftware {
            get {
                return this.supportedSoftwareField;
            }
            set {
                this.supportedSoftwareField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string NumberOfDVIPorts {
            get {
                return this.numberOfDVIPortsField;
            }
            set {
                this.numberOfDVIPortsField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string MfrWarrantyDescriptionLabor {
            get {
                return this.mfrWarrantyDescriptionLaborField;
            }
            set {
                this.mfrWarrantyDescriptionLaborField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class PersonalComputerGraphicsCard {
        
        private string graphicsCardDescriptionField;
        
        private MemorySizeDimension graphicsCardRamSizeField;
        
        private GraphicsCardInterfaceTypeValues graphicsCardInterfaceField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string GraphicsCardDescription {
            get {
                return this.graphicsCardDescriptionField;
            }
            set {
                this.graphicsCardDescriptionField = value;
            }
        }
        
        public MemorySizeDimension GraphicsCardRamSize {
            get {
                return this.graphicsCardRamSizeField;
            }
            set {
                this.graphicsCardRamSizeField = value;
            }
        }
        
        public GraphicsCardInterfaceTypeValues GraphicsCardInterface {
            get {
                return this.graphicsCardInterfaceField;
            }
            set {
                this.graphicsCardInterfaceField = value;
            }
        }
    }
}
