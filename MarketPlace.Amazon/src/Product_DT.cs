namespace MarketPlace.Amazon {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class TabletComputer {
        
        private VariationData variationDataField;
        
        private AdditionalDrivesTypeValues[] additionalDrivesField;
        
        private string audioField;
        
        private string batteryChargeCyclesField;
        
        private CardReaderTypeValues cardReaderField;
        
        private bool cardReaderFieldSpecified;
        
        private ComputerMemoryTypeValues[] computerMemoryTypeField;
        
        private string connectivityTypeField;
        
        private string displayResolutionMaximumField;
        
        private ResolutionFiveDigitDimension frontWebcamResolutionField;
        
        private TabletComputerGraphicsCard[] graphicsCardField;
        
        private string graphicsChipsetBrandField;
        
        private string graphicsCoProcessorField;
        
        private GraphicsRAMTypeValues graphicsRAMTypeField;
        
        private bool graphicsRAMTypeFieldSpecified;
        
        private decimal hardDiskRotationalSpeedField;
        
        private bool hardDiskRotationalSpeedFieldSpecified;
        
        private string hardDiskTechnologyField;
        
        private HardDriveInterfaceTypeValues[] hardDriveInterfaceField;
        
        private MemorySizeDimension[] hardDriveSizeField;
        
        private string hardwarePlatformField;
        
        private bool hasColorScreenField;
        
        private bool hasColorScreenFieldSpecified;
        
        private MemorySizeDimension maxExpandedMemorySupportedField;
        
        private string modelNumberField;
        
        private string notebookDisplayTechnologyField;
        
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
        
        private string opticalDriveIntegratedField;
        
        private string opticalStorageDeviceTypeField;
        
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
        
        private LengthDimension screenSizeField;
        
        private string seriesField;
        
        private string softwareIncludedField;
        
        private string speakerField;
        
        private TabletInputMethodTypeValues[] tabletInputMethodField;
        
        private string tunerTechnologyField;
        
        private string viewingAngleField;
        
        private decimal voltageField;
        
        private bool voltageFieldSpecified;
        
        private string wattageField;
        
        private WirelessCarrierTypeValues[] wirelessCarrierField;
        
        private WirelessTypeValues[] wirelessTypeField;
        
        public TabletComputer() {
        }
        
        /// <remarks/>
        public VariationData VariationData {
            get {
                return this.variationDataField;
            }
            set {
                this.variationDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AdditionalDrives")]
        public AdditionalDrivesTypeValues[] AdditionalDrives {
            get {
                return this.additionalDrivesField;
            }
            set {
                this.additionalDrivesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Audio {
            get {
                return this.audioField;
            }
            set {
                this.audioField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string BatteryChargeCycles {
            get {
                return this.batteryChargeCyclesField;
            }
            set {
                this.batteryChargeCyclesField = value;
            }
        }
        
        /// <remarks/>
        public CardReaderTypeValues CardReader {
            get {
                return this.cardReaderField;
            }
            set {
                this.cardReaderField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CardReaderSpecified {
            get {
                return this.cardReaderFieldSpecified;
            }
            set {
                this.cardReaderFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ComputerMemoryType")]
        public ComputerMemoryTypeValues[] ComputerMemoryType {
            get {
                return this.computerMemoryTypeField;
            }
            set {
                this.computerMemoryTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ConnectivityType {
            get {
                return this.connectivityTypeField;
            }
            set {
                this.connectivityTypeField = value;
            }
        }
        
        /// <remarks/>
        public string DisplayResolutionMaximum {
            get {
                return this.displayResolutionMaximumField;
            }
            set {
                this.displayResolutionMaximumField = value;
            }
        }
        
        /// <remarks/>
        public ResolutionFiveDigitDimension FrontWebcamResolution {
            get {
                return this.frontWebcamResolutionField;
            }
            set {
                this.frontWebcamResolutionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("GraphicsCard")]
        public TabletComputerGraphicsCard[] GraphicsCard {
            get {
                return this.graphicsCardField;
            }
            set {
                this.graphicsCardField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string GraphicsChipsetBrand {
            get {
                return this.graphicsChipsetBrandField;
            }
            set {
                this.graphicsChipsetBrandField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string GraphicsCoProcessor {
            get {
                return this.graphicsCoProcessorField;
            }
            set {
                this.graphicsCoProcessorField = value;
            }
        }
        
        /// <remarks/>
        public GraphicsRAMTypeValues GraphicsRAMType {
            get {
                return this.graphicsRAMTypeField;
            }
            set {
                this.graphicsRAMTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GraphicsRAMTypeSpecified {
            get {
                return this.graphicsRAMTypeFieldSpecified;
            }
            set {
                this.graphicsRAMTypeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal HardDiskRotationalSpeed {
            get {
                return this.hardDiskRotationalSpeedField;
            }
            set {
                this.hardDiskRotationalSpeedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HardDiskRotationalSpeedSpecified {
            get {
                return this.hardDiskRotationalSpeedFieldSpecified;
            }
            set {
                this.hardDiskRotationalSpeedFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string HardDiskTechnology {
            get {
                return this.hardDiskTechnologyField;
            }
            set {
                this.hardDiskTechnologyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("HardDriveInterface")]
        public HardDriveInterfaceTypeValues[] HardDriveInterface {
            get {
                return this.hardDriveInterfaceField;
            }
            set {
                this.hardDriveInterfaceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("HardDriveSize")]
        public MemorySizeDimension[] HardDriveSize {
            get {
                return this.hardDriveSizeField;
            }
            set {
                this.hardDriveSizeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string HardwarePlatform {
            get {
                return this.hardwarePlatformField;
            }
            set {
                this.hardwarePlatformField = value;
            }
        }
        
        /// <remarks/>
        public bool HasColorScreen {
            get {
                return this.hasColorScreenField;
            }
            set {
                this.hasColorScreenField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HasColorScreenSpecified {
            get {
                return this.hasColorScreenFieldSpecified;
            }
            set {
                this.hasColorScreenFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public MemorySizeDimension MaxExpandedMemorySupported {
            get {
                return this.maxExpandedMemorySupportedField;
            }
            set {
                this.maxExpandedMemorySupportedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ModelNumber {
            get {
                return this.modelNumberField;
            }
            set {
                this.modelNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string NotebookDisplayTechnology {
            get {
                return this.notebookDisplayTechnologyField;
            }
            set {
                this.notebookDisplayTechnologyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string NumberOfAudioOutPorts {
            get {
                return this.numberOfAudioOutPortsField;
            }
            set {
                this.numberOfAudioOutPortsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string NumberOfDMIPorts {
            get {
                return this.numberOfDMIPortsField;
            }
            set {
                this.numberOfDMIPortsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string NumberOfEthernetPorts {
            get {
                return this.numberOfEthernetPortsField;
            }
            set {
                this.numberOfEthernetPortsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string NumberOfFirewirePorts {
            get {
                return this.numberOfFirewirePortsField;
            }
            set {
                this.numberOfFirewirePortsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string NumberOfGamingPorts {
            get {
                return this.numberOfGamingPortsField;
            }
            set {
                this.numberOfGamingPortsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string NumberOfHDMIPorts {
            get {
                return this.numberOfHDMIPortsField;
            }
            set {
                this.numberOfHDMIPortsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string NumberOfLPT1PrinterPorts {
            get {
                return this.numberOfLPT1PrinterPortsField;
            }
            set {
                this.numberOfLPT1PrinterPortsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string NumberOfMicrophonePorts {
            get {
                return this.numberOfMicrophonePortsField;
            }
            set {
                this.numberOfMicrophonePortsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string NumberOfPS2Ports {
            get {
                return this.numberOfPS2PortsField;
            }
            set {
                this.numberOfPS2PortsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string NumberOfSerialPorts {
            get {
                return this.numberOfSerialPortsField;
            }
            set {
                this.numberOfSerialPortsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("NumberOfUSB2.0Ports", DataType="positiveInteger")]
        public string NumberOfUSB20Ports {
            get {
                return this.numberOfUSB20PortsField;
            }
            set {
                this.numberOfUSB20PortsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("NumberOfUSB3.0Ports", DataType="positiveInteger")]
        public string NumberOfUSB30Ports {
            get {
                return this.numberOfUSB30PortsField;
            }
            set {
                this.numberOfUSB30PortsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string NumberOfVGAPorts {
            get {
                return this.numberOfVGAPortsField;
            }
            set {
                this.numberOfVGAPortsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OperatingSystem", DataType="normalizedString")]
        public string[] OperatingSystem {
            get {
                return this.operatingSystemField;
            }
            set {
                this.operatingSystemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string OpticalDriveIntegrated {
            get {
                return this.opticalDriveIntegratedField;
            }
            set {
                this.opticalDriveIntegratedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string OpticalStorageDeviceType {
            get {
                return this.opticalStorageDeviceTypeField;
            }
            set {
                this.opticalStorageDeviceTypeField = value;
            }
        }
        
        /// <remarks/>
        public string ProcessorBrand {
            get {
                return this.processorBrandField;
            }
            set {
                this.processorBrandField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string ProcessorCount {
            get {
                return this.processorCountField;
            }
            set {
                this.processorCountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ProcessorSocket {
            get {
                return this.processorSocketField;
            }
            set {
                this.processorSocketField = value;
            }
        }
        
        /// <remarks/>
        public FrequencyDimension ProcessorSpeed {
            get {
                return this.processorSpeedField;
            }
            set {
                this.processorSpeedField = value;
            }
        }
        
        /// <remarks/>
        public ProcessorTypeValues ProcessorType {
            get {
                return this.processorTypeField;
            }
            set {
                this.processorTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProcessorTypeSpecified {
            get {
                return this.processorTypeFieldSpecified;
            }
            set {
                this.processorTypeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string RAMClockSpeed {
            get {
                return this.rAMClockSpeedField;
            }
            set {
                this.rAMClockSpeedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string RAMFormFactor {
            get {
                return this.rAMFormFactorField;
            }
            set {
                this.rAMFormFactorField = value;
            }
        }
        
        /// <remarks/>
        public MemorySizeDimension RAMSize {
            get {
                return this.rAMSizeField;
            }
            set {
                this.rAMSizeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string RAMTechnology {
            get {
                return this.rAMTechnologyField;
            }
            set {
                this.rAMTechnologyField = value;
            }
        }
        
        /// <remarks/>
        public ResolutionFiveDigitDimension RearWebcamResolution {
            get {
                return this.rearWebcamResolutionField;
            }
            set {
                this.rearWebcamResolutionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string ResponseTime {
            get {
                return this.responseTimeField;
            }
            set {
                this.responseTimeField = value;
            }
        }
        
        /// <remarks/>
        public string ScreenResolution {
            get {
                return this.screenResolutionField;
            }
            set {
                this.screenResolutionField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension ScreenSize {
            get {
                return this.screenSizeField;
            }
            set {
                this.screenSizeField = value;
            }
        }
        
        /// <remarks/>
        public string Series {
            get {
                return this.seriesField;
            }
            set {
                this.seriesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string SoftwareIncluded {
            get {
                return this.softwareIncludedField;
            }
            set {
                this.softwareIncludedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Speaker {
            get {
                return this.speakerField;
            }
            set {
                this.speakerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TabletInputMethod")]
        public TabletInputMethodTypeValues[] TabletInputMethod {
            get {
                return this.tabletInputMethodField;
            }
            set {
                this.tabletInputMethodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string TunerTechnology {
            get {
                return this.tunerTechnologyField;
            }
            set {
                this.tunerTechnologyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string ViewingAngle {
            get {
                return this.viewingAngleField;
            }
            set {
                this.viewingAngleField = value;
            }
        }
        
        /// <remarks/>
        public decimal Voltage {
            get {
                return this.voltageField;
            }
            set {
                this.voltageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VoltageSpecified {
            get {
                return this.voltageFieldSpecified;
            }
            set {
                this.voltageFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string Wattage {
            get {
                return this.wattageField;
            }
            set {
                this.wattageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("WirelessCarrier")]
        public WirelessCarrierTypeValues[] WirelessCarrier {
            get {
                return this.wirelessCarrierField;
            }
            set {
                this.wirelessCarrierField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("WirelessType")]
        public WirelessTypeValues[] WirelessType {
            get {
                return this.wirelessTypeField;
            }
            set {
                this.wirelessTypeField = value;
            }
        }
    }    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class TabletComputerGraphicsCard {
        
        private string graphicsDescriptionField;
        
        private MemorySizeDimension graphicsRAMSizeField;
        
        private GraphicsCardInterfaceTypeValues graphicsCardInterfaceField;
        
        /// <remarks/>
        public TabletComputerGraphicsCard() {
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string GraphicsDescription {
            get {
                return this.graphicsDescriptionField;
            }
            set {
                this.graphicsDescriptionField = value;
            }
        }
        
        /// <remarks/>
        public MemorySizeDimension GraphicsRAMSize {
            get {
                return this.graphicsRAMSizeField;
            }
            set {
                this.graphicsRAMSizeField = value;
            }
        }
        
        /// <remarks/>
        public GraphicsCardInterfaceTypeValues GraphicsCardInterface {
            get {
                return this.graphicsCardInterfaceField;
            }
            set {
                this.graphicsCardInterfaceField = value;
            }
        }
    }
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class VideoCard {
        
        private VariationData variationDataField;
        
        private string additionalFeaturesField;
        
        private FrequencyIntegerDimension coreClockField;
        
        private FrequencyIntegerDimension effectiveMemoryClockField;
        
        private string graphicsCardCoolerField;
        
        private GraphicsCardInterfaceTypeValues[] graphicsCardInterfaceField;
        
        private string graphicsCardMaxResolutionField;
        
        private MemoryInterfaceDimension graphicsCardMemoryInterfaceField;
        
        private string graphicsCardMemoryTypeField;
        
        private string graphicsChipsetBrandField;
        
        private string graphicsCoProcessorField;
        
        private MemorySizeDimension[] graphicsRAMSizeField;
        
        private GraphicsRAMTypeValues graphicsRAMTypeField;
        
        private bool graphicsRAMTypeFieldSpecified;
        
        private string modelNumberField;
        
        private string multiGPUTechnologyField;
        
        private FrequencyIntegerDimension shaderClockField;
        
        private string[] threeDAPIField;
        
        private string totalCompositePortsField;
        
        private string totalDVIPortsField;
        
        private string totalHDMIPortsField;
        
        private string totalMiniHDMIPortsField;
        
        private string totalSVideoOutPortsField;
        
        private string totalVGAOutPortsField;
        
        private decimal voltageField;
        
        private bool voltageFieldSpecified;
        
        private string wattageField;
        
        /// <remarks/>
        public VideoCard() {
        }
        
        /// <remarks/>
        public VariationData VariationData {
            get {
                return this.variationDataField;
            }
            set {
                this.variationDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string AdditionalFeatures {
            get {
                return this.additionalFeaturesField;
            }
            set {
                this.additionalFeaturesField = value;
            }
        }
        
        /// <remarks/>
        public FrequencyIntegerDimension CoreClock {
            get {
                return this.coreClockField;
            }
            set {
                this.coreClockField = value;
            }
        }
        
        /// <remarks/>
        public FrequencyIntegerDimension EffectiveMemoryClock {
            get {
                return this.effectiveMemoryClockField;
            }
            set {
                this.effectiveMemoryClockField = value;
            }
        }
        
        /// <remarks/>
        public string GraphicsCardCooler {
            get {
                return this.graphicsCardCoolerField;
            }
            set {
                this.graphicsCardCoolerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("GraphicsCardInterface")]
        public GraphicsCardInterfaceTypeValues[] GraphicsCardInterface {
            get {
                return this.graphicsCardInterfaceField;
            }
            set {
                this.graphicsCardInterfaceField = value;
            }
        }
        
        /// <remarks/>
        public string GraphicsCardMaxResolution {
            get {
                return this.graphicsCardMaxResolutionField;
            }
            set {
                this.graphicsCardMaxResolutionField = value;
            }
        }
        
        /// <remarks/>
        public MemoryInterfaceDimension GraphicsCardMemoryInterface {
            get {
                return this.graphicsCardMemoryInterfaceField;
            }
            set {
                this.graphicsCardMemoryInterfaceField = value;
            }
        }
        
        /// <remarks/>
        public string GraphicsCardMemoryType {
            get {
                return this.graphicsCardMemoryTypeField;
            }
            set {
                this.graphicsCardMemoryTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string GraphicsChipsetBrand {
            get {
                return this.graphicsChipsetBrandField;
            }
            set {
                this.graphicsChipsetBrandField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string GraphicsCoProcessor {
            get {
                return this.graphicsCoProcessorField;
            }
            set {
                this.graphicsCoProcessorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("GraphicsRAMSize")]
        public MemorySizeDimension[] GraphicsRAMSize {
            get {
                return this.graphicsRAMSizeField;
            }
            set {
                this.graphicsRAMSizeField = value;
            }
        }
        
        /// <remarks/>
        public GraphicsRAMTypeValues GraphicsRAMType {
            get {
                return this.graphicsRAMTypeField;
            }
            set {
                this.graphicsRAMTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GraphicsRAMTypeSpecified {
            get {
                return this.graphicsRAMTypeFieldSpecified;
            }
            set {
                this.graphicsRAMTypeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ModelNumber {
            get {
                return this.modelNumberField;
            }
            set {
                this.modelNumberField = value;
            }
        }
        
        /// <remarks/>
        public string MultiGPUTechnology {
            get {
                return this.multiGPUTechnologyField;
            }
            set {
                this.multiGPUTechnologyField = value;
            }
        }
        
        /// <remarks/>
        public FrequencyIntegerDimension ShaderClock {
            get {
                return this.shaderClockField;
            }
            set {
                this.shaderClockField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ThreeDAPI")]
        public string[] ThreeDAPI {
            get {
                return this.threeDAPIField;
            }
            set {
                this.threeDAPIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string TotalCompositePorts {
            get {
                return this.totalCompositePortsField;
            }
            set {
                this.totalCompositePortsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string TotalDVIPorts {
            get {
                return this.totalDVIPortsField;
            }
            set {
                this.totalDVIPortsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string TotalHDMIPorts {
            get {
                return this.totalHDMIPortsField;
            }
            set {
                this.totalHDMIPortsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string TotalMiniHDMIPorts {
            get {
                return this.totalMiniHDMIPortsField;
            }
            set {
                this.totalMiniHDMIPortsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string TotalSVideoOutPorts {
            get {
                return this.totalSVideoOutPortsField;
            }
            set {
                this.totalSVideoOutPortsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string TotalVGAOutPorts {
            get {
                return this.totalVGAOutPortsField;
            }
            set {
                this.totalVGAOutPortsField = value;
            }
        }
        
        /// <remarks/>
        public decimal Voltage {
            get {
                return this.voltageField;
            }
            set {
                this.voltageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VoltageSpecified {
            get {
                return this.voltageFieldSpecified;
            }
            set {
                this.voltageFieldSpecified = value;
            }
        }
        
        /// <remarks/>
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
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("CoreClock", Namespace="", IsNullable=false)]
    public class FrequencyIntegerDimension {
        
        private FrequencyUnitOfMeasure unitOfMeasureField;
        
        private string valueField;
        
        /// <remarks/>
        public FrequencyIntegerDimension() {
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public FrequencyUnitOfMeasure unitOfMeasure {
            get {
                return this.unitOfMeasureField;
            }
            set {
                this.unitOfMeasureField = value;
            }
        }
        
        /// <remarks/>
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
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("GraphicsCardMemoryInterface", Namespace="", IsNullable=false)]
    public class MemoryInterfaceDimension {
        
        private MemoryInterfaceUnitOfMeasure unitOfMeasureField;
        
        private string valueField;
        
        /// <remarks/>
        public MemoryInterfaceDimension() {
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public MemoryInterfaceUnitOfMeasure unitOfMeasure {
            get {
                return this.unitOfMeasureField;
            }
            set {
                this.unitOfMeasureField = value;
            }
        }
        
        /// <remarks/>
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
