namespace MarketPlace.Amazon
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public partial class LightingAccessories
    {

        private LengthDimension baseDiameterField;

        private Battery batteryField;

        private string circuitBreakerInstallationTypeField;

        private string circuitBreakerTypeField;

        private string colorField;

        private string colorMapField;

        private string countryOfOriginField;

        private LengthDimension displayDepthField;

        private LengthDimension displayDiameterField;

        private LengthDimension displayHeightField;

        private LengthDimension displayLengthField;

        private WeightDimension displayWeightField;

        private LengthDimension displayWidthField;

        private string[] includedComponentField;

        private LengthDimension itemDiameterField;

        private AmperageDimension maximumCurrentField;

        private string numberOfStrandsField;

        private string plugInstallationTypeField;

        private string plugTypeField;

        private string powerSourceField;

        private string specificUsesField;

        private LengthDimension strandDiameterField;

        private string switchStyleField;

        private string switchTypeField;

        private VoltageIntegerDimensionOptionalUnit voltageField;

        private VolumeDimension volumeField;

        private decimal wattageField;

        private bool wattageFieldSpecified;

        private string efficiencyField;

        private LengthDimension baseWidthField;

        private string numberOfHolesField;

        private string includedAdditionalItemDescriptionField;

        /// <remarks/>
        public LengthDimension BaseDiameter
        {
            get
            {
                return this.baseDiameterField;
            }
            set
            {
                this.baseDiameterField = value;
            }
        }

        /// <remarks/>
        public Battery Battery
        {
            get
            {
                return this.batteryField;
            }
            set
            {
                this.batteryField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string CircuitBreakerInstallationType
        {
            get
            {
                return this.circuitBreakerInstallationTypeField;
            }
            set
            {
                this.circuitBreakerInstallationTypeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string CircuitBreakerType
        {
            get
            {
                return this.circuitBreakerTypeField;
            }
            set
            {
                this.circuitBreakerTypeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string Color
        {
            get
            {
                return this.colorField;
            }
            set
            {
                this.colorField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string ColorMap
        {
            get
            {
                return this.colorMapField;
            }
            set
            {
                this.colorMapField = value;
            }
        }

        /// <remarks/>
        public string CountryOfOrigin
        {
            get
            {
                return this.countryOfOriginField;
            }
            set
            {
                this.countryOfOriginField = value;
            }
        }

        /// <remarks/>
        public LengthDimension DisplayDepth
        {
            get
            {
                return this.displayDepthField;
            }
            set
            {
                this.displayDepthField = value;
            }
        }

        /// <remarks/>
        public LengthDimension DisplayDiameter
        {
            get
            {
                return this.displayDiameterField;
            }
            set
            {
                this.displayDiameterField = value;
            }
        }

        /// <remarks/>
        public LengthDimension DisplayHeight
        {
            get
            {
                return this.displayHeightField;
            }
            set
            {
                this.displayHeightField = value;
            }
        }

        /// <remarks/>
        public LengthDimension DisplayLength
        {
            get
            {
                return this.displayLengthField;
            }
            set
            {
                this.displayLengthField = value;
            }
        }

        /// <remarks/>
        public WeightDimension DisplayWeight
        {
            get
            {
                return this.displayWeightField;
            }
            set
            {
                this.displayWeightField = value;
            }
        }

        /// <remarks/>
        public LengthDimension DisplayWidth
        {
            get
            {
                return this.displayWidthField;
            }
            set
            {
                this.displayWidthField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("IncludedComponent", DataType = "normalizedString")]
        public string[] IncludedComponent
        {
            get
            {
                return this.includedComponentField;
            }
            set
            {
                this.includedComponentField = value;
            }
        }

        /// <remarks/>
        public LengthDimension ItemDiameter
        {
            get
            {
                return this.itemDiameterField;
            }
            set
            {
                this.itemDiameterField = value;
            }
        }

        /// <remarks/>
        public AmperageDimension MaximumCurrent
        {
            get
            {
                return this.maximumCurrentField;
            }
            set
            {
                this.maximumCurrentField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string NumberOfStrands
        {
            get
            {
                return this.numberOfStrandsField;
            }
            set
            {
                this.numberOfStrandsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string PlugInstallationType
        {
            get
            {
                return this.plugInstallationTypeField;
            }
            set
            {
                this.plugInstallationTypeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string PlugType
        {
            get
            {
                return this.plugTypeField;
            }
            set
            {
                this.plugTypeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string PowerSource
        {
            get
            {
                return this.powerSourceField;
            }
            set
            {
                this.powerSourceField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string SpecificUses
        {
            get
            {
                return this.specificUsesField;
            }
            set
            {
                this.specificUsesField = value;
            }
        }

        /// <remarks/>
        public LengthDimension StrandDiameter
        {
            get
            {
                return this.strandDiameterField;
            }
            set
            {
                this.strandDiameterField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string SwitchStyle
        {
            get
            {
                return this.switchStyleField;
            }
            set
            {
                this.switchStyleField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string SwitchType
        {
            get
            {
                return this.switchTypeField;
            }
            set
            {
                this.switchTypeField = value;
            }
        }

        /// <remarks/>
        public VoltageIntegerDimensionOptionalUnit Voltage
        {
            get
            {
                return this.voltageField;
            }
            set
            {
                this.voltageField = value;
            }
        }

        /// <remarks/>
        public VolumeDimension Volume
        {
            get
            {
                return this.volumeField;
            }
            set
            {
                this.volumeField = value;
            }
        }

        /// <remarks/>
        public decimal Wattage
        {
            get
            {
                return this.wattageField;
            }
            set
            {
                this.wattageField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WattageSpecified
        {
            get
            {
                return this.wattageFieldSpecified;
            }
            set
            {
                this.wattageFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string Efficiency
        {
            get
            {
                return this.efficiencyField;
            }
            set
            {
                this.efficiencyField = value;
            }
        }

        /// <remarks/>
        public LengthDimension BaseWidth
        {
            get
            {
                return this.baseWidthField;
            }
            set
            {
                this.baseWidthField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "positiveInteger")]
        public string NumberOfHoles
        {
            get
            {
                return this.numberOfHolesField;
            }
            set
            {
                this.numberOfHolesField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string IncludedAdditionalItemDescription
        {
            get
            {
                return this.includedAdditionalItemDescriptionField;
            }
            set
            {
                this.includedAdditionalItemDescriptionField = value;
            }
        }
    }
}
