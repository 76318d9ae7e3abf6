namespace MarketPlace.Amazon
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public partial class NotebookComputerGraphicsCard
    {

        private string graphicsCardDescriptionField;

        private MemorySizeDimension graphicsCardRamSizeField;

        private GraphicsCardInterfaceTypeValues graphicsCardInterfaceField;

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
        public GraphicsCardInterfaceTypeValues GraphicsCardInterface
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
