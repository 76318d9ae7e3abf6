namespace MarketPlace.Amazon {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class OutdoorRecreationProduct {
        private string mfrWarrantyDescriptionTypeField;
        
        private string sellerWarrantyDescriptionField;
        
        private string colorField;
        
        private string colorMapField;
        
        private string closureTypeField;
        
        private string patternNameField;
        
        private string eventNameField;
        
        private string fabricTypeField;
        
        private string importDesignationField;
        
        private string countryAsLabeledField;
        
        private string furDescriptionField;
        
        private string includedFeaturesField;
        
        private string materialTypeField;
        
        private string itemPackageContentsField;
        
        private string seasonsField;
        
        private string sizeMapField;
        
        private string sizeField;
        
        private string skillLevelField;
        
        private string sportTypeField;
        
        private LengthDimension floorLengthField;
        
        private LengthDimension floorWidthField;
        
        private WeightDimension minimumTensionRatingField;
        
        private string numberOfResistanceLevelsField;
        
        private string targetZoneCalculationTypeField;
        
        private WeightDimension maximumTensionRatingField;
        
        private string numberOfExercisesField;
        
        private string controlProgramNameField;
        
        private string resistanceMechanismField;
        
        private string scaleNameField;
        
        private string numberOfProgramsField;
        
        private string constructionTypeField;
        
        private string alarmField;
        
        private WeightDimension maximumResistanceField;
        
        private string ingredientsField;
        
        private AreaDimension floorAreaField;
        
        private string beltStyleField;
        
        private string bottomStyleField;
        
        private string collarTypeField;
        
        private string cuffTypeField;
        
        private string cupSizeField;
        
        private string departmentField;
        
        private string fabricWashField;
        
        private string frontStyleField;
        
        private string gloveTypeField;
        
        private string legStyleField;
        
        private string neckStyleField;
        
        private string patternTypeField;
        
        private string pocketDescriptionField;
        
        private string shoeWidthField;
        
        private string sleeveTypeField;
        
        private LengthDimension sleeveLengthField;
        
        private string riseStyleField;
        
        private string strapTypeField;
        
        private string supportTypeField;
        
        private string themeField;
        
        private string topStyleField;
        
        private string underwireTypeField;
        
        private string uVProtectionField;
        
        private LengthDimension waistSizeField;
        
        private string softwareIncludedField;
        
        private LengthDimension rimSizeField;
        
        private LengthDimension crankLengthField;
        
        private string frameTypeField;
        
        private LengthDimension topTubeLengthField;
        
        private LengthDimension wheelSizeField;
        
        private LengthDimension brakeWidthField;
        
        private LengthDimension seatHeightField;
        
        private string bikeTypeField;
        
        private NeckSizeDimension inseamLengthField;
        
        private string brakeTypeField;
        
        private string suspensionTypeField;
        
        private string frameMaterialTypeField;
        
        private string assemblyInstructionsField;
        
        private string speedField;
        
        private string resistanceField;
        
        private LengthDimension frameSizeField;
        
        private string lockTypeField;
        
        private AmperageDimension amperageField;
        
        private string divingClothingThicknessField;
        
        private string tensionLevelField;
        
        private string bearingMaterialTypeField;
        
        private string sonarTypeField;
        
        private LengthDimension beamWidthField;
        
        private string numberOfSpeedsField;
        
        private string lifeVestTypeField;
        
        private string maximumHorsepowerField;
        
        private string motorTypeField;
        
        private string rotationDirectionField;
        
        private string numberOfPowerLevelsField;
        
        private string locationAccuracyField;
        
        private string navigationRoutesField;
        
        private string itemImpactForceField;
        
        private string bladeShapeField;
        
        private string bootSizeField;
        
        private string calfSizeField;
        
        private VolumeDimension capacityField;
        
        private string flavorField;
        
        private string lensColorField;
        
        private string fittingTypeField;
        
        private string numberOfPocketsField;
        
        private VolumeDimension fuelCapacityField;
        
        private string bladeTypeField;
        
        private BootSizeDimension maximumCompatibleBootSizeField;
        
        private BootSizeDimension minimumCompatibleBootSizeField;
        
        private LengthDimension apparentScaleSizeField;
        
        private LengthDimension minimumCompatibleRopeDiameterField;
        
        private LengthDimension maximumCompatibleRopeDiameterField;
        
        private LengthDimension turnRadiusField;
        
        private string numberOfDoorsField;
        
        private decimal staticElongationPercentageField;
        
        private bool staticElongationPercentageFieldSpecified;
        
        private string uIAAFallRatingField;
        
        private string numberOfGearLoopsField;
        
        private LengthDimension effectiveEdgeLengthField;
        
        private string accessLocationField;
        
        private string boilRateDescriptionField;
        
        private string fillMaterialTypeField;
        
        private decimal soundPressureField;
        
        private bool soundPressureFieldSpecified;
        
        private string capTypeField;
        
        private string mountTypeField;
        
        private string stateStringField;
        
        private string lampTypeField;
        
        private string numberOfPagesField;
        
        private string mapTypeField;
        
        private WeightDimension staticLoadCapacityField;
        
        private TemperatureRatingDimension heatOutputField;
        
        private string numberOfBladesField;
        
        private TemperatureRatingDimension temperatureRatingField;
        
        private LengthDimension bladeLengthField;
        
        private string lensMaterialField;
        
        private string lensShapeField;
        
        private LengthDimension maximumHeightField;
        
        private string fuelTypeField;
        
        private EnergyConsumptionDimension maximumEnergyOutputField;
        
        private string insulationResistanceField;
        
        private string insulationMaterialTypeField;
        
        private string padTypeField;
        
        private string outerMaterialTypeField;
        
        private string innerMaterialTypeField;
        
        private WeightDimension breakingStrengthField;
        
        private string minimumTorsoMeasurementField;
        
        private WeightDimension tensileStrengthField;
        
        private string occupancyField;
        
        private string numberOfPolesField;
        
        private string foldedSizeField;
        
        private string lightSourceTypeField;
        
        private BurnTimeDimension lightSourceOperatingLifeField;
        
        private string luminousIntensityField;
        
        private string crossSectionShapeField;
        
        private LengthDimension objectiveLensDiameterField;
        
        private decimal maximumMagnificationField;
        
        private bool maximumMagnificationFieldSpecified;
        
        private decimal minimumMagnificationField;
        
        private bool minimumMagnificationFieldSpecified;
        
        private string itemShapeField;
        
        private WattageDimension wattageField;
        
        private string seatingCapacityField;
        
        private string fitTypeField;
        
        private string uniformNumberField;
        
        private string guardMaterialTypeField;
        
        private string operationModeField;
        
        private string nativeResolutionField;
        
        private string powerSourceTypeField;
        
        private string specialFeaturesField;
        
        private WeightDimension capacityNameField;
        
        private string includedComponentsField;
        
        private string displayColorSupportField;
        
        private WeightDimension loadCapacityField;
        
        private MemorySizeDimension memoryStorageCapacityField;
        
        private LengthDimension displaySizeField;
        
        private string displayResolutionMaximumField;
        
        private string connectorTypeField;
        
        private string specificUsesForProductField;
        
        private string compatibleDevicesField;
        
        private WeightDimension minimumWeightRecommendationField;
        
        private WeightDimension maximumWeightRecommendationField;
        
        private AreaDimension itemAreaField;
        
        private WeightDimension maximumWeightCapacityField;
        
        private LengthDimension itemDiameterField;
        
        private LengthDimension itemThicknessField;
        
        private decimal pPUCountField;
        
        private bool pPUCountFieldSpecified;
        
        private string pPUCountTypeField;
        
        private Battery batteryField;
        
        private AssemblyTimeDimension batteryAverageLifeField;
        
        private string lithiumBatteryEnergyContentField;
        
        private LithiumBatteryPackagingType lithiumBatteryPackagingField;
        
        private bool lithiumBatteryPackagingFieldSpecified;
        
        private string lithiumBatteryVoltageField;
        
        private string lithiumBatteryWeightField;
        
        private string numberOfLithiumIonCellsField;
        
        private string numberOfLithiumMetalCellsField;
        
        private string wheelTypeField;
        
        private string waterResistanceTechnologyField;
        
        private CycleLengthDimension cycleTopTubeLengthField;
        
        private CycleLengthDimension cycleStackHeightField;
        
        private CycleLengthDimension cycleSeatTubeLengthField;
        
        private DegreeDimension cycleSeatTubeAngleField;
        
        private CycleLengthDimension cycleReachLengthField;
        
        private CycleLengthDimension cycleHeadTubeLengthField;
        
        private DegreeDimension cycleHeadTubeAngleField;
        
        private CycleLengthDimension cycleEffectiveTopTubeLengthField;
        
        private CycleLengthDimension cycleChainstayLengthField;
        
        private CycleLengthDimension cycleBottomBracketHeightField;
        
        private CycleLengthDimension cycleBottomBracketDropField;
        
        private CycleLengthDimension wheelBaseField;
        
        private string materialFeaturesField;
        
        private string weightRangeField;
        
        private LengthDimension faceLengthField;
        
        private string snowshoePartTypeField;
        
        private WaterResistantType waterResistanceLevelField;
        
        private bool waterResistanceLevelFieldSpecified;
        
        private string warrantyDescriptionField;
        
        private string waistStyleField;
        
        private string sunlightExposureField;
        
        private string shellTypeField;
        
        private string recommendedUsesForProductField;
        
        private string magnificationStrengthField;
        
        private string liningDescriptionField;
        
        private string lengthRangeField;
        
        private string hoodDescriptionField;
        
        private string heelTypeField;
        
        private string glassTypeField;
        
        private LengthDimension faceWidthField;
        
        private string fabricWeightField;
        
        private string dryingPerformanceRatingField;
        
        private string containerTypeField;
        
        private string compatibilityOptionsField;
        
        private string chainTypeField;
        
        private string certificateTypeField;
        
        private string baseMaterialTypeField;
        
        private string audioFeaturesDescriptionField;
        
        private LengthDimension displayLengthField;
        
        private LengthDimension displayWidthField;
        
        private LengthDimension displayHeightField;
        
        private WeightDimension displayWeightField;
        
        private LengthDimension displayDiameterField;
        
        private VolumeDimension itemVolumeField;
        
        private string volumeCapacityNameField;
        
        private string legalComplianceCertificationMetadataField;
        
        private string legalComplianceCertificationDateOfIssueField;
        
        private string legalComplianceCertificationExpirationDateField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string MfrWarrantyDescriptionType {
            get {
                return this.mfrWarrantyDescriptionTypeField;
            }
            set {
                this.mfrWarrantyDescriptionTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string SellerWarrantyDescription {
            get {
                return this.sellerWarrantyDescriptionField;
            }
            set {
                this.sellerWarrantyDescriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Color {
            get {
                return this.colorField;
            }
            set {
                this.colorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ColorMap {
            get {
                return this.colorMapField;
            }
            set {
                this.colorMapField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ClosureType {
            get {
                return this.closureTypeField;
            }
            set {
                this.closureTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string PatternName {
            get {
                return this.patternNameField;
            }
            set {
                this.patternNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string EventName {
            get {
                return this.eventNameField;
            }
            set {
                this.eventNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string FabricType {
            get {
                return this.fabricTypeField;
            }
            set {
                this.fabricTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ImportDesignation {
            get {
                return this.importDesignationField;
            }
            set {
                this.importDesignationField = value;
            }
        }
        
        /// <remarks/>
        public string CountryAsLabeled {
            get {
                return this.countryAsLabeledField;
            }
            set {
                this.countryAsLabeledField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string FurDescription {
            get {
                return this.furDescriptionField;
            }
            set {
                this.furDescriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string IncludedFeatures {
            get {
                return this.includedFeaturesField;
            }
            set {
                this.includedFeaturesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string MaterialType {
            get {
                return this.materialTypeField;
            }
            set {
                this.materialTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ItemPackageContents {
            get {
                return this.itemPackageContentsField;
            }
            set {
                this.itemPackageContentsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Seasons {
            get {
                return this.seasonsField;
            }
            set {
                this.seasonsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string SizeMap {
            get {
                return this.sizeMapField;
            }
            set {
                this.sizeMapField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Size {
            get {
                return this.sizeField;
            }
            set {
                this.sizeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string SkillLevel {
            get {
                return this.skillLevelField;
            }
            set {
                this.skillLevelField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string SportType {
            get {
                return this.sportTypeField;
            }
            set {
                this.sportTypeField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension FloorLength {
            get {
                return this.floorLengthField;
            }
            set {
                this.floorLengthField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension FloorWidth {
            get {
                return this.floorWidthField;
            }
            set {
                this.floorWidthField = value;
            }
        }
        
        /// <remarks/>
        public WeightDimension MinimumTensionRating {
            get {
                return this.minimumTensionRatingField;
            }
            set {
                this.minimumTensionRatingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string NumberOfResistanceLevels {
            get {
                return this.numberOfResistanceLevelsField;
            }
            set {
                this.numberOfResistanceLevelsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string TargetZoneCalculationType {
            get {
                return this.targetZoneCalculationTypeField;
            }
            set {
                this.targetZoneCalculationTypeField = value;
            }
        }
        
        /// <remarks/>
        public WeightDimension MaximumTensionRating {
            get {
                return this.maximumTensionRatingField;
            }
            set {
                this.maximumTensionRatingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string NumberOfExercises {
            get {
                return this.numberOfExercisesField;
            }
            set {
                this.numberOfExercisesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ControlProgramName {
            get {
                return this.controlProgramNameField;
            }
            set {
                this.controlProgramNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ResistanceMechanism {
            get {
                return this.resistanceMechanismField;
            }
            set {
                this.resistanceMechanismField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ScaleName {
            get {
                return this.scaleNameField;
            }
            set {
                this.scaleNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string NumberOfPrograms {
            get {
                return this.numberOfProgramsField;
            }
            set {
                this.numberOfProgramsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ConstructionType {
            get {
                return this.constructionTypeField;
            }
            set {
                this.constructionTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Alarm {
            get {
                return this.alarmField;
            }
            set {
                this.alarmField = value;
            }
        }
        
        /// <remarks/>
        public WeightDimension MaximumResistance {
            get {
                return this.maximumResistanceField;
            }
            set {
                this.maximumResistanceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Ingredients {
            get {
                return this.ingredientsField;
            }
            set {
                this.ingredientsField = value;
            }
        }
        
        /// <remarks/>
        public AreaDimension FloorArea {
            get {
                return this.floorAreaField;
            }
            set {
                this.floorAreaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string BeltStyle {
            get {
                return this.beltStyleField;
            }
            set {
                this.beltStyleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string BottomStyle {
            get {
                return this.bottomStyleField;
            }
            set {
                this.bottomStyleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string CollarType {
            get {
                return this.collarTypeField;
            }
            set {
                this.collarTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string CuffType {
            get {
                return this.cuffTypeField;
            }
            set {
                this.cuffTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string CupSize {
            get {
                return this.cupSizeField;
            }
            set {
                this.cupSizeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Department {
            get {
                return this.departmentField;
            }
            set {
                this.departmentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string FabricWash {
            get {
                return this.fabricWashField;
            }
            set {
                this.fabricWashField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string FrontStyle {
            get {
                return this.frontStyleField;
            }
            set {
                this.frontStyleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string GloveType {
            get {
                return this.gloveTypeField;
            }
            set {
                this.gloveTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string LegStyle {
            get {
                return this.legStyleField;
            }
            set {
                this.legStyleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string NeckStyle {
            get {
                return this.neckStyleField;
            }
            set {
                this.neckStyleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string PatternType {
            get {
                return this.patternTypeField;
            }
            set {
                this.patternTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string PocketDescription {
            get {
                return this.pocketDescriptionField;
            }
            set {
                this.pocketDescriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ShoeWidth {
            get {
                return this.shoeWidthField;
            }
            set {
                this.shoeWidthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string SleeveType {
            get {
                return this.sleeveTypeField;
            }
            set {
                this.sleeveTypeField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension SleeveLength {
            get {
                return this.sleeveLengthField;
            }
            set {
                this.sleeveLengthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string RiseStyle {
            get {
                return this.riseStyleField;
            }
            set {
                this.riseStyleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string StrapType {
            get {
                return this.strapTypeField;
            }
            set {
                this.strapTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string SupportType {
            get {
                return this.supportTypeField;
            }
            set {
                this.supportTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Theme {
            get {
                return this.themeField;
            }
            set {
                this.themeField = value;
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
        public string UnderwireType {
            get {
                return this.underwireTypeField;
            }
            set {
                this.underwireTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string UVProtection {
            get {
                return this.uVProtectionField;
            }
            set {
                this.uVProtectionField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension WaistSize {
            get {
                return this.waistSizeField;
            }
            set {
                this.waistSizeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string SoftwareIncluded {
            get {
                return this.softwareIncludedField;
            }
            set {
                this.softwareIncludedField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension RimSize {
            get {
                return this.rimSizeField;
            }
            set {
                this.rimSizeField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension CrankLength {
            get {
                return this.crankLengthField;
            }
            set {
                this.crankLengthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string FrameType {
            get {
                return this.frameTypeField;
            }
            set {
                this.frameTypeField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension TopTubeLength {
            get {
                return this.topTubeLengthField;
            }
            set {
                this.topTubeLengthField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension WheelSize {
            get {
                return this.wheelSizeField;
            }
            set {
                this.wheelSizeField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension BrakeWidth {
            get {
                return this.brakeWidthField;
            }
            set {
                this.brakeWidthField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension SeatHeight {
            get {
                return this.seatHeightField;
            }
            set {
                this.seatHeightField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string BikeType {
            get {
                return this.bikeTypeField;
            }
            set {
                this.bikeTypeField = value;
            }
        }
        
        /// <remarks/>
        public NeckSizeDimension InseamLength {
            get {
                return this.inseamLengthField;
            }
            set {
                this.inseamLengthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string BrakeType {
            get {
                return this.brakeTypeField;
            }
            set {
                this.brakeTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string SuspensionType {
            get {
                return this.suspensionTypeField;
            }
            set {
                this.suspensionTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string FrameMaterialType {
            get {
                return this.frameMaterialTypeField;
            }
            set {
                this.frameMaterialTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string AssemblyInstructions {
            get {
                return this.assemblyInstructionsField;
            }
            set {
                this.assemblyInstructionsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string Speed {
            get {
                return this.speedField;
            }
            set {
                this.speedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string Resistance {
            get {
                return this.resistanceField;
            }
            set {
                this.resistanceField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension FrameSize {
            get {
                return this.frameSizeField;
            }
            set {
                this.frameSizeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string LockType {
            get {
                return this.lockTypeField;
            }
            set {
                this.lockTypeField = value;
            }
        }
        
        /// <remarks/>
        public AmperageDimension Amperage {
            get {
                return this.amperageField;
            }
            set {
                this.amperageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string DivingClothingThickness {
            get {
                return this.divingClothingThicknessField;
            }
            set {
                this.divingClothingThicknessField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string TensionLevel {
            get {
                return this.tensionLevelField;
            }
            set {
                this.tensionLevelField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string BearingMaterialType {
            get {
                return this.bearingMaterialTypeField;
            }
            set {
                this.bearingMaterialTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string SonarType {
            get {
                return this.sonarTypeField;
            }
            set {
                this.sonarTypeField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension BeamWidth {
            get {
                return this.beamWidthField;
            }
            set {
                this.beamWidthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string NumberOfSpeeds {
            get {
                return this.numberOfSpeedsField;
            }
            set {
                this.numberOfSpeedsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string LifeVestType {
            get {
                return this.lifeVestTypeField;
            }
            set {
                this.lifeVestTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string MaximumHorsepower {
            get {
                return this.maximumHorsepowerField;
            }
            set {
                this.maximumHorsepowerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string MotorType {
            get {
                return this.motorTypeField;
            }
            set {
                this.motorTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string RotationDirection {
            get {
                return this.rotationDirectionField;
            }
            set {
                this.rotationDirectionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string NumberOfPowerLevels {
            get {
                return this.numberOfPowerLevelsField;
            }
            set {
                this.numberOfPowerLevelsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string LocationAccuracy {
            get {
                return this.locationAccuracyField;
            }
            set {
                this.locationAccuracyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string NavigationRoutes {
            get {
                return this.navigationRoutesField;
            }
            set {
                this.navigationRoutesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string ItemImpactForce {
            get {
                return this.itemImpactForceField;
            }
            set {
                this.itemImpactForceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string BladeShape {
            get {
                return this.bladeShapeField;
            }
            set {
                this.bladeShapeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string BootSize {
            get {
                return this.bootSizeField;
            }
            set {
                this.bootSizeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string CalfSize {
            get {
                return this.calfSizeField;
            }
            set {
                this.calfSizeField = value;
            }
        }
        
        /// <remarks/>
        public VolumeDimension Capacity {
            get {
                return this.capacityField;
            }
            set {
                this.capacityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Flavor {
            get {
                return this.flavorField;
            }
            set {
                this.flavorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string LensColor {
            get {
                return this.lensColorField;
            }
            set {
                this.lensColorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string FittingType {
            get {
                return this.fittingTypeField;
            }
            set {
                this.fittingTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string NumberOfPockets {
            get {
                return this.numberOfPocketsField;
            }
            set {
                this.numberOfPocketsField = value;
            }
        }
        
        /// <remarks/>
        public VolumeDimension FuelCapacity {
            get {
                return this.fuelCapacityField;
            }
            set {
                this.fuelCapacityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string BladeType {
            get {
                return this.bladeTypeField;
            }
            set {
                this.bladeTypeField = value;
            }
        }
        
        /// <remarks/>
        public BootSizeDimension MaximumCompatibleBootSize {
            get {
                return this.maximumCompatibleBootSizeField;
            }
            set {
                this.maximumCompatibleBootSizeField = value;
            }
        }
        
        /// <remarks/>
        public BootSizeDimension MinimumCompatibleBootSize {
            get {
                return this.minimumCompatibleBootSizeField;
            }
            set {
                this.minimumCompatibleBootSizeField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension ApparentScaleSize {
            get {
                return this.apparentScaleSizeField;
            }
            set {
                this.apparentScaleSizeField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension MinimumCompatibleRopeDiameter {
            get {
                return this.minimumCompatibleRopeDiameterField;
            }
            set {
                this.minimumCompatibleRopeDiameterField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension MaximumCompatibleRopeDiameter {
            get {
                return this.maximumCompatibleRopeDiameterField;
            }
            set {
                this.maximumCompatibleRopeDiameterField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension TurnRadius {
            get {
                return this.turnRadiusField;
            }
            set {
                this.turnRadiusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string NumberOfDoors {
            get {
                return this.numberOfDoorsField;
            }
            set {
                this.numberOfDoorsField = value;
            }
        }
        
        /// <remarks/>
        public decimal StaticElongationPercentage {
            get {
                return this.staticElongationPercentageField;
            }
            set {
                this.staticElongationPercentageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StaticElongationPercentageSpecified {
            get {
                return this.staticElongationPercentageFieldSpecified;
            }
            set {
                this.staticElongationPercentageFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string UIAAFallRating {
            get {
                return this.uIAAFallRatingField;
            }
            set {
                this.uIAAFallRatingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string NumberOfGearLoops {
            get {
                return this.numberOfGearLoopsField;
            }
            set {
                this.numberOfGearLoopsField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension EffectiveEdgeLength {
            get {
                return this.effectiveEdgeLengthField;
            }
            set {
                this.effectiveEdgeLengthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string AccessLocation {
            get {
                return this.accessLocationField;
            }
            set {
                this.accessLocationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string BoilRateDescription {
            get {
                return this.boilRateDescriptionField;
            }
            set {
                this.boilRateDescriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string FillMaterialType {
            get {
                return this.fillMaterialTypeField;
            }
            set {
                this.fillMaterialTypeField = value;
            }
        }
        
        /// <remarks/>
        public decimal SoundPressure {
            get {
                return this.soundPressureField;
            }
            set {
                this.soundPressureField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SoundPressureSpecified {
            get {
                return this.soundPressureFieldSpecified;
            }
            set {
                this.soundPressureFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string CapType {
            get {
                return this.capTypeField;
            }
            set {
                this.capTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string MountType {
            get {
                return this.mountTypeField;
            }
            set {
                this.mountTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string StateString {
            get {
                return this.stateStringField;
            }
            set {
                this.stateStringField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string LampType {
            get {
                return this.lampTypeField;
            }
            set {
                this.lampTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string NumberOfPages {
            get {
                return this.numberOfPagesField;
            }
            set {
                this.numberOfPagesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string MapType {
            get {
                return this.mapTypeField;
            }
            set {
                this.mapTypeField = value;
            }
        }
        
        /// <remarks/>
        public WeightDimension StaticLoadCapacity {
            get {
                return this.staticLoadCapacityField;
            }
            set {
                this.staticLoadCapacityField = value;
            }
        }
        
        /// <remarks/>
        public TemperatureRatingDimension HeatOutput {
            get {
                return this.heatOutputField;
            }
            set {
                this.heatOutputField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string NumberOfBlades {
            get {
                return this.numberOfBladesField;
            }
            set {
                this.numberOfBladesField = value;
            }
        }
        
        /// <remarks/>
        public TemperatureRatingDimension TemperatureRating {
            get {
                return this.temperatureRatingField;
            }
            set {
                this.temperatureRatingField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension BladeLength {
            get {
                return this.bladeLengthField;
            }
            set {
                this.bladeLengthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string LensMaterial {
            get {
                return this.lensMaterialField;
            }
            set {
                this.lensMaterialField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string LensShape {
            get {
                return this.lensShapeField;
            }
            set {
                this.lensShapeField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension MaximumHeight {
            get {
                return this.maximumHeightField;
            }
            set {
                this.maximumHeightField = value;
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
        public EnergyConsumptionDimension MaximumEnergyOutput {
            get {
                return this.maximumEnergyOutputField;
            }
            set {
                this.maximumEnergyOutputField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string InsulationResistance {
            get {
                return this.insulationResistanceField;
            }
            set {
                this.insulationResistanceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string InsulationMaterialType {
            get {
                return this.insulationMaterialTypeField;
            }
            set {
                this.insulationMaterialTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string PadType {
            get {
                return this.padTypeField;
            }
            set {
                this.padTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string OuterMaterialType {
            get {
                return this.outerMaterialTypeField;
            }
            set {
                this.outerMaterialTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string InnerMaterialType {
            get {
                return this.innerMaterialTypeField;
            }
            set {
                this.innerMaterialTypeField = value;
            }
        }
        
        /// <remarks/>
        public WeightDimension BreakingStrength {
            get {
                return this.breakingStrengthField;
            }
            set {
                this.breakingStrengthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string MinimumTorsoMeasurement {
            get {
                return this.minimumTorsoMeasurementField;
            }
            set {
                this.minimumTorsoMeasurementField = value;
            }
        }
        
        /// <remarks/>
        public WeightDimension TensileStrength {
            get {
                return this.tensileStrengthField;
            }
            set {
                this.tensileStrengthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Occupancy {
            get {
                return this.occupancyField;
            }
            set {
                this.occupancyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string NumberOfPoles {
            get {
                return this.numberOfPolesField;
            }
            set {
                this.numberOfPolesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string FoldedSize {
            get {
                return this.foldedSizeField;
            }
            set {
                this.foldedSizeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string LightSourceType {
            get {
                return this.lightSourceTypeField;
            }
            set {
                this.lightSourceTypeField = value;
            }
        }
        
        /// <remarks/>
        public BurnTimeDimension LightSourceOperatingLife {
            get {
                return this.lightSourceOperatingLifeField;
            }
            set {
                this.lightSourceOperatingLifeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string LuminousIntensity {
            get {
                return this.luminousIntensityField;
            }
            set {
                this.luminousIntensityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string CrossSectionShape {
            get {
                return this.crossSectionShapeField;
            }
            set {
                this.crossSectionShapeField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension ObjectiveLensDiameter {
            get {
                return this.objectiveLensDiameterField;
            }
            set {
                this.objectiveLensDiameterField = value;
            }
        }
        
        /// <remarks/>
        public decimal MaximumMagnification {
            get {
                return this.maximumMagnificationField;
            }
            set {
                this.maximumMagnificationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaximumMagnificationSpecified {
            get {
                return this.maximumMagnificationFieldSpecified;
            }
            set {
                this.maximumMagnificationFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal MinimumMagnification {
            get {
                return this.minimumMagnificationField;
            }
            set {
                this.minimumMagnificationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MinimumMagnificationSpecified {
            get {
                return this.minimumMagnificationFieldSpecified;
            }
            set {
                this.minimumMagnificationFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ItemShape {
            get {
                return this.itemShapeField;
            }
            set {
                this.itemShapeField = value;
            }
        }
        
        /// <remarks/>
        public WattageDimension Wattage {
            get {
                return this.wattageField;
            }
            set {
                this.wattageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string SeatingCapacity {
            get {
                return this.seatingCapacityField;
            }
            set {
                this.seatingCapacityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string FitType {
            get {
                return this.fitTypeField;
            }
            set {
                this.fitTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string UniformNumber {
            get {
                return this.uniformNumberField;
            }
            set {
                this.uniformNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string GuardMaterialType {
            get {
                return this.guardMaterialTypeField;
            }
            set {
                this.guardMaterialTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string OperationMode {
            get {
                return this.operationModeField;
            }
            set {
                this.operationModeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string NativeResolution {
            get {
                return this.nativeResolutionField;
            }
            set {
                this.nativeResolutionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string PowerSourceType {
            get {
                return this.powerSourceTypeField;
            }
            set {
                this.powerSourceTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string SpecialFeatures {
            get {
                return this.specialFeaturesField;
            }
            set {
                this.specialFeaturesField = value;
            }
        }
        
        /// <remarks/>
        public WeightDimension CapacityName {
            get {
                return this.capacityNameField;
            }
            set {
                this.capacityNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string IncludedComponents {
            get {
                return this.includedComponentsField;
            }
            set {
                this.includedComponentsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string DisplayColorSupport {
            get {
                return this.displayColorSupportField;
            }
            set {
                this.displayColorSupportField = value;
            }
        }
        
        /// <remarks/>
        public WeightDimension LoadCapacity {
            get {
                return this.loadCapacityField;
            }
            set {
                this.loadCapacityField = value;
            }
        }
        
        /// <remarks/>
        public MemorySizeDimension MemoryStorageCapacity {
            get {
                return this.memoryStorageCapacityField;
            }
            set {
                this.memoryStorageCapacityField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension DisplaySize {
            get {
                return this.displaySizeField;
            }
            set {
                this.displaySizeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string DisplayResolutionMaximum {
            get {
                return this.displayResolutionMaximumField;
            }
            set {
                this.displayResolutionMaximumField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ConnectorType {
            get {
                return this.connectorTypeField;
            }
            set {
                this.connectorTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string SpecificUsesForProduct {
            get {
                return this.specificUsesForProductField;
            }
            set {
                this.specificUsesForProductField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string CompatibleDevices {
            get {
                return this.compatibleDevicesField;
            }
            set {
                this.compatibleDevicesField = value;
            }
        }
        
        /// <remarks/>
        public WeightDimension MinimumWeightRecommendation {
            get {
                return this.minimumWeightRecommendationField;
            }
            set {
                this.minimumWeightRecommendationField = value;
            }
        }
        
        /// <remarks/>
        public WeightDimension MaximumWeightRecommendation {
            get {
                return this.maximumWeightRecommendationField;
            }
            set {
                this.maximumWeightRecommendationField = value;
            }
        }
        
        /// <remarks/>
        public AreaDimension ItemArea {
            get {
                return this.itemAreaField;
            }
            set {
                this.itemAreaField = value;
            }
        }
        
        /// <remarks/>
        public WeightDimension MaximumWeightCapacity {
            get {
                return this.maximumWeightCapacityField;
            }
            set {
                this.maximumWeightCapacityField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension ItemDiameter {
            get {
                return this.itemDiameterField;
            }
            set {
                this.itemDiameterField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension ItemThickness {
            get {
                return this.itemThicknessField;
            }
            set {
                this.itemThicknessField = value;
            }
        }
        
        /// <remarks/>
        public decimal PPUCount {
            get {
                return this.pPUCountField;
            }
            set {
                this.pPUCountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PPUCountSpecified {
            get {
                return this.pPUCountFieldSpecified;
            }
            set {
                this.pPUCountFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string PPUCountType {
            get {
                return this.pPUCountTypeField;
            }
            set {
                this.pPUCountTypeField = value;
            }
        }
        
        /// <remarks/>
        public Battery Battery {
            get {
                return this.batteryField;
            }
            set {
                this.batteryField = value;
            }
        }
        
        /// <remarks/>
        public AssemblyTimeDimension BatteryAverageLife {
            get {
                return this.batteryAverageLifeField;
            }
            set {
                this.batteryAverageLifeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string LithiumBatteryEnergyContent {
            get {
                return this.lithiumBatteryEnergyContentField;
            }
            set {
                this.lithiumBatteryEnergyContentField = value;
            }
        }
        
        /// <remarks/>
        public LithiumBatteryPackagingType LithiumBatteryPackaging {
            get {
                return this.lithiumBatteryPackagingField;
            }
            set {
                this.lithiumBatteryPackagingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LithiumBatteryPackagingSpecified {
            get {
                return this.lithiumBatteryPackagingFieldSpecified;
            }
            set {
                this.lithiumBatteryPackagingFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string LithiumBatteryVoltage {
            get {
                return this.lithiumBatteryVoltageField;
            }
            set {
                this.lithiumBatteryVoltageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string LithiumBatteryWeight {
            get {
                return this.lithiumBatteryWeightField;
            }
            set {
                this.lithiumBatteryWeightField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string NumberOfLithiumIonCells {
            get {
                return this.numberOfLithiumIonCellsField;
            }
            set {
                this.numberOfLithiumIonCellsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string NumberOfLithiumMetalCells {
            get {
                return this.numberOfLithiumMetalCellsField;
            }
            set {
                this.numberOfLithiumMetalCellsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string WheelType {
            get {
                return this.wheelTypeField;
            }
            set {
                this.wheelTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string WaterResistanceTechnology {
            get {
                return this.waterResistanceTechnologyField;
            }
            set {
                this.waterResistanceTechnologyField = value;
            }
        }
        
        /// <remarks/>
        public CycleLengthDimension CycleTopTubeLength {
            get {
                return this.cycleTopTubeLengthField;
            }
            set {
                this.cycleTopTubeLengthField = value;
            }
        }
        
        /// <remarks/>
        public CycleLengthDimension CycleStackHeight {
            get {
                return this.cycleStackHeightField;
            }
            set {
                this.cycleStackHeightField = value;
            }
        }
        
        /// <remarks/>
        public CycleLengthDimension CycleSeatTubeLength {
            get {
                return this.cycleSeatTubeLengthField;
            }
            set {
                this.cycleSeatTubeLengthField = value;
            }
        }
        
        /// <remarks/>
        public DegreeDimension CycleSeatTubeAngle {
            get {
                return this.cycleSeatTubeAngleField;
            }
            set {
                this.cycleSeatTubeAngleField = value;
            }
        }
        
        /// <remarks/>
        public CycleLengthDimension CycleReachLength {
            get {
                return this.cycleReachLengthField;
            }
            set {
                this.cycleReachLengthField = value;
            }
        }
        
        /// <remarks/>
        public CycleLengthDimension CycleHeadTubeLength {
            get {
                return this.cycleHeadTubeLengthField;
            }
            set {
                this.cycleHeadTubeLengthField = value;
            }
        }
        
        /// <remarks/>
        public DegreeDimension CycleHeadTubeAngle {
            get {
                return this.cycleHeadTubeAngleField;
            }
            set {
                this.cycleHeadTubeAngleField = value;
            }
        }
        
        /// <remarks/>
        public CycleLengthDimension CycleEffectiveTopTubeLength {
            get {
                return this.cycleEffectiveTopTubeLengthField;
            }
            set {
                this.cycleEffectiveTopTubeLengthField = value;
            }
        }
        
        /// <remarks/>
        public CycleLengthDimension CycleChainstayLength {
            get {
                return this.cycleChainstayLengthField;
            }
            set {
                this.cycleChainstayLengthField = value;
            }
        }
        
        /// <remarks/>
        public CycleLengthDimension CycleBottomBracketHeight {
            get {
                return this.cycleBottomBracketHeightField;
            }
            set {
                this.cycleBottomBracketHeightField = value;
            }
        }
        
        /// <remarks/>
        public CycleLengthDimension CycleBottomBracketDrop {
            get {
                return this.cycleBottomBracketDropField;
            }
            set {
                this.cycleBottomBracketDropField = value;
            }
        }
        
        /// <remarks/>
        public CycleLengthDimension WheelBase {
            get {
                return this.wheelBaseField;
            }
            set {
                this.wheelBaseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string MaterialFeatures {
            get {
                return this.materialFeaturesField;
            }
            set {
                this.materialFeaturesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string WeightRange {
            get {
                return this.weightRangeField;
            }
            set {
                this.weightRangeField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension FaceLength {
            get {
                return this.faceLengthField;
            }
            set {
                this.faceLengthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string SnowshoePartType {
            get {
                return this.snowshoePartTypeField;
            }
            set {
                this.snowshoePartTypeField = value;
            }
        }
        
        /// <remarks/>
        public WaterResistantType WaterResistanceLevel {
            get {
                return this.waterResistanceLevelField;
            }
            set {
                this.waterResistanceLevelField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WaterResistanceLevelSpecified {
            get {
                return this.waterResistanceLevelFieldSpecified;
            }
            set {
                this.waterResistanceLevelFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string WarrantyDescription {
            get {
                return this.warrantyDescriptionField;
            }
            set {
                this.warrantyDescriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string WaistStyle {
            get {
                return this.waistStyleField;
            }
            set {
                this.waistStyleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string SunlightExposure {
            get {
                return this.sunlightExposureField;
            }
            set {
                this.sunlightExposureField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ShellType {
            get {
                return this.shellTypeField;
            }
            set {
                this.shellTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string RecommendedUsesForProduct {
            get {
                return this.recommendedUsesForProductField;
            }
            set {
                this.recommendedUsesForProductField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string MagnificationStrength {
            get {
                return this.magnificationStrengthField;
            }
            set {
                this.magnificationStrengthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string LiningDescription {
            get {
                return this.liningDescriptionField;
            }
            set {
                this.liningDescriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string LengthRange {
            get {
                return this.lengthRangeField;
            }
            set {
                this.lengthRangeField = value;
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
        public string HeelType {
            get {
                return this.heelTypeField;
            }
            set {
                this.heelTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string GlassType {
            get {
                return this.glassTypeField;
            }
            set {
                this.glassTypeField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension FaceWidth {
            get {
                return this.faceWidthField;
            }
            set {
                this.faceWidthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string FabricWeight {
            get {
                return this.fabricWeightField;
            }
            set {
                this.fabricWeightField = value;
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
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ContainerType {
            get {
                return this.containerTypeField;
            }
            set {
                this.containerTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string CompatibilityOptions {
            get {
                return this.compatibilityOptionsField;
            }
            set {
                this.compatibilityOptionsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ChainType {
            get {
                return this.chainTypeField;
            }
            set {
                this.chainTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string CertificateType {
            get {
                return this.certificateTypeField;
            }
            set {
                this.certificateTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string BaseMaterialType {
            get {
                return this.baseMaterialTypeField;
            }
            set {
                this.baseMaterialTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string AudioFeaturesDescription {
            get {
                return this.audioFeaturesDescriptionField;
            }
            set {
                this.audioFeaturesDescriptionField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension DisplayLength {
            get {
                return this.displayLengthField;
            }
            set {
                this.displayLengthField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension DisplayWidth {
            get {
                return this.displayWidthField;
            }
            set {
                this.displayWidthField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension DisplayHeight {
            get {
                return this.displayHeightField;
            }
            set {
                this.displayHeightField = value;
            }
        }
        
        /// <remarks/>
        public WeightDimension DisplayWeight {
            get {
                return this.displayWeightField;
            }
            set {
                this.displayWeightField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension DisplayDiameter {
            get {
                return this.displayDiameterField;
            }
            set {
                this.displayDiameterField = value;
            }
        }
        
        /// <remarks/>
        public VolumeDimension ItemVolume {
            get {
                return this.itemVolumeField;
            }
            set {
                this.itemVolumeField = value;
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
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string LegalComplianceCertificationMetadata {
            get {
                return this.legalComplianceCertificationMetadataField;
            }
            set {
                this.legalComplianceCertificationMetadataField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string LegalComplianceCertificationDateOfIssue {
            get {
                return this.legalComplianceCertificationDateOfIssueField;
            }
            set {
                this.legalComplianceCertificationDateOfIssueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string LegalComplianceCertificationExpirationDate {
            get {
                return this.legalComplianceCertificationExpirationDateField;
            }
            set {
                this.legalComplianceCertificationExpirationDateField = value;
            }
        }
    }
}
