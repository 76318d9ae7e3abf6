namespace MarketPlace.Amazon {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class Range {
        
        private AirflowDisplacementDimension airflowDisplacementField;
        
        private string burnerTypeField;
        
        private WaterConsumptionDimension chamberVolumeField;
        
        private string controlsTypeField;
        
        private string cooktopMaterialTypeField;
        
        private string[] drawerTypeField;
        
        private EnergyConsumptionDimension energyConsumptionConvectionField;
        
        private EnergyConsumptionDimension energyConsumptionStandardField;
        
        private string fuelTypeField;
        
        private string heatingElementsField;
        
        private string heatingModeField;
        
        private string hoodDescriptionField;
        
        private string lightingMethodField;
        
        private MaxEnergyOutputDimension maxEnergyOutputField;
        
        private string racksField;
        
        private string recommendedProductUsesField;
        
        private string shelfTypeField;
        
        private string topStyleField;
        
        private string trayTypeField;
        
        private string volumeCapacityNameField;
        
        private PowerPlugType powerPlugTypeField;
        
        private bool powerPlugTypeFieldSpecified;
        
        public AirflowDisplacementDimension AirflowDisplacement {
            get {
                return this.airflowDisplacementField;
            }
            set {
                this.airflowDisplacementField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string BurnerType {
            get {
                return this.burnerTypeField;
            }
            set {
                this.burnerTypeField = value;
            }
        }
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string CooktopMaterialType {
            get {
                return this.cooktopMaterialTypeField;
            }
            set {
                this.cooktopMaterialTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DrawerType", DataType="normalizedString")]
        public string[] DrawerType {
            get {
                return this.drawerTypeField;
            }
            set {
                this.drawerTypeField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string HeatingElements {
            get {
                return this.heatingElementsField;
            }
            set {
                this.heatingElementsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string HeatingMode {
            get {
                return this.heatingModeField;
            }
            set {
                this.heatingModeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string HoodDescription {
            get {
                return this.hoodDescriptionField;
            }
            set {
                this.hoodDescriptionField = value;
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
        
        public MaxEnergyOutputDimension MaxEnergyOutput {
            get {
                return this.maxEnergyOutputField;
            }
            set {
                this.maxEnergyOutputField = value;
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
        public string TopStyle {
            get {
                return this.topStyleField;
            }
            set {
                this.topStyleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string TrayType {
            get {
                return this.trayTypeField;
            }
            set {
                this.trayTypeField = value;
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
