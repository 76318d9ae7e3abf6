namespace MarketPlace.Amazon {
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class MiscWorldInstruments {
        
        private MiscWorldInstrumentsVariationData variationDataField;
        
        private string additionalSpecificationsField;
        
        private string amplifierTypeField;
        
        private MiscWorldInstrumentsColorSpecification colorSpecificationField;
        
        private LengthDimension cableLengthField;
        
        private string sizeField;
        
        private string sizeMapField;
        
        private LengthDimension displayLengthField;
        
        private VolumeDimension displayVolumeField;
        
        private WeightDimension displayWeightField;
        
        private string countryProducedInField;
        
        private string drumSticksSizeField;
        
        private string guitarBridgeSystemField;
        
        private string guitarPickThicknessField;
        
        private string guitarPickupConfigurationField;
        
        private string instrumentKeyField;
        
        private string rangeField;
        
        private string scaleLengthField;
        
        private string instrumentSizeField;
        
        private string itemPackageQuantityField;
        
        private string malletHardnessField;
        
        private string materialTypeField;
        
        private string backMaterialField;
        
        private string bodyMaterialField;
        
        private string topMaterialField;
        
        private string fretboardMaterialField;
        
        private string neckMaterialField;
        
        private string stringMaterialField;
        
        private string stringGaugeField;
        
        private string pickguardDescriptionField;
        
        private string modelNameField;
        
        private string modelNumberField;
        
        private string modelYearField;
        
        private string musicalStyleField;
        
        private string outputWattageField;
        
        private string recorderTrackCountField;
        
        private string regionOfOriginField;
        
        private string numberOfStringsField;
        
        private string keyActionField;
        
        private LengthDimension percussionDiameterField;
        
        private string handOrientationField;
        
        private string itemStylingField;
        
        private string polarPatternField;
        
        private string numberOfPiecesField;
        
        private bool isAssemblyRequiredField;
        
        private bool isAssemblyRequiredFieldSpecified;
        
        private bool isACAdapterIncludedField;
        
        private bool isACAdapterIncludedFieldSpecified;
        
        private Battery batteryField;
        
        private FrequencyDimension maximumSampleRateField;
        
        private string connectorTypeField;
        
        private string signalFormatField;
        
        private string digitalAudioProtocolField;
        
        private HardwareInterfaceValues hardwareInterfaceField;
        
        private bool hardwareInterfaceFieldSpecified;
        
        private string numberOfChannelsField;
        
        private string operatingSystemField;
        
        private string supportedSoftwareField;
        
        private string sellerWarrantyDescriptionField;
        
        private string drumSetPieceQtyField;
        
        private string guitarAttributeField;
        
        private string mixerChannelQtyField;
        
        private string numberOfKeyboardKeysField;
        
        private string speakerAmplificationTypeField;
        
        private string speakerCountField;
        
        private LengthDimension speakerSizeField;
        
        private FrequencyIntegerDimension wirelessMicrophoneFrequencyField;
        
        private MiscWorldInstrumentsProficiencyLevel proficiencyLevelField;
        
        private bool proficiencyLevelFieldSpecified;

        public MiscWorldInstruments() {
            this.itemPackageQuantityField = "1";
        }

        public MiscWorldInstrumentsVariationData VariationData {
            get {
                return this.variationDataField;
            }
            set {
                this.variationDataField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string AdditionalSpecifications {
            get {
                return this.additionalSpecificationsField;
            }
            set {
                this.additionalSpecificationsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string AmplifierType {
            get {
                return this.amplifierTypeField;
            }
            set {
                this.amplifierTypeField = value;
            }
        }

        public MiscWorldInstrumentsColorSpecification ColorSpecification {
            get {
                return this.colorSpecificationField;
            }
            set {
                this.colorSpecificationField = value;
            }
        }

        public LengthDimension CableLength {
            get {
                return this.cableLengthField;
            }
            set {
                this.cableLengthField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Size {
            get {
                return this.sizeField;
            }
            set {
                this.sizeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string SizeMap {
            get {
                return this.sizeMapField;
            }
            set {
                this.sizeMapField = value;
            }
        }

        public LengthDimension DisplayLength {
            get {
                return this.displayLengthField;
            }
            set {
                this.displayLengthField = value;
            }
        }

        public VolumeDimension DisplayVolume {
            get {
                return this.displayVolumeField;
            }
            set {
                this.displayVolumeField = value;
            }
        }

        public WeightDimension DisplayWeight {
            get {
                return this.displayWeightField;
            }
            set {
                this.displayWeightField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string CountryProducedIn {
            get {
                return this.countryProducedInField;
            }
            set {
                this.countryProducedInField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string DrumSticksSize {
            get {
                return this.drumSticksSizeField;
            }
            set {
                this.drumSticksSizeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string GuitarBridgeSystem {
            get {
                return this.guitarBridgeSystemField;
            }
            set {
                this.guitarBridgeSystemField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string GuitarPickThickness {
            get {
                return this.guitarPickThicknessField;
            }
            set {
                this.guitarPickThicknessField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string GuitarPickupConfiguration {
            get {
                return this.guitarPickupConfigurationField;
            }
            set {
                this.guitarPickupConfigurationField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string InstrumentKey {
            get {
                return this.instrumentKeyField;
            }
            set {
                this.instrumentKeyField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Range {
            get {
                return this.rangeField;
            }
            set {
                this.rangeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ScaleLength {
            get {
                return this.scaleLengthField;
            }
            set {
                this.scaleLengthField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string InstrumentSize {
            get {
                return this.instrumentSizeField;
            }
            set {
                this.instrumentSizeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        [System.ComponentModel.DefaultValueAttribute("1")]
        public string ItemPackageQuantity {
            get {
                return this.itemPackageQuantityField;
            }
            set {
                this.itemPackageQuantityField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string MalletHardness {
            get {
                return this.malletHardnessField;
            }
            set {
                this.malletHardnessField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string MaterialType {
            get {
                return this.materialTypeField;
            }
            set {
                this.materialTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string BackMaterial {
            get {
                return this.backMaterialField;
            }
            set {
                this.backMaterialField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string BodyMaterial {
            get {
                return this.bodyMaterialField;
            }
            set {
                this.bodyMaterialField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string TopMaterial {
            get {
                return this.topMaterialField;
            }
            set {
                this.topMaterialField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string FretboardMaterial {
            get {
                return this.fretboardMaterialField;
            }
            set {
                this.fretboardMaterialField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string NeckMaterial {
            get {
                return this.neckMaterialField;
            }
            set {
                this.neckMaterialField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string StringMaterial {
            get {
                return this.stringMaterialField;
            }
            set {
                this.stringMaterialField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string StringGauge {
            get {
                return this.stringGaugeField;
            }
            set {
                this.stringGaugeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string PickguardDescription {
            get {
                return this.pickguardDescriptionField;
            }
            set {
                this.pickguardDescriptionField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ModelName {
            get {
                return this.modelNameField;
            }
            set {
                this.modelNameField = value;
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
        public string ModelYear {
            get {
                return this.modelYearField;
            }
            set {
                this.modelYearField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string MusicalStyle {
            get {
                return this.musicalStyleField;
            }
            set {
                this.musicalStyleField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string OutputWattage {
            get {
                return this.outputWattageField;
            }
            set {
                this.outputWattageField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string RecorderTrackCount {
            get {
                return this.recorderTrackCountField;
            }
            set {
                this.recorderTrackCountField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string RegionOfOrigin {
            get {
                return this.regionOfOriginField;
            }
            set {
                this.regionOfOriginField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string NumberOfStrings {
            get {
                return this.numberOfStringsField;
            }
            set {
                this.numberOfStringsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string KeyAction {
            get {
                return this.keyActionField;
            }
            set {
                this.keyActionField = value;
            }
        }

        public LengthDimension PercussionDiameter {
            get {
                return this.percussionDiameterField;
            }
            set {
                this.percussionDiameterField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string HandOrientation {
            get {
                return this.handOrientationField;
            }
            set {
                this.handOrientationField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ItemStyling {
            get {
                return this.itemStylingField;
            }
            set {
                this.itemStylingField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string PolarPattern {
            get {
                return this.polarPatternField;
            }
            set {
                this.polarPatternField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string NumberOfPieces {
            get {
                return this.numberOfPiecesField;
            }
            set {
                this.numberOfPiecesField = value;
            }
        }

        public bool IsAssemblyRequired {
            get {
                return this.isAssemblyRequiredField;
            }
            set {
                this.isAssemblyRequiredField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsAssemblyRequiredSpecified {
            get {
                return this.isAssemblyRequiredFieldSpecified;
            }
            set {
                this.isAssemblyRequiredFieldSpecified = value;
            }
        }

        public bool IsACAdapterIncluded {
            get {
                return this.isACAdapterIncludedField;
            }
            set {
                this.isACAdapterIncludedField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsACAdapterIncludedSpecified {
            get {
                return this.isACAdapterIncludedFieldSpecified;
            }
            set {
                this.isACAdapterIncludedFieldSpecified = value;
            }
        }

        public Battery Battery {
            get {
                return this.batteryField;
            }
            set {
                this.batteryField = value;
            }
        }

        public FrequencyDimension MaximumSampleRate {
            get {
                return this.maximumSampleRateField;
            }
            set {
                this.maximumSampleRateField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ConnectorType {
            get {
                return this.connectorTypeField;
            }
            set {
                this.connectorTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string SignalFormat {
            get {
                return this.signalFormatField;
            }
            set {
                this.signalFormatField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string DigitalAudioProtocol {
            get {
                return this.digitalAudioProtocolField;
            }
            set {
                this.digitalAudioProtocolField = value;
            }
        }

        public HardwareInterfaceValues HardwareInterface {
            get {
                return this.hardwareInterfaceField;
            }
            set {
                this.hardwareInterfaceField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HardwareInterfaceSpecified {
            get {
                return this.hardwareInterfaceFieldSpecified;
            }
            set {
                this.hardwareInterfaceFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string NumberOfChannels {
            get {
                return this.numberOfChannelsField;
            }
            set {
                this.numberOfChannelsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string OperatingSystem {
            get {
                return this.operatingSystemField;
            }
            set {
                this.operatingSystemField = value;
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

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string SellerWarrantyDescription {
            get {
                return this.sellerWarrantyDescriptionField;
            }
            set {
                this.sellerWarrantyDescriptionField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string DrumSetPieceQty {
            get {
                return this.drumSetPieceQtyField;
            }
            set {
                this.drumSetPieceQtyField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string GuitarAttribute {
            get {
                return this.guitarAttributeField;
            }
            set {
                this.guitarAttributeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string MixerChannelQty {
            get {
                return this.mixerChannelQtyField;
            }
            set {
                this.mixerChannelQtyField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string NumberOfKeyboardKeys {
            get {
                return this.numberOfKeyboardKeysField;
            }
            set {
                this.numberOfKeyboardKeysField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string SpeakerAmplificationType {
            get {
                return this.speakerAmplificationTypeField;
            }
            set {
                this.speakerAmplificationTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string SpeakerCount {
            get {
                return this.speakerCountField;
            }
            set {
                this.speakerCountField = value;
            }
        }

        public LengthDimension SpeakerSize {
            get {
                return this.speakerSizeField;
            }
            set {
                this.speakerSizeField = value;
            }
        }

        public FrequencyIntegerDimension WirelessMicrophoneFrequency {
            get {
                return this.wirelessMicrophoneFrequencyField;
            }
            set {
                this.wirelessMicrophoneFrequencyField = value;
            }
        }

        public MiscWorldInstrumentsProficiencyLevel ProficiencyLevel {
            get {
                return this.proficiencyLevelField;
            }
            set {
                this.proficiencyLevelField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProficiencyLevelSpecified {
            get {
                return this.proficiencyLevelFieldSpecified;
            }
            set {
                this.proficiencyLevelFieldSpecified = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MiscWorldInstrumentsVariationData {
        
        private MiscWorldInstrumentsVariationDataParentage parentageField;
        
        private MiscWorldInstrumentsVariationDataVariationTheme variationThemeField;
        
        private bool variationThemeFieldSpecified;

        public MiscWorldInstrumentsVariationDataParentage Parentage {
            get {
                return this.parentageField;
            }
            set {
                this.parentageField = value;
            }
        }

        public MiscWorldInstrumentsVariationDataVariationTheme VariationTheme {
            get {
                return this.variationThemeField;
            }
            set {
                this.variationThemeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VariationThemeSpecified {
            get {
                return this.variationThemeFieldSpecified;
            }
            set {
                this.variationThemeFieldSpecified = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MiscWorldInstrumentsColorSpecification {
        
        private string colorField;
        
        private string colorMapField;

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
    }
}
