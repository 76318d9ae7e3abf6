namespace MarketPlace.Amazon {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("VoltageRating", Namespace="", IsNullable=false)]
    public partial class VoltageSevenDigitDecimalDimension {
        
        private VoltageUnitOfMeasure unitOfMeasureField;
        
        private decimal valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public VoltageUnitOfMeasure unitOfMeasure {
            get {
                return this.unitOfMeasureField;
            }
            set {
                this.unitOfMeasureField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class Scanner {
        
        private VariationData variationDataField;
        
        private string hasGreyScaleField;
        
        private string lightSourceTypeField;
        
        private string maxInputSheetCapacityField;
        
        private string maxPrintResolutionBlackWhiteField;
        
        private string maxPrintResolutionColorField;
        
        private string maxPrintSpeedBlackWhiteField;
        
        private string maxPrintSpeedColorField;
        
        private string maxScanningSizeField;
        
        private string minScanningSizeField;
        
        private string printerMediaSizeMaximumField;
        
        private string printerOutputTypeField;
        
        private PrinterWirelessTypeValues[] printerWirelessTypeField;
        
        private PrintingMediaTypeValues printingMediaTypeField;
        
        private bool printingMediaTypeFieldSpecified;
        
        private string printingTechnologyField;
        
        private string scanRateField;
        
        private string scannerResolutionField;
        
        private string efficiencyField;
        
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
        public string HasGreyScale {
            get {
                return this.hasGreyScaleField;
            }
            set {
                this.hasGreyScaleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string LightSourceType {
            get {
                return this.lightSourceTypeField;
            }
            set {
                this.lightSourceTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string MaxInputSheetCapacity {
            get {
                return this.maxInputSheetCapacityField;
            }
            set {
                this.maxInputSheetCapacityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string MaxPrintResolutionBlackWhite {
            get {
                return this.maxPrintResolutionBlackWhiteField;
            }
            set {
                this.maxPrintResolutionBlackWhiteField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string MaxPrintResolutionColor {
            get {
                return this.maxPrintResolutionColorField;
            }
            set {
                this.maxPrintResolutionColorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string MaxPrintSpeedBlackWhite {
            get {
                return this.maxPrintSpeedBlackWhiteField;
            }
            set {
                this.maxPrintSpeedBlackWhiteField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string MaxPrintSpeedColor {
            get {
                return this.maxPrintSpeedColorField;
            }
            set {
                this.maxPrintSpeedColorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string MaxScanningSize {
            get {
                return this.maxScanningSizeField;
            }
            set {
                this.maxScanningSizeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string MinScanningSize {
            get {
                return this.minScanningSizeField;
            }
            set {
                this.minScanningSizeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string PrinterMediaSizeMaximum {
            get {
                return this.printerMediaSizeMaximumField;
            }
            set {
                this.printerMediaSizeMaximumField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string PrinterOutputType {
            get {
                return this.printerOutputTypeField;
            }
            set {
                this.printerOutputTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PrinterWirelessType")]
        public PrinterWirelessTypeValues[] PrinterWirelessType {
            get {
                return this.printerWirelessTypeField;
            }
            set {
                this.printerWirelessTypeField = value;
            }
        }
        
        /// <remarks/>
        public PrintingMediaTypeValues PrintingMediaType {
            get {
                return this.printingMediaTypeField;
            }
            set {
                this.printingMediaTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PrintingMediaTypeSpecified {
            get {
                return this.printingMediaTypeFieldSpecified;
            }
            set {
                this.printingMediaTypeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string PrintingTechnology {
            get {
                return this.printingTechnologyField;
            }
            set {
                this.printingTechnologyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ScanRate {
            get {
                return this.scanRateField;
            }
            set {
                this.scanRateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ScannerResolution {
            get {
                return this.scannerResolutionField;
            }
            set {
                this.scannerResolutionField = value;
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class SoundCard {
        
        private VariationData variationDataField;
        
        private string additionalFeaturesField;
        
        private string bundledSoftwareField;
        
        private decimal channelsField;
        
        private bool channelsFieldSpecified;
        
        private string lineInField;
        
        private string modelNumberField;
        
        private string opticalInField;
        
        private string opticalOutField;
        
        private FrequencyThreeDigitIntegerDimension sampleRateField;
        
        private SoundCardInterfaceTypeValues soundCardInterfaceField;
        
        private bool soundCardInterfaceFieldSpecified;
        
        private string soundCardMinSystemRequirementsField;
        
        private string speakerOutField;
        
        private decimal voltageField;
        
        private bool voltageFieldSpecified;
        
        private string wattageField;
        
        private PowerPlugType powerPlugTypeField;
        
        private bool powerPlugTypeFieldSpecified;
        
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
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string BundledSoftware {
            get {
                return this.bundledSoftwareField;
            }
            set {
                this.bundledSoftwareField = value;
            }
        }
        
        /// <remarks/>
        public decimal Channels {
            get {
                return this.channelsField;
            }
            set {
                this.channelsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChannelsSpecified {
            get {
                return this.channelsFieldSpecified;
            }
            set {
                this.channelsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string LineIn {
            get {
                return this.lineInField;
            }
            set {
                this.lineInField = value;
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
        public string OpticalIn {
            get {
                return this.opticalInField;
            }
            set {
                this.opticalInField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string OpticalOut {
            get {
                return this.opticalOutField;
            }
            set {
                this.opticalOutField = value;
            }
        }
        
        /// <remarks/>
        public FrequencyThreeDigitIntegerDimension SampleRate {
            get {
                return this.sampleRateField;
            }
            set {
                this.sampleRateField = value;
            }
        }
        
        /// <remarks/>
        public SoundCardInterfaceTypeValues SoundCardInterface {
            get {
                return this.soundCardInterfaceField;
            }
            set {
                this.soundCardInterfaceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SoundCardInterfaceSpecified {
            get {
                return this.soundCardInterfaceFieldSpecified;
            }
            set {
                this.soundCardInterfaceFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string SoundCardMinSystemRequirements {
            get {
                return this.soundCardMinSystemRequirementsField;
            }
            set {
                this.soundCardMinSystemRequirementsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string SpeakerOut {
            get {
                return this.speakerOutField;
            }
            set {
                this.speakerOutField = value;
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("SampleRate", Namespace="", IsNullable=false)]
    public partial class FrequencyThreeDigitIntegerDimension {
        
        private FrequencyUnitOfMeasure unitOfMeasureField;
        
        private string valueField;
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class SystemCabinet {
        
        private VariationData variationDataField;
        
        private string additionalFeaturesField;
        
        private string airDuctLocationField;
        
        private string expansionSlotsField;
        
        private LengthFourDigitDimension[] externalBayTypeField;
        
        private LengthFourDigitDimension[] hotswapBayTypeField;
        
        private LengthFourDigitDimension[] internalBayTypeField;
        
        private string materialTypeField;
        
        private string modelNumberField;
        
        private string motherboardCompatibilityField;
        
        private string panelWindowLocationField;
        
        private PowerSixDigitDimension powerSupplyMaxOutputField;
        
        private string powerSupplyMountingField;
        
        private string systemCabinetFormFactorField;
        
        private string totalFrontPanelAudioInPortsField;
        
        private string totalFrontPanelAudioOutPortsField;
        
        private string totalFrontPaneleSataPortsField;
        
        private string totalFrontPanelFirewire400PortsField;
        
        private string totalFrontPanelFirewire800PortsField;
        
        private string totalFrontPanelUSB10PortsField;
        
        private string totalFrontPanelUSB11PortsField;
        
        private string totalFrontPanelUSB20PortsField;
        
        private string totalFrontPanelUSB30PortsField;
        
        private string totalNumberOfExternalBaysField;
        
        private string totalNumberOfHotswapBaysField;
        
        private string totalNumberOfInternalBaysField;
        
        private decimal voltageField;
        
        private bool voltageFieldSpecified;
        
        private string wattageField;
        
        private PowerPlugType powerPlugTypeField;
        
        private bool powerPlugTypeFieldSpecified;
        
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
        public string AirDuctLocation {
            get {
                return this.airDuctLocationField;
            }
            set {
                this.airDuctLocationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string ExpansionSlots {
            get {
                return this.expansionSlotsField;
            }
            set {
                this.expansionSlotsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ExternalBayType")]
        public LengthFourDigitDimension[] ExternalBayType {
            get {
                return this.externalBayTypeField;
            }
            set {
                this.externalBayTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("HotswapBayType")]
        public LengthFourDigitDimension[] HotswapBayType {
            get {
                return this.hotswapBayTypeField;
            }
            set {
                this.hotswapBayTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("InternalBayType")]
        public LengthFourDigitDimension[] InternalBayType {
            get {
                return this.internalBayTypeField;
            }
            set {
                this.internalBayTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string MaterialType {
            get {
                return this.materialTypeField;
            }
            set {
                this.materialTypeField = value;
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
        public string MotherboardCompatibility {
            get {
                return this.motherboardCompatibilityField;
            }
            set {
                this.motherboardCompatibilityField = value;
            }
        }
        
        /// <remarks/>
        public string PanelWindowLocation {
            get {
                return this.panelWindowLocationField;
            }
            set {
                this.panelWindowLocationField = value;
            }
        }
        
        /// <remarks/>
        public PowerSixDigitDimension PowerSupplyMaxOutput {
            get {
                return this.powerSupplyMaxOutputField;
            }
            set {
                this.powerSupplyMaxOutputField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string PowerSupplyMounting {
            get {
                return this.powerSupplyMountingField;
            }
            set {
                this.powerSupplyMountingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string SystemCabinetFormFactor {
            get {
                return this.systemCabinetFormFactorField;
            }
            set {
                this.systemCabinetFormFactorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string TotalFrontPanelAudioInPorts {
            get {
                return this.totalFrontPanelAudioInPortsField;
            }
            set {
                this.totalFrontPanelAudioInPortsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string TotalFrontPanelAudioOutPorts {
            get {
                return this.totalFrontPanelAudioOutPortsField;
            }
            set {
                this.totalFrontPanelAudioOutPortsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string TotalFrontPaneleSataPorts {
            get {
                return this.totalFrontPaneleSataPortsField;
            }
            set {
                this.totalFrontPaneleSataPortsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string TotalFrontPanelFirewire400Ports {
            get {
                return this.totalFrontPanelFirewire400PortsField;
            }
            set {
                this.totalFrontPanelFirewire400PortsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string TotalFrontPanelFirewire800Ports {
            get {
                return this.totalFrontPanelFirewire800PortsField;
            }
            set {
                this.totalFrontPanelFirewire800PortsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TotalFrontPanelUSB1.0Ports", DataType="positiveInteger")]
        public string TotalFrontPanelUSB10Ports {
            get {
                return this.totalFrontPanelUSB10PortsField;
            }
            set {
                this.totalFrontPanelUSB10PortsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TotalFrontPanelUSB1.1Ports", DataType="positiveInteger")]
        public string TotalFrontPanelUSB11Ports {
            get {
                return this.totalFrontPanelUSB11PortsField;
            }
            set {
                this.totalFrontPanelUSB11PortsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TotalFrontPanelUSB2.0Ports", DataType="positiveInteger")]
        public string TotalFrontPanelUSB20Ports {
            get {
                return this.totalFrontPanelUSB20PortsField;
            }
            set {
                this.totalFrontPanelUSB20PortsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TotalFrontPanelUSB3.0Ports", DataType="positiveInteger")]
        public string TotalFrontPanelUSB30Ports {
            get {
                return this.totalFrontPanelUSB30PortsField;
            }
            set {
                this.totalFrontPanelUSB30PortsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string TotalNumberOfExternalBays {
            get {
                return this.totalNumberOfExternalBaysField;
            }
            set {
                this.totalNumberOfExternalBaysField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string TotalNumberOfHotswapBays {
            get {
                return this.totalNumberOfHotswapBaysField;
            }
            set {
                this.totalNumberOfHotswapBaysField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string TotalNumberOfInternalBays {
            get {
                return this.totalNumberOfInternalBaysField;
            }
            set {
                this.totalNumberOfInternalBaysField = value;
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("ExternalBayType", Namespace="", IsNullable=false)]
    public partial class LengthFourDigitDimension {
        
        private LengthUnitOfMeasure unitOfMeasureField;
        
        private decimal valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public LengthUnitOfMeasure unitOfMeasure {
            get {
                return this.unitOfMeasureField;
            }
            set {
                this.unitOfMeasureField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("PowerSupplyMaxOutput", Namespace="", IsNullable=false)]
    public partial class PowerSixDigitDimension {
        
        private PowerUnitOfMeasure unitOfMeasureField;
        
        private decimal valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PowerUnitOfMeasure unitOfMeasure {
            get {
                return this.unitOfMeasureField;
            }
            set {
                this.unitOfMeasureField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class SystemPowerDevice {
        
        private VariationData variationDataField;
        
        private string additionalFeaturesField;
        
        private string energyEfficiencyRatingField;
        
        private string mainPowerConnectorField;
        
        private string modelNumberField;
        
        private string modularField;
        
        private string numberOfSATAPowerConnectorsField;
        
        private string pCIExpressConnectorConfigurationField;
        
        private string powerFactorCorrectionField;
        
        private string powerSupplyFormFactorField;
        
        private PowerSixDigitDimension powerSupplyMaxOutputField;
        
        private string sLICertificationField;
        
        private decimal voltageField;
        
        private bool voltageFieldSpecified;
        
        private string wattageField;
        
        private PowerPlugType powerPlugTypeField;
        
        private bool powerPlugTypeFieldSpecified;
        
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
        public string EnergyEfficiencyRating {
            get {
                return this.energyEfficiencyRatingField;
            }
            set {
                this.energyEfficiencyRatingField = value;
            }
        }
        
        /// <remarks/>
        public string MainPowerConnector {
            get {
                return this.mainPowerConnectorField;
            }
            set {
                this.mainPowerConnectorField = value;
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
        public string Modular {
            get {
                return this.modularField;
            }
            set {
                this.modularField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string NumberOfSATAPowerConnectors {
            get {
                return this.numberOfSATAPowerConnectorsField;
            }
            set {
                this.numberOfSATAPowerConnectorsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string PCIExpressConnectorConfiguration {
            get {
                return this.pCIExpressConnectorConfigurationField;
            }
            set {
                this.pCIExpressConnectorConfigurationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string PowerFactorCorrection {
            get {
                return this.powerFactorCorrectionField;
            }
            set {
                this.powerFactorCorrectionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string PowerSupplyFormFactor {
            get {
                return this.powerSupplyFormFactorField;
            }
            set {
                this.powerSupplyFormFactorField = value;
            }
        }
        
        /// <remarks/>
        public PowerSixDigitDimension PowerSupplyMaxOutput {
            get {
                return this.powerSupplyMaxOutputField;
            }
            set {
                this.powerSupplyMaxOutputField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string SLICertification {
            get {
                return this.sLICertificationField;
            }
            set {
                this.sLICertificationField = value;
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
