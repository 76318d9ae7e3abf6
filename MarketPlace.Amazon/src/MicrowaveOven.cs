namespace MarketPlace.Amazon {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class MicrowaveOven {
        
        private WaterConsumptionDimension chamberVolumeField;
        
        private string controlsTypeField;
        
        private EnergyConsumptionDimension energyConsumptionConvectionField;
        
        private EnergyConsumptionDimension energyConsumptionStandardField;
        
        private string fuelTypeField;
        
        private string lightingMethodField;
        
        private string racksField;
        
        private string recommendedProductUsesField;
        
        private string shelfTypeField;
        
        private string volumeCapacityNameField;
        
        private PowerPlugType powerPlugTypeField;
        
        private bool powerPlugTypeFieldSpecified;
        
        public WaterConsumptionDimension ChamberVolume {
            get {
                return this.chamberVolumeField;
            }
            set {
                this.chamberVolumeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ControlsType {
            get {
                return this.controlsTypeField;
            }
            set {
                this.controlsTypeField = value;
            }
        }
        
        public EnergyConsumptionDimension EnergyConsumptionConvection {
            get {
                return this.energyConsumptionConvectionField;
            }
            set {
                this.energyConsumptionConvectionField = value;
            }
        }
        
        public EnergyConsumptionDimension EnergyConsumptionStandard {
            get {
                return this.energyConsumptionStandardField;
            }
            set {
                this.energyConsumptionStandardField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string FuelType {
            get {
                return this.fuelTypeField;
            }
            set {
                this.fuelTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string LightingMethod {
            get {
                return this.lightingMethodField;
            }
            set {
                this.lightingMethodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Racks {
            get {
                return this.racksField;
            }
            set {
                this.racksField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string RecommendedProductUses {
            get {
                return this.recommendedProductUsesField;
            }
            set {
                this.recommendedProductUsesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ShelfType {
            get {
                return this.shelfTypeField;
            }
            set {
                this.shelfTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string VolumeCapacityName {
            get {
                return this.volumeCapacityNameField;
            }
            set {
                this.volumeCapacityNameField = value;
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
}
