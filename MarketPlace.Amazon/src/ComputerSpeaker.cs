namespace MarketPlace.Amazon {
    using System.Xml.Serialization;
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class ComputerSpeaker {

        private VariationData variationDataField;

        private string additionalFeaturesField;

        private string audioOutputModeField;

        private string communicationInterfaceField;

        private string digitalAudioCapacityField;

        private string frequencyRangeField;

        private InputTypeValues inputTypeField;

        private bool inputTypeFieldSpecified;

        private LengthIntegerDimension maximumOperatingDistanceField;

        private string memorySlotsAvailableField;

        private string modelNumberField;

        private bool movementDetectionTechnologyField;

        private bool movementDetectionTechnologyFieldSpecified;

        private decimal numberOfSatelliteSpeakersField;

        private bool numberOfSatelliteSpeakersFieldSpecified;

        private string outputWattageField;

        private TimeIntegerDimension recordingCapacityField;

        private string remoteIncludedField;

        private LengthDimension speakerDiameterField;

        private string speakerOutputChannelQuantityField;

        private WattageDimension speakersMaximumOutputPowerField;

        private WattageDimension speakersNominalOutputPowerField;

        private string speakerSurroundSoundChannelConfigurationField;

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
        public string AudioOutputMode {
            get {
                return this.audioOutputModeField;
            }
            set {
                this.audioOutputModeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string CommunicationInterface {
            get {
                return this.communicationInterfaceField;
            }
            set {
                this.communicationInterfaceField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string DigitalAudioCapacity {
            get {
                return this.digitalAudioCapacityField;
            }
            set {
                this.digitalAudioCapacityField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string FrequencyRange {
            get {
                return this.frequencyRangeField;
            }
            set {
                this.frequencyRangeField = value;
            }
        }

        /// <remarks/>
        public InputTypeValues InputType {
            get {
                return this.inputTypeField;
            }
            set {
                this.inputTypeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InputTypeSpecified {
            get {
                return this.inputTypeFieldSpecified;
            }
            set {
                this.inputTypeFieldSpecified = value;
            }
        }

        /// <remarks/>
        public LengthIntegerDimension MaximumOperatingDistance {
            get {
                return this.maximumOperatingDistanceField;
            }
            set {
                this.maximumOperatingDistanceField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string MemorySlotsAvailable {
            get {
                return this.memorySlotsAvailableField;
            }
            set {
                this.memorySlotsAvailableField = value;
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
        public bool MovementDetectionTechnology {
            get {
                return this.movementDetectionTechnologyField;
            }
            set {
                this.movementDetectionTechnologyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MovementDetectionTechnologySpecified {
            get {
                return this.movementDetectionTechnologyFieldSpecified;
            }
            set {
                this.movementDetectionTechnologyFieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal NumberOfSatelliteSpeakers {
            get {
                return this.numberOfSatelliteSpeakersField;
            }
            set {
                this.numberOfSatelliteSpeakersField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NumberOfSatelliteSpeakersSpecified {
            get {
                return this.numberOfSatelliteSpeakersFieldSpecified;
            }
            set {
                this.numberOfSatelliteSpeakersFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string OutputWattage {
            get {
                return this.outputWattageField;
            }
            set {
                this.outputWattageField = value;
            }
        }

        /// <remarks/>
        public TimeIntegerDimension RecordingCapacity {
            get {
                return this.recordingCapacityField;
            }
            set {
                this.recordingCapacityField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string RemoteIncluded {
            get {
                return this.remoteIncludedField;
            }
            set {
                this.remoteIncludedField = value;
            }
        }

        /// <remarks/>
        public LengthDimension SpeakerDiameter {
            get {
                return this.speakerDiameterField;
            }
            set {
                this.speakerDiameterField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string SpeakerOutputChannelQuantity {
            get {
                return this.speakerOutputChannelQuantityField;
            }
            set {
                this.speakerOutputChannelQuantityField = value;
            }
        }

        /// <remarks/>
        public WattageDimension SpeakersMaximumOutputPower {
            get {
                return this.speakersMaximumOutputPowerField;
            }
            set {
                this.speakersMaximumOutputPowerField = value;
            }
        }

        /// <remarks/>
        public WattageDimension SpeakersNominalOutputPower {
            get {
                return this.speakersNominalOutputPowerField;
            }
            set {
                this.speakersNominalOutputPowerField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string SpeakerSurroundSoundChannelConfiguration {
            get {
                return this.speakerSurroundSoundChannelConfigurationField;
            }
            set {
                this.speakerSurroundSoundChannelConfigurationField = value;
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
