namespace MarketPlace.Amazon {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class BuildingMaterialsVariationData {
        
        private BuildingMaterialsVariationDataParentage parentageField;
        
        private BuildingMaterialsVariationDataVariationTheme variationThemeField;
        
        private bool variationThemeFieldSpecified;
        
        public BuildingMaterialsVariationDataParentage Parentage {
            get {
                return this.parentageField;
            }
            set {
                this.parentageField = value;
            }
        }
        
        public BuildingMaterialsVariationDataVariationTheme VariationTheme {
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
