namespace MarketPlace.Amazon
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public partial class LightBulbs
    {

        private LightBulbsVariationData variationDataField;

        private Battery batteryField;

        private DegreeDimension beamAngleField;

        private LengthDimension bulbDiameterField;

        private LengthDimension bulbLengthField;

        private TimeDimension bulbLifeSpanField;

        private decimal bulbPowerFactorField;

        private bool bulbPowerFactorFieldSpecified;

        private string[] bulbSpecialFeaturesField;

        private string bulbSwitchingCyclesField;

        private string bulbTypeField;

        private decimal bulbWattageField;

        private bool bulbWattageFieldSpecified;

        private string capTypeField;

        private string[] certificationField;

        private string colorField;

        private string colorMapField;

        private string colorRenderingIndexField;

        private TemperatureRatingDimension colorTemperatureField;

        private string countryOfOriginField;

        private LengthDimension displayDepthField;

        private LengthDimension displayDiameterField;

        private LengthDimension displayHeightField;

        private LengthDimension displayLengthField;

        private WeightDimension displayWeightField;

        private LengthDimension displayWidthField;

        private string energyEfficiencyRatingField;

        private string incandescentEquivalentWattageField;

        private string itemShapeField;

        private string lampStartupTimeField;

        private string lampWarmupTimeField;

        private LuminanceDimension lightOutputLuminanceField;

        private decimal lumenMaintenanceFactorField;

        private bool lumenMaintenanceFactorFieldSpecified;

        private LuminiousIntensityDimension luminousIntensityField;

        private WeightDimension mercuryContentField;

        private decimal pPUCountField;

        private bool pPUCountFieldSpecified;

        private string pPUCountTypeField;

        private string[] specificUsesField;

        private VoltageIntegerDimensionOptionalUnit voltageField;

        private VolumeDimension volumeField;

        private decimal wattageField;

        private bool wattageFieldSpecified;

        private EnergyConsumptionDimension weightedAnnualEnergyConsumptionField;

        private string styleNameField;

        private string[] specialFeaturesField;

        private string[] includedComponentField;

        private string lightingMethodField;

        private LengthDimension shadeDiameterField;

        private string shadeMaterialField;

        private string materialField;

        private string finishTypeField;

        private string internationalProtectionRatingField;

        private string numberOfLightSourcesField;

        private string numberOfBladesField;

        private string bladeColorField;

        private string maximumCompatibleLightSourceWattageField;

        private decimal powerFactorField;

        private bool powerFactorFieldSpecified;

        private string mechanicalLifeExpectancyField;

        private string circuitTypeField;

        private string circuitBreakerTypeField;

        private string mountingTypeField;

        private AmperageDimension maximumCurrentField;

        private string strandsField;

        private LengthDimension strandDiameterField;

        private LengthDimension lightSourceDiameterField;

        private string efficiencyField;

        private string[] externalTestingCertificationField;

        private PowerPlugType powerPlugTypeField;

        private bool powerPlugTypeFieldSpecified;

        /// <remarks/>
        public LightBulbsVariationData VariationData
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
        public Battery Battery
        {
            get
            {
                return this.batteryField;
            }
            set
            {
                this.batteryField = value;
            }
        }

        /// <remarks/>
        public DegreeDimension BeamAngle
        {
            get
            {
                return this.beamAngleField;
            }
            set
            {
                this.beamAngleField = value;
            }
        }

        /// <remarks/>
        public LengthDimension BulbDiameter
        {
            get
            {
                return this.bulbDiameterField;
            }
            set
            {
                this.bulbDiameterField = value;
            }
        }

        /// <remarks/>
        public LengthDimension BulbLength
        {
            get
            {
                return this.bulbLengthField;
            }
            set
            {
                this.bulbLengthField = value;
            }
        }

        /// <remarks/>
        public TimeDimension BulbLifeSpan
        {
            get
            {
                return this.bulbLifeSpanField;
            }
            set
            {
                this.bulbLifeSpanField = value;
            }
        }

        /// <remarks/>
        public decimal BulbPowerFactor
        {
            get
            {
                return this.bulbPowerFactorField;
            }
            set
            {
                this.bulbPowerFactorField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BulbPowerFactorSpecified
        {
            get
            {
                return this.bulbPowerFactorFieldSpecified;
            }
            set
            {
                this.bulbPowerFactorFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BulbSpecialFeatures", DataType = "normalizedString")]
        public string[] BulbSpecialFeatures
        {
            get
            {
                return this.bulbSpecialFeaturesField;
            }
            set
            {
                this.bulbSpecialFeaturesField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "positiveInteger")]
        public string BulbSwitchingCycles
        {
            get
            {
                return this.bulbSwitchingCyclesField;
            }
            set
            {
                this.bulbSwitchingCyclesField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string BulbType
        {
            get
            {
                return this.bulbTypeField;
            }
            set
            {
                this.bulbTypeField = value;
            }
        }

        /// <remarks/>
        public decimal BulbWattage
        {
            get
            {
                return this.bulbWattageField;
            }
            set
            {
                this.bulbWattageField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BulbWattageSpecified
        {
            get
            {
                return this.bulbWattageFieldSpecified;
            }
            set
            {
                this.bulbWattageFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string CapType
        {
            get
            {
                return this.capTypeField;
            }
            set
            {
                this.capTypeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Certification", DataType = "normalizedString")]
        public string[] Certification
        {
            get
            {
                return this.certificationField;
            }
            set
            {
                this.certificationField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string Color
        {
            get
            {
                return this.colorField;
            }
            set
            {
                this.colorField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string ColorMap
        {
            get
            {
                return this.colorMapField;
            }
            set
            {
                this.colorMapField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "positiveInteger")]
        public string ColorRenderingIndex
        {
            get
            {
                return this.colorRenderingIndexField;
            }
            set
            {
                this.colorRenderingIndexField = value;
            }
        }

        /// <remarks/>
        public TemperatureRatingDimension ColorTemperature
        {
            get
            {
                return this.colorTemperatureField;
            }
            set
            {
                this.colorTemperatureField = value;
            }
        }

        /// <remarks/>
        public string CountryOfOrigin
        {
            get
            {
                return this.countryOfOriginField;
            }
            set
            {
                this.countryOfOriginField = value;
            }
        }

        /// <remarks/>
        public LengthDimension DisplayDepth
        {
            get
            {
                return this.displayDepthField;
            }
            set
            {
                this.displayDepthField = value;
            }
        }

        /// <remarks/>
        public LengthDimension DisplayDiameter
        {
            get
            {
                return this.displayDiameterField;
            }
            set
            {
                this.displayDiameterField = value;
            }
        }

        /// <remarks/>
        public LengthDimension DisplayHeight
        {
            get
            {
                return this.displayHeightField;
            }
            set
            {
                this.displayHeightField = value;
            }
        }

        /// <remarks/>
        public LengthDimension DisplayLength
        {
            get
            {
                return this.displayLengthField;
            }
            set
            {
                this.displayLengthField = value;
            }
        }

        /// <remarks/>
        public WeightDimension DisplayWeight
        {
            get
            {
                return this.displayWeightField;
            }
            set
            {
                this.displayWeightField = value;
            }
        }

        /// <remarks/>
        public LengthDimension DisplayWidth
        {
            get
            {
                return this.displayWidthField;
            }
            set
            {
                this.displayWidthField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string EnergyEfficiencyRating
        {
            get
            {
                return this.energyEfficiencyRatingField;
            }
            set
            {
                this.energyEfficiencyRatingField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "positiveInteger")]
        public string IncandescentEquivalentWattage
        {
            get
            {
                return this.incandescentEquivalentWattageField;
            }
            set
            {
                this.incandescentEquivalentWattageField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string ItemShape
        {
            get
            {
                return this.itemShapeField;
            }
            set
            {
                this.itemShapeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string LampStartupTime
        {
            get
            {
                return this.lampStartupTimeField;
            }
            set
            {
                this.lampStartupTimeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string LampWarmupTime
        {
            get
            {
                return this.lampWarmupTimeField;
            }
            set
            {
                this.lampWarmupTimeField = value;
            }
        }

        /// <remarks/>
        public LuminanceDimension LightOutputLuminance
        {
            get
            {
                return this.lightOutputLuminanceField;
            }
            set
            {
                this.lightOutputLuminanceField = value;
            }
        }

        /// <remarks/>
        public decimal LumenMaintenanceFactor
        {
            get
            {
                return this.lumenMaintenanceFactorField;
            }
            set
            {
                this.lumenMaintenanceFactorField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LumenMaintenanceFactorSpecified
        {
            get
            {
                return this.lumenMaintenanceFactorFieldSpecified;
            }
            set
            {
                this.lumenMaintenanceFactorFieldSpecified = value;
            }
        }

        /// <remarks/>
        public LuminiousIntensityDimension LuminousIntensity
        {
            get
            {
                return this.luminousIntensityField;
            }
            set
            {
                this.luminousIntensityField = value;
            }
        }

        /// <remarks/>
        public WeightDimension MercuryContent
        {
            get
            {
                return this.mercuryContentField;
            }
            set
            {
                this.mercuryContentField = value;
            }
        }

        /// <remarks/>
        public decimal PPUCount
        {
            get
            {
                return this.pPUCountField;
            }
            set
            {
                this.pPUCountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PPUCountSpecified
        {
            get
            {
                return this.pPUCountFieldSpecified;
            }
            set
            {
                this.pPUCountFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string PPUCountType
        {
            get
            {
                return this.pPUCountTypeField;
            }
            set
            {
                this.pPUCountTypeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SpecificUses", DataType = "normalizedString")]
        public string[] SpecificUses
        {
            get
            {
                return this.specificUsesField;
            }
            set
            {
                this.specificUsesField = value;
            }
        }

        /// <remarks/>
        public VoltageIntegerDimensionOptionalUnit Voltage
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
        public VolumeDimension Volume
        {
            get
            {
                return this.volumeField;
            }
            set
            {
                this.volumeField = value;
            }
        }

        /// <remarks/>
        public decimal Wattage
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WattageSpecified
        {
            get
            {
                return this.wattageFieldSpecified;
            }
            set
            {
                this.wattageFieldSpecified = value;
            }
        }

        /// <remarks/>
        public EnergyConsumptionDimension WeightedAnnualEnergyConsumption
        {
            get
            {
                return this.weightedAnnualEnergyConsumptionField;
            }
            set
            {
                this.weightedAnnualEnergyConsumptionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string StyleName
        {
            get
            {
                return this.styleNameField;
            }
            set
            {
                this.styleNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SpecialFeatures", DataType = "normalizedString")]
        public string[] SpecialFeatures
        {
            get
            {
                return this.specialFeaturesField;
            }
            set
            {
                this.specialFeaturesField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("IncludedComponent", DataType = "normalizedString")]
        public string[] IncludedComponent
        {
            get
            {
                return this.includedComponentField;
            }
            set
            {
                this.includedComponentField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string LightingMethod
        {
            get
            {
                return this.lightingMethodField;
            }
            set
            {
                this.lightingMethodField = value;
            }
        }

        /// <remarks/>
        public LengthDimension ShadeDiameter
        {
            get
            {
                return this.shadeDiameterField;
            }
            set
            {
                this.shadeDiameterField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string ShadeMaterial
        {
            get
            {
                return this.shadeMaterialField;
            }
            set
            {
                this.shadeMaterialField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string Material
        {
            get
            {
                return this.materialField;
            }
            set
            {
                this.materialField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string FinishType
        {
            get
            {
                return this.finishTypeField;
            }
            set
            {
                this.finishTypeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string InternationalProtectionRating
        {
            get
            {
                return this.internationalProtectionRatingField;
            }
            set
            {
                this.internationalProtectionRatingField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "positiveInteger")]
        public string NumberOfLightSources
        {
            get
            {
                return this.numberOfLightSourcesField;
            }
            set
            {
                this.numberOfLightSourcesField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "positiveInteger")]
        public string NumberOfBlades
        {
            get
            {
                return this.numberOfBladesField;
            }
            set
            {
                this.numberOfBladesField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string BladeColor
        {
            get
            {
                return this.bladeColorField;
            }
            set
            {
                this.bladeColorField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "positiveInteger")]
        public string MaximumCompatibleLightSourceWattage
        {
            get
            {
                return this.maximumCompatibleLightSourceWattageField;
            }
            set
            {
                this.maximumCompatibleLightSourceWattageField = value;
            }
        }

        /// <remarks/>
        public decimal PowerFactor
        {
            get
            {
                return this.powerFactorField;
            }
            set
            {
                this.powerFactorField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PowerFactorSpecified
        {
            get
            {
                return this.powerFactorFieldSpecified;
            }
            set
            {
                this.powerFactorFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "positiveInteger")]
        public string MechanicalLifeExpectancy
        {
            get
            {
                return this.mechanicalLifeExpectancyField;
            }
            set
            {
                this.mechanicalLifeExpectancyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string CircuitType
        {
            get
            {
                return this.circuitTypeField;
            }
            set
            {
                this.circuitTypeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string CircuitBreakerType
        {
            get
            {
                return this.circuitBreakerTypeField;
            }
            set
            {
                this.circuitBreakerTypeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string MountingType
        {
            get
            {
                return this.mountingTypeField;
            }
            set
            {
                this.mountingTypeField = value;
            }
        }

        /// <remarks/>
        public AmperageDimension MaximumCurrent
        {
            get
            {
                return this.maximumCurrentField;
            }
            set
            {
                this.maximumCurrentField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string Strands
        {
            get
            {
                return this.strandsField;
            }
            set
            {
                this.strandsField = value;
            }
        }

        /// <remarks/>
        public LengthDimension StrandDiameter
        {
            get
            {
                return this.strandDiameterField;
            }
            set
            {
                this.strandDiameterField = value;
            }
        }

        /// <remarks/>
        public LengthDimension LightSourceDiameter
        {
            get
            {
                return this.lightSourceDiameterField;
            }
            set
            {
                this.lightSourceDiameterField = value;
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
        [System.Xml.Serialization.XmlElementAttribute("ExternalTestingCertification", DataType = "normalizedString")]
        public string[] ExternalTestingCertification
        {
            get
            {
                return this.externalTestingCertificationField;
            }
            set
            {
                this.externalTestingCertificationField = value;
            }
        }

        /// <remarks/>
        public PowerPlugType PowerPlugType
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public partial class LightBulbsVariationData
    {

        private LightBulbsVariationDataParentage parentageField;

        private LightBulbsVariationDataVariationTheme variationThemeField;

        private bool variationThemeFieldSpecified;

        /// <remarks/>
        public LightBulbsVariationDataParentage Parentage
        {
            get
            {
                return this.parentageField;
            }
            set
            {
                this.parentageField = value;
            }
        }

        /// <remarks/>
        public LightBulbsVariationDataVariationTheme VariationTheme
        {
            get
            {
                return this.variationThemeField;
            }
            set
            {
                this.variationThemeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VariationThemeSpecified
        {
            get
            {
                return this.variationThemeFieldSpecified;
            }
            set
            {
                this.variationThemeFieldSpecified = value;
            }
        }
    }
}
