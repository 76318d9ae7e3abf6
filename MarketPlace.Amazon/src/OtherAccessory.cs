namespace MarketPlace.Amazon
{
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ComponentModel;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class OtherAccessory {
        
        private OtherAccessoryCameraAccessories cameraAccessoriesField;
        
        private bool cameraAccessoriesFieldSpecified;
        
        private OtherAccessoryCamcorderAccessories camcorderAccessoriesField;
        
        private bool camcorderAccessoriesFieldSpecified;
        
        private CleanerAccessoryTypeValues cleanerAccessoryField;
        
        private bool cleanerAccessoryFieldSpecified;
        
        private LightingAccessoryTypeValues lightingAccessoryTypeField;
        
        private bool lightingAccessoryTypeFieldSpecified;
        
        private OtherAccessoryTelescopeAccessories telescopeAccessoriesField;
        
        private bool telescopeAccessoriesFieldSpecified;
        
        private OtherAccessoryTelescopeEyepiece telescopeEyepieceField;
        
        private bool telescopeEyepieceFieldSpecified;
        
        private OtherAccessoryMicroscopeAccessories microscopeAccessoriesField;
        
        private bool microscopeAccessoriesFieldSpecified;
        
        private OtherAccessoryFilterAccessories filterAccessoriesField;
        
        private bool filterAccessoriesFieldSpecified;
        
        private OtherAccessoryFilmAccessories filmAccessoriesField;
        
        private bool filmAccessoriesFieldSpecified;
        
        private OtherAccessoryFlashAccessories flashAccessoriesField;
        
        private bool flashAccessoriesFieldSpecified;
        
        private OtherAccessoryBagCaseAccessories bagCaseAccessoriesField;
        
        private bool bagCaseAccessoriesFieldSpecified;
        
        private OtherAccessoryUnderwaterPhotographyAccessories underwaterPhotographyAccessoriesField;
        
        private bool underwaterPhotographyAccessoriesFieldSpecified;
        
        private OtherAccessoryLightMeterAccessories lightMeterAccessoriesField;
        
        private bool lightMeterAccessoriesFieldSpecified;
        
        private OtherAccessoryTripodStandAccessories tripodStandAccessoriesField;
        
        private bool tripodStandAccessoriesFieldSpecified;
        
        private OtherAccessoryBinocularAccessories binocularAccessoriesField;
        
        private bool binocularAccessoriesFieldSpecified;
        
        private LengthDimension cableLengthField;
        
        private string forUseWithField;
        
        private string nightVisionField;
        
        private string mountingpatternField;
        
        private decimal noiseReductionLevelField;
        
        private bool noiseReductionLevelFieldSpecified;
        
        private string[] featuresField;
        
        private string outdoorUseField;
        
        private string[] durabilityField;
        
        private LengthDimension waterResistanceDepthField;
        
        private WaterResistantType waterResistanceLevelField;
        
        private bool waterResistanceLevelFieldSpecified;
        
        private OtherAccessorySpecificUses specificUsesField;
        
        private bool specificUsesFieldSpecified;
        
        private string materialCompositionField;
        
        private WeightDimension weightLimitField;
        
        private OtherAccessoryBayonetSize bayonetSizeField;
        
        private bool bayonetSizeFieldSpecified;
        
        private LengthDimension displaySizeField;
        
        private string wirelessTechnologyField;
        
        private string itemShapeField;
        
        private string zoomRatioField;
        
        private OtherAccessoryHeadType headTypeField;
        
        private bool headTypeFieldSpecified;
        
        private string itemTypeNameField;
        
        private bool isExpirationDatedProductField;
        
        private bool isExpirationDatedProductFieldSpecified;
        
        private string internationalProtectionRatingField;
        
        private string includedFeaturesField;
        
        private string extensionLengthField;
        
        private string handleTypeField;
        
        public OtherAccessoryCameraAccessories CameraAccessories {
            get {
                return this.cameraAccessoriesField;
            }
            set {
                this.cameraAccessoriesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CameraAccessoriesSpecified {
            get {
                return this.cameraAccessoriesFieldSpecified;
            }
            set {
                this.cameraAccessoriesFieldSpecified = value;
            }
        }
        
        public OtherAccessoryCamcorderAccessories CamcorderAccessories {
            get {
                return this.camcorderAccessoriesField;
            }
            set {
                this.camcorderAccessoriesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CamcorderAccessoriesSpecified {
            get {
                return this.camcorderAccessoriesFieldSpecified;
            }
            set {
                this.camcorderAccessoriesFieldSpecified = value;
            }
        }
        
        public CleanerAccessoryTypeValues CleanerAccessory {
            get {
                return this.cleanerAccessoryField;
            }
            set {
                this.cleanerAccessoryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CleanerAccessorySpecified {
            get {
                return this.cleanerAccessoryFieldSpecified;
            }
            set {
                this.cleanerAccessoryFieldSpecified = value;
            }
        }
        
        public LightingAccessoryTypeValues LightingAccessoryType {
            get {
                return this.lightingAccessoryTypeField;
            }
            set {
                this.lightingAccessoryTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LightingAccessoryTypeSpecified {
            get {
                return this.lightingAccessoryTypeFieldSpecified;
            }
            set {
                this.lightingAccessoryTypeFieldSpecified = value;
            }
        }
        
        public OtherAccessoryTelescopeAccessories TelescopeAccessories {
            get {
                return this.telescopeAccessoriesField;
            }
            set {
                this.telescopeAccessoriesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TelescopeAccessoriesSpecified {
            get {
                return this.telescopeAccessoriesFieldSpecified;
            }
            set {
                this.telescopeAccessoriesFieldSpecified = value;
            }
        }
        
        public OtherAccessoryTelescopeEyepiece TelescopeEyepiece {
            get {
                return this.telescopeEyepieceField;
            }
            set {
                this.telescopeEyepieceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TelescopeEyepieceSpecified {
            get {
                return this.telescopeEyepieceFieldSpecified;
            }
            set {
                this.telescopeEyepieceFieldSpecified = value;
            }
        }
        
        public OtherAccessoryMicroscopeAccessories MicroscopeAccessories {
            get {
                return this.microscopeAccessoriesField;
            }
            set {
                this.microscopeAccessoriesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MicroscopeAccessoriesSpecified {
            get {
                return this.microscopeAccessoriesFieldSpecified;
            }
            set {
                this.microscopeAccessoriesFieldSpecified = value;
            }
        }
        
        public OtherAccessoryFilterAccessories FilterAccessories {
            get {
                return this.filterAccessoriesField;
            }
            set {
                this.filterAccessoriesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FilterAccessoriesSpecified {
            get {
                return this.filterAccessoriesFieldSpecified;
            }
            set {
                this.filterAccessoriesFieldSpecified = value;
            }
        }
        
        public OtherAccessoryFilmAccessories FilmAccessories {
            get {
                return this.filmAccessoriesField;
            }
            set {
                this.filmAccessoriesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FilmAccessoriesSpecified {
            get {
                return this.filmAccessoriesFieldSpecified;
            }
            set {
                this.filmAccessoriesFieldSpecified = value;
            }
        }
        
        public OtherAccessoryFlashAccessories FlashAccessories {
            get {
                return this.flashAccessoriesField;
            }
            set {
                this.flashAccessoriesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FlashAccessoriesSpecified {
            get {
                return this.flashAccessoriesFieldSpecified;
            }
            set {
                this.flashAccessoriesFieldSpecified = value;
            }
        }
        
        public OtherAccessoryBagCaseAccessories BagCaseAccessories {
            get {
                return this.bagCaseAccessoriesField;
            }
            set {
                this.bagCaseAccessoriesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BagCaseAccessoriesSpecified {
            get {
                return this.bagCaseAccessoriesFieldSpecified;
            }
            set {
                this.bagCaseAccessoriesFieldSpecified = value;
            }
        }
        
        public OtherAccessoryUnderwaterPhotographyAccessories UnderwaterPhotographyAccessories {
            get {
                return this.underwaterPhotographyAccessoriesField;
            }
            set {
                this.underwaterPhotographyAccessoriesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UnderwaterPhotographyAccessoriesSpecified {
            get {
                return this.underwaterPhotographyAccessoriesFieldSpecified;
            }
            set {
                this.underwaterPhotographyAccessoriesFieldSpecified = value;
            }
        }
        
        public OtherAccessoryLightMeterAccessories LightMeterAccessories {
            get {
                return this.lightMeterAccessoriesField;
            }
            set {
                this.lightMeterAccessoriesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LightMeterAccessoriesSpecified {
            get {
                return this.lightMeterAccessoriesFieldSpecified;
            }
            set {
                this.lightMeterAccessoriesFieldSpecified = value;
            }
        }
        
        public OtherAccessoryTripodStandAccessories TripodStandAccessories {
            get {
                return this.tripodStandAccessoriesField;
            }
            set {
                this.tripodStandAccessoriesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TripodStandAccessoriesSpecified {
            get {
                return this.tripodStandAccessoriesFieldSpecified;
            }
            set {
                this.tripodStandAccessoriesFieldSpecified = value;
            }
        }
        
        public OtherAccessoryBinocularAccessories BinocularAccessories {
            get {
                return this.binocularAccessoriesField;
            }
            set {
                this.binocularAccessoriesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BinocularAccessoriesSpecified {
            get {
                return this.binocularAccessoriesFieldSpecified;
            }
            set {
                this.binocularAccessoriesFieldSpecified = value;
            }
        }
        
        public LengthDimension CableLength {
            get {
                return this.cableLengthField;
            }
            set {
                this.cableLengthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ForUseWith {
            get {
                return this.forUseWithField;
            }
            set {
                this.forUseWithField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string NightVision {
            get {
                return this.nightVisionField;
            }
            set {
                this.nightVisionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Mountingpattern {
            get {
                return this.mountingpatternField;
            }
            set {
                this.mountingpatternField = value;
            }
        }
        
        public decimal NoiseReductionLevel {
            get {
                return this.noiseReductionLevelField;
            }
            set {
                this.noiseReductionLevelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NoiseReductionLevelSpecified {
            get {
                return this.noiseReductionLevelFieldSpecified;
            }
            set {
                this.noiseReductionLevelFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Features", DataType="normalizedString")]
        public string[] Features {
            get {
                return this.featuresField;
            }
            set {
                this.featuresField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string OutdoorUse {
            get {
                return this.outdoorUseField;
            }
            set {
                this.outdoorUseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Durability", DataType="normalizedString")]
        public string[] Durability {
            get {
                return this.durabilityField;
            }
            set {
                this.durabilityField = value;
            }
        }
        
        public LengthDimension WaterResistanceDepth {
            get {
                return this.waterResistanceDepthField;
            }
            set {
                this.waterResistanceDepthField = value;
            }
        }
        
        public WaterResistantType WaterResistanceLevel {
            get {
                return this.waterResistanceLevelField;
            }
            set {
                this.waterResistanceLevelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WaterResistanceLevelSpecified {
            get {
                return this.waterResistanceLevelFieldSpecified;
            }
            set {
                this.waterResistanceLevelFieldSpecified = value;
            }
        }
        
        public OtherAccessorySpecificUses SpecificUses {
            get {
                return this.specificUsesField;
            }
            set {
                this.specificUsesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SpecificUsesSpecified {
            get {
                return this.specificUsesFieldSpecified;
            }
            set {
                this.specificUsesFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string MaterialComposition {
            get {
                return this.materialCompositionField;
            }
            set {
                this.materialCompositionField = value;
            }
        }
        
        public WeightDimension WeightLimit {
            get {
                return this.weightLimitField;
            }
            set {
                this.weightLimitField = value;
            }
        }
        
        public OtherAccessoryBayonetSize BayonetSize {
            get {
                return this.bayonetSizeField;
            }
            set {
                this.bayonetSizeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BayonetSizeSpecified {
            get {
                return this.bayonetSizeFieldSpecified;
            }
            set {
                this.bayonetSizeFieldSpecified = value;
            }
        }
        
        public LengthDimension DisplaySize {
            get {
                return this.displaySizeField;
            }
            set {
                this.displaySizeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string WirelessTechnology {
            get {
                return this.wirelessTechnologyField;
            }
            set {
                this.wirelessTechnologyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ItemShape {
            get {
                return this.itemShapeField;
            }
            set {
                this.itemShapeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ZoomRatio {
            get {
                return this.zoomRatioField;
            }
            set {
                this.zoomRatioField = value;
            }
        }
        
        public OtherAccessoryHeadType HeadType {
            get {
                return this.headTypeField;
            }
            set {
                this.headTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HeadTypeSpecified {
            get {
                return this.headTypeFieldSpecified;
            }
            set {
                this.headTypeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ItemTypeName {
            get {
                return this.itemTypeNameField;
            }
            set {
                this.itemTypeNameField = value;
            }
        }
        
        public bool IsExpirationDatedProduct {
            get {
                return this.isExpirationDatedProductField;
            }
            set {
                this.isExpirationDatedProductField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsExpirationDatedProductSpecified {
            get {
                return this.isExpirationDatedProductFieldSpecified;
            }
            set {
                this.isExpirationDatedProductFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string InternationalProtectionRating {
            get {
                return this.internationalProtectionRatingField;
            }
            set {
                this.internationalProtectionRatingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string IncludedFeatures {
            get {
                return this.includedFeaturesField;
            }
            set {
                this.includedFeaturesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ExtensionLength {
            get {
                return this.extensionLengthField;
            }
            set {
                this.extensionLengthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string HandleType {
            get {
                return this.handleTypeField;
            }
            set {
                this.handleTypeField = value;
            }
        }
    }
}
