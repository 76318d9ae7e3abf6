namespace MarketPlace.Amazon {
    using System.Xml.Serialization;


#pragma warning disable 1591

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class ComputerComponentComponentMemoryStorageCapacity {
        
        private MemorySizeUnitOfMeasure unitOfMeasureField;
        
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public MemorySizeUnitOfMeasure unitOfMeasure {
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
    [System.Xml.Serialization.XmlRootAttribute("BufferSize", Namespace="", IsNullable=false)]
    public partial class MemorySizeIntegerDimension {
        
        private MemorySizeUnitOfMeasure unitOfMeasureField;
        
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public MemorySizeUnitOfMeasure unitOfMeasure {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class ComputerCoolingDevice {
        
        private VariationData variationDataField;
        
        private string additionalFeaturesField;
        
        private string coolingTypeField;
        
        private string[] cPUSocketCompatabilityField;
        
        private string fanIncludedField;
        
        private string fanLEDField;
        
        private AirflowDimension fanMaximumAirflowField;
        
        private NoiseLevelSixDigitDimension fanMaximumNoiseLevelField;
        
        private SpeedSixDigitDimension fanMaximumSpeedField;
        
        private string fanPowerConnectorField;
        
        private string heatsinkMaterialField;
        
        private LengthFiveDigitDimension largestFanSizeField;
        
        private string modelNumberField;
        
        private PowerPlugType powerPlugTypeField;
        
        private bool powerPlugTypeFieldSpecified;

        public ComputerCoolingDevice() {
        }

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
        public string CoolingType {
            get {
                return this.coolingTypeField;
            }
            set {
                this.coolingTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CPUSocketCompatability")]
        public string[] CPUSocketCompatability {
            get {
                return this.cPUSocketCompatabilityField;
            }
            set {
                this.cPUSocketCompatabilityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string FanIncluded {
            get {
                return this.fanIncludedField;
            }
            set {
                this.fanIncludedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string FanLED {
            get {
                return this.fanLEDField;
            }
            set {
                this.fanLEDField = value;
            }
        }
        
        /// <remarks/>
        public AirflowDimension FanMaximumAirflow {
            get {
                return this.fanMaximumAirflowField;
            }
            set {
                this.fanMaximumAirflowField = value;
            }
        }
        
        /// <remarks/>
        public NoiseLevelSixDigitDimension FanMaximumNoiseLevel {
            get {
                return this.fanMaximumNoiseLevelField;
            }
            set {
                this.fanMaximumNoiseLevelField = value;
            }
        }
        
        /// <remarks/>
        public SpeedSixDigitDimension FanMaximumSpeed {
            get {
                return this.fanMaximumSpeedField;
            }
            set {
                this.fanMaximumSpeedField = value;
            }
        }
        
        /// <remarks/>
        public string FanPowerConnector {
            get {
                return this.fanPowerConnectorField;
            }
            set {
                this.fanPowerConnectorField = value;
            }
        }
        
        /// <remarks/>
        public string HeatsinkMaterial {
            get {
                return this.heatsinkMaterialField;
            }
            set {
                this.heatsinkMaterialField = value;
            }
        }
        
        /// <remarks/>
        public LengthFiveDigitDimension LargestFanSize {
            get {
                return this.largestFanSizeField;
            }
            set {
                this.largestFanSizeField = value;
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
        public PowerPlugType PowerPlugType {
            get {
                return this.powerPlugTypeField;
            }
            set {
                this.powerPlugTypeField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("FanMaximumAirflow", Namespace="", IsNullable=false)]
    public partial class AirflowDimension {
        
        private AirflowUnitOfMeasure unitOfMeasureField;
        
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public AirflowUnitOfMeasure unitOfMeasure {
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
    [System.Xml.Serialization.XmlRootAttribute("FanMaximumSpeed", Namespace="", IsNullable=false)]
    public partial class SpeedSixDigitDimension {
        
        private SpeedUnitOfMeasure unitOfMeasureField;
        
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public SpeedUnitOfMeasure unitOfMeasure {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class ComputerDriveOrStorage {
        
        private VariationData variationDataField;
        
        private bool aCAdapterIncludedField;
        
        private bool aCAdapterIncludedFieldSpecified;
        
        private bool automaticBackupSoftwareIncludedField;
        
        private bool automaticBackupSoftwareIncludedFieldSpecified;
        
        private string averagelatencyField;
        
        private string averageseektimeField;
        
        private string averagewritetimeField;
        
        private MemorySizeIntegerDimension bufferSizeField;
        
        private string[] cableInterfaceField;
        
        private MemorySizeIntegerDimension cacheSizeField;
        
        private string dataTransferRateField;
        
        private DockingStationExternalInterfaceTypeValues dockingStationExternalInterfaceField;
        
        private bool dockingStationExternalInterfaceFieldSpecified;
        
        private MemorySizeIntegerDimension driveMemoryStorageCapacityField;
        
        private string driveRPMField;
        
        private MemorySizeDimension[] hardDriveSizeField;
        
        private string includedHarddrivedescriptionField;
        
        private InterfaceTypeValues interfaceTypeField;
        
        private bool interfaceTypeFieldSpecified;
        
        private InternalConnectorTypeValues[] internalConnectorField;
        
        private MemorySizeIntegerDimension memoryStorageCapacityField;
        
        private string modelNumberField;
        
        private DataTransferSpeedIntegerDimension[] nASNetworkInterfaceField;
        
        private string numberOfexternalBaysField;
        
        private string numberOfHardDrivesField;
        
        private string numberOfInternalBaysField;
        
        private string opticalDriveTypeField;
        
        private decimal[] physicalHardDriveFormFactorField;
        
        private string platformCompatabilityField;
        
        private string rAIDField;
        
        private string sSDConnectorPinsField;
        
        private string sSDDriveArchitechtureField;
        
        private string storageMaterialTypeField;
        
        private string storageReadSpeedField;
        
        private string storageWriteSpeedField;
        
        private string totalFirewire1600ConnectorsField;
        
        private string totalFirewire3200ConnectorsField;
        
        private string totalFirewire400ConnectorsField;
        
        private string totalFirewire800ConnectorsField;
        
        private string totalSataConnectorsField;
        
        private string totalUSB10ConnectorsField;
        
        private string totalUSB11ConnectorsField;
        
        private string totalUSB20ConnectorsField;
        
        private string totalUSB30ConnectorsField;
        
        private string efficiencyField;
        
        private string wattageField;

        public ComputerDriveOrStorage() {
        }

        public VariationData VariationData {
            get {
                return this.variationDataField;
            }
            set {
                this.variationDataField = value;
            }
        }
        
        /// <remarks/>
        public bool ACAdapterIncluded {
            get {
                return this.aCAdapterIncludedField;
            }
            set {
                this.aCAdapterIncludedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ACAdapterIncludedSpecified {
            get {
                return this.aCAdapterIncludedFieldSpecified;
            }
            set {
                this.aCAdapterIncludedFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool AutomaticBackupSoftwareIncluded {
            get {
                return this.automaticBackupSoftwareIncludedField;
            }
            set {
                this.automaticBackupSoftwareIncludedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AutomaticBackupSoftwareIncludedSpecified {
            get {
                return this.automaticBackupSoftwareIncludedFieldSpecified;
            }
            set {
                this.automaticBackupSoftwareIncludedFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string Averagelatency {
            get {
                return this.averagelatencyField;
            }
            set {
                this.averagelatencyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string Averageseektime {
            get {
                return this.averageseektimeField;
            }
            set {
                this.averageseektimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string Averagewritetime {
            get {
                return this.averagewritetimeField;
            }
            set {
                this.averagewritetimeField = value;
            }
        }
        
        /// <remarks/>
        public MemorySizeIntegerDimension BufferSize {
            get {
                return this.bufferSizeField;
            }
            set {
                this.bufferSizeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CableInterface")]
        public string[] CableInterface {
            get {
                return this.cableInterfaceField;
            }
            set {
                this.cableInterfaceField = value;
            }
        }
        
        /// <remarks/>
        public MemorySizeIntegerDimension CacheSize {
            get {
                return this.cacheSizeField;
            }
            set {
                this.cacheSizeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string DataTransferRate {
            get {
                return this.dataTransferRateField;
            }
            set {
                this.dataTransferRateField = value;
            }
        }
        
        /// <remarks/>
        public DockingStationExternalInterfaceTypeValues DockingStationExternalInterface {
            get {
                return this.dockingStationExternalInterfaceField;
            }
            set {
                this.dockingStationExternalInterfaceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DockingStationExternalInterfaceSpecified {
            get {
                return this.dockingStationExternalInterfaceFieldSpecified;
            }
            set {
                this.dockingStationExternalInterfaceFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public MemorySizeIntegerDimension DriveMemoryStorageCapacity {
            get {
                return this.driveMemoryStorageCapacityField;
            }
            set {
                this.driveMemoryStorageCapacityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string DriveRPM {
            get {
                return this.driveRPMField;
            }
            set {
                this.driveRPMField = value;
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
        public string IncludedHarddrivedescription {
            get {
                return this.includedHarddrivedescriptionField;
            }
            set {
                this.includedHarddrivedescriptionField = value;
            }
        }
        
        /// <remarks/>
        public InterfaceTypeValues InterfaceType {
            get {
                return this.interfaceTypeField;
            }
            set {
                this.interfaceTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InterfaceTypeSpecified {
            get {
                return this.interfaceTypeFieldSpecified;
            }
            set {
                this.interfaceTypeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("InternalConnector")]
        public InternalConnectorTypeValues[] InternalConnector {
            get {
                return this.internalConnectorField;
            }
            set {
                this.internalConnectorField = value;
            }
        }
        
        /// <remarks/>
        public MemorySizeIntegerDimension MemoryStorageCapacity {
            get {
                return this.memoryStorageCapacityField;
            }
            set {
                this.memoryStorageCapacityField = value;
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
        [System.Xml.Serialization.XmlElementAttribute("NASNetworkInterface")]
        public DataTransferSpeedIntegerDimension[] NASNetworkInterface {
            get {
                return this.nASNetworkInterfaceField;
            }
            set {
                this.nASNetworkInterfaceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string NumberOfexternalBays {
            get {
                return this.numberOfexternalBaysField;
            }
            set {
                this.numberOfexternalBaysField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string NumberOfHardDrives {
            get {
                return this.numberOfHardDrivesField;
            }
            set {
                this.numberOfHardDrivesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string NumberOfInternalBays {
            get {
                return this.numberOfInternalBaysField;
            }
            set {
                this.numberOfInternalBaysField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string OpticalDriveType {
            get {
                return this.opticalDriveTypeField;
            }
            set {
                this.opticalDriveTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PhysicalHardDriveFormFactor")]
        public decimal[] PhysicalHardDriveFormFactor {
            get {
                return this.physicalHardDriveFormFactorField;
            }
            set {
                this.physicalHardDriveFormFactorField = value;
            }
        }
        
        /// <remarks/>
        public string PlatformCompatability {
            get {
                return this.platformCompatabilityField;
            }
            set {
                this.platformCompatabilityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string RAID {
            get {
                return this.rAIDField;
            }
            set {
                this.rAIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string SSDConnectorPins {
            get {
                return this.sSDConnectorPinsField;
            }
            set {
                this.sSDConnectorPinsField = value;
            }
        }
        
        /// <remarks/>
        public string SSDDriveArchitechture {
            get {
                return this.sSDDriveArchitechtureField;
            }
            set {
                this.sSDDriveArchitechtureField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string StorageMaterialType {
            get {
                return this.storageMaterialTypeField;
            }
            set {
                this.storageMaterialTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string StorageReadSpeed {
            get {
                return this.storageReadSpeedField;
            }
            set {
                this.storageReadSpeedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string StorageWriteSpeed {
            get {
                return this.storageWriteSpeedField;
            }
            set {
                this.storageWriteSpeedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string TotalFirewire1600Connectors {
            get {
                return this.totalFirewire1600ConnectorsField;
            }
            set {
                this.totalFirewire1600ConnectorsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string TotalFirewire3200Connectors {
            get {
                return this.totalFirewire3200ConnectorsField;
            }
            set {
                this.totalFirewire3200ConnectorsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string TotalFirewire400Connectors {
            get {
                return this.totalFirewire400ConnectorsField;
            }
            set {
                this.totalFirewire400ConnectorsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string TotalFirewire800Connectors {
            get {
                return this.totalFirewire800ConnectorsField;
            }
            set {
                this.totalFirewire800ConnectorsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string TotalSataConnectors {
            get {
                return this.totalSataConnectorsField;
            }
            set {
                this.totalSataConnectorsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TotalUSB1.0Connectors", DataType="positiveInteger")]
        public string TotalUSB10Connectors {
            get {
                return this.totalUSB10ConnectorsField;
            }
            set {
                this.totalUSB10ConnectorsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TotalUSB1.1Connectors", DataType="positiveInteger")]
        public string TotalUSB11Connectors {
            get {
                return this.totalUSB11ConnectorsField;
            }
            set {
                this.totalUSB11ConnectorsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TotalUSB2.0Connectors", DataType="positiveInteger")]
        public string TotalUSB20Connectors {
            get {
                return this.totalUSB20ConnectorsField;
            }
            set {
                this.totalUSB20ConnectorsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TotalUSB3.0Connectors", DataType="positiveInteger")]
        public string TotalUSB30Connectors {
            get {
                return this.totalUSB30ConnectorsField;
            }
            set {
                this.totalUSB30ConnectorsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Efficiency {
            get {
                return this.efficiencyField;
            }
            set {
                this.efficiencyField = value;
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
    [System.Xml.Serialization.XmlRootAttribute("NASNetworkInterface", Namespace="", IsNullable=false)]
    public partial class DataTransferSpeedIntegerDimension {
        
        private DataTransferSpeedUnitOfMeasure unitOfMeasureField;
        
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public DataTransferSpeedUnitOfMeasure unitOfMeasure {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class ComputerInputDevice {
        
        private VariationData variationDataField;
        
        private string additionalFeaturesField;
        
        private string builtInMicrophoneField;
        
        private string deviceHardwareCompatabilityField;
        
        private string deviceSoftwareCompatabilityField;
        
        private string headphoneStyleField;
        
        private string inputDeviceDesignStyleField;
        
        private InputDeviceInterfaceTechnologyTypeValues inputDeviceInterfaceTechnologyField;
        
        private bool inputDeviceInterfaceTechnologyFieldSpecified;
        
        private string modelNumberField;
        
        private string noiseCancelingField;
        
        private string numberOfButtonsField;
        
        private string presentationRemoteLaserColorField;
        
        private MemorySizeFiveDigitDimension presentationRemoteMemoryField;
        
        private LengthFiveDigitDimension presentationRemoteOperatingDistanceField;
        
        private string primaryHeadphoneUseField;
        
        private string trackingMethodField;
        
        private PowerPlugType powerPlugTypeField;
        
        private bool powerPlugTypeFieldSpecified;

        public ComputerInputDevice() {
        }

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
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string BuiltInMicrophone {
            get {
                return this.builtInMicrophoneField;
            }
            set {
                this.builtInMicrophoneField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string DeviceHardwareCompatability {
            get {
                return this.deviceHardwareCompatabilityField;
            }
            set {
                this.deviceHardwareCompatabilityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string DeviceSoftwareCompatability {
            get {
                return this.deviceSoftwareCompatabilityField;
            }
            set {
                this.deviceSoftwareCompatabilityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string HeadphoneStyle {
            get {
                return this.headphoneStyleField;
            }
            set {
                this.headphoneStyleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string InputDeviceDesignStyle {
            get {
                return this.inputDeviceDesignStyleField;
            }
            set {
                this.inputDeviceDesignStyleField = value;
            }
        }
        
        /// <remarks/>
        public InputDeviceInterfaceTechnologyTypeValues InputDeviceInterfaceTechnology {
            get {
                return this.inputDeviceInterfaceTechnologyField;
            }
            set {
                this.inputDeviceInterfaceTechnologyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InputDeviceInterfaceTechnologySpecified {
            get {
                return this.inputDeviceInterfaceTechnologyFieldSpecified;
            }
            set {
                this.inputDeviceInterfaceTechnologyFieldSpecified = value;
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
        public string NoiseCanceling {
            get {
                return this.noiseCancelingField;
            }
            set {
                this.noiseCancelingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string NumberOfButtons {
            get {
                return this.numberOfButtonsField;
            }
            set {
                this.numberOfButtonsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string PresentationRemoteLaserColor {
            get {
                return this.presentationRemoteLaserColorField;
            }
            set {
                this.presentationRemoteLaserColorField = value;
            }
        }
        
        /// <remarks/>
        public MemorySizeFiveDigitDimension PresentationRemoteMemory {
            get {
                return this.presentationRemoteMemoryField;
            }
            set {
                this.presentationRemoteMemoryField = value;
            }
        }
        
        /// <remarks/>
        public LengthFiveDigitDimension PresentationRemoteOperatingDistance {
            get {
                return this.presentationRemoteOperatingDistanceField;
            }
            set {
                this.presentationRemoteOperatingDistanceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string PrimaryHeadphoneUse {
            get {
                return this.primaryHeadphoneUseField;
            }
            set {
                this.primaryHeadphoneUseField = value;
            }
        }
        
        /// <remarks/>
        public string TrackingMethod {
            get {
                return this.trackingMethodField;
            }
            set {
                this.trackingMethodField = value;
            }
        }
        
        /// <remarks/>
        public PowerPlugType PowerPlugType {
            get {
                return this.powerPlugTypeField;
            }
            set {
                this.powerPlugTypeField = value;
            }
        }
        
        /// <remarks/>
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
