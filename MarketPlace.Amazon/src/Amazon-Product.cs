namespace MarketPlace.Amazon {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class Film {
        
        private FilmFilmColor filmColorField;
        
        private bool filmColorFieldSpecified;
        
        private FilmFilmType filmTypeField;
        
        private bool filmTypeFieldSpecified;
        
        private FilmFormat formatField;
        
        private bool formatFieldSpecified;
        
        private string aSAISOField;
        
        private string exposureCountField;
        
        private FilmLightingType lightingTypeField;
        
        private bool lightingTypeFieldSpecified;
        
        public FilmFilmColor FilmColor {
            get {
                return this.filmColorField;
            }
            set {
                this.filmColorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FilmColorSpecified {
            get {
                return this.filmColorFieldSpecified;
            }
            set {
                this.filmColorFieldSpecified = value;
            }
        }
        
        public FilmFilmType FilmType {
            get {
                return this.filmTypeField;
            }
            set {
                this.filmTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FilmTypeSpecified {
            get {
                return this.filmTypeFieldSpecified;
            }
            set {
                this.filmTypeFieldSpecified = value;
            }
        }
        
        public FilmFormat Format {
            get {
                return this.formatField;
            }
            set {
                this.formatField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FormatSpecified {
            get {
                return this.formatFieldSpecified;
            }
            set {
                this.formatFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ASA-ISO", DataType="positiveInteger")]
        public string ASAISO {
            get {
                return this.aSAISOField;
            }
            set {
                this.aSAISOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ExposureCount {
            get {
                return this.exposureCountField;
            }
            set {
                this.exposureCountField = value;
            }
        }
        
        public FilmLightingType LightingType {
            get {
                return this.lightingTypeField;
            }
            set {
                this.lightingTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LightingTypeSpecified {
            get {
                return this.lightingTypeFieldSpecified;
            }
            set {
                this.lightingTypeFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class FilmCamera {
        
        private FilmCameraCameraType cameraTypeField;
        
        private bool cameraTypeFieldSpecified;
        
        private string[] durabilityField;
        
        private string[] featuresField;
        
        private FilmCameraFilmFormat filmFormatField;
        
        private bool filmFormatFieldSpecified;
        
        private FilmManagementFeaturesTypeValues filmManagementFeaturesField;
        
        private bool filmManagementFeaturesFieldSpecified;
        
        private LengthDimension fixedFocalLengthField;
        
        private FilmCameraFocusType focusTypeField;
        
        private bool focusTypeFieldSpecified;
        
        private LengthDimension lensThreadField;
        
        private FilmCameraLensType lensTypeField;
        
        private bool lensTypeFieldSpecified;
        
        private LengthDimension opticalZoomRangeField;
        
        private LengthDimension macroFocusField;
        
        private LengthDimension minFocalLengthField;
        
        private LengthDimension maxFocalLengthField;
        
        private ApertureDimension minApertureField;
        
        private ApertureDimension maxApertureField;
        
        private decimal minShutterSpeedField;
        
        private bool minShutterSpeedFieldSpecified;
        
        private decimal maxShutterSpeedField;
        
        private bool maxShutterSpeedFieldSpecified;
        
        private string meteringMethodsField;
        
        private string iSORangeField;
        
        private FilmCameraFlashType flashTypeField;
        
        private bool flashTypeFieldSpecified;
        
        private string[] flashModesField;
        
        private bool hotShoeField;
        
        private bool hotShoeFieldSpecified;
        
        private bool flashSynchronizationField;
        
        private bool flashSynchronizationFieldSpecified;
        
        private bool redEyeReductionField;
        
        private bool redEyeReductionFieldSpecified;
        
        private bool diopterAdjustmentField;
        
        private bool diopterAdjustmentFieldSpecified;
        
        private string[] viewfinderField;
        
        private bool lCDField;
        
        private bool lCDFieldSpecified;
        
        private bool dateImprintField;
        
        private bool dateImprintFieldSpecified;
        
        private bool midrollChangeField;
        
        private bool midrollChangeFieldSpecified;
        
        private bool midrollRewindField;
        
        private bool midrollRewindFieldSpecified;
        
        private bool autoRewindField;
        
        private bool autoRewindFieldSpecified;
        
        private bool autoFilmAdvanceField;
        
        private bool autoFilmAdvanceFieldSpecified;
        
        private bool autoFilmLoadField;
        
        private bool autoFilmLoadFieldSpecified;
        
        private TimeDimension selfTimerField;
        
        private bool remoteIncludedField;
        
        private bool remoteIncludedFieldSpecified;
        
        private ContinuousShootingDimension continuousShootingField;
        
        private string batteryTypeField;
        
        private bool batteryIncludedField;
        
        private bool batteryIncludedFieldSpecified;
        
        private FilmCameraExposureControl[] exposureControlField;
        
        private FilmCameraSize sizeField;
        
        private bool sizeFieldSpecified;
        
        private FilmCameraPackageType packageTypeField;
        
        private bool packageTypeFieldSpecified;
        
        private string remoteField;
        
        private LengthDimension waterResistanceDepthField;
        
        private WaterResistantType waterResistanceLevelField;
        
        private bool waterResistanceLevelFieldSpecified;
        
        private WeightDimension weightLimitField;
        
        private string imageStabilizationField;
        
        private string wirelessTechnologyField;
        
        private string includedFeaturesField;
        
        public FilmCameraCameraType CameraType {
            get {
                return this.cameraTypeField;
            }
            set {
                this.cameraTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CameraTypeSpecified {
            get {
                return this.cameraTypeFieldSpecified;
            }
            set {
                this.cameraTypeFieldSpecified = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute("Features", DataType="normalizedString")]
        public string[] Features {
            get {
                return this.featuresField;
            }
            set {
                this.featuresField = value;
            }
        }
        
        public FilmCameraFilmFormat FilmFormat {
            get {
                return this.filmFormatField;
            }
            set {
                this.filmFormatField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FilmFormatSpecified {
            get {
                return this.filmFormatFieldSpecified;
            }
            set {
                this.filmFormatFieldSpecified = value;
            }
        }
        
        public FilmManagementFeaturesTypeValues FilmManagementFeatures {
            get {
                return this.filmManagementFeaturesField;
            }
            set {
                this.filmManagementFeaturesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FilmManagementFeaturesSpecified {
            get {
                return this.filmManagementFeaturesFieldSpecified;
            }
            set {
                this.filmManagementFeaturesFieldSpecified = value;
            }
        }
        
        public LengthDimension FixedFocalLength {
            get {
                return this.fixedFocalLengthField;
            }
            set {
                this.fixedFocalLengthField = value;
            }
        }
        
        public FilmCameraFocusType FocusType {
            get {
                return this.focusTypeField;
            }
            set {
                this.focusTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FocusTypeSpecified {
            get {
                return this.focusTypeFieldSpecified;
            }
            set {
                this.focusTypeFieldSpecified = value;
            }
        }
        
        public LengthDimension LensThread {
            get {
                return this.lensThreadField;
            }
            set {
                this.lensThreadField = value;
            }
        }
        
        public FilmCameraLensType LensType {
            get {
                return this.lensTypeField;
            }
            set {
                this.lensTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LensTypeSpecified {
            get {
                return this.lensTypeFieldSpecified;
            }
            set {
                this.lensTypeFieldSpecified = value;
            }
        }
        
        public LengthDimension OpticalZoomRange {
            get {
                return this.opticalZoomRangeField;
            }
            set {
                this.opticalZoomRangeField = value;
            }
        }
        
        public LengthDimension MacroFocus {
            get {
                return this.macroFocusField;
            }
            set {
                this.macroFocusField = value;
            }
        }
        
        public LengthDimension MinFocalLength {
            get {
                return this.minFocalLengthField;
            }
            set {
                this.minFocalLengthField = value;
            }
        }
        
        public LengthDimension MaxFocalLength {
            get {
                return this.maxFocalLengthField;
            }
            set {
                this.maxFocalLengthField = value;
            }
        }
        
        public ApertureDimension MinAperture {
            get {
                return this.minApertureField;
            }
            set {
                this.minApertureField = value;
            }
        }
        
        public ApertureDimension MaxAperture {
            get {
                return this.maxApertureField;
            }
            set {
                this.maxApertureField = value;
            }
        }
        
        public decimal MinShutterSpeed {
            get {
                return this.minShutterSpeedField;
            }
            set {
                this.minShutterSpeedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MinShutterSpeedSpecified {
            get {
                return this.minShutterSpeedFieldSpecified;
            }
            set {
                this.minShutterSpeedFieldSpecified = value;
            }
        }
        
        public decimal MaxShutterSpeed {
            get {
                return this.maxShutterSpeedField;
            }
            set {
                this.maxShutterSpeedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxShutterSpeedSpecified {
            get {
                return this.maxShutterSpeedFieldSpecified;
            }
            set {
                this.maxShutterSpeedFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string MeteringMethods {
            get {
                return this.meteringMethodsField;
            }
            set {
                this.meteringMethodsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ISORange {
            get {
                return this.iSORangeField;
            }
            set {
                this.iSORangeField = value;
            }
        }
        
        public FilmCameraFlashType FlashType {
            get {
                return this.flashTypeField;
            }
            set {
                this.flashTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FlashTypeSpecified {
            get {
                return this.flashTypeFieldSpecified;
            }
            set {
                this.flashTypeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("FlashModes", DataType="normalizedString")]
        public string[] FlashModes {
            get {
                return this.flashModesField;
            }
            set {
                this.flashModesField = value;
            }
        }
        
        public bool HotShoe {
            get {
                return this.hotShoeField;
            }
            set {
                this.hotShoeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HotShoeSpecified {
            get {
                return this.hotShoeFieldSpecified;
            }
            set {
                this.hotShoeFieldSpecified = value;
            }
        }
        
        public bool FlashSynchronization {
            get {
                return this.flashSynchronizationField;
            }
            set {
                this.flashSynchronizationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FlashSynchronizationSpecified {
            get {
                return this.flashSynchronizationFieldSpecified;
            }
            set {
                this.flashSynchronizationFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Red-EyeReduction")]
        public bool RedEyeReduction {
            get {
                return this.redEyeReductionField;
            }
            set {
                this.redEyeReductionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RedEyeReductionSpecified {
            get {
                return this.redEyeReductionFieldSpecified;
            }
            set {
                this.redEyeReductionFieldSpecified = value;
            }
        }
        
        public bool DiopterAdjustment {
            get {
                return this.diopterAdjustmentField;
            }
            set {
                this.diopterAdjustmentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DiopterAdjustmentSpecified {
            get {
                return this.diopterAdjustmentFieldSpecified;
            }
            set {
                this.diopterAdjustmentFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Viewfinder", DataType="normalizedString")]
        public string[] Viewfinder {
            get {
                return this.viewfinderField;
            }
            set {
                this.viewfinderField = value;
            }
        }
        
        public bool LCD {
            get {
                return this.lCDField;
            }
            set {
                this.lCDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LCDSpecified {
            get {
                return this.lCDFieldSpecified;
            }
            set {
                this.lCDFieldSpecified = value;
            }
        }
        
        public bool DateImprint {
            get {
                return this.dateImprintField;
            }
            set {
                this.dateImprintField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateImprintSpecified {
            get {
                return this.dateImprintFieldSpecified;
            }
            set {
                this.dateImprintFieldSpecified = value;
            }
        }
        
        public bool MidrollChange {
            get {
                return this.midrollChangeField;
            }
            set {
                this.midrollChangeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MidrollChangeSpecified {
            get {
                return this.midrollChangeFieldSpecified;
            }
            set {
                this.midrollChangeFieldSpecified = value;
            }
        }
        
        public bool MidrollRewind {
            get {
                return this.midrollRewindField;
            }
            set {
                this.midrollRewindField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MidrollRewindSpecified {
            get {
                return this.midrollRewindFieldSpecified;
            }
            set {
                this.midrollRewindFieldSpecified = value;
            }
        }
        
        public bool AutoRewind {
            get {
                return this.autoRewindField;
            }
            set {
                this.autoRewindField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AutoRewindSpecified {
            get {
                return this.autoRewindFieldSpecified;
            }
            set {
                this.autoRewindFieldSpecified = value;
            }
        }
        
        public bool AutoFilmAdvance {
            get {
                return this.autoFilmAdvanceField;
            }
            set {
                this.autoFilmAdvanceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AutoFilmAdvanceSpecified {
            get {
                return this.autoFilmAdvanceFieldSpecified;
            }
            set {
                this.autoFilmAdvanceFieldSpecified = value;
            }
        }
        
        public bool AutoFilmLoad {
            get {
                return this.autoFilmLoadField;
            }
            set {
                this.autoFilmLoadField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AutoFilmLoadSpecified {
            get {
                return this.autoFilmLoadFieldSpecified;
            }
            set {
                this.autoFilmLoadFieldSpecified = value;
            }
        }
        
        public TimeDimension SelfTimer {
            get {
                return this.selfTimerField;
            }
            set {
                this.selfTimerField = value;
            }
        }
        
        public bool RemoteIncluded {
            get {
                return this.remoteIncludedField;
            }
            set {
                this.remoteIncludedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RemoteIncludedSpecified {
            get {
                return this.remoteIncludedFieldSpecified;
            }
            set {
                this.remoteIncludedFieldSpecified = value;
            }
        }
        
        public ContinuousShootingDimension ContinuousShooting {
            get {
                return this.continuousShootingField;
            }
            set {
                this.continuousShootingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string BatteryType {
            get {
                return this.batteryTypeField;
            }
            set {
                this.batteryTypeField = value;
            }
        }
        
        public bool BatteryIncluded {
            get {
                return this.batteryIncludedField;
            }
            set {
                this.batteryIncludedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BatteryIncludedSpecified {
            get {
                return this.batteryIncludedFieldSpecified;
            }
            set {
                this.batteryIncludedFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ExposureControl")]
        public FilmCameraExposureControl[] ExposureControl {
            get {
                return this.exposureControlField;
            }
            set {
                this.exposureControlField = value;
            }
        }
        
        public FilmCameraSize Size {
            get {
                return this.sizeField;
            }
            set {
                this.sizeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SizeSpecified {
            get {
                return this.sizeFieldSpecified;
            }
            set {
                this.sizeFieldSpecified = value;
            }
        }
        
        public FilmCameraPackageType PackageType {
            get {
                return this.packageTypeField;
            }
            set {
                this.packageTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PackageTypeSpecified {
            get {
                return this.packageTypeFieldSpecified;
            }
            set {
                this.packageTypeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Remote {
            get {
                return this.remoteField;
            }
            set {
                this.remoteField = value;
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
        
        public WeightDimension WeightLimit {
            get {
                return this.weightLimitField;
            }
            set {
                this.weightLimitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ImageStabilization {
            get {
                return this.imageStabilizationField;
            }
            set {
                this.imageStabilizationField = value;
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
        public string IncludedFeatures {
            get {
                return this.includedFeaturesField;
            }
            set {
                this.includedFeaturesField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class Filter {
        
        private FilterForUseWith forUseWithField;
        
        private bool forUseWithFieldSpecified;
        
        private FilterPackageType packageTypeField;
        
        private bool packageTypeFieldSpecified;
        
        private FilterMountType mountTypeField;
        
        private bool mountTypeFieldSpecified;
        
        private LengthDimension threadSizeField;
        
        private FilterDropInSize dropInSizeField;
        
        private bool dropInSizeFieldSpecified;
        
        private FilterBayonetSize bayonetSizeField;
        
        private bool bayonetSizeFieldSpecified;
        
        private string[] durabilityField;
        
        private FilterFilterType filterTypeField;
        
        private bool filterTypeFieldSpecified;
        
        private FilterFilterColor filterColorField;
        
        private bool filterColorFieldSpecified;
        
        private string lightingTypeField;
        
        private FilterSpecialEffect specialEffectField;
        
        private bool specialEffectFieldSpecified;
        
        private FilterSpecificUses specificUsesField;
        
        private bool specificUsesFieldSpecified;
        
        private LengthDimension waterResistanceDepthField;
        
        private WaterResistantType waterResistanceLevelField;
        
        private bool waterResistanceLevelFieldSpecified;
        
        public FilterForUseWith ForUseWith {
            get {
                return this.forUseWithField;
            }
            set {
                this.forUseWithField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ForUseWithSpecified {
            get {
                return this.forUseWithFieldSpecified;
            }
            set {
                this.forUseWithFieldSpecified = value;
            }
        }
        
        public FilterPackageType PackageType {
            get {
                return this.packageTypeField;
            }
            set {
                this.packageTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PackageTypeSpecified {
            get {
                return this.packageTypeFieldSpecified;
            }
            set {
                this.packageTypeFieldSpecified = value;
            }
        }
        
        public FilterMountType MountType {
            get {
                return this.mountTypeField;
            }
            set {
                this.mountTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MountTypeSpecified {
            get {
                return this.mountTypeFieldSpecified;
            }
            set {
                this.mountTypeFieldSpecified = value;
            }
        }
        
        public LengthDimension ThreadSize {
            get {
                return this.threadSizeField;
            }
            set {
                this.threadSizeField = value;
            }
        }
        
        public FilterDropInSize DropInSize {
            get {
                return this.dropInSizeField;
            }
            set {
                this.dropInSizeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DropInSizeSpecified {
            get {
                return this.dropInSizeFieldSpecified;
            }
            set {
                this.dropInSizeFieldSpecified = value;
            }
        }
        
        public FilterBayonetSize BayonetSize {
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
        
        [System.Xml.Serialization.XmlElementAttribute("Durability", DataType="normalizedString")]
        public string[] Durability {
            get {
                return this.durabilityField;
            }
            set {
                this.durabilityField = value;
            }
        }
        
        public FilterFilterType FilterType {
            get {
                return this.filterTypeField;
            }
            set {
                this.filterTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FilterTypeSpecified {
            get {
                return this.filterTypeFieldSpecified;
            }
            set {
                this.filterTypeFieldSpecified = value;
            }
        }
        
        public FilterFilterColor FilterColor {
            get {
                return this.filterColorField;
            }
            set {
                this.filterColorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FilterColorSpecified {
            get {
                return this.filterColorFieldSpecified;
            }
            set {
                this.filterColorFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string LightingType {
            get {
                return this.lightingTypeField;
            }
            set {
                this.lightingTypeField = value;
            }
        }
        
        public FilterSpecialEffect SpecialEffect {
            get {
                return this.specialEffectField;
            }
            set {
                this.specialEffectField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SpecialEffectSpecified {
            get {
                return this.specialEffectFieldSpecified;
            }
            set {
                this.specialEffectFieldSpecified = value;
            }
        }
        
        public FilterSpecificUses SpecificUses {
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
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class Flash {
        
        private FlashFlashType flashTypeField;
        
        private bool flashTypeFieldSpecified;
        
        private FlashSlaveFlashes slaveFlashesField;
        
        private bool slaveFlashesFieldSpecified;
        
        private FlashDedication dedicationField;
        
        private bool dedicationFieldSpecified;
        
        public FlashFlashType FlashType {
            get {
                return this.flashTypeField;
            }
            set {
                this.flashTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FlashTypeSpecified {
            get {
                return this.flashTypeFieldSpecified;
            }
            set {
                this.flashTypeFieldSpecified = value;
            }
        }
        
        public FlashSlaveFlashes SlaveFlashes {
            get {
                return this.slaveFlashesField;
            }
            set {
                this.slaveFlashesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SlaveFlashesSpecified {
            get {
                return this.slaveFlashesFieldSpecified;
            }
            set {
                this.slaveFlashesFieldSpecified = value;
            }
        }
        
        public FlashDedication Dedication {
            get {
                return this.dedicationField;
            }
            set {
                this.dedicationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DedicationSpecified {
            get {
                return this.dedicationFieldSpecified;
            }
            set {
                this.dedicationFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class Lens {
        
        private LensCameraType cameraTypeField;
        
        private bool cameraTypeFieldSpecified;
        
        private string compatibleCameraMountField;
        
        private LengthDimension fixedFocalLengthField;
        
        private string focalTypeField;
        
        private LengthDimension minFocalLengthField;
        
        private LengthDimension maxFocalLengthField;
        
        private LensLensType lensTypeField;
        
        private bool lensTypeFieldSpecified;
        
        private LensFocusType focusTypeField;
        
        private bool focusTypeFieldSpecified;
        
        private object[] featuresField;
        
        private LengthDimension waterResistanceDepthField;
        
        private WaterResistantType waterResistanceLevelField;
        
        private bool waterResistanceLevelFieldSpecified;
        
        private WeightDimension weightLimitField;
        
        private string wirelessTechnologyField;
        
        private string zoomRatioField;
        
        private string itemTypeNameField;
        
        private string includedFeaturesField;
        
        private string cameraLensField;
        
        public LensCameraType CameraType {
            get {
                return this.cameraTypeField;
            }
            set {
                this.cameraTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CameraTypeSpecified {
            get {
                return this.cameraTypeFieldSpecified;
            }
            set {
                this.cameraTypeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string CompatibleCameraMount {
            get {
                return this.compatibleCameraMountField;
            }
            set {
                this.compatibleCameraMountField = value;
            }
        }
        
        public LengthDimension FixedFocalLength {
            get {
                return this.fixedFocalLengthField;
            }
            set {
                this.fixedFocalLengthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string FocalType {
            get {
                return this.focalTypeField;
            }
            set {
                this.focalTypeField = value;
            }
        }
        
        public LengthDimension MinFocalLength {
            get {
                return this.minFocalLengthField;
            }
            set {
                this.minFocalLengthField = value;
            }
        }
        
        public LengthDimension MaxFocalLength {
            get {
                return this.maxFocalLengthField;
            }
            set {
                this.maxFocalLengthField = value;
            }
        }
        
        public LensLensType LensType {
            get {
                return this.lensTypeField;
            }
            set {
                this.lensTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LensTypeSpecified {
            get {
                return this.lensTypeFieldSpecified;
            }
            set {
                this.lensTypeFieldSpecified = value;
            }
        }
        
        public LensFocusType FocusType {
            get {
                return this.focusTypeField;
            }
            set {
                this.focusTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FocusTypeSpecified {
            get {
                return this.focusTypeFieldSpecified;
            }
            set {
                this.focusTypeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Features")]
        public object[] Features {
            get {
                return this.featuresField;
            }
            set {
                this.featuresField = value;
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
        
        public WeightDimension WeightLimit {
            get {
                return this.weightLimitField;
            }
            set {
                this.weightLimitField = value;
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
        public string ZoomRatio {
            get {
                return this.zoomRatioField;
            }
            set {
                this.zoomRatioField = value;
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
        public string CameraLens {
            get {
                return this.cameraLensField;
            }
            set {
                this.cameraLensField = value;
            }
        }
    }
}
