namespace MarketPlace.Amazon {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class LargeAppliancesProductType {
        
        private object itemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AirConditioner", typeof(AirConditioner))]
        [System.Xml.Serialization.XmlElementAttribute("ApplianceAccessory", typeof(ApplianceAccessory))]
        [System.Xml.Serialization.XmlElementAttribute("CookingOven", typeof(CookingOven))]
        [System.Xml.Serialization.XmlElementAttribute("Cooktop", typeof(Cooktop))]
        [System.Xml.Serialization.XmlElementAttribute("Dishwasher", typeof(Dishwasher))]
        [System.Xml.Serialization.XmlElementAttribute("LaundryAppliance", typeof(LaundryAppliance))]
        [System.Xml.Serialization.XmlElementAttribute("MicrowaveOven", typeof(MicrowaveOven))]
        [System.Xml.Serialization.XmlElementAttribute("RefrigerationAppliance", typeof(RefrigerationAppliance))]
        [System.Xml.Serialization.XmlElementAttribute("Range", typeof(Range))]
        [System.Xml.Serialization.XmlElementAttribute("TrashCompactor", typeof(TrashCompactor))]
        [System.Xml.Serialization.XmlElementAttribute("VentHood", typeof(VentHood))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class AirConditioner {
        
        private string airConditionCoverageCoolingField;
        
        private string airConditionCoverageHeatingField;
        
        private string[] connectorTypeField;
        
        private string controlsTypeField;
        
        private string coolingVentsField;
        
        private string dryerPowerSourceField;
        
        private string energyConsumptionEfficiencyRateAPFField;
        
        private string hoodDescriptionField;
        
        private IceCapacityDimension iceCapacityField;
        
        private string itemDimensionsIndoorField;
        
        private string itemDimensionsOutdoorField;
        
        private bool isPortableField;
        
        private bool isPortableFieldSpecified;
        
        private string lightingMethodField;
        
        private LengthDimension maximumPipeDifferenceInHeightField;
        
        private NoiseLevelDimension operatingNoiseIndoorEquipmentField;
        
        private NoiseLevelDimension operatingNoiseOutdoorEquipmentField;
        
        private LengthDimension pipeDiameterField;
        
        private LengthDimension pipeLengthField;
        
        private EnergyConsumptionDimension powerConsumptionWattageCoolingField;
        
        private EnergyConsumptionDimension powerConsumptionWattageHeatingField;
        
        private PowerPlugCapacityDimension powerPlugCapacityField;
        
        private EnergyConsumptionDimension ratedCoolingCapacityField;
        
        private EnergyConsumptionDimension ratedHeatingCapacityField;
        
        private string recommendedProductUsesField;
        
        private string shelfTypeField;
        
        private string trayTypeField;
        
        private string voltageTypeField;
        
        private string washerArmsField;
        
        private WeightDimension weightIndoorEquipmentField;
        
        private WeightDimension weightOutdoorEquipmentField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string AirConditionCoverageCooling {
            get {
                return this.airConditionCoverageCoolingField;
            }
            set {
                this.airConditionCoverageCoolingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string AirConditionCoverageHeating {
            get {
                return this.airConditionCoverageHeatingField;
            }
            set {
                this.airConditionCoverageHeatingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ConnectorType", DataType="normalizedString")]
        public string[] ConnectorType {
            get {
                return this.connectorTypeField;
            }
            set {
                this.connectorTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ControlsType {
            get {
                return this.controlsTypeField;
            }
            set {
                this.controlsTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string CoolingVents {
            get {
                return this.coolingVentsField;
            }
            set {
                this.coolingVentsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string DryerPowerSource {
            get {
                return this.dryerPowerSourceField;
            }
            set {
                this.dryerPowerSourceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string EnergyConsumptionEfficiencyRateAPF {
            get {
                return this.energyConsumptionEfficiencyRateAPFField;
            }
            set {
                this.energyConsumptionEfficiencyRateAPFField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string HoodDescription {
            get {
                return this.hoodDescriptionField;
            }
            set {
                this.hoodDescriptionField = value;
            }
        }
        
        /// <remarks/>
        public IceCapacityDimension IceCapacity {
            get {
                return this.iceCapacityField;
            }
            set {
                this.iceCapacityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ItemDimensionsIndoor {
            get {
                return this.itemDimensionsIndoorField;
            }
            set {
                this.itemDimensionsIndoorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ItemDimensionsOutdoor {
            get {
                return this.itemDimensionsOutdoorField;
            }
            set {
                this.itemDimensionsOutdoorField = value;
            }
        }
        
        /// <remarks/>
        public bool IsPortable {
            get {
                return this.isPortableField;
            }
            set {
                this.isPortableField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsPortableSpecified {
            get {
                return this.isPortableFieldSpecified;
            }
            set {
                this.isPortableFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string LightingMethod {
            get {
                return this.lightingMethodField;
            }
            set {
                this.lightingMethodField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension MaximumPipeDifferenceInHeight {
            get {
                return this.maximumPipeDifferenceInHeightField;
            }
            set {
                this.maximumPipeDifferenceInHeightField = value;
            }
        }
        
        /// <remarks/>
        public NoiseLevelDimension OperatingNoiseIndoorEquipment {
            get {
                return this.operatingNoiseIndoorEquipmentField;
            }
            set {
                this.operatingNoiseIndoorEquipmentField = value;
            }
        }
        
        /// <remarks/>
        public NoiseLevelDimension OperatingNoiseOutdoorEquipment {
            get {
                return this.operatingNoiseOutdoorEquipmentField;
            }
            set {
                this.operatingNoiseOutdoorEquipmentField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension PipeDiameter {
            get {
                return this.pipeDiameterField;
            }
            set {
                this.pipeDiameterField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension PipeLength {
            get {
                return this.pipeLengthField;
            }
            set {
                this.pipeLengthField = value;
            }
        }
        
        /// <remarks/>
        public EnergyConsumptionDimension PowerConsumptionWattageCooling {
            get {
                return this.powerConsumptionWattageCoolingField;
            }
            set {
                this.powerConsumptionWattageCoolingField = value;
            }
        }
        
        /// <remarks/>
        public EnergyConsumptionDimension PowerConsumptionWattageHeating {
            get {
                return this.powerConsumptionWattageHeatingField;
            }
            set {
                this.powerConsumptionWattageHeatingField = value;
            }
        }
        
        /// <remarks/>
        public PowerPlugCapacityDimension PowerPlugCapacity {
            get {
                return this.powerPlugCapacityField;
            }
            set {
                this.powerPlugCapacityField = value;
            }
        }
        
        /// <remarks/>
        public EnergyConsumptionDimension RatedCoolingCapacity {
            get {
                return this.ratedCoolingCapacityField;
            }
            set {
                this.ratedCoolingCapacityField = value;
            }
        }
        
        /// <remarks/>
        public EnergyConsumptionDimension RatedHeatingCapacity {
            get {
                return this.ratedHeatingCapacityField;
            }
            set {
                this.ratedHeatingCapacityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string RecommendedProductUses {
            get {
                return this.recommendedProductUsesField;
            }
            set {
                this.recommendedProductUsesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ShelfType {
            get {
                return this.shelfTypeField;
            }
            set {
                this.shelfTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string TrayType {
            get {
                return this.trayTypeField;
            }
            set {
                this.trayTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string VoltageType {
            get {
                return this.voltageTypeField;
            }
            set {
                this.voltageTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string WasherArms {
            get {
                return this.washerArmsField;
            }
            set {
                this.washerArmsField = value;
            }
        }
        
        /// <remarks/>
        public WeightDimension WeightIndoorEquipment {
            get {
                return this.weightIndoorEquipmentField;
            }
            set {
                this.weightIndoorEquipmentField = value;
            }
        }
        
        /// <remarks/>
        public WeightDimension WeightOutdoorEquipment {
            get {
                return this.weightOutdoorEquipmentField;
            }
            set {
                this.weightOutdoorEquipmentField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class ApplianceAccessory {
        
        private string[] connectorTypeField;
        
        private string controlsTypeField;
        
        private string coolingVentsField;
        
        private string dryerPowerSourceField;
        
        private IceCapacityDimension iceCapacityField;
        
        private bool isPortableField;
        
        private bool isPortableFieldSpecified;
        
        private string lightingMethodField;
        
        private string recommendedProductUsesField;
        
        private string shelfTypeField;
        
        private string trayTypeField;
        
        private string washerArmsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ConnectorType", DataType="normalizedString")]
        public string[] ConnectorType {
            get {
                return this.connectorTypeField;
            }
            set {
                this.connectorTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ControlsType {
            get {
                return this.controlsTypeField;
            }
            set {
                this.controlsTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string CoolingVents {
            get {
                return this.coolingVentsField;
            }
            set {
                this.coolingVentsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string DryerPowerSource {
            get {
                return this.dryerPowerSourceField;
            }
            set {
                this.dryerPowerSourceField = value;
            }
        }
        
        /// <remarks/>
        public IceCapacityDimension IceCapacity {
            get {
                return this.iceCapacityField;
            }
            set {
                this.iceCapacityField = value;
            }
        }
        
        /// <remarks/>
        public bool IsPortable {
            get {
                return this.isPortableField;
            }
            set {
                this.isPortableField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsPortableSpecified {
            get {
                return this.isPortableFieldSpecified;
            }
            set {
                this.isPortableFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string LightingMethod {
            get {
                return this.lightingMethodField;
            }
            set {
                this.lightingMethodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string RecommendedProductUses {
            get {
                return this.recommendedProductUsesField;
            }
            set {
                this.recommendedProductUsesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ShelfType {
            get {
                return this.shelfTypeField;
            }
            set {
                this.shelfTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string TrayType {
            get {
                return this.trayTypeField;
            }
            set {
                this.trayTypeField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class CookingOven {
        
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
        
        private string recommendedProductUsesField;
        
        private string racksField;
        
        private string shelfTypeField;
        
        private string topStyleField;
        
        private string trayTypeField;
        
        private string volumeCapacityNameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string BurnerType {
            get {
                return this.burnerTypeField;
            }
            set {
                this.burnerTypeField = value;
            }
        }
        
        /// <remarks/>
        public WaterConsumptionDimension ChamberVolume {
            get {
                return this.chamberVolumeField;
            }
            set {
                this.chamberVolumeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ControlsType {
            get {
                return this.controlsTypeField;
            }
            set {
                this.controlsTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string CooktopMaterialType {
            get {
                return this.cooktopMaterialTypeField;
            }
            set {
                this.cooktopMaterialTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DrawerType", DataType="normalizedString")]
        public string[] DrawerType {
            get {
                return this.drawerTypeField;
            }
            set {
                this.drawerTypeField = value;
            }
        }
        
        /// <remarks/>
        public EnergyConsumptionDimension EnergyConsumptionConvection {
            get {
                return this.energyConsumptionConvectionField;
            }
            set {
                this.energyConsumptionConvectionField = value;
            }
        }
        
        /// <remarks/>
        public EnergyConsumptionDimension EnergyConsumptionStandard {
            get {
                return this.energyConsumptionStandardField;
            }
            set {
                this.energyConsumptionStandardField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string FuelType {
            get {
                return this.fuelTypeField;
            }
            set {
                this.fuelTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string HeatingElements {
            get {
                return this.heatingElementsField;
            }
            set {
                this.heatingElementsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string HeatingMode {
            get {
                return this.heatingModeField;
            }
            set {
                this.heatingModeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string HoodDescription {
            get {
                return this.hoodDescriptionField;
            }
            set {
                this.hoodDescriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string LightingMethod {
            get {
                return this.lightingMethodField;
            }
            set {
                this.lightingMethodField = value;
            }
        }
        
        /// <remarks/>
        public MaxEnergyOutputDimension MaxEnergyOutput {
            get {
                return this.maxEnergyOutputField;
            }
            set {
                this.maxEnergyOutputField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string RecommendedProductUses {
            get {
                return this.recommendedProductUsesField;
            }
            set {
                this.recommendedProductUsesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Racks {
            get {
                return this.racksField;
            }
            set {
                this.racksField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ShelfType {
            get {
                return this.shelfTypeField;
            }
            set {
                this.shelfTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string TopStyle {
            get {
                return this.topStyleField;
            }
            set {
                this.topStyleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string TrayType {
            get {
                return this.trayTypeField;
            }
            set {
                this.trayTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string VolumeCapacityName {
            get {
                return this.volumeCapacityNameField;
            }
            set {
                this.volumeCapacityNameField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class Cooktop {
        
        private AirflowDisplacementDimension airflowDisplacementField;
        
        private string burnerTypeField;
        
        private WaterConsumptionDimension chamberVolumeField;
        
        private string controlsTypeField;
        
        private string cooktopMaterialTypeField;
        
        private string[] drawerTypeField;
        
        private string dryerPowerSourceField;
        
        private EnergyConsumptionDimension energyConsumptionConvectionField;
        
        private EnergyConsumptionDimension energyConsumptionStandardField;
        
        private string fuelTypeField;
        
        private string heatingElementsField;
        
        private string hoodDescriptionField;
        
        private string lightingMethodField;
        
        private MaxEnergyOutputDimension maxEnergyOutputField;
        
        private string recommendedProductUsesField;
        
        private string shelfTypeField;
        
        private string topStyleField;
        
        private string trayTypeField;
        
        private string volumeCapacityNameField;
        
        private string washerArmsField;
        
        /// <remarks/>
        public AirflowDisplacementDimension AirflowDisplacement {
            get {
                return this.airflowDisplacementField;
            }
            set {
                this.airflowDisplacementField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string BurnerType {
            get {
                return this.burnerTypeField;
            }
            set {
                this.burnerTypeField = value;
            }
        }
        
        /// <remarks/>
        public WaterConsumptionDimension ChamberVolume {
            get {
                return this.chamberVolumeField;
            }
            set {
                this.chamberVolumeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ControlsType {
            get {
                return this.controlsTypeField;
            }
            set {
                this.controlsTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string CooktopMaterialType {
            get {
                return this.cooktopMaterialTypeField;
            }
            set {
                this.cooktopMaterialTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DrawerType", DataType="normalizedString")]
        public string[] DrawerType {
            get {
                return this.drawerTypeField;
            }
            set {
                this.drawerTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string DryerPowerSource {
            get {
                return this.dryerPowerSourceField;
            }
            set {
                this.dryerPowerSourceField = value;
            }
        }
        
        /// <remarks/>
        public EnergyConsumptionDimension EnergyConsumptionConvection {
            get {
                return this.energyConsumptionConvectionField;
            }
            set {
                this.energyConsumptionConvectionField = value;
            }
        }
        
        /// <remarks/>
        public EnergyConsumptionDimension EnergyConsumptionStandard {
            get {
                return this.energyConsumptionStandardField;
            }
            set {
                this.energyConsumptionStandardField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string FuelType {
            get {
                return this.fuelTypeField;
            }
            set {
                this.fuelTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string HeatingElements {
            get {
                return this.heatingElementsField;
            }
            set {
                this.heatingElementsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string HoodDescription {
            get {
                return this.hoodDescriptionField;
            }
            set {
                this.hoodDescriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string LightingMethod {
            get {
                return this.lightingMethodField;
            }
            set {
                this.lightingMethodField = value;
            }
        }
        
        /// <remarks/>
        public MaxEnergyOutputDimension MaxEnergyOutput {
            get {
                return this.maxEnergyOutputField;
            }
            set {
                this.maxEnergyOutputField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string RecommendedProductUses {
            get {
                return this.recommendedProductUsesField;
            }
            set {
                this.recommendedProductUsesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ShelfType {
            get {
                return this.shelfTypeField;
            }
            set {
                this.shelfTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string TopStyle {
            get {
                return this.topStyleField;
            }
            set {
                this.topStyleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string TrayType {
            get {
                return this.trayTypeField;
            }
            set {
                this.trayTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string VolumeCapacityName {
            get {
                return this.volumeCapacityNameField;
            }
            set {
                this.volumeCapacityNameField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class Dishwasher {
        
        private EnergyConsumptionDimension annualEnergyConsumptionField;
        
        private WaterConsumptionDimension annualWaterConsumptionField;
        
        private string compatibleDeviceField;
        
        private string controlsTypeField;
        
        private string coolingVentsField;
        
        private LengthDimension counterDepthField;
        
        private string dryerPowerSourceField;
        
        private string dryingPerformanceRatingField;
        
        private IceCapacityDimension iceCapacityField;
        
        private bool isPortableField;
        
        private bool isPortableFieldSpecified;
        
        private string lightingMethodField;
        
        private string optionCyclesField;
        
        private string recommendedProductUsesField;
        
        private string shelfTypeField;
        
        private CapacityDimension standardCycleCapacityField;
        
        private string standardCyclesField;
        
        private string trayTypeField;
        
        private string washerArmsField;
        
        private string washingPerformanceRatingField;
        
        private WaterConsumptionDimension waterConsumptionField;
        
        private PowerPlugType powerPlugTypeField;
        
        private bool powerPlugTypeFieldSpecified;
        
        /// <remarks/>
        public EnergyConsumptionDimension AnnualEnergyConsumption {
            get {
                return this.annualEnergyConsumptionField;
            }
            set {
                this.annualEnergyConsumptionField = value;
            }
        }
        
        /// <remarks/>
        public WaterConsumptionDimension AnnualWaterConsumption {
            get {
                return this.annualWaterConsumptionField;
            }
            set {
                this.annualWaterConsumptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string CompatibleDevice {
            get {
                return this.compatibleDeviceField;
            }
            set {
                this.compatibleDeviceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ControlsType {
            get {
                return this.controlsTypeField;
            }
            set {
                this.controlsTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string CoolingVents {
            get {
                return this.coolingVentsField;
            }
            set {
                this.coolingVentsField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension CounterDepth {
            get {
                return this.counterDepthField;
            }
            set {
                this.counterDepthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string DryerPowerSource {
            get {
                return this.dryerPowerSourceField;
            }
            set {
                this.dryerPowerSourceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string DryingPerformanceRating {
            get {
                return this.dryingPerformanceRatingField;
            }
            set {
                this.dryingPerformanceRatingField = value;
            }
        }
        
        /// <remarks/>
        public IceCapacityDimension IceCapacity {
            get {
                return this.iceCapacityField;
            }
            set {
                this.iceCapacityField = value;
            }
        }
        
        /// <remarks/>
        public bool IsPortable {
            get {
                return this.isPortableField;
            }
            set {
                this.isPortableField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsPortableSpecified {
            get {
                return this.isPortableFieldSpecified;
            }
            set {
                this.isPortableFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string LightingMethod {
            get {
                return this.lightingMethodField;
            }
            set {
                this.lightingMethodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string OptionCycles {
            get {
                return this.optionCyclesField;
            }
            set {
                this.optionCyclesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string RecommendedProductUses {
            get {
                return this.recommendedProductUsesField;
            }
            set {
                this.recommendedProductUsesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ShelfType {
            get {
                return this.shelfTypeField;
            }
            set {
                this.shelfTypeField = value;
            }
        }
        
        /// <remarks/>
        public CapacityDimension StandardCycleCapacity {
            get {
                return this.standardCycleCapacityField;
            }
            set {
                this.standardCycleCapacityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string StandardCycles {
            get {
                return this.standardCyclesField;
            }
            set {
                this.standardCyclesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string TrayType {
            get {
                return this.trayTypeField;
            }
            set {
                this.trayTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string WasherArms {
            get {
                return this.washerArmsField;
            }
            set {
                this.washerArmsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string WashingPerformanceRating {
            get {
                return this.washingPerformanceRatingField;
            }
            set {
                this.washingPerformanceRatingField = value;
            }
        }

        /// <remarks/>
        public WaterConsumptionDimension WaterConsumption {
            get {
                return this.waterConsumptionField;
            }
            set {
                this.waterConsumptionField = value;
            }
        }

        /// <remarks/>
        public PowerPlugType PowerPlugType {
            get {
                return this.powerPlugTypeField;
            }
            set {
                this.powerPlugTypeField = value;
            }
        }
        
        /// <remarks/>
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
