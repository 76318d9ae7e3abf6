using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace MarketPlace.Amazon
{
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true)]
    [XmlRoot(Namespace="", IsNullable=false)]
    [GeneratedCode("xsd", "4.6.1055.0")]
    public class BrassAndWoodwindInstruments
    {

        private BrassAndWoodwindInstrumentsVariationData variationDataField;

        private string additionalSpecificationsField;

        private string amplifierTypeField;

        private BrassAndWoodwindInstrumentsColorSpecification colorSpecificationField;

        private LengthDimension cableLengthField;

        private string sizeField;

        private string sizeMapField;

        private LengthDimension displayLengthField;

        private VolumeDimension displayVolumeField;

        private WeightDimension displayWeightField;

        private string countryProducedInField;

        private string drumSticksSizeField;

        private string instrumentKeyField;

        private string rangeField;

        private string scaleLengthField;

        private string instrumentSizeField;

        private string itemPackageQuantityField;

        private string materialTypeField;

        private string bodyMaterialField;

        private string modelNameField;

        private string modelNumberField;

        private string modelYearField;

        private string musicalStyleField;

        private BrassAndWoodwindInstrumentsProficiencyLevel proficiencyLevelField;

        private bool proficiencyLevelFieldSpecified;

        private string keyActionField;

        private string handOrientationField;

        private string itemStylingField;

        private string polarPatternField;

        private string regionOfOriginField;

        private string numberOfPiecesField;

        private bool isAssemblyRequiredField;

        private bool isAssemblyRequiredFieldSpecified;

        private Battery batteryField;

        private FrequencyDimension maximumSampleRateField;

        private string connectorTypeField;

        private string signalFormatField;

        private string operatingSystemField;

        private string supportedSoftwareField;

        private string sellerWarrantyDescriptionField;

        private string drumSetPieceQtyField;

        private string digitalAudioProtocolField;

        private string guitarAttributeField;

        private string guitarBridgeSystemField;

        private string guitarPickThicknessField;

        private string guitarPickupConfigurationField;

        private HardwareInterfaceValues hardwareInterfaceField;

        private bool hardwareInterfaceFieldSpecified;

        private bool isACAdapterIncludedField;

        private bool isACAdapterIncludedFieldSpecified;

        private string malletHardnessField;

        private string mixerChannelQtyField;

        private string neckMaterialField;

        private string numberOfChannelsField;

        private string numberOfKeyboardKeysField;

        private string numberOfStringsField;

        private string speakerAmplificationTypeField;

        private string speakerCountField;

        private LengthDimension speakerSizeField;

        private string fretboardMaterialField;

        private string backMaterialField;

        private FrequencyIntegerDimension wirelessMicrophoneFrequencyField;

        private string topMaterialField;

        private string outputWattageField;

        private LengthIntegerDimension percussionDiameterField;

        private string pickguardDescriptionField;

        private string recorderTrackCountField;

        private string stringGaugeField;

        private string stringMaterialField;

        public BrassAndWoodwindInstruments()
        {
            this.itemPackageQuantityField = "1";
        }

        public BrassAndWoodwindInstrumentsVariationData VariationData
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

        [XmlElement(DataType="normalizedString")]
        public string AdditionalSpecifications
        {
            get
            {
                return this.additionalSpecificationsField;
            }
            set
            {
                this.additionalSpecificationsField = value;
            }
        }

        [XmlElement(DataType="normalizedString")]
        public string AmplifierType
        {
            get
            {
                return this.amplifierTypeField;
            }
            set
            {
                this.amplifierTypeField = value;
            }
        }

        public BrassAndWoodwindInstrumentsColorSpecification ColorSpecification
        {
            get
            {
                return this.colorSpecificationField;
            }
            set
            {
                this.colorSpecificationField = value;
            }
        }

        public LengthDimension CableLength
        {
            get
            {
                return this.cableLengthField;
            }
            set
            {
                this.cableLengthField = value;
            }
        }

        [XmlElement(DataType="normalizedString")]
        public string Size
        {
            get
            {
                return this.sizeField;
            }
            set
            {
                this.sizeField = value;
            }
        }

        [XmlElement(DataType="normalizedString")]
        public string SizeMap
        {
            get
            {
                return this.sizeMapField;
            }
            set
            {
                this.sizeMapField = value;
            }
        }

        public LengthDimension DisplayLength
        {
            get
            {
                return this.displayLengthField;
            }
            set
            {
                this.displayLengthField = value;
            }
        }

        public VolumeDimension DisplayVolume
        {
            get
            {
                return this.displayVolumeField;
            }
            set
            {
                this.displayVolumeField = value;
            }
        }

        public WeightDimension DisplayWeight
        {
            get
            {
                return this.displayWeightField;
            }
            set
            {
                this.displayWeightField = value;
            }
        }

        [XmlElement(DataType="normalizedString")]
        public string CountryProducedIn
        {
            get
            {
                return this.countryProducedInField;
            }
            set
            {
                this.countryProducedInField = value;
            }
        }

        [XmlElement(DataType="normalizedString")]
        public string DrumSticksSize
        {
            get
            {
                return this.drumSticksSizeField;
            }
            set
            {
                this.drumSticksSizeField = value;
            }
        }

        [XmlElement(DataType="normalizedString")]
        public string InstrumentKey
        {
            get
            {
                return this.instrumentKeyField;
            }
            set
            {
                this.instrumentKeyField = value;
            }
        }

        [XmlElement(DataType="normalizedString")]
        public string Range
        {
            get
            {
                return this.rangeField;
            }
            set
            {
                this.rangeField = value;
            }
        }

        [XmlElement(DataType="normalizedString")]
        public string ScaleLength
        {
            get
            {
                return this.scaleLengthField;
            }
            set
            {
                this.scaleLengthField = value;
            }
        }

        [XmlElement(DataType="normalizedString")]
        public string InstrumentSize
        {
            get
            {
                return this.instrumentSizeField;
            }
            set
            {
                this.instrumentSizeField = value;
            }
        }

        [XmlElement(DataType="positiveInteger")]
        [DefaultValue("1")]
        public string ItemPackageQuantity
        {
            get
            {
                return this.itemPackageQuantityField;
            }
            set
            {
                this.itemPackageQuantityField = value;
            }
        }

        [XmlElement(DataType="normalizedString")]
        public string MaterialType
        {
            get
            {
                return this.materialTypeField;
            }
            set
            {
                this.materialTypeField = value;
            }
        }

        [XmlElement(DataType="normalizedString")]
        public string BodyMaterial
        {
            get
            {
                return this.bodyMaterialField;
            }
            set
            {
                this.bodyMaterialField = value;
            }
        }

        [XmlElement(DataType="normalizedString")]
        public string ModelName
        {
            get
            {
                return this.modelNameField;
            }
            set
            {
                this.modelNameField = value;
            }
        }

        [XmlElement(DataType="normalizedString")]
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

        [XmlElement(DataType="positiveInteger")]
        public string ModelYear
        {
            get
            {
                return this.modelYearField;
            }
            set
            {
                this.modelYearField = value;
            }
        }

        [XmlElement(DataType="normalizedString")]
        public string MusicalStyle
        {
            get
            {
                return this.musicalStyleField;
            }
            set
            {
                this.musicalStyleField = value;
            }
        }

        public BrassAndWoodwindInstrumentsProficiencyLevel ProficiencyLevel
        {
            get
            {
                return this.proficiencyLevelField;
            }
            set
            {
                this.proficiencyLevelField = value;
            }
        }

        [XmlIgnore()]
        public bool ProficiencyLevelSpecified
        {
            get
            {
                return this.proficiencyLevelFieldSpecified;
            }
            set
            {
                this.proficiencyLevelFieldSpecified = value;
            }
        }

        [XmlElement(DataType="normalizedString")]
        public string KeyAction
        {
            get
            {
                return this.keyActionField;
            }
            set
            {
                this.keyActionField = value;
            }
        }

        [XmlElement(DataType="normalizedString")]
        public string HandOrientation
        {
            get
            {
                return this.handOrientationField;
            }
            set
            {
                this.handOrientationField = value;
            }
        }

        [XmlElement(DataType="normalizedString")]
        public string ItemStyling
        {
            get
            {
                return this.itemStylingField;
            }
            set
            {
                this.itemStylingField = value;
            }
        }

        [XmlElement(DataType="normalizedString")]
        public string PolarPattern
        {
            get
            {
                return this.polarPatternField;
            }
            set
            {
                this.polarPatternField = value;
            }
        }

        [XmlElement(DataType="normalizedString")]
        public string RegionOfOrigin
        {
            get
            {
                return this.regionOfOriginField;
            }
            set
            {
                this.regionOfOriginField = value;
            }
        }

        [XmlElement(DataType="positiveInteger")]
        public string NumberOfPieces
        {
            get
            {
                return this.numberOfPiecesField;
            }
            set
            {
                this.numberOfPiecesField = value;
            }
        }

        public bool IsAssemblyRequired
        {
            get
            {
                return this.isAssemblyRequiredField;
            }
            set
            {
                this.isAssemblyRequiredField = value;
            }
        }

        [XmlIgnore()]
        public bool IsAssemblyRequiredSpecified
        {
            get
            {
                return this.isAssemblyRequiredFieldSpecified;
            }
            set
            {
                this.isAssemblyRequiredFieldSpecified = value;
            }
        }

        public Battery Battery
        {
            get
            {
                return this.batteryField;
            }
            set
            {
                this.batteryField = value;
            }
        }

        public FrequencyDimension MaximumSampleRate
        {
            get
            {
                return this.maximumSampleRateField;
            }
            set
            {
                this.maximumSampleRateField = value;
            }
        }

        [XmlElement(DataType="normalizedString")]
        public string ConnectorType
        {
            get
            {
                return this.connectorTypeField;
            }
            set
            {
                this.connectorTypeField = value;
            }
        }

        [XmlElement(DataType="normalizedString")]
        public string SignalFormat
        {
            get
            {
                return this.signalFormatField;
            }
            set
            {
                this.signalFormatField = value;
            }
        }

        [XmlElement(DataType="normalizedString")]
        public string OperatingSystem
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

        [XmlElement(DataType="normalizedString")]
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

        [XmlElement(DataType="normalizedString")]
        public string SellerWarrantyDescription
        {
            get
            {
                return this.sellerWarrantyDescriptionField;
            }
            set
            {
                this.sellerWarrantyDescriptionField = value;
            }
        }

        [XmlElement(DataType="positiveInteger")]
        public string DrumSetPieceQty
        {
            get
            {
                return this.drumSetPieceQtyField;
            }
            set
            {
                this.drumSetPieceQtyField = value;
            }
        }

        [XmlElement(DataType="normalizedString")]
        public string DigitalAudioProtocol
        {
            get
            {
                return this.digitalAudioProtocolField;
            }
            set
            {
                this.digitalAudioProtocolField = value;
            }
        }

        [XmlElement(DataType="normalizedString")]
        public string GuitarAttribute
        {
            get
            {
                return this.guitarAttributeField;
            }
            set
            {
                this.guitarAttributeField = value;
            }
        }

        [XmlElement(DataType="normalizedString")]
        public string GuitarBridgeSystem
        {
            get
            {
                return this.guitarBridgeSystemField;
            }
            set
            {
                this.guitarBridgeSystemField = value;
            }
        }

        [XmlElement(DataType="normalizedString")]
        public string GuitarPickThickness
        {
            get
            {
                return this.guitarPickThicknessField;
            }
            set
            {
                this.guitarPickThicknessField = value;
            }
        }

        [XmlElement(DataType="normalizedString")]
        public string GuitarPickupConfiguration
        {
            get
            {
                return this.guitarPickupConfigurationField;
            }
            set
            {
                this.guitarPickupConfigurationField = value;
            }
        }

        public HardwareInterfaceValues HardwareInterface
        {
            get
            {
                return this.hardwareInterfaceField;
            }
            set
            {
                this.hardwareInterfaceField = value;
            }
        }

        [XmlIgnore()]
        public bool HardwareInterfaceSpecified
        {
            get
            {
                return this.hardwareInterfaceFieldSpecified;
            }
            set
            {
                this.hardwareInterfaceFieldSpecified = value;
            }
        }

        public bool IsACAdapterIncluded
        {
            get
            {
                return this.isACAdapterIncludedField;
            }
            set
            {
                this.isACAdapterIncludedField = value;
            }
        }

        [XmlIgnore()]
        public bool IsACAdapterIncludedSpecified
        {
            get
            {
                return this.isACAdapterIncludedFieldSpecified;
            }
            set
            {
                this.isACAdapterIncludedFieldSpecified = value;
            }
        }

        [XmlElement(DataType="normalizedString")]
        public string MalletHardness
        {
            get
            {
                return this.malletHardnessField;
            }
            set
            {
                this.malletHardnessField = value;
            }
        }

        [XmlElement(DataType="positiveInteger")]
        public string MixerChannelQty
        {
            get
            {
                return this.mixerChannelQtyField;
            }
            set
            {
                this.mixerChannelQtyField = value;
            }
        }

        [XmlElement(DataType="normalizedString")]
        public string NeckMaterial
        {
            get
            {
                return this.neckMaterialField;
            }
            set
            {
                this.neckMaterialField = value;
            }
        }

        [XmlElement(DataType="positiveInteger")]
        public string NumberOfChannels
        {
            get
            {
                return this.numberOfChannelsField;
            }
            set
            {
                this.numberOfChannelsField = value;
            }
        }

        [XmlElement(DataType="positiveInteger")]
        public string NumberOfKeyboardKeys
        {
            get
            {
                return this.numberOfKeyboardKeysField;
            }
            set
            {
                this.numberOfKeyboardKeysField = value;
            }
        }

        [XmlElement(DataType="positiveInteger")]
        public string NumberOfStrings
        {
            get
            {
                return this.numberOfStringsField;
            }
            set
            {
                this.numberOfStringsField = value;
            }
        }

        [XmlElement(DataType="normalizedString")]
        public string SpeakerAmplificationType
        {
            get
            {
                return this.speakerAmplificationTypeField;
            }
            set
            {
                this.speakerAmplificationTypeField = value;
            }
        }

        [XmlElement(DataType="positiveInteger")]
        public string SpeakerCount
        {
            get
            {
                return this.speakerCountField;
            }
            set
            {
                this.speakerCountField = value;
            }
        }

        public LengthDimension SpeakerSize
        {
            get
            {
                return this.speakerSizeField;
            }
            set
            {
                this.speakerSizeField = value;
            }
        }

        [XmlElement(DataType="normalizedString")]
        public string FretboardMaterial
        {
            get
            {
                return this.fretboardMaterialField;
            }
            set
            {
                this.fretboardMaterialField = value;
            }
        }

        [XmlElement(DataType="normalizedString")]
        public string BackMaterial
        {
            get
            {
                return this.backMaterialField;
            }
            set
            {
                this.backMaterialField = value;
            }
        }

        public FrequencyIntegerDimension WirelessMicrophoneFrequency
        {
            get
            {
                return this.wirelessMicrophoneFrequencyField;
            }
            set
            {
                this.wirelessMicrophoneFrequencyField = value;
            }
        }

        [XmlElement(DataType="normalizedString")]
        public string TopMaterial
        {
            get
            {
                return this.topMaterialField;
            }
            set
            {
                this.topMaterialField = value;
            }
        }

        [XmlElement(DataType="positiveInteger")]
        public string OutputWattage
        {
            get
            {
                return this.outputWattageField;
            }
            set
            {
                this.outputWattageField = value;
            }
        }

        public LengthIntegerDimension PercussionDiameter
        {
            get
            {
                return this.percussionDiameterField;
            }
            set
            {
                this.percussionDiameterField = value;
            }
        }

        [XmlElement(DataType="normalizedString")]
        public string PickguardDescription
        {
            get
            {
                return this.pickguardDescriptionField;
            }
            set
            {
                this.pickguardDescriptionField = value;
            }
        }

        [XmlElement(DataType="positiveInteger")]
        public string RecorderTrackCount
        {
            get
            {
                return this.recorderTrackCountField;
            }
            set
            {
                this.recorderTrackCountField = value;
            }
        }

        [XmlElement(DataType="normalizedString")]
        public string StringGauge
        {
            get
            {
                return this.stringGaugeField;
            }
            set
            {
                this.stringGaugeField = value;
            }
        }

        [XmlElement(DataType="normalizedString")]
        public string StringMaterial
        {
            get
            {
                return this.stringMaterialField;
            }
            set
            {
                this.stringMaterialField = value;
            }
        }
    }
}
