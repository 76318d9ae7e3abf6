namespace MarketPlace.Amazon {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class DigitalFrame {
        
        private LengthDimension displaySizeField;
        
        private TouchscreenTypeValues touchscreenField;
        
        private bool touchscreenFieldSpecified;
        
        /// <remarks/>
        public LengthDimension DisplaySize {
            get {
                return this.displaySizeField;
            }
            set {
                this.displaySizeField = value;
            }
        }
        
        /// <remarks/>
        public TouchscreenTypeValues Touchscreen {
            get {
                return this.touchscreenField;
            }
            set {
                this.touchscreenField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TouchscreenSpecified {
            get {
                return this.touchscreenFieldSpecified;
            }
            set {
                this.touchscreenFieldSpecified = value;
            }
        }
    }
}
