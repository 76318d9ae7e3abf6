#pragma warning disable 1591

namespace MarketPlace.Amazon {
    using System.Xml;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class FoodServiceAndJanSan {
        
        private FoodServiceAndJanSanProductType productTypeField;
        
        /// <remarks/>
        public FoodServiceAndJanSanProductType ProductType {
            get {
                return this.productTypeField;
            }
            set {
                this.productTypeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class FoodServiceAndJanSanProductType {
        
        private FoodServiceAndJanSanProductTypeFoodServiceAndJanSan itemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FoodServiceAndJanSan")]
        public FoodServiceAndJanSanProductTypeFoodServiceAndJanSan Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
}

#pragma warning restore 1591
