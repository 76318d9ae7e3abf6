namespace MarketPlace.Amazon
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class CameraLenses
    {
        
        private BatteryCellTypeValues batteryCellTypeField;
        
        private bool batteryCellTypeFieldSpecified;
        
        private string batteryChargeCyclesField;
        
        private BatteryPowerIntegerDimension batteryPowerField;
        
        private string boxContentsField;
        
        private string coatingDescriptionField;
        
        private string compatibleMountingsField;
        
        private ZoomDimension digitalZoomField;
        
        private string finishTypeField;
        
        private LengthDimension fixedFocalLengthField;
        
        private string focusTypeField;
        
        private string imageStabilizationField;
        
        private string lensField;
        
        private LengthDimension maxFocalLengthField;
        
        private LengthDimension minFocalLengthField;
        
        private string photoFilterBayonetSizeField;
        
        private LengthDimension photoFilterLensSizeField;
        
        private LengthDimension photoFilterThreadSizeField;
        
        private WaterResistantType waterResistantLevelField;
        
        private bool waterResistantLevelFieldSpecified;
        
        private string efficiencyField;

        public BatteryCellTypeValues BatteryCellType
        {
            get
            {
                return this.batteryCellTypeField;
            }
            set
            {
                this.batteryCellTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BatteryCellTypeSpecified
        {
            get
            {
                return this.batteryCellTypeFieldSpecified;
            }
            set
            {
                this.batteryCellTypeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string BatteryChargeCycles
        {
            get
            {
                return this.batteryChargeCyclesField;
            }
            set
            {
                this.batteryChargeCyclesField = value;
            }
        }
        
        public BatteryPowerIntegerDimension BatteryPower
        {
            get
            {
                return this.batteryPowerField;
            }
            set
            {
                this.batteryPowerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string BoxContents
        {
            get
            {
                return this.boxContentsField;
            }
            set
            {
                this.boxContentsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string CoatingDescription
        {
            get
            {
                return this.coatingDescriptionField;
            }
            set
            {
                this.coatingDescriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string CompatibleMountings
        {
            get
            {
                return this.compatibleMountingsField;
            }
            set
            {
                this.compatibleMountingsField = value;
            }
        }
        
        public ZoomDimension DigitalZoom
        {
            get
            {
                return this.digitalZoomField;
            }
            set
            {
                this.digitalZoomField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string FinishType
        {
            get
            {
                return this.finishTypeField;
            }
            set
            {
                this.finishTypeField = value;
            }
        }
        
        public LengthDimension FixedFocalLength
        {
            get
            {
                return this.fixedFocalLengthField;
            }
            set
            {
                this.fixedFocalLengthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string FocusType
        {
            get
            {
                return this.focusTypeField;
            }
            set
            {
                this.focusTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ImageStabilization
        {
            get
            {
                return this.imageStabilizationField;
            }
            set
            {
                this.imageStabilizationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Lens
        {
            get
            {
                return this.lensField;
            }
            set
            {
                this.lensField = value;
            }
        }
        
        public LengthDimension MaxFocalLength
        {
            get
            {
                return this.maxFocalLengthField;
            }
            set
            {
                this.maxFocalLengthField = value;
            }
        }
        
        public LengthDimension MinFocalLength
        {
            get
            {
                return this.minFocalLengthField;
            }
            set
            {
                this.minFocalLengthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string PhotoFilterBayonetSize
        {
            get
            {
                return this.photoFilterBayonetSizeField;
            }
            set
            {
                this.photoFilterBayonetSizeField = value;
            }
        }
        
        public LengthDimension PhotoFilterLensSize
        {
            get
            {
                return this.photoFilterLensSizeField;
            }
            set
            {
                this.photoFilterLensSizeField = value;
            }
        }
        
        public LengthDimension PhotoFilterThreadSize
        {
            get
            {
                return this.photoFilterThreadSizeField;
            }
            set
            {
                this.photoFilterThreadSizeField = value;
            }
        }
        
        public WaterResistantType WaterResistantLevel
        {
            get
            {
                return this.waterResistantLevelField;
            }
            set
            {
                this.waterResistantLevelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WaterResistantLevelSpecified
        {
            get
            {
                return this.waterResistantLevelFieldSpecified;
            }
            set
            {
                this.waterResistantLevelFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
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
    }
}
