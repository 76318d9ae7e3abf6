namespace MarketPlace.Amazon {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class MedicalSupplies {
        
        private MedicalSuppliesVariationData variationDataField;
        
        private bool canShipInOriginalContainerField;
        
        private bool canShipInOriginalContainerFieldSpecified;
        
        private MedicalSuppliesIdentityPackageType identityPackageTypeField;
        
        private bool identityPackageTypeFieldSpecified;
        
        private MedicalSuppliesUnitCount unitCountField;
        
        private LengthDimension displayLengthField;
        
        private WeightDimension displayWeightField;
        
        private VolumeDimension displayVolumeField;
        
        private string indicationsField;
        
        private string[] hairTypeField;
        
        private string[] skinTypeField;
        
        private string[] skinToneField;
        
        private string[] ingredientsField;
        
        private string[] materialTypeField;
        
        private string directionsField;
        
        private string warningsField;
        
        private string itemFormField;
        
        private string coverageField;
        
        private string[] finishTypeField;
        
        private string[] itemSpecialtyField;
        
        private bool isAdultProductField;
        
        private bool isAdultProductFieldSpecified;
        
        private string[] specialFeaturesField;
        
        private string[] specificUsedKeywordsField;
        
        private SunProtectionDimension sunProtectionField;
        
        private string targetAudienceField;
        
        private MedicalSuppliesTargetGender targetGenderField;
        
        private bool targetGenderFieldSpecified;
        
        private string lensTypeField;
        
        private DateIntegerDimension lifeExpectancyField;
        
        private string occasionTypeField;
        
        private LengthDimension itemDiameterField;
        
        private UnknownOpticalDimension opticalPowerField;
        
        private LengthDimension baseCurveRadiusField;
        
        private string cIPCodeField;
        
        private string patternField;
        
        private string powerSourceField;
        
        private bool isACAdapterIncludedField;
        
        private bool isACAdapterIncludedFieldSpecified;
        
        private Battery batteryField;
        
        private bool isExpirationDatedProductField;
        
        private bool isExpirationDatedProductFieldSpecified;
        
        private LengthDimension shaftLengthField;
        
        private string shaftDiameterField;
        
        private string itemGenderField;
        
        private string calciumStringField;
        
        private string energyStringField;
        
        private string totalFatStringField;
        
        private string saturatedFatStringField;
        
        private string monounsaturatedFatStringField;
        
        private string polyunsaturatedFatStringField;
        
        private string totalCarbohydrateStringField;
        
        private string sugarAlcoholStringField;
        
        private string starchField;
        
        private string dietaryFiberStringField;
        
        private string proteinStringField;
        
        private string saltPerServingStringField;
        
        private string vitaminAStringField;
        
        private string vitaminCStringField;
        
        private string vitaminDStringField;
        
        private string vitaminEStringField;
        
        private string vitaminKStringField;
        
        private string thiaminStringField;
        
        private string vitaminB2Field;
        
        private string niacinField;
        
        private string vitaminB6Field;
        
        private string folicAcidField;
        
        private string vitaminB12Field;
        
        private string biotinField;
        
        private string pantothenicAcidField;
        
        private string potassiumStringField;
        
        private string chlorideField;
        
        private string phosphorusStringField;
        
        private string magnesiumField;
        
        private string ironStringField;
        
        private string zincField;
        
        private string copperField;
        
        private string manganeseField;
        
        private string fluorideField;
        
        private string seleniumField;
        
        private string chromiumField;
        
        private string molybdenumField;
        
        private string iodineField;
        
        private string cholesterolStringField;
        
        private string sodiumStringField;
        
        private string manufacturerContactInformationField;
        
        private LengthDimension bandSizeNumField;
        
        private string cupSizeField;
        
        private string innerMaterialTypeField;
        
        private string outerMaterialTypeField;
        
        private string materialCompositionField;
        
        private string temperatureRatingField;
        
        private string weightRangeField;
        
        private WeightDimension solidNetWeightField;
        
        private string countryStringField;
        
        private string itemTypeNameField;
        
        private AllergenInformationType[] allergenInformationField;
        
        private string[] specialIngredientsField;
        
        private string primaryIngredientCountryOfOriginField;
        
        private string primaryIngredientLocationProducedField;
        
        private string storageInstructionsField;
        
        private string servingRecommendationField;
        
        private string useByRecommendationField;
        
        private ServingDimension servingSizeField;
        
        private string customerRestrictionTypeField;
        
        private string legalComplianceCertificationMetadataField;
        
        private string legalComplianceCertificationDateOfIssueField;
        
        private string legalComplianceCertificationExpirationDateField;
        
        private string[] externalTestingCertificationField;
        
        private string requiredProductComplianceCertificateField;
        
        private string fdaPremarketApprovalNumberPmaField;
        
        private FdaInstructionsForUseEnum fdaInstructionsForUseTypeField;
        
        private bool fdaInstructionsForUseTypeFieldSpecified;
        
        private FdaDeviceClassificationType fdaDeviceClassificationField;
        
        private bool fdaDeviceClassificationFieldSpecified;
        
        private string fcStorageMethodField;
        
        private CustomerReturnPolicyValues customerReturnPolicyField;
        
        private bool customerReturnPolicyFieldSpecified;
        
        private System.DateTime planExpirationDateField;
        
        private bool planExpirationDateFieldSpecified;
        
        /// <remarks/>
        public MedicalSuppliesVariationData VariationData {
            get {
                return this.variationDataField;
            }
            set {
                this.variationDataField = value;
            }
        }
        
        /// <remarks/>
        public bool CanShipInOriginalContainer {
            get {
                return this.canShipInOriginalContainerField;
            }
            set {
                this.canShipInOriginalContainerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CanShipInOriginalContainerSpecified {
            get {
                return this.canShipInOriginalContainerFieldSpecified;
            }
            set {
                this.canShipInOriginalContainerFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public MedicalSuppliesIdentityPackageType IdentityPackageType {
            get {
                return this.identityPackageTypeField;
            }
            set {
                this.identityPackageTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IdentityPackageTypeSpecified {
            get {
                return this.identityPackageTypeFieldSpecified;
            }
            set {
                this.identityPackageTypeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public MedicalSuppliesUnitCount UnitCount {
            get {
                return this.unitCountField;
            }
            set {
                this.unitCountField = value;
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
        public WeightDimension DisplayWeight {
            get {
                return this.displayWeightField;
            }
            set {
                this.displayWeightField = value;
            }
        }
        
        /// <remarks/>
        public VolumeDimension DisplayVolume {
            get {
                return this.displayVolumeField;
            }
            set {
                this.displayVolumeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Indications {
            get {
                return this.indicationsField;
            }
            set {
                this.indicationsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("HairType", DataType="normalizedString")]
        public string[] HairType {
            get {
                return this.hairTypeField;
            }
            set {
                this.hairTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SkinType", DataType="normalizedString")]
        public string[] SkinType {
            get {
                return this.skinTypeField;
            }
            set {
                this.skinTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SkinTone", DataType="normalizedString")]
        public string[] SkinTone {
            get {
                return this.skinToneField;
            }
            set {
                this.skinToneField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Ingredients", DataType="normalizedString")]
        public string[] Ingredients {
            get {
                return this.ingredientsField;
            }
            set {
                this.ingredientsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MaterialType", DataType="normalizedString")]
        public string[] MaterialType {
            get {
                return this.materialTypeField;
            }
            set {
                this.materialTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Directions {
            get {
                return this.directionsField;
            }
            set {
                this.directionsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Warnings {
            get {
                return this.warningsField;
            }
            set {
                this.warningsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ItemForm {
            get {
                return this.itemFormField;
            }
            set {
                this.itemFormField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Coverage {
            get {
                return this.coverageField;
            }
            set {
                this.coverageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FinishType", DataType="normalizedString")]
        public string[] FinishType {
            get {
                return this.finishTypeField;
            }
            set {
                this.finishTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ItemSpecialty", DataType="normalizedString")]
        public string[] ItemSpecialty {
            get {
                return this.itemSpecialtyField;
            }
            set {
                this.itemSpecialtyField = value;
            }
        }
        
        /// <remarks/>
        public bool IsAdultProduct {
            get {
                return this.isAdultProductField;
            }
            set {
                this.isAdultProductField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsAdultProductSpecified {
            get {
                return this.isAdultProductFieldSpecified;
            }
            set {
                this.isAdultProductFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SpecialFeatures", DataType="normalizedString")]
        public string[] SpecialFeatures {
            get {
                return this.specialFeaturesField;
            }
            set {
                this.specialFeaturesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SpecificUsedKeywords", DataType="normalizedString")]
        public string[] SpecificUsedKeywords {
            get {
                return this.specificUsedKeywordsField;
            }
            set {
                this.specificUsedKeywordsField = value;
            }
        }
        
        /// <remarks/>
        public SunProtectionDimension SunProtection {
            get {
                return this.sunProtectionField;
            }
            set {
                this.sunProtectionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string TargetAudience {
            get {
                return this.targetAudienceField;
            }
            set {
                this.targetAudienceField = value;
            }
        }
        
        /// <remarks/>
        public MedicalSuppliesTargetGender TargetGender {
            get {
                return this.targetGenderField;
            }
            set {
                this.targetGenderField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TargetGenderSpecified {
            get {
                return this.targetGenderFieldSpecified;
            }
            set {
                this.targetGenderFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string LensType {
            get {
                return this.lensTypeField;
            }
            set {
                this.lensTypeField = value;
            }
        }
        
        /// <remarks/>
        public DateIntegerDimension LifeExpectancy {
            get {
                return this.lifeExpectancyField;
            }
            set {
                this.lifeExpectancyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string OccasionType {
            get {
                return this.occasionTypeField;
            }
            set {
                this.occasionTypeField = value;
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
        public UnknownOpticalDimension OpticalPower {
            get {
                return this.opticalPowerField;
            }
            set {
                this.opticalPowerField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension BaseCurveRadius {
            get {
                return this.baseCurveRadiusField;
            }
            set {
                this.baseCurveRadiusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string CIPCode {
            get {
                return this.cIPCodeField;
            }
            set {
                this.cIPCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Pattern {
            get {
                return this.patternField;
            }
            set {
                this.patternField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string PowerSource {
            get {
                return this.powerSourceField;
            }
            set {
                this.powerSourceField = value;
            }
        }
        
        /// <remarks/>
        public bool IsACAdapterIncluded {
            get {
                return this.isACAdapterIncludedField;
            }
            set {
                this.isACAdapterIncludedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsACAdapterIncludedSpecified {
            get {
                return this.isACAdapterIncludedFieldSpecified;
            }
            set {
                this.isACAdapterIncludedFieldSpecified = value;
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
        public bool IsExpirationDatedProduct {
            get {
                return this.isExpirationDatedProductField;
            }
            set {
                this.isExpirationDatedProductField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsExpirationDatedProductSpecified {
            get {
                return this.isExpirationDatedProductFieldSpecified;
            }
            set {
                this.isExpirationDatedProductFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension ShaftLength {
            get {
                return this.shaftLengthField;
            }
            set {
                this.shaftLengthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string ShaftDiameter {
            get {
                return this.shaftDiameterField;
            }
            set {
                this.shaftDiameterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ItemGender {
            get {
                return this.itemGenderField;
            }
            set {
                this.itemGenderField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string CalciumString {
            get {
                return this.calciumStringField;
            }
            set {
                this.calciumStringField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string EnergyString {
            get {
                return this.energyStringField;
            }
            set {
                this.energyStringField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string TotalFatString {
            get {
                return this.totalFatStringField;
            }
            set {
                this.totalFatStringField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string SaturatedFatString {
            get {
                return this.saturatedFatStringField;
            }
            set {
                this.saturatedFatStringField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string MonounsaturatedFatString {
            get {
                return this.monounsaturatedFatStringField;
            }
            set {
                this.monounsaturatedFatStringField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string PolyunsaturatedFatString {
            get {
                return this.polyunsaturatedFatStringField;
            }
            set {
                this.polyunsaturatedFatStringField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string TotalCarbohydrateString {
            get {
                return this.totalCarbohydrateStringField;
            }
            set {
                this.totalCarbohydrateStringField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string SugarAlcoholString {
            get {
                return this.sugarAlcoholStringField;
            }
            set {
                this.sugarAlcoholStringField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Starch {
            get {
                return this.starchField;
            }
            set {
                this.starchField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string DietaryFiberString {
            get {
                return this.dietaryFiberStringField;
            }
            set {
                this.dietaryFiberStringField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ProteinString {
            get {
                return this.proteinStringField;
            }
            set {
                this.proteinStringField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string SaltPerServingString {
            get {
                return this.saltPerServingStringField;
            }
            set {
                this.saltPerServingStringField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string VitaminAString {
            get {
                return this.vitaminAStringField;
            }
            set {
                this.vitaminAStringField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string VitaminCString {
            get {
                return this.vitaminCStringField;
            }
            set {
                this.vitaminCStringField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string VitaminDString {
            get {
                return this.vitaminDStringField;
            }
            set {
                this.vitaminDStringField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string VitaminEString {
            get {
                return this.vitaminEStringField;
            }
            set {
                this.vitaminEStringField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string VitaminKString {
            get {
                return this.vitaminKStringField;
            }
            set {
                this.vitaminKStringField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ThiaminString {
            get {
                return this.thiaminStringField;
            }
            set {
                this.thiaminStringField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string VitaminB2 {
            get {
                return this.vitaminB2Field;
            }
            set {
                this.vitaminB2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Niacin {
            get {
                return this.niacinField;
            }
            set {
                this.niacinField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string VitaminB6 {
            get {
                return this.vitaminB6Field;
            }
            set {
                this.vitaminB6Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string FolicAcid {
            get {
                return this.folicAcidField;
            }
            set {
                this.folicAcidField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string VitaminB12 {
            get {
                return this.vitaminB12Field;
            }
            set {
                this.vitaminB12Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Biotin {
            get {
                return this.biotinField;
            }
            set {
                this.biotinField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string PantothenicAcid {
            get {
                return this.pantothenicAcidField;
            }
            set {
                this.pantothenicAcidField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string PotassiumString {
            get {
                return this.potassiumStringField;
            }
            set {
                this.potassiumStringField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Chloride {
            get {
                return this.chlorideField;
            }
            set {
                this.chlorideField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string PhosphorusString {
            get {
                return this.phosphorusStringField;
            }
            set {
                this.phosphorusStringField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Magnesium {
            get {
                return this.magnesiumField;
            }
            set {
                this.magnesiumField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string IronString {
            get {
                return this.ironStringField;
            }
            set {
                this.ironStringField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Zinc {
            get {
                return this.zincField;
            }
            set {
                this.zincField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Copper {
            get {
                return this.copperField;
            }
            set {
                this.copperField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Manganese {
            get {
                return this.manganeseField;
            }
            set {
                this.manganeseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Fluoride {
            get {
                return this.fluorideField;
            }
            set {
                this.fluorideField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Selenium {
            get {
                return this.seleniumField;
            }
            set {
                this.seleniumField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Chromium {
            get {
                return this.chromiumField;
            }
            set {
                this.chromiumField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Molybdenum {
            get {
                return this.molybdenumField;
            }
            set {
                this.molybdenumField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Iodine {
            get {
                return this.iodineField;
            }
            set {
                this.iodineField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string CholesterolString {
            get {
                return this.cholesterolStringField;
            }
            set {
                this.cholesterolStringField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string SodiumString {
            get {
                return this.sodiumStringField;
            }
            set {
                this.sodiumStringField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ManufacturerContactInformation {
            get {
                return this.manufacturerContactInformationField;
            }
            set {
                this.manufacturerContactInformationField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension BandSizeNum {
            get {
                return this.bandSizeNumField;
            }
            set {
                this.bandSizeNumField = value;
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
        public string InnerMaterialType {
            get {
                return this.innerMaterialTypeField;
            }
            set {
                this.innerMaterialTypeField = value;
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
        public string MaterialComposition {
            get {
                return this.materialCompositionField;
            }
            set {
                this.materialCompositionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string TemperatureRating {
            get {
                return this.temperatureRatingField;
            }
            set {
                this.temperatureRatingField = value;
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
        public WeightDimension SolidNetWeight {
            get {
                return this.solidNetWeightField;
            }
            set {
                this.solidNetWeightField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string CountryString {
            get {
                return this.countryStringField;
            }
            set {
                this.countryStringField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ItemTypeName {
            get {
                return this.itemTypeNameField;
            }
            set {
                this.itemTypeNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AllergenInformation")]
        public AllergenInformationType[] AllergenInformation {
            get {
                return this.allergenInformationField;
            }
            set {
                this.allergenInformationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SpecialIngredients", DataType="normalizedString")]
        public string[] SpecialIngredients {
            get {
                return this.specialIngredientsField;
            }
            set {
                this.specialIngredientsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string PrimaryIngredientCountryOfOrigin {
            get {
                return this.primaryIngredientCountryOfOriginField;
            }
            set {
                this.primaryIngredientCountryOfOriginField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string PrimaryIngredientLocationProduced {
            get {
                return this.primaryIngredientLocationProducedField;
            }
            set {
                this.primaryIngredientLocationProducedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string StorageInstructions {
            get {
                return this.storageInstructionsField;
            }
            set {
                this.storageInstructionsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ServingRecommendation {
            get {
                return this.servingRecommendationField;
            }
            set {
                this.servingRecommendationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string UseByRecommendation {
            get {
                return this.useByRecommendationField;
            }
            set {
                this.useByRecommendationField = value;
            }
        }
        
        /// <remarks/>
        public ServingDimension ServingSize {
            get {
                return this.servingSizeField;
            }
            set {
                this.servingSizeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string CustomerRestrictionType {
            get {
                return this.customerRestrictionTypeField;
            }
            set {
                this.customerRestrictionTypeField = value;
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ExternalTestingCertification", DataType="normalizedString")]
        public string[] ExternalTestingCertification {
            get {
                return this.externalTestingCertificationField;
            }
            set {
                this.externalTestingCertificationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string RequiredProductComplianceCertificate {
            get {
                return this.requiredProductComplianceCertificateField;
            }
            set {
                this.requiredProductComplianceCertificateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string FdaPremarketApprovalNumberPma {
            get {
                return this.fdaPremarketApprovalNumberPmaField;
            }
            set {
                this.fdaPremarketApprovalNumberPmaField = value;
            }
        }
        
        /// <remarks/>
        public FdaInstructionsForUseEnum FdaInstructionsForUseType {
            get {
                return this.fdaInstructionsForUseTypeField;
            }
            set {
                this.fdaInstructionsForUseTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FdaInstructionsForUseTypeSpecified {
            get {
                return this.fdaInstructionsForUseTypeFieldSpecified;
            }
            set {
                this.fdaInstructionsForUseTypeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public FdaDeviceClassificationType FdaDeviceClassification {
            get {
                return this.fdaDeviceClassificationField;
            }
            set {
                this.fdaDeviceClassificationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FdaDeviceClassificationSpecified {
            get {
                return this.fdaDeviceClassificationFieldSpecified;
            }
            set {
                this.fdaDeviceClassificationFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string FcStorageMethod {
            get {
                return this.fcStorageMethodField;
            }
            set {
                this.fcStorageMethodField = value;
            }
        }
        
        /// <remarks/>
        public CustomerReturnPolicyValues CustomerReturnPolicy {
            get {
                return this.customerReturnPolicyField;
            }
            set {
                this.customerReturnPolicyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CustomerReturnPolicySpecified {
            get {
                return this.customerReturnPolicyFieldSpecified;
            }
            set {
                this.customerReturnPolicyFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime PlanExpirationDate {
            get {
                return this.planExpirationDateField;
            }
            set {
                this.planExpirationDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PlanExpirationDateSpecified {
            get {
                return this.planExpirationDateFieldSpecified;
            }
            set {
                this.planExpirationDateFieldSpecified = value;
            }
        }
    }
}
