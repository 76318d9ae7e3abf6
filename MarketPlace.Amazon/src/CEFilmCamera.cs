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
    public class CEFilmCamera
    {

        private BatteryCellTypeValues batteryCellTypeField;

        private bool batteryCellTypeFieldSpecified;

        private string batteryChargeCyclesField;

        private BatteryPowerIntegerDimension batteryPowerField;

        private string cameraFlashField;

        private ContinuousShootingDimension continuousShootingSpeedField;

        private string finishTypeField;

        private LengthDimension fixedFocalLengthField;

        private string focusTypeField;

        private string guideNumberField;

        private string imageStabilizationField;

        private string isHotShoeIncludedField;

        private string lensField;

        private ApertureDimension maxApertureField;

        private LengthDimension maxFocalLengthField;

        private string maxShutterSpeedField;

        private ApertureDimension minApertureField;

        private LengthDimension minFocalLengthField;

        private decimal minShutterSpeedField;

        private bool minShutterSpeedFieldSpecified;

        private ZoomDimension opticalZoomField;

        private LengthDimension photoFilterLensSizeField;

        private string powerSourceField;

        private string viewFinderTypeField;

        private WaterResistantType waterResistantLevelField;

        private bool waterResistantLevelFieldSpecified;

        private string efficiencyField;

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "positiveInteger")]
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

        /// <remarks/>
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string CameraFlash
        {
            get
            {
                return this.cameraFlashField;
            }
            set
            {
                this.cameraFlashField = value;
            }
        }

        /// <remarks/>
        public ContinuousShootingDimension ContinuousShootingSpeed
        {
            get
            {
                return this.continuousShootingSpeedField;
            }
            set
            {
                this.continuousShootingSpeedField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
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

        /// <remarks/>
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string GuideNumber
        {
            get
            {
                return this.guideNumberField;
            }
            set
            {
                this.guideNumberField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string IsHotShoeIncluded
        {
            get
            {
                return this.isHotShoeIncludedField;
            }
            set
            {
                this.isHotShoeIncludedField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string MaxShutterSpeed
        {
            get
            {
                return this.maxShutterSpeedField;
            }
            set
            {
                this.maxShutterSpeedField = value;
            }
        }

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
        public decimal MinShutterSpeed
        {
            get
            {
                return this.minShutterSpeedField;
            }
            set
            {
                this.minShutterSpeedField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MinShutterSpeedSpecified
        {
            get
            {
                return this.minShutterSpeedFieldSpecified;
            }
            set
            {
                this.minShutterSpeedFieldSpecified = value;
            }
        }

        /// <remarks/>
        public ZoomDimension OpticalZoom
        {
            get
            {
                return this.opticalZoomField;
            }
            set
            {
                this.opticalZoomField = value;
            }
        }

        /// <remarks/>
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
        public string ViewFinderType
        {
            get
            {
                return this.viewFinderTypeField;
            }
            set
            {
                this.viewFinderTypeField = value;
            }
        }

        /// <remarks/>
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

        /// <remarks/>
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
    }
}
