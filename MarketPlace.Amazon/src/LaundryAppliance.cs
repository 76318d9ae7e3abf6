namespace MarketPlace.Amazon {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class LaundryAppliance {
        
        private string accessLocationField;
        
        private EnergyConsumptionDimension annualEnergyConsumptionField;
        
        private EnergyConsumptionDimension annualEnergyConsumptionCycleField;
        
        private EnergyConsumptionDimension annualEnergyConsumptionWashingField;
        
        private WaterConsumptionDimension annualWaterConsumptionField;
        
        private WaterConsumptionDimension annualWaterConsumptionCycleField;
        
        private WaterConsumptionDimension annualWaterConsumptionWashingField;
        
        private string clothesCapacityField;
        
        private string compatibleDeviceField;
        
        private string[] connectorTypeField;
        
        private string controlsTypeField;
        
        private string coolingVentsField;
        
        private LengthDimension counterDepthField;
        
        private string dryerPowerSourceField;
        
        private CapacityDimension dryingCapacityField;
        
        private string dryingPerformanceRatingField;
        
        private string dryingTechnologyField;
        
        private EnergyConsumptionDimension energyConsumptionCycleField;
        
        private EnergyConsumptionDimension energyConsumptionWashingField;
        
        private IceCapacityDimension iceCapacityField;
        
        private bool isPortableField;
        
        private bool isPortableFieldSpecified;
        
        private string lightingMethodField;
        
        private RotationSpeedDimension maxRotationSpeedField;
        
        private NoiseLevelDimension noiseLevelDrainingField;
        
        private NoiseLevelDimension noiseLevelDryingField;
        
        private NoiseLevelDimension noiseLevelDryingCottonDryModeField;
        
        private NoiseLevelDimension noiseLevelDryingStandardModeField;
        
        private NoiseLevelDimension noiseLevelSpinningField;
        
        private NoiseLevelDimension noiseLevelSpinningCottonDryModeField;
        
        private NoiseLevelDimension noiseLevelSpinningStandardModeField;
        
        private NoiseLevelDimension noiseLevelWashingField;
        
        private NoiseLevelDimension noiseLevelWashingCottonDryModeField;
        
        private NoiseLevelDimension noiseLevelWashingStandardModeField;
        
        private string optionCyclesField;
        
        private string recommendedProductUsesField;
        
        private decimal residualMoisturePercentageField;
        
        private bool residualMoisturePercentageFieldSpecified;
        
        private string shelfTypeField;
        
        private string spinningPerformanceRatingField;
        
        private CapacityDimension standardCycleCapacityField;
        
        private string standardCyclesField;
        
        private string trayTypeField;
        
        private string washerArmsField;
        
        private CapacityDimension washingCapacityField;
        
        private string washingPerformanceRatingField;
        
        private WaterConsumptionDimension waterConsumptionField;
        
        private WaterConsumptionDimension waterConsumptionCycleField;
        
        private WaterConsumptionDimension waterConsumptionWashingField;
        
        private EnergyConsumptionDimension weightedAnnualEnergyConsumptionField;
        
        private WaterConsumptionDimension weightedAnnualWaterConsumptionField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string AccessLocation {
            get {
                return this.accessLocationField;
            }
            set {
                this.accessLocationField = value;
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
        
        public EnergyConsumptionDimension AnnualEnergyConsumptionCycle {
            get {
                return this.annualEnergyConsumptionCycleField;
            }
            set {
                this.annualEnergyConsumptionCycleField = value;
            }
        }
        
        public EnergyConsumptionDimension AnnualEnergyConsumptionWashing {
            get {
                return this.annualEnergyConsumptionWashingField;
            }
            set {
                this.annualEnergyConsumptionWashingField = value;
            }
        }
        
        public WaterConsumptionDimension AnnualWaterConsumption {
            get {
                return this.annualWaterConsumptionField;
            }
            set {
                this.annualWaterConsumptionField = value;
            }
        }
        
        public WaterConsumptionDimension AnnualWaterConsumptionCycle {
            get {
                return this.annualWaterConsumptionCycleField;
            }
            set {
                this.annualWaterConsumptionCycleField = value;
            }
        }
        
        public WaterConsumptionDimension AnnualWaterConsumptionWashing {
            get {
                return this.annualWaterConsumptionWashingField;
            }
            set {
                this.annualWaterConsumptionWashingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ClothesCapacity {
            get {
                return this.clothesCapacityField;
            }
            set {
                this.clothesCapacityField = value;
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
        public string DryerPowerSource {
            get {
                return this.dryerPowerSourceField;
            }
            set {
                this.dryerPowerSourceField = value;
            }
        }
        
        public CapacityDimension DryingCapacity {
            get {
                return this.dryingCapacityField;
            }
            set {
                this.dryingCapacityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string DryingPerformanceRating {
            get {
                return this.dryingPerformanceRatingField;
            }
            set {
                this.dryingPerformanceRatingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string DryingTechnology {
            get {
                return this.dryingTechnologyField;
            }
            set {
                this.dryingTechnologyField = value;
            }
        }
        
        public EnergyConsumptionDimension EnergyConsumptionCycle {
            get {
                return this.energyConsumptionCycleField;
            }
            set {
                this.energyConsumptionCycleField = value;
            }
        }
        
        public EnergyConsumptionDimension EnergyConsumptionWashing {
            get {
                return this.energyConsumptionWashingField;
            }
            set {
                this.energyConsumptionWashingField = value;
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
        
        public bool IsPortable {
            get {
                return this.isPortableField;
            }
            set {
                this.isPortableField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsPortableSpecified {
            get {
                return this.isPortableFieldSpecified;
            }
            set {
                this.isPortableFieldSpecified = value;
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
        
        public RotationSpeedDimension MaxRotationSpeed {
            get {
                return this.maxRotationSpeedField;
            }
            set {
                this.maxRotationSpeedField = value;
            }
        }
        
        public NoiseLevelDimension NoiseLevelDraining {
            get {
                return this.noiseLevelDrainingField;
            }
            set {
                this.noiseLevelDrainingField = value;
            }
        }
        
        public NoiseLevelDimension NoiseLevelDrying {
            get {
                return this.noiseLevelDryingField;
            }
            set {
                this.noiseLevelDryingField = value;
            }
        }
        
        public NoiseLevelDimension NoiseLevelDryingCottonDryMode {
            get {
                return this.noiseLevelDryingCottonDryModeField;
            }
            set {
                this.noiseLevelDryingCottonDryModeField = value;
            }
        }
        
        public NoiseLevelDimension NoiseLevelDryingStandardMode {
            get {
                return this.noiseLevelDryingStandardModeField;
            }
            set {
                this.noiseLevelDryingStandardModeField = value;
            }
        }
        
        public NoiseLevelDimension NoiseLevelSpinning {
            get {
                return this.noiseLevelSpinningField;
            }
            set {
                this.noiseLevelSpinningField = value;
            }
        }
        
        public NoiseLevelDimension NoiseLevelSpinningCottonDryMode {
            get {
                return this.noiseLevelSpinningCottonDryModeField;
            }
            set {
                this.noiseLevelSpinningCottonDryModeField = value;
            }
        }
        
        public NoiseLevelDimension NoiseLevelSpinningStandardMode {
            get {
                return this.noiseLevelSpinningStandardModeField;
            }
            set {
                this.noiseLevelSpinningStandardModeField = value;
            }
        }
        
        public NoiseLevelDimension NoiseLevelWashing {
            get {
                return this.noiseLevelWashingField;
            }
            set {
                this.noiseLevelWashingField = value;
            }
        }
        
        public NoiseLevelDimension NoiseLevelWashingCottonDryMode {
            get {
                return this.noiseLevelWashingCottonDryModeField;
            }
            set {
                this.noiseLevelWashingCottonDryModeField = value;
            }
        }
        
        public NoiseLevelDimension NoiseLevelWashingStandardMode {
            get {
                return this.noiseLevelWashingStandardModeField;
            }
            set {
                this.noiseLevelWashingStandardModeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string OptionCycles {
            get {
                return this.optionCyclesField;
            }
            set {
                this.optionCyclesField = value;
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
        
        public decimal ResidualMoisturePercentage {
            get {
                return this.residualMoisturePercentageField;
            }
            set {
                this.residualMoisturePercentageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ResidualMoisturePercentageSpecified {
            get {
                return this.residualMoisturePercentageFieldSpecified;
            }
            set {
                this.residualMoisturePercentageFieldSpecified = value;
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
        public string SpinningPerformanceRating {
            get {
                return this.spinningPerformanceRatingField;
            }
            set {
                this.spinningPerformanceRatingField = value;
            }
        }
        
        public CapacityDimension StandardCycleCapacity {
            get {
                return this.standardCycleCapacityField;
            }
            set {
                this.standardCycleCapacityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string StandardCycles {
            get {
                return this.standardCyclesField;
            }
            set {
                this.standardCyclesField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string WasherArms {
            get {
                return this.washerArmsField;
            }
            set {
                this.washerArmsField = value;
            }
        }
        
        public CapacityDimension WashingCapacity {
            get {
                return this.washingCapacityField;
            }
            set {
                this.washingCapacityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string WashingPerformanceRating {
            get {
                return this.washingPerformanceRatingField;
            }
            set {
                this.washingPerformanceRatingField = value;
            }
        }
        
        public WaterConsumptionDimension WaterConsumption {
            get {
                return this.waterConsumptionField;
            }
            set {
                this.waterConsumptionField = value;
            }
        }
        
        public WaterConsumptionDimension WaterConsumptionCycle {
            get {
                return this.waterConsumptionCycleField;
            }
            set {
                this.waterConsumptionCycleField = value;
            }
        }
        
        public WaterConsumptionDimension WaterConsumptionWashing {
            get {
                return this.waterConsumptionWashingField;
            }
            set {
                this.waterConsumptionWashingField = value;
            }
        }
        
        public EnergyConsumptionDimension WeightedAnnualEnergyConsumption {
            get {
                return this.weightedAnnualEnergyConsumptionField;
            }
            set {
                this.weightedAnnualEnergyConsumptionField = value;
            }
        }
        
        public WaterConsumptionDimension WeightedAnnualWaterConsumption {
            get {
                return this.weightedAnnualWaterConsumptionField;
            }
            set {
                this.weightedAnnualWaterConsumptionField = value;
            }
        }
    }
}
