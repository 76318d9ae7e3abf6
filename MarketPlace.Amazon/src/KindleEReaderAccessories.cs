#pragma warning disable 1591

namespace MarketPlace.Amazon {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class KindleEReaderAccessories {
        
        private KindleEReaderAccessoriesVariationData variationDataField;
        
        private string colorField;
        
        private string colorMapField;
        
        private VoltageDecimalDimension voltageField;
        
        private WattageIntegerDimension wattageField;
        
        private string powerSourceField;
        
        private string additionalFeaturesField;
        
        private string vehicleSpeakerSizeField;
        
        private LengthDimension speakerDiameterField;
        
        private string[] telephoneTypeField;
        
        private string[] pDABaseModelField;
        
        private KindleEReaderAccessoriesDigitalMediaFormat digitalMediaFormatField;
        
        private bool digitalMediaFormatFieldSpecified;
        
        private string homeAutomationCommunicationDeviceField;
        
        private string digitalAudioCapacityField;
        
        private string holderCapacityField;
        
        private string memorySlotsAvailableField;
        
        private string processorBrandField;
        
        private string processorCountField;
        
        private ProcessorTypeValues processorTypeField;
        
        private bool processorTypeFieldSpecified;
        
        private FrequencyDimension processorSpeedField;
        
        private MemorySizeDimension rAMSizeField;
        
        private string screenResolutionField;
        
        private string softwareIncludedField;
        
        private bool colorScreenField;
        
        private bool colorScreenFieldSpecified;
        
        private LengthDimension screenSizeField;
        
        private WirelessTypeValues[] wirelessTypeField;
        
        private MemorySizeDimension[] hardDriveSizeField;
        
        private HardDriveInterfaceTypeValues[] hardDriveInterfaceField;
        
        private string[] operatingSystemField;
        
        private string hardwarePlatformField;
        
        private GraphicsRAMTypeValues[] computerMemoryTypeField;
        
        private string itemPackageQuantityField;
        
        private string purchasingFeeRefSKUField;
        
        public KindleEReaderAccessoriesVariationData VariationData {
            get {
                return this.variationDataField;
            }
            set {
                this.variationDataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Color {
            get {
                return this.colorField;
            }
            set {
                this.colorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ColorMap {
            get {
                return this.colorMapField;
            }
            set {
                this.colorMapField = value;
            }
        }
        
        public VoltageDecimalDimension Voltage {
            get {
                return this.voltageField;
            }
            set {
                this.voltageField = value;
            }
        }
        
        public WattageIntegerDimension Wattage {
            get {
                return this.wattageField;
            }
            set {
                this.wattageField = value;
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
        public string VehicleSpeakerSize {
            get {
                return this.vehicleSpeakerSizeField;
            }
            set {
                this.vehicleSpeakerSizeField = value;
            }
        }
        
        public LengthDimension SpeakerDiameter {
            get {
                return this.speakerDiameterField;
            }
            set {
                this.speakerDiameterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("TelephoneType", DataType="normalizedString")]
        public string[] TelephoneType {
            get {
                return this.telephoneTypeField;
            }
            set {
                this.telephoneTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PDABaseModel", DataType="normalizedString")]
        public string[] PDABaseModel {
            get {
                return this.pDABaseModelField;
            }
            set {
                this.pDABaseModelField = value;
            }
        }
        
        public KindleEReaderAccessoriesDigitalMediaFormat DigitalMediaFormat {
            get {
                return this.digitalMediaFormatField;
            }
            set {
                this.digitalMediaFormatField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DigitalMediaFormatSpecified {
            get {
                return this.digitalMediaFormatFieldSpecified;
            }
            set {
                this.digitalMediaFormatFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string HomeAutomationCommunicationDevice {
            get {
                return this.homeAutomationCommunicationDeviceField;
            }
            set {
                this.homeAutomationCommunicationDeviceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string DigitalAudioCapacity {
            get {
                return this.digitalAudioCapacityField;
            }
            set {
                this.digitalAudioCapacityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string HolderCapacity {
            get {
                return this.holderCapacityField;
            }
            set {
                this.holderCapacityField = value;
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
        
        public LengthDimension ScreenSize {
            get {
                return this.screenSizeField;
            }
            set {
                this.screenSizeField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute("HardDriveSize")]
        public MemorySizeDimension[] HardDriveSize {
            get {
                return this.hardDriveSizeField;
            }
            set {
                this.hardDriveSizeField = value;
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
        public string HardwarePlatform {
            get {
                return this.hardwarePlatformField;
            }
            set {
                this.hardwarePlatformField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ComputerMemoryType")]
        public GraphicsRAMTypeValues[] ComputerMemoryType {
            get {
                return this.computerMemoryTypeField;
            }
            set {
                this.computerMemoryTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string ItemPackageQuantity {
            get {
                return this.itemPackageQuantityField;
            }
            set {
                this.itemPackageQuantityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string PurchasingFeeRefSKU {
            get {
                return this.purchasingFeeRefSKUField;
            }
            set {
                this.purchasingFeeRefSKUField = value;
            }
        }
    }
}

#pragma warning restore 1591
