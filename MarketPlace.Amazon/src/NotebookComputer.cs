namespace MarketPlace.Amazon
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public partial class NotebookComputer
    {

        private VariationData variationDataField;

        private AdditionalDrivesTypeValues[] additionalDrivesField;

        private string audioField;

        private CardReaderTypeValues cardReaderField;

        private bool cardReaderFieldSpecified;

        private ComputerMemoryTypeValues[] computerMemoryTypeField;

        private string computerTunerTechnologyField;

        private ComputerWirelessTypeValues[] computerWirelessTypeField;

        private string displayResolutionMaximumField;

        private NotebookComputerGraphicsCard[] graphicsCardField;

        private string graphicsCoProcessorField;

        private string connectivityTypeField;

        private string graphicsChipsetBrandField;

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

        private string monitorTunerTechnologyField;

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

        private string notebookDisplayTechnologyField;

        private string[] operatingSystemField;

        private string opticalDeviceTypeField;

        private string opticalDriveIntegratedField;

        private string opticalStorageDeviceTypeField;

        private string processorBrandField;

        private string processorCountField;

        private string processorSocketField;

        private FrequencyDimension processorSpeedField;

        private ProcessorTypeValues processorTypeField;

        private bool processorTypeFieldSpecified;

        private MemorySizeDimension rAMSizeField;

        private string rAMClockSpeedField;

        private string rAMFormFactorField;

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

        private string uRackSizeField;

        private string viewingAngleField;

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

        /// <remarks/>
        public VariationData VariationData
        {
            get
            {
                return this.variationDataField;
            }
            set
            {
                this.variationDataField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AdditionalDrives")]
        public AdditionalDrivesTypeValues[] AdditionalDrives
        {
            get
            {
                return this.additionalDrivesField;
            }
            set
            {
                this.additionalDrivesField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string Audio
        {
            get
            {
                return this.audioField;
            }
            set
            {
                this.audioField = value;
            }
        }

        /// <remarks/>
        public CardReaderTypeValues CardReader
        {
            get
            {
                return this.cardReaderField;
            }
            set
            {
                this.cardReaderField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CardReaderSpecified
        {
            get
            {
                return this.cardReaderFieldSpecified;
            }
            set
            {
                this.cardReaderFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ComputerMemoryType")]
        public ComputerMemoryTypeValues[] ComputerMemoryType
        {
            get
            {
                return this.computerMemoryTypeField;
            }
            set
            {
                this.computerMemoryTypeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string ComputerTunerTechnology
        {
            get
            {
                return this.computerTunerTechnologyField;
            }
            set
            {
                this.computerTunerTechnologyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ComputerWirelessType")]
        public ComputerWirelessTypeValues[] ComputerWirelessType
        {
            get
            {
                return this.computerWirelessTypeField;
            }
            set
            {
                this.computerWirelessTypeField = value;
            }
        }

        /// <remarks/>
        public string DisplayResolutionMaximum
        {
            get
            {
                return this.displayResolutionMaximumField;
            }
            set
            {
                this.displayResolutionMaximumField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("GraphicsCard")]
        public NotebookComputerGraphicsCard[] GraphicsCard
        {
            get
            {
                return this.graphicsCardField;
            }
            set
            {
                this.graphicsCardField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string GraphicsCoProcessor
        {
            get
            {
                return this.graphicsCoProcessorField;
            }
            set
            {
                this.graphicsCoProcessorField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string ConnectivityType
        {
            get
            {
                return this.connectivityTypeField;
            }
            set
            {
                this.connectivityTypeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string GraphicsChipsetBrand
        {
            get
            {
                return this.graphicsChipsetBrandField;
            }
            set
            {
                this.graphicsChipsetBrandField = value;
            }
        }

        /// <remarks/>
        public GraphicsRAMTypeValues GraphicsRAMType
        {
            get
            {
                return this.graphicsRAMTypeField;
            }
            set
            {
                this.graphicsRAMTypeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GraphicsRAMTypeSpecified
        {
            get
            {
                return this.graphicsRAMTypeFieldSpecified;
            }
            set
            {
                this.graphicsRAMTypeFieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal HardDiskRotationalSpeed
        {
            get
            {
                return this.hardDiskRotationalSpeedField;
            }
            set
            {
                this.hardDiskRotationalSpeedField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HardDiskRotationalSpeedSpecified
        {
            get
            {
                return this.hardDiskRotationalSpeedFieldSpecified;
            }
            set
            {
                this.hardDiskRotationalSpeedFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string HardDiskTechnology
        {
            get
            {
                return this.hardDiskTechnologyField;
            }
            set
            {
                this.hardDiskTechnologyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("HardDriveInterface")]
        public HardDriveInterfaceTypeValues[] HardDriveInterface
        {
            get
            {
                return this.hardDriveInterfaceField;
            }
            set
            {
                this.hardDriveInterfaceField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("HardDriveSize")]
        public MemorySizeDimension[] HardDriveSize
        {
            get
            {
                return this.hardDriveSizeField;
            }
            set
            {
                this.hardDriveSizeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string HardwarePlatform
        {
            get
            {
                return this.hardwarePlatformField;
            }
            set
            {
                this.hardwarePlatformField = value;
            }
        }

        /// <remarks/>
        public bool HasColorScreen
        {
            get
            {
                return this.hasColorScreenField;
            }
            set
            {
                this.hasColorScreenField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HasColorScreenSpecified
        {
            get
            {
                return this.hasColorScreenFieldSpecified;
            }
            set
            {
                this.hasColorScreenFieldSpecified = value;
            }
        }

        /// <remarks/>
        public MemorySizeDimension MaxExpandedMemorySupported
        {
            get
            {
                return this.maxExpandedMemorySupportedField;
            }
            set
            {
                this.maxExpandedMemorySupportedField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string ModelNumber
        {
            get
            {
                return this.modelNumberField;
            }
            set
            {
                this.modelNumberField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string MonitorTunerTechnology
        {
            get
            {
                return this.monitorTunerTechnologyField;
            }
            set
            {
                this.monitorTunerTechnologyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "positiveInteger")]
        public string NumberOfAudioOutPorts
        {
            get
            {
                return this.numberOfAudioOutPortsField;
            }
            set
            {
                this.numberOfAudioOutPortsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "positiveInteger")]
        public string NumberOfDMIPorts
        {
            get
            {
                return this.numberOfDMIPortsField;
            }
            set
            {
                this.numberOfDMIPortsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "positiveInteger")]
        public string NumberOfEthernetPorts
        {
            get
            {
                return this.numberOfEthernetPortsField;
            }
            set
            {
                this.numberOfEthernetPortsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "positiveInteger")]
        public string NumberOfFirewirePorts
        {
            get
            {
                return this.numberOfFirewirePortsField;
            }
            set
            {
                this.numberOfFirewirePortsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "positiveInteger")]
        public string NumberOfGamingPorts
        {
            get
            {
                return this.numberOfGamingPortsField;
            }
            set
            {
                this.numberOfGamingPortsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "positiveInteger")]
        public string NumberOfHDMIPorts
        {
            get
            {
                return this.numberOfHDMIPortsField;
            }
            set
            {
                this.numberOfHDMIPortsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "positiveInteger")]
        public string NumberOfLPT1PrinterPorts
        {
            get
            {
                return this.numberOfLPT1PrinterPortsField;
            }
            set
            {
                this.numberOfLPT1PrinterPortsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "positiveInteger")]
        public string NumberOfMicrophonePorts
        {
            get
            {
                return this.numberOfMicrophonePortsField;
            }
            set
            {
                this.numberOfMicrophonePortsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "positiveInteger")]
        public string NumberOfPS2Ports
        {
            get
            {
                return this.numberOfPS2PortsField;
            }
            set
            {
                this.numberOfPS2PortsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "positiveInteger")]
        public string NumberOfSerialPorts
        {
            get
            {
                return this.numberOfSerialPortsField;
            }
            set
            {
                this.numberOfSerialPortsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("NumberOfUSB2.0Ports", DataType = "positiveInteger")]
        public string NumberOfUSB20Ports
        {
            get
            {
                return this.numberOfUSB20PortsField;
            }
            set
            {
                this.numberOfUSB20PortsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("NumberOfUSB3.0Ports", DataType = "positiveInteger")]
        public string NumberOfUSB30Ports
        {
            get
            {
                return this.numberOfUSB30PortsField;
            }
            set
            {
                this.numberOfUSB30PortsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "positiveInteger")]
        public string NumberOfVGAPorts
        {
            get
            {
                return this.numberOfVGAPortsField;
            }
            set
            {
                this.numberOfVGAPortsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string NotebookDisplayTechnology
        {
            get
            {
                return this.notebookDisplayTechnologyField;
            }
            set
            {
                this.notebookDisplayTechnologyField = value;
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
        public string OpticalDeviceType
        {
            get
            {
                return this.opticalDeviceTypeField;
            }
            set
            {
                this.opticalDeviceTypeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "positiveInteger")]
        public string OpticalDriveIntegrated
        {
            get
            {
                return this.opticalDriveIntegratedField;
            }
            set
            {
                this.opticalDriveIntegratedField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string OpticalStorageDeviceType
        {
            get
            {
                return this.opticalStorageDeviceTypeField;
            }
            set
            {
                this.opticalStorageDeviceTypeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string ProcessorBrand
        {
            get
            {
                return this.processorBrandField;
            }
            set
            {
                this.processorBrandField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "positiveInteger")]
        public string ProcessorCount
        {
            get
            {
                return this.processorCountField;
            }
            set
            {
                this.processorCountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string ProcessorSocket
        {
            get
            {
                return this.processorSocketField;
            }
            set
            {
                this.processorSocketField = value;
            }
        }

        /// <remarks/>
        public FrequencyDimension ProcessorSpeed
        {
            get
            {
                return this.processorSpeedField;
            }
            set
            {
                this.processorSpeedField = value;
            }
        }

        /// <remarks/>
        public ProcessorTypeValues ProcessorType
        {
            get
            {
                return this.processorTypeField;
            }
            set
            {
                this.processorTypeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProcessorTypeSpecified
        {
            get
            {
                return this.processorTypeFieldSpecified;
            }
            set
            {
                this.processorTypeFieldSpecified = value;
            }
        }

        /// <remarks/>
        public MemorySizeDimension RAMSize
        {
            get
            {
                return this.rAMSizeField;
            }
            set
            {
                this.rAMSizeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "positiveInteger")]
        public string RAMClockSpeed
        {
            get
            {
                return this.rAMClockSpeedField;
            }
            set
            {
                this.rAMClockSpeedField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string RAMFormFactor
        {
            get
            {
                return this.rAMFormFactorField;
            }
            set
            {
                this.rAMFormFactorField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string RAMTechnology
        {
            get
            {
                return this.rAMTechnologyField;
            }
            set
            {
                this.rAMTechnologyField = value;
            }
        }

        /// <remarks/>
        public ResolutionFiveDigitDimension RearWebcamResolution
        {
            get
            {
                return this.rearWebcamResolutionField;
            }
            set
            {
                this.rearWebcamResolutionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "positiveInteger")]
        public string ResponseTime
        {
            get
            {
                return this.responseTimeField;
            }
            set
            {
                this.responseTimeField = value;
            }
        }

        /// <remarks/>
        public string ScreenResolution
        {
            get
            {
                return this.screenResolutionField;
            }
            set
            {
                this.screenResolutionField = value;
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
        public string Series
        {
            get
            {
                return this.seriesField;
            }
            set
            {
                this.seriesField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string SoftwareIncluded
        {
            get
            {
                return this.softwareIncludedField;
            }
            set
            {
                this.softwareIncludedField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string Speaker
        {
            get
            {
                return this.speakerField;
            }
            set
            {
                this.speakerField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TabletInputMethod")]
        public TabletInputMethodTypeValues[] TabletInputMethod
        {
            get
            {
                return this.tabletInputMethodField;
            }
            set
            {
                this.tabletInputMethodField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string TunerTechnology
        {
            get
            {
                return this.tunerTechnologyField;
            }
            set
            {
                this.tunerTechnologyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("U-RackSize", DataType = "positiveInteger")]
        public string URackSize
        {
            get
            {
                return this.uRackSizeField;
            }
            set
            {
                this.uRackSizeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "positiveInteger")]
        public string ViewingAngle
        {
            get
            {
                return this.viewingAngleField;
            }
            set
            {
                this.viewingAngleField = value;
            }
        }

        /// <remarks/>
        public decimal Voltage
        {
            get
            {
                return this.voltageField;
            }
            set
            {
                this.voltageField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VoltageSpecified
        {
            get
            {
                return this.voltageFieldSpecified;
            }
            set
            {
                this.voltageFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "positiveInteger")]
        public string Wattage
        {
            get
            {
                return this.wattageField;
            }
            set
            {
                this.wattageField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("WirelessCarrier")]
        public WirelessCarrierTypeValues[] WirelessCarrier
        {
            get
            {
                return this.wirelessCarrierField;
            }
            set
            {
                this.wirelessCarrierField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("WirelessType")]
        public WirelessTypeValues[] WirelessType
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
        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string AdditionalFeatures
        {
            get
            {
                return this.additionalFeaturesField;
            }
            set
            {
                this.additionalFeaturesField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string SpecificUsesForProduct
        {
            get
            {
                return this.specificUsesForProductField;
            }
            set
            {
                this.specificUsesForProductField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string SupportedSoftware
        {
            get
            {
                return this.supportedSoftwareField;
            }
            set
            {
                this.supportedSoftwareField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "positiveInteger")]
        public string NumberOfDVIPorts
        {
            get
            {
                return this.numberOfDVIPortsField;
            }
            set
            {
                this.numberOfDVIPortsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string MfrWarrantyDescriptionLabor
        {
            get
            {
                return this.mfrWarrantyDescriptionLaborField;
            }
            set
            {
                this.mfrWarrantyDescriptionLaborField = value;
            }
        }
    }
}
