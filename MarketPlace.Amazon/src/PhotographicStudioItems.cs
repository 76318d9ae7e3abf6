using System.Diagnostics;
using System.Xml.Serialization;
using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
namespace MarketPlace.Amazon
{

    [GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true)]
    [XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class PhotographicStudioItems
    {

        private BatteryCellTypeValues batteryCellTypeField;

        private bool batteryCellTypeFieldSpecified;

        private string batteryChargeCyclesField;

        private BatteryPowerIntegerDimension batteryPowerField;

        private string boxContentsField;

        private string cameraFilmSpeedField;

        private string cameraFlashField;

        private string compatibleMountingsField;

        private ZoomDimension digitalZoomField;

        private string finishTypeField;

        private string flashDedicationField;

        private string guideNumberField;

        private string lensField;

        private WeightDimension loadCapacityField;

        private string memorySlotsAvailableField;

        private string photoFilterBayonetSizeField;

        private string photoFilterDropInSizeField;

        private string photoFilterEffectSizeField;

        private LengthDimension photoFilterLensSizeField;

        private string photoFilterMountTypeField;

        private LengthDimension photoFilterThreadSizeField;

        private PowerPlugType powerPlugTypeField;

        private bool powerPlugTypeFieldSpecified;

        private string powerSourceField;

        private string remoteControlDescriptionField;

        private string softwareIncludedField;

        private PixelDimension videoResolutionField;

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

        [XmlIgnoreAttribute()]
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

        [XmlElementAttribute(DataType = "positiveInteger")]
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

        [XmlElementAttribute(DataType = "normalizedString")]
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

        [XmlElementAttribute(DataType = "positiveInteger")]
        public string CameraFilmSpeed
        {
            get
            {
                return this.cameraFilmSpeedField;
            }
            set
            {
                this.cameraFilmSpeedField = value;
            }
        }

        [XmlElementAttribute(DataType = "normalizedString")]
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

        [XmlElementAttribute(DataType = "normalizedString")]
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

        [XmlElementAttribute(DataType = "normalizedString")]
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

        [XmlElementAttribute(DataType = "normalizedString")]
        public string FlashDedication
        {
            get
            {
                return this.flashDedicationField;
            }
            set
            {
                this.flashDedicationField = value;
            }
        }

        [XmlElementAttribute(DataType = "normalizedString")]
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

        [XmlElementAttribute(DataType = "normalizedString")]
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

        public WeightDimension LoadCapacity
        {
            get
            {
                return this.loadCapacityField;
            }
            set
            {
                this.loadCapacityField = value;
            }
        }

        [XmlElementAttribute(DataType = "normalizedString")]
        public string MemorySlotsAvailable
        {
            get
            {
                return this.memorySlotsAvailableField;
            }
            set
            {
                this.memorySlotsAvailableField = value;
            }
        }

        [XmlElementAttribute(DataType = "normalizedString")]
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

        [XmlElementAttribute(DataType = "normalizedString")]
        public string PhotoFilterDropInSize
        {
            get
            {
                return this.photoFilterDropInSizeField;
            }
            set
            {
                this.photoFilterDropInSizeField = value;
            }
        }

        [XmlElementAttribute(DataType = "normalizedString")]
        public string PhotoFilterEffectSize
        {
            get
            {
                return this.photoFilterEffectSizeField;
            }
            set
            {
                this.photoFilterEffectSizeField = value;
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

        [XmlElementAttribute(DataType = "normalizedString")]
        public string PhotoFilterMountType
        {
            get
            {
                return this.photoFilterMountTypeField;
            }
            set
            {
                this.photoFilterMountTypeField = value;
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

        public PowerPlugType PowerPlugType
        {
            get
            {
                return this.powerPlugTypeField;
            }
            set
            {
                this.powerPlugTypeField = value;
            }
        }

        [XmlIgnoreAttribute()]
        public bool PowerPlugTypeSpecified
        {
            get
            {
                return this.powerPlugTypeFieldSpecified;
            }
            set
            {
                this.powerPlugTypeFieldSpecified = value;
            }
        }

        [XmlElementAttribute(DataType = "normalizedString")]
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

        [XmlElementAttribute(DataType = "normalizedString")]
        public string RemoteControlDescription
        {
            get
            {
                return this.remoteControlDescriptionField;
            }
            set
            {
                this.remoteControlDescriptionField = value;
            }
        }

        [XmlElementAttribute(DataType = "normalizedString")]
        public string SoftwareIncluded
        {
            get
            {
                return this.softwareIncludedField;
            }
            set
            {
                this.softwareIncludedField = value;
            }
        }

        public PixelDimension VideoResolution
        {
            get
            {
                return this.videoResolutionField;
            }
            set
            {
                this.videoResolutionField = value;
            }
        }

        [XmlElementAttribute(DataType = "normalizedString")]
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
