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
    public class VideoProjector
    {

        private VariationData variationDataField;

        private string hasGreyScaleField;

        private string lightSourceTypeField;

        private string scannerResolutionField;

        private string aspectRatioField;

        private decimal audibleNoiseField;

        private bool audibleNoiseFieldSpecified;

        private string builtinSpeakerField;

        private string contrastRatioField;

        private string displayResolutionMaximumField;

        private string displayTechnologyField;

        private MarketPlace.Amazon.LengthSevenDigitDimension imageDiagonalSizeField;

        private string[] inputVideoCompatabilityField;

        private MarketPlace.Amazon.InputVideoConnectorsTypeValues inputVideoConnectorsField;

        private bool inputVideoConnectorsFieldSpecified;

        private MarketPlace.Amazon.LengthSevenDigitDimension keystoneCorrectionField;

        private MarketPlace.Amazon.BurnTimeSixDigitDimension lampLifeField;

        private string lampWattageField;

        private string lensField;

        private MarketPlace.Amazon.FrequencyFiveDigitIntegerDimension maximumHorizontalRefreshRateField;

        private MarketPlace.Amazon.LengthSevenDigitDimension maximumImageSizeField;

        private decimal maximumThrowDistanceField;

        private bool maximumThrowDistanceFieldSpecified;

        private string maximumThrowRatioField;

        private MarketPlace.Amazon.FrequencyFiveDigitIntegerDimension maximumVerticalRefreshRateField;

        private string mediaInputField;

        private MarketPlace.Amazon.FrequencyFiveDigitIntegerDimension minimumHorizontalRefreshRateField;

        private MarketPlace.Amazon.LengthSevenDigitDimension minimumImageSizeField;

        private decimal minimumThrowDistanceField;

        private bool minimumThrowDistanceFieldSpecified;

        private string minimumThrowRatioField;

        private MarketPlace.Amazon.FrequencyFiveDigitIntegerDimension minimumVerticalRefreshRateField;

        private string modelNumberField;

        private MarketPlace.Amazon.LuminanceFiveDigitDimension projectorBrightnessField;

        private string remoteField;

        private string screenResolutionField;

        private MarketPlace.Amazon.VoltageFiveDigitIntegerDimension screenTriggerField;

        private string threeDReadyField;

        private MarketPlace.Amazon.WirelessStandardTypeValues wirelessStandardField;

        private bool wirelessStandardFieldSpecified;

        private string zoomField;

        private string zoomRatioField;

        private string numberOfDVIPortsField;

        private string efficiencyField;

        private string voltageField;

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
        public string HasGreyScale
        {
            get
            {
                return this.hasGreyScaleField;
            }
            set
            {
                this.hasGreyScaleField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string LightSourceType
        {
            get
            {
                return this.lightSourceTypeField;
            }
            set
            {
                this.lightSourceTypeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string ScannerResolution
        {
            get
            {
                return this.scannerResolutionField;
            }
            set
            {
                this.scannerResolutionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string AspectRatio
        {
            get
            {
                return this.aspectRatioField;
            }
            set
            {
                this.aspectRatioField = value;
            }
        }

        /// <remarks/>
        public decimal AudibleNoise
        {
            get
            {
                return this.audibleNoiseField;
            }
            set
            {
                this.audibleNoiseField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AudibleNoiseSpecified
        {
            get
            {
                return this.audibleNoiseFieldSpecified;
            }
            set
            {
                this.audibleNoiseFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "positiveInteger")]
        public string BuiltinSpeaker
        {
            get
            {
                return this.builtinSpeakerField;
            }
            set
            {
                this.builtinSpeakerField = value;
            }
        }

        /// <remarks/>
        public string ContrastRatio
        {
            get
            {
                return this.contrastRatioField;
            }
            set
            {
                this.contrastRatioField = value;
            }
        }

        /// <remarks/>
        public string DisplayResolutionMaximum
        {
            get
            {
                return this.displayResolutionMaximumField;
            }
            set
            {
                this.displayResolutionMaximumField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string DisplayTechnology
        {
            get
            {
                return this.displayTechnologyField;
            }
            set
            {
                this.displayTechnologyField = value;
            }
        }

        /// <remarks/>
        public MarketPlace.Amazon.LengthSevenDigitDimension ImageDiagonalSize
        {
            get
            {
                return this.imageDiagonalSizeField;
            }
            set
            {
                this.imageDiagonalSizeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("InputVideoCompatability")]
        public string[] InputVideoCompatability
        {
            get
            {
                return this.inputVideoCompatabilityField;
            }
            set
            {
                this.inputVideoCompatabilityField = value;
            }
        }

        /// <remarks/>
        public MarketPlace.Amazon.InputVideoConnectorsTypeValues InputVideoConnectors
        {
            get
            {
                return this.inputVideoConnectorsField;
            }
            set
            {
                this.inputVideoConnectorsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InputVideoConnectorsSpecified
        {
            get
            {
                return this.inputVideoConnectorsFieldSpecified;
            }
            set
            {
                this.inputVideoConnectorsFieldSpecified = value;
            }
        }

        /// <remarks/>
        public MarketPlace.Amazon.LengthSevenDigitDimension KeystoneCorrection
        {
            get
            {
                return this.keystoneCorrectionField;
            }
            set
            {
                this.keystoneCorrectionField = value;
            }
        }

        /// <remarks/>
        public MarketPlace.Amazon.BurnTimeSixDigitDimension LampLife
        {
            get
            {
                return this.lampLifeField;
            }
            set
            {
                this.lampLifeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "positiveInteger")]
        public string LampWattage
        {
            get
            {
                return this.lampWattageField;
            }
            set
            {
                this.lampWattageField = value;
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
        public MarketPlace.Amazon.FrequencyFiveDigitIntegerDimension MaximumHorizontalRefreshRate
        {
            get
            {
                return this.maximumHorizontalRefreshRateField;
            }
            set
            {
                this.maximumHorizontalRefreshRateField = value;
            }
        }

        /// <remarks/>
        public MarketPlace.Amazon.LengthSevenDigitDimension MaximumImageSize
        {
            get
            {
                return this.maximumImageSizeField;
            }
            set
            {
                this.maximumImageSizeField = value;
            }
        }

        /// <remarks/>
        public decimal MaximumThrowDistance
        {
            get
            {
                return this.maximumThrowDistanceField;
            }
            set
            {
                this.maximumThrowDistanceField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaximumThrowDistanceSpecified
        {
            get
            {
                return this.maximumThrowDistanceFieldSpecified;
            }
            set
            {
                this.maximumThrowDistanceFieldSpecified = value;
            }
        }

        /// <remarks/>
        public string MaximumThrowRatio
        {
            get
            {
                return this.maximumThrowRatioField;
            }
            set
            {
                this.maximumThrowRatioField = value;
            }
        }

        /// <remarks/>
        public MarketPlace.Amazon.FrequencyFiveDigitIntegerDimension MaximumVerticalRefreshRate
        {
            get
            {
                return this.maximumVerticalRefreshRateField;
            }
            set
            {
                this.maximumVerticalRefreshRateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string MediaInput
        {
            get
            {
                return this.mediaInputField;
            }
            set
            {
                this.mediaInputField = value;
            }
        }

        /// <remarks/>
        public MarketPlace.Amazon.FrequencyFiveDigitIntegerDimension MinimumHorizontalRefreshRate
        {
            get
            {
                return this.minimumHorizontalRefreshRateField;
            }
            set
            {
                this.minimumHorizontalRefreshRateField = value;
            }
        }

        /// <remarks/>
        public MarketPlace.Amazon.LengthSevenDigitDimension MinimumImageSize
        {
            get
            {
                return this.minimumImageSizeField;
            }
            set
            {
                this.minimumImageSizeField = value;
            }
        }

        /// <remarks/>
        public decimal MinimumThrowDistance
        {
            get
            {
                return this.minimumThrowDistanceField;
            }
            set
            {
                this.minimumThrowDistanceField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MinimumThrowDistanceSpecified
        {
            get
            {
                return this.minimumThrowDistanceFieldSpecified;
            }
            set
            {
                this.minimumThrowDistanceFieldSpecified = value;
            }
        }

        /// <remarks/>
        public string MinimumThrowRatio
        {
            get
            {
                return this.minimumThrowRatioField;
            }
            set
            {
                this.minimumThrowRatioField = value;
            }
        }

        /// <remarks/>
        public MarketPlace.Amazon.FrequencyFiveDigitIntegerDimension MinimumVerticalRefreshRate
        {
            get
            {
                return this.minimumVerticalRefreshRateField;
            }
            set
            {
                this.minimumVerticalRefreshRateField = value;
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
        public MarketPlace.Amazon.LuminanceFiveDigitDimension ProjectorBrightness
        {
            get
            {
                return this.projectorBrightnessField;
            }
            set
            {
                this.projectorBrightnessField = value;
            }
        }

        /// <remarks/>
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

        /// <remarks/>
        public string ScreenResolution
        {
            get
            {
                return this.screenResolutionField;
            }
            set
            {
                this.screenResolutionField = value;
            }
        }

        /// <remarks/>
        public MarketPlace.Amazon.VoltageFiveDigitIntegerDimension ScreenTrigger
        {
            get
            {
                return this.screenTriggerField;
            }
            set
            {
                this.screenTriggerField = value;
            }
        }

        /// <remarks/>
        public string ThreeDReady
        {
            get
            {
                return this.threeDReadyField;
            }
            set
            {
                this.threeDReadyField = value;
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
        public string Zoom
        {
            get
            {
                return this.zoomField;
            }
            set
            {
                this.zoomField = value;
            }
        }

        /// <remarks/>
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "positiveInteger")]
        public string NumberOfDVIPorts
        {
            get
            {
                return this.numberOfDVIPortsField;
            }
            set
            {
                this.numberOfDVIPortsField = value;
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
