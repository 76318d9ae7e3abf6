namespace MarketPlace.Amazon {
    using System.Xml.Serialization;
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class InkOrToner {

        private VariationData variationDataField;

        private string[] inkColorField;

        private string inkOrTonerCompatibleDevicesField;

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
        [System.Xml.Serialization.XmlElementAttribute("InkColor", DataType="normalizedString")]
        public string[] InkColor {
            get {
                return this.inkColorField;
            }
            set {
                this.inkColorField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string InkOrTonerCompatibleDevices {
            get {
                return this.inkOrTonerCompatibleDevicesField;
            }
            set {
                this.inkOrTonerCompatibleDevicesField = value;
            }
        }
    }
}
