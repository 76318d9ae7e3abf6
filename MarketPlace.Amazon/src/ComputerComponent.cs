using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace MarketPlace.Amazon
{

/// <remarks/>
[GeneratedCode("xsd", "4.6.1055.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true)]
[XmlRoot(Namespace = "", IsNullable = false)]
public class ComputerComponent
{
    private VariationData variationDataField;

    private string additionalFeaturesField;

    private string audioOutputModeField;

    private string chipsetTypeField;

    private ComputerComponentComponentMemoryStorageCapacity componentMemoryStorageCapacityField;

    private string[] compatibleProcessorTypesField;

    private ComponentWirelessTypeValues[] componentWirelessTypeField;

    private string communicationInterfaceField;

    private string componentWriteSpeedField;

    private string connectorTypeField;

    private string digitalAudioCapacityField;

    private DigitalMediaFormatTypeValues digitalMediaFormatField;

    private bool digitalMediaFormatFieldSpecified;

    private string effectiveInputAreaField;

    private string formFactorField;

    private string handOrientationField;

    private bool hasAutoFocusField;

    private bool hasAutoFocusFieldSpecified;

    private bool hasProgrammableButtonsField;

    private bool hasProgrammableButtonsFieldSpecified;

    private string holderCapacityField;

    private string inputTypeField;

    private bool isAmplifierIntegratedField;

    private bool isAmplifierIntegratedFieldSpecified;

    private string keyboardDescriptionField;

    private string materialTypeField;

    private LengthIntegerDimension maxOperatingDistanceField;

    private LengthIntegerDimension maximumOperatingDistanceField;

    private string memorySlotsAvailableField;

    private MemorySizeIntegerDimension memoryStorageCapacityField;

    private string modelNumberField;

    private string movementDetectionTechnologyField;

    private string numberOfPortsField;

    private string outputWattageField;

    private TimeIntegerDimension recordingCapacityField;

    private string scannerResolutionField;

    private LengthDimension speakerDiameterField;

    private string speakersMaxOutputPowerField;

    private string speakersNominalOutputPowerField;

    private string speakerOutputChannelQuantityField;

    private string speakerSurroundSoundChannelConfigurationField;

    private string speedRatingField;

    private string voltageField;

    private string wattageField;

    private string writeSpeedField;

    private string efficiencyField;

    private string processorSocketField;

    private string rAIDField;

    private WirelessStandardTypeValues wirelessStandardField;

    private ComputerMemoryTypeValues[] computerMemoryTypeField;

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
    [XmlElement(DataType = "normalizedString")]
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
    [XmlElement(DataType = "normalizedString")]
    public string AudioOutputMode
    {
        get
        {
            return this.audioOutputModeField;
        }
        set
        {
            this.audioOutputModeField = value;
        }
    }

    /// <remarks/>
    [XmlElement(DataType = "normalizedString")]
    public string ChipsetType
    {
        get
        {
            return this.chipsetTypeField;
        }
        set
        {
            this.chipsetTypeField = value;
        }
    }

    /// <remarks/>
    public ComputerComponentComponentMemoryStorageCapacity ComponentMemoryStorageCapacity
    {
        get
        {
            return this.componentMemoryStorageCapacityField;
        }
        set
        {
            this.componentMemoryStorageCapacityField = value;
        }
    }

    /// <remarks/>
    [XmlElement("CompatibleProcessorTypes", DataType = "normalizedString")]
    public string[] CompatibleProcessorTypes
    {
        get
        {
            return this.compatibleProcessorTypesField;
        }
        set
        {
            this.compatibleProcessorTypesField = value;
        }
    }

    /// <remarks/>
    [XmlElement("ComponentWirelessType")]
    public ComponentWirelessTypeValues[] ComponentWirelessType
    {
        get
        {
            return this.componentWirelessTypeField;
        }
        set
        {
            this.componentWirelessTypeField = value;
        }
    }

    /// <remarks/>
    [XmlElement(DataType = "normalizedString")]
    public string CommunicationInterface
    {
        get
        {
            return this.communicationInterfaceField;
        }
        set
        {
            this.communicationInterfaceField = value;
        }
    }

    /// <remarks/>
    [XmlElement(DataType = "positiveInteger")]
    public string ComponentWriteSpeed
    {
        get
        {
            return this.componentWriteSpeedField;
        }
        set
        {
            this.componentWriteSpeedField = value;
        }
    }

    /// <remarks/>
    [XmlElement(DataType = "normalizedString")]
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

    /// <remarks/>
    [XmlElement(DataType = "normalizedString")]
    public string DigitalAudioCapacity
    {
        get
        {
            return this.digitalAudioCapacityField;
        }
        set
        {
            this.digitalAudioCapacityField = value;
        }
    }

    /// <remarks/>
    public DigitalMediaFormatTypeValues DigitalMediaFormat
    {
        get
        {
            return this.digitalMediaFormatField;
        }
        set
        {
            this.digitalMediaFormatField = value;
        }
    }

    /// <remarks/>
    [XmlIgnore()]
    public bool DigitalMediaFormatSpecified
    {
        get
        {
            return this.digitalMediaFormatFieldSpecified;
        }
        set
        {
            this.digitalMediaFormatFieldSpecified = value;
        }
    }

    /// <remarks/>
    [XmlElement(DataType = "normalizedString")]
    public string EffectiveInputArea
    {
        get
        {
            return this.effectiveInputAreaField;
        }
        set
        {
            this.effectiveInputAreaField = value;
        }
    }

    /// <remarks/>
    [XmlElement(DataType = "normalizedString")]
    public string FormFactor
    {
        get
        {
            return this.formFactorField;
        }
        set
        {
            this.formFactorField = value;
        }
    }

    /// <remarks/>
    [XmlElement(DataType = "normalizedString")]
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

    /// <remarks/>
    public bool HasAutoFocus
    {
        get
        {
            return this.hasAutoFocusField;
        }
        set
        {
            this.hasAutoFocusField = value;
        }
    }

    /// <remarks/>
    [XmlIgnore()]
    public bool HasAutoFocusSpecified
    {
        get
        {
            return this.hasAutoFocusFieldSpecified;
        }
        set
        {
            this.hasAutoFocusFieldSpecified = value;
        }
    }

    /// <remarks/>
    public bool HasProgrammableButtons
    {
        get
        {
            return this.hasProgrammableButtonsField;
        }
        set
        {
            this.hasProgrammableButtonsField = value;
        }
    }

    /// <remarks/>
    [XmlIgnore()]
    public bool HasProgrammableButtonsSpecified
    {
        get
        {
            return this.hasProgrammableButtonsFieldSpecified;
        }
        set
        {
            this.hasProgrammableButtonsFieldSpecified = value;
        }
    }

    /// <remarks/>
    [XmlElement(DataType = "normalizedString")]
    public string HolderCapacity
    {
        get
        {
            return this.holderCapacityField;
        }
        set
        {
            this.holderCapacityField = value;
        }
    }

    /// <remarks/>
    [XmlElement(DataType = "normalizedString")]
    public string InputType
    {
        get
        {
            return this.inputTypeField;
        }
        set
        {
            this.inputTypeField = value;
        }
    }

    /// <remarks/>
    public bool IsAmplifierIntegrated
    {
        get
        {
            return this.isAmplifierIntegratedField;
        }
        set
        {
            this.isAmplifierIntegratedField = value;
        }
    }

    /// <remarks/>
    [XmlIgnore()]
    public bool IsAmplifierIntegratedSpecified
    {
        get
        {
            return this.isAmplifierIntegratedFieldSpecified;
        }
        set
        {
            this.isAmplifierIntegratedFieldSpecified = value;
        }
    }

    /// <remarks/>
    [XmlElement(DataType = "normalizedString")]
    public string KeyboardDescription
    {
        get
        {
            return this.keyboardDescriptionField;
        }
        set
        {
            this.keyboardDescriptionField = value;
        }
    }

    /// <remarks/>
    [XmlElement(DataType = "normalizedString")]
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

    /// <remarks/>
    public LengthIntegerDimension MaxOperatingDistance
    {
        get
        {
            return this.maxOperatingDistanceField;
        }
        set
        {
            this.maxOperatingDistanceField = value;
        }
    }

    /// <remarks/>
    public LengthIntegerDimension MaximumOperatingDistance
    {
        get
        {
            return this.maximumOperatingDistanceField;
        }
        set
        {
            this.maximumOperatingDistanceField = value;
        }
    }

    /// <remarks/>
    [XmlElement(DataType = "normalizedString")]
    public string MemorySlotsAvailable
    {
        get
        {
            return this.memorySlotsAvailableField;
        }
        set
        {
            this.memorySlotsAvailableField = value;
        }
    }

    /// <remarks/>
    public MemorySizeIntegerDimension MemoryStorageCapacity
    {
        get
        {
            return this.memoryStorageCapacityField;
        }
        set
        {
            this.memoryStorageCapacityField = value;
        }
    }

    /// <remarks/>
    [XmlElement(DataType = "normalizedString")]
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
    [XmlElement(DataType = "normalizedString")]
    public string MovementDetectionTechnology
    {
        get
        {
            return this.movementDetectionTechnologyField;
        }
        set
        {
            this.movementDetectionTechnologyField = value;
        }
    }

    /// <remarks/>
    [XmlElement(DataType = "positiveInteger")]
    public string NumberOfPorts
    {
        get
        {
            return this.numberOfPortsField;
        }
        set
        {
            this.numberOfPortsField = value;
        }
    }

    /// <remarks/>
    [XmlElement(DataType = "positiveInteger")]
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

    /// <remarks/>
    public TimeIntegerDimension RecordingCapacity
    {
        get
        {
            return this.recordingCapacityField;
        }
        set
        {
            this.recordingCapacityField = value;
        }
    }

    /// <remarks/>
    [XmlElement(DataType = "normalizedString")]
    public string ScannerResolution
    {
        get
        {
            return this.scannerResolutionField;
        }
        set
        {
            this.scannerResolutionField = value;
        }
    }

    /// <remarks/>
    public LengthDimension SpeakerDiameter
    {
        get
        {
            return this.speakerDiameterField;
        }
        set
        {
            this.speakerDiameterField = value;
        }
    }

    /// <remarks/>
    [XmlElement(DataType = "positiveInteger")]
    public string SpeakersMaxOutputPower
    {
        get
        {
            return this.speakersMaxOutputPowerField;
        }
        set
        {
            this.speakersMaxOutputPowerField = value;
        }
    }

    /// <remarks/>
    [XmlElement(DataType = "positiveInteger")]
    public string SpeakersNominalOutputPower
    {
        get
        {
            return this.speakersNominalOutputPowerField;
        }
        set
        {
            this.speakersNominalOutputPowerField = value;
        }
    }

    /// <remarks/>
    [XmlElement(DataType = "positiveInteger")]
    public string SpeakerOutputChannelQuantity
    {
        get
        {
            return this.speakerOutputChannelQuantityField;
        }
        set
        {
            this.speakerOutputChannelQuantityField = value;
        }
    }

    /// <remarks/>
    [XmlElement(DataType = "normalizedString")]
    public string SpeakerSurroundSoundChannelConfiguration
    {
        get
        {
            return this.speakerSurroundSoundChannelConfigurationField;
        }
        set
        {
            this.speakerSurroundSoundChannelConfigurationField = value;
        }
    }

    /// <remarks/>
    [XmlElement(DataType = "normalizedString")]
    public string SpeedRating
    {
        get
        {
            return this.speedRatingField;
        }
        set
        {
            this.speedRatingField = value;
        }
    }

    /// <remarks/>
    [XmlElement(DataType = "positiveInteger")]
    public string Voltage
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
    [XmlElement(DataType = "positiveInteger")]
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
    [XmlElement(DataType = "normalizedString")]
    public string WriteSpeed
    {
        get
        {
            return this.writeSpeedField;
        }
        set
        {
            this.writeSpeedField = value;
        }
    }

    /// <remarks/>
    [XmlElement(DataType = "normalizedString")]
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
    [XmlElement(DataType = "normalizedString")]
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
    [XmlElement(DataType = "normalizedString")]
    public string RAID
    {
        get
        {
            return this.rAIDField;
        }
        set
        {
            this.rAIDField = value;
        }
    }

    /// <remarks/>
    public WirelessStandardTypeValues WirelessStandard
    {
        get
        {
            return this.wirelessStandardField;
        }
        set
        {
            this.wirelessStandardField = value;
        }
    }

    /// <remarks/>
    [XmlElement("ComputerMemoryType")]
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
}

}
