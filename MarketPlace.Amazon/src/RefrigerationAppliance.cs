namespace MarketPlace.Amazon {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class RefrigerationAppliance {
        
        private string additionalProductInformationField;
        
        private EnergyConsumptionDimension annualEnergyConsumptionField;
        
        private string bottleCountField;
        
        private string compatibleDeviceField;
        
        private string[] connectorTypeField;
        
        private string controlsTypeField;
        
        private string coolingVentsField;
        
        private LengthDimension counterDepthField;
        
        private string defrostSystemTypeField;
        
        private string doorMaterialTypeField;
        
        private object doorOrientationField;
        
        private string drawersField;
        
        private string dryerPowerSourceField;
        
        private string euEnergyLabelEfficiencyClass1992Field;
        
        private FilterPoreSizeDimension filterPoreSizeField;
        
        private VolumeDimension freezerCapacityField;
        
        private VolumeDimension freshFoodCapacityField;
        
        private VolumeDimension freezerLocationField;
        
        private IceCapacityDimension iceCapacityField;
        
        private string lightingMethodField;
        
        private MaximumHorsepowerDimension maximumHorsepowerField;
        
        private string recommendedProductUsesField;
        
        private string refrigerationClimateClassificationField;
        
        private string shelfTypeField;
        
        private string shelvesField;
        
        private VolumeDimension storageVolumeField;
        
        private string trayTypeField;
        
        private string vegetableCompartmentCapacityField;
        
        private string washerArmsField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string AdditionalProductInformation {
            get {
                return this.additionalProductInformationField;
            }
            set {
                this.additionalProductInformationField = value;
            }
        }
        
        public EnergyConsumptionDimension AnnualEnergyConsumption {
            get {
                return this.annualEnergyConsumptionField;
            }
            set {
                this.annualEnergyConsumptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string BottleCount {
            get {
                return this.bottleCountField;
            }
            set {
                this.bottleCountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string CompatibleDevice {
            get {
                return this.compatibleDeviceField;
            }
            set {
                this.compatibleDeviceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ConnectorType", DataType="normalizedString")]
        public string[] ConnectorType {
            get {
                return this.connectorTypeField;
            }
            set {
                this.connectorTypeField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string CoolingVents {
            get {
                return this.coolingVentsField;
            }
            set {
                this.coolingVentsField = value;
            }
        }
        
        public LengthDimension CounterDepth {
            get {
                return this.counterDepthField;
            }
            set {
                this.counterDepthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string DefrostSystemType {
            get {
                return this.defrostSystemTypeField;
            }
            set {
                this.defrostSystemTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string DoorMaterialType {
            get {
                return this.doorMaterialTypeField;
            }
            set {
                this.doorMaterialTypeField = value;
            }
        }
        
        public object DoorOrientation {
            get {
                return this.doorOrientationField;
            }
            set {
                this.doorOrientationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Drawers {
            get {
                return this.drawersField;
            }
            set {
                this.drawersField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string DryerPowerSource {
            get {
                return this.dryerPowerSourceField;
            }
            set {
                this.dryerPowerSourceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string EuEnergyLabelEfficiencyClass1992 {
            get {
                return this.euEnergyLabelEfficiencyClass1992Field;
            }
            set {
                this.euEnergyLabelEfficiencyClass1992Field = value;
            }
        }
        
        public FilterPoreSizeDimension FilterPoreSize {
            get {
                return this.filterPoreSizeField;
            }
            set {
                this.filterPoreSizeField = value;
            }
        }
        
        public VolumeDimension FreezerCapacity {
            get {
                return this.freezerCapacityField;
            }
            set {
                this.freezerCapacityField = value;
            }
        }
        
        public VolumeDimension FreshFoodCapacity {
            get {
                return this.freshFoodCapacityField;
            }
            set {
                this.freshFoodCapacityField = value;
            }
        }
        
        public VolumeDimension FreezerLocation {
            get {
                return this.freezerLocationField;
            }
            set {
                this.freezerLocationField = value;
            }
        }
        
        public IceCapacityDimension IceCapacity {
            get {
                return this.iceCapacityField;
            }
            set {
                this.iceCapacityField = value;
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
        
        public MaximumHorsepowerDimension MaximumHorsepower {
            get {
                return this.maximumHorsepowerField;
            }
            set {
                this.maximumHorsepowerField = value;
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
        public string RefrigerationClimateClassification {
            get {
                return this.refrigerationClimateClassificationField;
            }
            set {
                this.refrigerationClimateClassificationField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Shelves {
            get {
                return this.shelvesField;
            }
            set {
                this.shelvesField = value;
            }
        }
        
        public VolumeDimension StorageVolume {
            get {
                return this.storageVolumeField;
            }
            set {
                this.storageVolumeField = value;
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
        public string VegetableCompartmentCapacity {
            get {
                return this.vegetableCompartmentCapacityField;
            }
            set {
                this.vegetableCompartmentCapacityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string WasherArms {
            get {
                return this.washerArmsField;
            }
            set {
                this.washerArmsField = value;
            }
        }
    }
}
