using System.Xml.Serialization;
namespace MarketPlace.Amazon
{


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class Webcam
    {

        private VariationData variationDataField;

        private string builtInMicrophoneField;

        private string cameraTypeField;

        private MarketPlace.Amazon.ResolutionFiveDigitDimension digitalStillResolutionField;

        private string imageSensorField;

        private MarketPlace.Amazon.InputTypeValues inputTypeField;

        private bool inputTypeFieldSpecified;

        private MarketPlace.Amazon.ResolutionFiveDigitDimension maxWebcamImageResolutionField;

        private string minimumSystemRequirementsField;

        private string modelNumberField;

        private string networkingProtocolField;

        private MarketPlace.Amazon.ResolutionFiveDigitDimension videoCallingResolutionField;

        private decimal voltageField;

        private bool voltageFieldSpecified;

        private string wattageField;

        private MarketPlace.Amazon.ResolutionFiveDigitDimension webcamVideoCaptureResolutionField;

        private MarketPlace.Amazon.WirelessStandardTypeValues wirelessStandardField;

        private bool wirelessStandardFieldSpecified;

        private MarketPlace.Amazon.PowerPlugType powerPlugTypeField;

        private bool powerPlugTypeFieldSpecified;


        /// <remarks/>
        public VariationData VariationData
        {
            get
            {
                return this.variationDataField;
            }
            set
            {
                this.variationDataField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string BuiltInMicrophone
        {
            get
            {
                return this.builtInMicrophoneField;
            }
            set
            {
                this.builtInMicrophoneField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string CameraType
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

        /// <remarks/>
        public MarketPlace.Amazon.ResolutionFiveDigitDimension DigitalStillResolution
        {
            get
            {
                return this.digitalStillResolutionField;
            }
            set
            {
                this.digitalStillResolutionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string ImageSensor
        {
            get
            {
                return this.imageSensorField;
            }
            set
            {
                this.imageSensorField = value;
            }
        }

        /// <remarks/>
        public MarketPlace.Amazon.InputTypeValues InputType
        {
            get
            {
                return this.inputTypeField;
            }
            set
            {
                this.inputTypeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InputTypeSpecified
        {
            get
            {
                return this.inputTypeFieldSpecified;
            }
            set
            {
                this.inputTypeFieldSpecified = value;
            }
        }

        /// <remarks/>
        public MarketPlace.Amazon.ResolutionFiveDigitDimension MaxWebcamImageResolution
        {
            get
            {
                return this.maxWebcamImageResolutionField;
            }
            set
            {
                this.maxWebcamImageResolutionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string MinimumSystemRequirements
        {
            get
            {
                return this.minimumSystemRequirementsField;
            }
            set
            {
                this.minimumSystemRequirementsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string ModelNumber
        {
            get
            {
                return this.modelNumberField;
            }
            set
            {
                this.modelNumberField = value;
            }
        }

        /// <remarks/>
        public string NetworkingProtocol
        {
            get
            {
                return this.networkingProtocolField;
            }
            set
            {
                this.networkingProtocolField = value;
            }
        }

        /// <remarks/>
        public MarketPlace.Amazon.ResolutionFiveDigitDimension VideoCallingResolution
        {
            get
            {
                return this.videoCallingResolutionField;
            }
            set
            {
                this.videoCallingResolutionField = value;
            }
        }

        /// <remarks/>
        public decimal Voltage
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VoltageSpecified
        {
            get
            {
                return this.voltageFieldSpecified;
            }
            set
            {
                this.voltageFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "positiveInteger")]
        public string Wattage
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
        public MarketPlace.Amazon.ResolutionFiveDigitDimension WebcamVideoCaptureResolution
        {
            get
            {
                return this.webcamVideoCaptureResolutionField;
            }
            set
            {
                this.webcamVideoCaptureResolutionField = value;
            }
        }

        /// <remarks/>
        public MarketPlace.Amazon.WirelessStandardTypeValues WirelessStandard
        {
            get
            {
                return this.wirelessStandardField;
            }
            set
            {
                this.wirelessStandardField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WirelessStandardSpecified
        {
            get
            {
                return this.wirelessStandardFieldSpecified;
            }
            set
            {
                this.wirelessStandardFieldSpecified = value;
            }
        }

        /// <remarks/>
        public MarketPlace.Amazon.PowerPlugType PowerPlugType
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

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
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
    }
}
