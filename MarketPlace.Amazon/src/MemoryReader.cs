namespace MarketPlace.Amazon {
    using System.Xml.Serialization;
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class MemoryReader {

        private VariationData variationDataField;

        private string additionalFeaturesField;

        private string audioOutputModeField;

        private CardReaderInterfaceTypeValues cardReaderInterfaceField;

        private bool cardReaderInterfaceFieldSpecified;

        private string communicationInterfaceField;

        private CompatibleMemoryCardTypeValues[] compatibleMemoryCardField;

        private string digitalAudioCapacityField;

        private string modelNumberField;

        private bool movementDetectionTechnologyField;

        private bool movementDetectionTechnologyFieldSpecified;

        private DataTransferSpeedIntegerDimension readSpeedField;

        private TimeIntegerDimension recordingCapacityField;

        private SpeedClassRatingTypeValues speedClassRatingField;

        private bool speedClassRatingFieldSpecified;

        private decimal voltageField;

        private bool voltageFieldSpecified;

        private string wattageField;

        private WirelessStandardTypeValues wirelessStandardField;

        private bool wirelessStandardFieldSpecified;

        private DataTransferSpeedTenIntegerDimension writeSpeedField;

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
        public CardReaderInterfaceTypeValues CardReaderInterface {
            get {
                return this.cardReaderInterfaceField;
            }
            set {
                this.cardReaderInterfaceField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CardReaderInterfaceSpecified {
            get {
                return this.cardReaderInterfaceFieldSpecified;
            }
            set {
                this.cardReaderInterfaceFieldSpecified = value;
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
        [System.Xml.Serialization.XmlElementAttribute("CompatibleMemoryCard")]
        public CompatibleMemoryCardTypeValues[] CompatibleMemoryCard {
            get {
                return this.compatibleMemoryCardField;
            }
            set {
                this.compatibleMemoryCardField = value;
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
        public DataTransferSpeedIntegerDimension ReadSpeed {
            get {
                return this.readSpeedField;
            }
            set {
                this.readSpeedField = value;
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
        public SpeedClassRatingTypeValues SpeedClassRating {
            get {
                return this.speedClassRatingField;
            }
            set {
                this.speedClassRatingField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SpeedClassRatingSpecified {
            get {
                return this.speedClassRatingFieldSpecified;
            }
            set {
                this.speedClassRatingFieldSpecified = value;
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
        public WirelessStandardTypeValues WirelessStandard {
            get {
                return this.wirelessStandardField;
            }
            set {
                this.wirelessStandardField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WirelessStandardSpecified {
            get {
                return this.wirelessStandardFieldSpecified;
            }
            set {
                this.wirelessStandardFieldSpecified = value;
            }
        }

        /// <remarks/>
        public DataTransferSpeedTenIntegerDimension WriteSpeed {
            get {
                return this.writeSpeedField;
            }
            set {
                this.writeSpeedField = value;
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
    [System.Xml.Serialization.XmlRootAttribute("WriteSpeed", Namespace="", IsNullable=false)]
    public partial class DataTransferSpeedTenIntegerDimension {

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
}
