namespace MarketPlace.Amazon
{

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Telescope
    {
        private TelescopeTelescopeType[] telescopeTypeField;

        private TelescopeTelescopeEyepiece[] telescopeEyepieceField;

        private ApertureDimension minApertureField;

        private ApertureDimension maxApertureField;

        private TelescopePrimaryAperture primaryApertureField;

        private bool primaryApertureFieldSpecified;

        private LengthDimension focalLengthField;

        private ResolvingPowerDimension resolvingPowerField;

        private string mountField;

        private ZoomDimension highestUsefulMagnificationField;

        private DegreeDimension lCDTiltAngleField;

        private ZoomDimension lowestUsefulMagnificationField;

        private LengthDimension opticalTubeLengthField;

        private LengthDimension opticalTubeDiameterField;

        private string opticalCoatingsField;

        private string motorizedControlsField;

        private string[] viewfinderField;

        private string eyepieceTypeField;

        private string outdoorUseField;

        private string photographicResolutionField;

        private DawesLimitDimension dawesLimitField;

        private ComputerPlatform[] computerPlatformField;

        private string batteryTypeField;

        private bool batteryIncludedField;

        private bool batteryIncludedFieldSpecified;

        private WeightDimension weightLimitField;

        private string wirelessTechnologyField;

        private string zoomRatioField;

        private string supportedStandardsField;

        private string objectiveLensDiameterField;

        private TelescopePowerType powerTypeField;

        private bool powerTypeFieldSpecified;

        private string itemTypeNameField;

        private string includedFeaturesField;

        private LengthDimension itemDiameterField;


        [System.Xml.Serialization.XmlElementAttribute("TelescopeType")]
        public TelescopeTelescopeType[] TelescopeType
        {
            get
            {
                return this.telescopeTypeField;
            }
            set
            {
                this.telescopeTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("TelescopeEyepiece")]
        public TelescopeTelescopeEyepiece[] TelescopeEyepiece
        {
            get
            {
                return this.telescopeEyepieceField;
            }
            set
            {
                this.telescopeEyepieceField = value;
            }
        }

        public ApertureDimension MinAperture
        {
            get
            {
                return this.minApertureField;
            }
            set
            {
                this.minApertureField = value;
            }
        }

        public ApertureDimension MaxAperture
        {
            get
            {
                return this.maxApertureField;
            }
            set
            {
                this.maxApertureField = value;
            }
        }

        public TelescopePrimaryAperture PrimaryAperture
        {
            get
            {
                return this.primaryApertureField;
            }
            set
            {
                this.primaryApertureField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PrimaryApertureSpecified
        {
            get
            {
                return this.primaryApertureFieldSpecified;
            }
            set
            {
                this.primaryApertureFieldSpecified = value;
            }
        }

        public LengthDimension FocalLength
        {
            get
            {
                return this.focalLengthField;
            }
            set
            {
                this.focalLengthField = value;
            }
        }

        public ResolvingPowerDimension ResolvingPower
        {
            get
            {
                return this.resolvingPowerField;
            }
            set
            {
                this.resolvingPowerField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string Mount
        {
            get
            {
                return this.mountField;
            }
            set
            {
                this.mountField = value;
            }
        }

        public ZoomDimension HighestUsefulMagnification
        {
            get
            {
                return this.highestUsefulMagnificationField;
            }
            set
            {
                this.highestUsefulMagnificationField = value;
            }
        }

        public DegreeDimension LCDTiltAngle
        {
            get
            {
                return this.lCDTiltAngleField;
            }
            set
            {
                this.lCDTiltAngleField = value;
            }
        }

        public ZoomDimension LowestUsefulMagnification
        {
            get
            {
                return this.lowestUsefulMagnificationField;
            }
            set
            {
                this.lowestUsefulMagnificationField = value;
            }
        }

        public LengthDimension OpticalTubeLength
        {
            get
            {
                return this.opticalTubeLengthField;
            }
            set
            {
                this.opticalTubeLengthField = value;
            }
        }

        public LengthDimension OpticalTubeDiameter
        {
            get
            {
                return this.opticalTubeDiameterField;
            }
            set
            {
                this.opticalTubeDiameterField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string OpticalCoatings
        {
            get
            {
                return this.opticalCoatingsField;
            }
            set
            {
                this.opticalCoatingsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string MotorizedControls
        {
            get
            {
                return this.motorizedControlsField;
            }
            set
            {
                this.motorizedControlsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Viewfinder", DataType = "normalizedString")]
        public string[] Viewfinder
        {
            get
            {
                return this.viewfinderField;
            }
            set
            {
                this.viewfinderField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string EyepieceType
        {
            get
            {
                return this.eyepieceTypeField;
            }
            set
            {
                this.eyepieceTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string OutdoorUse
        {
            get
            {
                return this.outdoorUseField;
            }
            set
            {
                this.outdoorUseField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string PhotographicResolution
        {
            get
            {
                return this.photographicResolutionField;
            }
            set
            {
                this.photographicResolutionField = value;
            }
        }

        public DawesLimitDimension DawesLimit
        {
            get
            {
                return this.dawesLimitField;
            }
            set
            {
                this.dawesLimitField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ComputerPlatform")]
        public ComputerPlatform[] ComputerPlatform
        {
            get
            {
                return this.computerPlatformField;
            }
            set
            {
                this.computerPlatformField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string BatteryType
        {
            get
            {
                return this.batteryTypeField;
            }
            set
            {
                this.batteryTypeField = value;
            }
        }

        public bool BatteryIncluded
        {
            get
            {
                return this.batteryIncludedField;
            }
            set
            {
                this.batteryIncludedField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BatteryIncludedSpecified
        {
            get
            {
                return this.batteryIncludedFieldSpecified;
            }
            set
            {
                this.batteryIncludedFieldSpecified = value;
            }
        }

        public WeightDimension WeightLimit
        {
            get
            {
                return this.weightLimitField;
            }
            set
            {
                this.weightLimitField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string WirelessTechnology
        {
            get
            {
                return this.wirelessTechnologyField;
            }
            set
            {
                this.wirelessTechnologyField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string ZoomRatio
        {
            get
            {
                return this.zoomRatioField;
            }
            set
            {
                this.zoomRatioField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string SupportedStandards
        {
            get
            {
                return this.supportedStandardsField;
            }
            set
            {
                this.supportedStandardsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "positiveInteger")]
        public string ObjectiveLensDiameter
        {
            get
            {
                return this.objectiveLensDiameterField;
            }
            set
            {
                this.objectiveLensDiameterField = value;
            }
        }

        public TelescopePowerType PowerType
        {
            get
            {
                return this.powerTypeField;
            }
            set
            {
                this.powerTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PowerTypeSpecified
        {
            get
            {
                return this.powerTypeFieldSpecified;
            }
            set
            {
                this.powerTypeFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string ItemTypeName
        {
            get
            {
                return this.itemTypeNameField;
            }
            set
            {
                this.itemTypeNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string IncludedFeatures
        {
            get
            {
                return this.includedFeaturesField;
            }
            set
            {
                this.includedFeaturesField = value;
            }
        }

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
    }
}
