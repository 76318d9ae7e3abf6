namespace MarketPlace.Amazon
{

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Projection
    {
        private ProjectionProjectionType projectionTypeField;

        private bool projectionTypeFieldSpecified;

        private ProjectionLoupeMagnification loupeMagnificationField;

        private bool loupeMagnificationFieldSpecified;

        private ProjectionProjectorLenses projectorLensesField;

        private bool projectorLensesFieldSpecified;

        private ProjectionProjectionScreens projectionScreensField;

        private bool projectionScreensFieldSpecified;

        private ProjectionAudioVisualProductAccessories audioVisualProductAccessoriesField;

        private bool audioVisualProductAccessoriesFieldSpecified;


        public ProjectionProjectionType ProjectionType
        {
            get
            {
                return this.projectionTypeField;
            }
            set
            {
                this.projectionTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProjectionTypeSpecified
        {
            get
            {
                return this.projectionTypeFieldSpecified;
            }
            set
            {
                this.projectionTypeFieldSpecified = value;
            }
        }

        public ProjectionLoupeMagnification LoupeMagnification
        {
            get
            {
                return this.loupeMagnificationField;
            }
            set
            {
                this.loupeMagnificationField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LoupeMagnificationSpecified
        {
            get
            {
                return this.loupeMagnificationFieldSpecified;
            }
            set
            {
                this.loupeMagnificationFieldSpecified = value;
            }
        }

        public ProjectionProjectorLenses ProjectorLenses
        {
            get
            {
                return this.projectorLensesField;
            }
            set
            {
                this.projectorLensesField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProjectorLensesSpecified
        {
            get
            {
                return this.projectorLensesFieldSpecified;
            }
            set
            {
                this.projectorLensesFieldSpecified = value;
            }
        }

        public ProjectionProjectionScreens ProjectionScreens
        {
            get
            {
                return this.projectionScreensField;
            }
            set
            {
                this.projectionScreensField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProjectionScreensSpecified
        {
            get
            {
                return this.projectionScreensFieldSpecified;
            }
            set
            {
                this.projectionScreensFieldSpecified = value;
            }
        }

        public ProjectionAudioVisualProductAccessories AudioVisualProductAccessories
        {
            get
            {
                return this.audioVisualProductAccessoriesField;
            }
            set
            {
                this.audioVisualProductAccessoriesField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AudioVisualProductAccessoriesSpecified
        {
            get
            {
                return this.audioVisualProductAccessoriesFieldSpecified;
            }
            set
            {
                this.audioVisualProductAccessoriesFieldSpecified = value;
            }
        }
    }
}
