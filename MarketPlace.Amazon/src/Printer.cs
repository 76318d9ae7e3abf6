namespace MarketPlace.Amazon {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class Printer {
        
        private VariationData variationDataField;
        
        private string hasGreyScaleField;
        
        private string lightSourceTypeField;
        
        private string maxInputSheetCapacityField;
        
        private string maxPrintResolutionBlackWhiteField;
        
        private string maxPrintResolutionColorField;
        
        private string maxPrintSpeedBlackWhiteField;
        
        private string maxPrintSpeedColorField;
        
        private string maxScanningSizeField;
        
        private string minScanningSizeField;
        
        private string printerMediaSizeMaximumField;
        
        private string printerOutputTypeField;
        
        private PrinterWirelessTypeValues[] printerWirelessTypeField;
        
        private PrintingMediaTypeValues printingMediaTypeField;
        
        private bool printingMediaTypeFieldSpecified;
        
        private string printingTechnologyField;
        
        private string scanRateField;
        
        private string scannerResolutionField;
        
        private string efficiencyField;
        
        public VariationData VariationData {
            get {
                return this.variationDataField;
            }
            set {
                this.variationDataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string HasGreyScale {
            get {
                return this.hasGreyScaleField;
            }
            set {
                this.hasGreyScaleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string LightSourceType {
            get {
                return this.lightSourceTypeField;
            }
            set {
                this.lightSourceTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string MaxInputSheetCapacity {
            get {
                return this.maxInputSheetCapacityField;
            }
            set {
                this.maxInputSheetCapacityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string MaxPrintResolutionBlackWhite {
            get {
                return this.maxPrintResolutionBlackWhiteField;
            }
            set {
                this.maxPrintResolutionBlackWhiteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string MaxPrintResolutionColor {
            get {
                return this.maxPrintResolutionColorField;
            }
            set {
                this.maxPrintResolutionColorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string MaxPrintSpeedBlackWhite {
            get {
                return this.maxPrintSpeedBlackWhiteField;
            }
            set {
                this.maxPrintSpeedBlackWhiteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string MaxPrintSpeedColor {
            get {
                return this.maxPrintSpeedColorField;
            }
            set {
                this.maxPrintSpeedColorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string MaxScanningSize {
            get {
                return this.maxScanningSizeField;
            }
            set {
                this.maxScanningSizeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string MinScanningSize {
            get {
                return this.minScanningSizeField;
            }
            set {
                this.minScanningSizeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string PrinterMediaSizeMaximum {
            get {
                return this.printerMediaSizeMaximumField;
            }
            set {
                this.printerMediaSizeMaximumField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string PrinterOutputType {
            get {
                return this.printerOutputTypeField;
            }
            set {
                this.printerOutputTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PrinterWirelessType")]
        public PrinterWirelessTypeValues[] PrinterWirelessType {
            get {
                return this.printerWirelessTypeField;
            }
            set {
                this.printerWirelessTypeField = value;
            }
        }
        
        public PrintingMediaTypeValues PrintingMediaType {
            get {
                return this.printingMediaTypeField;
            }
            set {
                this.printingMediaTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PrintingMediaTypeSpecified {
            get {
                return this.printingMediaTypeFieldSpecified;
            }
            set {
                this.printingMediaTypeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string PrintingTechnology {
            get {
                return this.printingTechnologyField;
            }
            set {
                this.printingTechnologyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ScanRate {
            get {
                return this.scanRateField;
            }
            set {
                this.scanRateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ScannerResolution {
            get {
                return this.scannerResolutionField;
            }
            set {
                this.scannerResolutionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Efficiency {
            get {
                return this.efficiencyField;
            }
            set {
                this.efficiencyField = value;
            }
        }
    }
}
