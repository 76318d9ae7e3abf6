namespace MarketPlace.Amazon {
    using System.Xml.Serialization;
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class Keyboards {

        private VariationData variationDataField;

        private string handOrientationField;

        private string inputDeviceDesignStyleField;

        private string keyboardDescriptionField;

        private string modelNumberField;

        private decimal voltageField;

        private bool voltageFieldSpecified;

        private string wattageField;

        private WirelessInputDeviceProtocolTypeValues wirelessInputDeviceProtocolField;

        private bool wirelessInputDeviceProtocolFieldSpecified;

        private WirelessInputDeviceTechnologyTypeValues wirelessInputDeviceTechnologyField;

        private bool wirelessInputDeviceTechnologyFieldSpecified;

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
        public string HandOrientation {
            get {
                return this.handOrientationField;
            }
            set {
                this.handOrientationField = value;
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
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string KeyboardDescription {
            get {
                return this.keyboardDescriptionField;
            }
            set {
                this.keyboardDescriptionField = value;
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
        public WirelessInputDeviceProtocolTypeValues WirelessInputDeviceProtocol {
            get {
                return this.wirelessInputDeviceProtocolField;
            }
            set {
                this.wirelessInputDeviceProtocolField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WirelessInputDeviceProtocolSpecified {
            get {
                return this.wirelessInputDeviceProtocolFieldSpecified;
            }
            set {
                this.wirelessInputDeviceProtocolFieldSpecified = value;
            }
        }

        /// <remarks/>
        public WirelessInputDeviceTechnologyTypeValues WirelessInputDeviceTechnology {
            get {
                return this.wirelessInputDeviceTechnologyField;
            }
            set {
                this.wirelessInputDeviceTechnologyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WirelessInputDeviceTechnologySpecified {
            get {
                return this.wirelessInputDeviceTechnologyFieldSpecified;
            }
            set {
                this.wirelessInputDeviceTechnologyFieldSpecified = value;
            }
        }
    }
}
