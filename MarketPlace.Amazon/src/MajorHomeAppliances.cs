#pragma warning disable 1591

namespace MarketPlace.Amazon {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class MajorHomeAppliances {
        
        private MajorHomeAppliancesVariationData variationDataField;
        
        private string sizeField;
        
        private string colorField;
        
        private string colorMapField;
        
        private string materialField;
        
        private string minimumEfficiencyReportingValueField;
        
        private string powerSourceField;
        
        private decimal voltageField;
        
        private bool voltageFieldSpecified;
        
        private string wattageField;
        
        private BatteryPowerDimension batteryCapacityField;
        
        private string manufacturerWarrantyDescriptionField;
        
        private string sellerWarrantyDescriptionField;
        
        private string customerPackageTypeField;
        
        private string legalComplianceCertificationMetadataField;
        
        private string legalComplianceCertificationDateOfIssueField;
        
        private string legalComplianceCertificationExpirationDateField;
        
        private PowerPlugType powerPlugTypeField;
        
        private bool powerPlugTypeFieldSpecified;
        
        public MajorHomeAppliancesVariationData VariationData {
            get {
                return this.variationDataField;
            }
            set {
                this.variationDataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Size {
            get {
                return this.sizeField;
            }
            set {
                this.sizeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Color {
            get {
                return this.colorField;
            }
            set {
                this.colorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ColorMap {
            get {
                return this.colorMapField;
            }
            set {
                this.colorMapField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Material {
            get {
                return this.materialField;
            }
            set {
                this.materialField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string MinimumEfficiencyReportingValue {
            get {
                return this.minimumEfficiencyReportingValueField;
            }
            set {
                this.minimumEfficiencyReportingValueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string PowerSource {
            get {
                return this.powerSourceField;
            }
            set {
                this.powerSourceField = value;
            }
        }
        
        public decimal Voltage {
            get {
                return this.voltageField;
            }
            set {
                this.voltageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VoltageSpecified {
            get {
                return this.voltageFieldSpecified;
            }
            set {
                this.voltageFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string Wattage {
            get {
                return this.wattageField;
            }
            set {
                this.wattageField = value;
            }
        }
        
        public BatteryPowerDimension BatteryCapacity {
            get {
                return this.batteryCapacityField;
            }
            set {
                this.batteryCapacityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ManufacturerWarrantyDescription {
            get {
                return this.manufacturerWarrantyDescriptionField;
            }
            set {
                this.manufacturerWarrantyDescriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string SellerWarrantyDescription {
            get {
                return this.sellerWarrantyDescriptionField;
            }
            set {
                this.sellerWarrantyDescriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string CustomerPackageType {
            get {
                return this.customerPackageTypeField;
            }
            set {
                this.customerPackageTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string LegalComplianceCertificationMetadata {
            get {
                return this.legalComplianceCertificationMetadataField;
            }
            set {
                this.legalComplianceCertificationMetadataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string LegalComplianceCertificationDateOfIssue {
            get {
                return this.legalComplianceCertificationDateOfIssueField;
            }
            set {
                this.legalComplianceCertificationDateOfIssueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string LegalComplianceCertificationExpirationDate {
            get {
                return this.legalComplianceCertificationExpirationDateField;
            }
            set {
                this.legalComplianceCertificationExpirationDateField = value;
            }
        }
        
        public PowerPlugType PowerPlugType {
            get {
                return this.powerPlugTypeField;
            }
            set {
                this.powerPlugTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PowerPlugTypeSpecified {
            get {
                return this.powerPlugTypeFieldSpecified;
            }
            set {
                this.powerPlugTypeFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class MajorHomeAppliancesVariationData {
        
        private MajorHomeAppliancesVariationDataParentage parentageField;
        
        private MajorHomeAppliancesVariationDataVariationTheme variationThemeField;
        
        private bool variationThemeFieldSpecified;
        
        public MajorHomeAppliancesVariationDataParentage Parentage {
            get {
                return this.parentageField;
            }
            set {
                this.parentageField = value;
            }
        }
        
        public MajorHomeAppliancesVariationDataVariationTheme VariationTheme {
            get {
                return this.variationThemeField;
            }
            set {
                this.variationThemeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VariationThemeSpecified {
            get {
                return this.variationThemeFieldSpecified;
            }
            set {
                this.variationThemeFieldSpecified = value;
            }
        }
    }
}

#pragma warning restore 1591
