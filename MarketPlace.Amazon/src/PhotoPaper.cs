namespace MarketPlace.Amazon
{
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ComponentModel;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class PhotoPaper {
        
        private PhotoPaperPaperType paperTypeField;
        
        private bool paperTypeFieldSpecified;
        
        private PhotoPaperPaperBase paperBaseField;
        
        private bool paperBaseFieldSpecified;
        
        private PhotoPaperPaperSurface paperSurfaceField;
        
        private bool paperSurfaceFieldSpecified;
        
        private PhotoPaperPaperGrade paperGradeField;
        
        private bool paperGradeFieldSpecified;
        
        private PhotoPaperPaperSize paperSizeField;
        
        private bool paperSizeFieldSpecified;
        
        public PhotoPaperPaperType PaperType {
            get {
                return this.paperTypeField;
            }
            set {
                this.paperTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaperTypeSpecified {
            get {
                return this.paperTypeFieldSpecified;
            }
            set {
                this.paperTypeFieldSpecified = value;
            }
        }
        
        public PhotoPaperPaperBase PaperBase {
            get {
                return this.paperBaseField;
            }
            set {
                this.paperBaseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaperBaseSpecified {
            get {
                return this.paperBaseFieldSpecified;
            }
            set {
                this.paperBaseFieldSpecified = value;
            }
        }
        
        public PhotoPaperPaperSurface PaperSurface {
            get {
                return this.paperSurfaceField;
            }
            set {
                this.paperSurfaceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaperSurfaceSpecified {
            get {
                return this.paperSurfaceFieldSpecified;
            }
            set {
                this.paperSurfaceFieldSpecified = value;
            }
        }
        
        public PhotoPaperPaperGrade PaperGrade {
            get {
                return this.paperGradeField;
            }
            set {
                this.paperGradeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaperGradeSpecified {
            get {
                return this.paperGradeFieldSpecified;
            }
            set {
                this.paperGradeFieldSpecified = value;
            }
        }
        
        public PhotoPaperPaperSize PaperSize {
            get {
                return this.paperSizeField;
            }
            set {
                this.paperSizeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaperSizeSpecified {
            get {
                return this.paperSizeFieldSpecified;
            }
            set {
                this.paperSizeFieldSpecified = value;
            }
        }
    }
}
