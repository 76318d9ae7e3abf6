namespace MarketPlace.Amazon
{

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SurveillanceSystem
    {
        private SurveillanceSystemSurveillanceSystemType surveillanceSystemTypeField;

        private bool surveillanceSystemTypeFieldSpecified;

        private SurveillanceSystemCameraType cameraTypeField;

        private bool cameraTypeFieldSpecified;

        private string alarmClockField;

        private string bodyTypeField;

        private string compatibleCameraMountField;

        private string[] durabilityField;

        private SurveillanceSystemFeatures[] featuresField;

        private SurveillanceSystemCameraAccessories cameraAccessoriesField;

        private bool cameraAccessoriesFieldSpecified;

        private string imageSensorTypeField;

        private DegreeDimension maximumPanAngleField;

        private string mediaStorageField;

        private string motorCapabilitiesField;

        private string mountTypeField;

        private string nightVisionField;

        private string numberofIncludedCamerasField;

        private string remoteField;

        private string signalTypeField;

        private string videoResolutionField;

        private string[] wirelessTechnologyField;

        private string zoomRatioField;

        private string voltageField;


        public SurveillanceSystemSurveillanceSystemType SurveillanceSystemType
        {
            get
            {
                return this.surveillanceSystemTypeField;
            }
            set
            {
                this.surveillanceSystemTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SurveillanceSystemTypeSpecified
        {
            get
            {
                return this.surveillanceSystemTypeFieldSpecified;
            }
            set
            {
                this.surveillanceSystemTypeFieldSpecified = value;
            }
        }

        public SurveillanceSystemCameraType CameraType
        {
            get
            {
                return this.cameraTypeField;
            }
            set
            {
                this.cameraTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CameraTypeSpecified
        {
            get
            {
                return this.cameraTypeFieldSpecified;
            }
            set
            {
                this.cameraTypeFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string AlarmClock
        {
            get
            {
                return this.alarmClockField;
            }
            set
            {
                this.alarmClockField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string BodyType
        {
            get
            {
                return this.bodyTypeField;
            }
            set
            {
                this.bodyTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string CompatibleCameraMount
        {
            get
            {
                return this.compatibleCameraMountField;
            }
            set
            {
                this.compatibleCameraMountField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Durability", DataType = "normalizedString")]
        public string[] Durability
        {
            get
            {
                return this.durabilityField;
            }
            set
            {
                this.durabilityField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Features")]
        public SurveillanceSystemFeatures[] Features
        {
            get
            {
                return this.featuresField;
            }
            set
            {
                this.featuresField = value;
            }
        }

        public SurveillanceSystemCameraAccessories CameraAccessories
        {
            get
            {
                return this.cameraAccessoriesField;
            }
            set
            {
                this.cameraAccessoriesField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CameraAccessoriesSpecified
        {
            get
            {
                return this.cameraAccessoriesFieldSpecified;
            }
            set
            {
                this.cameraAccessoriesFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string ImageSensorType
        {
            get
            {
                return this.imageSensorTypeField;
            }
            set
            {
                this.imageSensorTypeField = value;
            }
        }

        public DegreeDimension MaximumPanAngle
        {
            get
            {
                return this.maximumPanAngleField;
            }
            set
            {
                this.maximumPanAngleField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string MediaStorage
        {
            get
            {
                return this.mediaStorageField;
            }
            set
            {
                this.mediaStorageField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string MotorCapabilities
        {
            get
            {
                return this.motorCapabilitiesField;
            }
            set
            {
                this.motorCapabilitiesField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string MountType
        {
            get
            {
                return this.mountTypeField;
            }
            set
            {
                this.mountTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string NightVision
        {
            get
            {
                return this.nightVisionField;
            }
            set
            {
                this.nightVisionField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string NumberofIncludedCameras
        {
            get
            {
                return this.numberofIncludedCamerasField;
            }
            set
            {
                this.numberofIncludedCamerasField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string Remote
        {
            get
            {
                return this.remoteField;
            }
            set
            {
                this.remoteField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string SignalType
        {
            get
            {
                return this.signalTypeField;
            }
            set
            {
                this.signalTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string VideoResolution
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

        [System.Xml.Serialization.XmlElementAttribute("WirelessTechnology", DataType = "normalizedString")]
        public string[] WirelessTechnology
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

        [System.Xml.Serialization.XmlElementAttribute(DataType = "positiveInteger")]
        public string Voltage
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
    }
}
