namespace MarketPlace.Amazon {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ConsumerElectronicsVariationData {
        
        private ConsumerElectronicsVariationDataParentage parentageField;
        
        private ConsumerElectronicsVariationDataVariationTheme variationThemeField;
        
        private bool variationThemeFieldSpecified;
        
        public ConsumerElectronicsVariationDataParentage Parentage {
            get {
                return this.parentageField;
            }
            set {
                this.parentageField = value;
            }
        }
        
        public ConsumerElectronicsVariationDataVariationTheme VariationTheme {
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
}
