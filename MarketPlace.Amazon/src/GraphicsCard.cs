namespace MarketPlace.Amazon
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public partial class GraphicsCard
    {

        private string graphicsCardDescriptionField;

        private string graphicsCoprocessorField;

        private string graphicsProcessorManufacturerField;

        private MemorySizeDimension graphicsCardRamSizeField;

        private string graphicsCardInterfaceField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string GraphicsCardDescription
        {
            get
            {
                return this.graphicsCardDescriptionField;
            }
            set
            {
                this.graphicsCardDescriptionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string GraphicsCoprocessor
        {
            get
            {
                return this.graphicsCoprocessorField;
            }
            set
            {
                this.graphicsCoprocessorField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string GraphicsProcessorManufacturer
        {
            get
            {
                return this.graphicsProcessorManufacturerField;
            }
            set
            {
                this.graphicsProcessorManufacturerField = value;
            }
        }

        /// <remarks/>
        public MemorySizeDimension GraphicsCardRamSize
        {
            get
            {
                return this.graphicsCardRamSizeField;
            }
            set
            {
                this.graphicsCardRamSizeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string GraphicsCardInterface
        {
            get
            {
                return this.graphicsCardInterfaceField;
            }
            set
            {
                this.graphicsCardInterfaceField = value;
            }
        }
    }
}
