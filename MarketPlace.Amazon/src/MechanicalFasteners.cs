#pragma warning disable 1591

namespace MarketPlace.Amazon {
    using System.Xml;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class MechanicalFasteners {
        
        private MechanicalFastenersProductType productTypeField;
        
        /// <remarks/>
        public MechanicalFastenersProductType ProductType {
            get {
                return this.productTypeField;
            }
            set {
                this.productTypeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class MechanicalFastenersProductType {
        
        private MechanicalFastenersProductTypeMechanicalFasteners itemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MechanicalFasteners")]
        public MechanicalFastenersProductTypeMechanicalFasteners Item {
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
    public partial class MechanicalFastenersProductTypeMechanicalFasteners {
        
        private string colorField;

        private object colorMapField;

        private LengthDimension compatibleGrooveDepthField;

        private LengthDimension compatibleGrooveDiameterField;

        private LengthDimension compatibleGrooveWidthField;

        private LengthDimension compatibleWithInsideDiameterField;

        private bool compatibleWithPipeSizeField;

        private bool compatibleWithPipeSizeFieldSpecified;

        private bool compatibleWithTorxWrenchField;

        private bool compatibleWithTorxWrenchFieldSpecified;

        private string countryOfOriginField;

        private string driveSystemField;

        private string exteriorFinishField;

        private string fastenerThreadCountField;

        private string gradeRatingField;

        private LengthDimension headDiameterField;

        private LengthDimension headDiameterToleranceField;

        private LengthDimension headHeightField;

        private LengthDimension headHeightToleranceField;

        private HardnessDimension indentationHardnessField;

        private LengthDimension insideDiameterField;

        private LengthDimension insideDiameterToleranceField;

        private LengthDimension insideThreadSizeField;

        private LengthDimension itemDepthField;

        private LengthDimension itemDiameterField;

        private LengthDimension itemThicknessField;

        private LengthDimension itemThicknessToleranceField;

        private TemperatureDimension lowerTemperatureRatingField;

        private WeightDimension magneticPullCapacityField;

        private string materialTypeField;

        private LengthDimension maximumCompatibleThicknessField;

        private ShearStrengthDimension maximumDoubleShearStrengthField;

        private ShearStrengthDimension maxShearStrengthField;

        private string measurementSystemField;

        private LengthDimension minimumCompatibleThicknessField;

        private LengthDimension minimumEmbedmentDepthField;

        private string modelField;

        private LengthDimension nominalOutsideDiameterField;

        private string numberOfStartsField;

        private string numberOfTurnsField;

        private LengthDimension outsideThreadSizeField;

        private string pointMaterialTypeField;

        private string screwHeadStyleField;

        private string screwPointStyleField;

        private string selfLockingMechanismTypeField;

        private LengthDimension shoulderDiameterField;

        private LengthDimension shoulderDiameterToleranceField;

        private LengthDimension shoulderLengthField;

        private LengthDimension shoulderLengthToleranceField;

        private string sizeNameField;

        private string[] specificationMetField;

        private string threadCoverageField;

        private LengthDimension threadLengthField;

        private LengthDimension threadPitchField;

        private string threadSizeField;

        private string threadStyleField;

        private string threadTypeField;

        private LengthDimension uncompressedDiameterField;

        private TemperatureDimension upperTemperatureRatingField;

        private string washerTypeField;

        private LengthDimension wingSpanField;

        private WeightDimension workingLoadLimitField;

        private string styleNameField;
        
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
        public object ColorMap {
            get {
                return this.colorMapField;
            }
            set {
                this.colorMapField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension CompatibleGrooveDepth {
            get {
                return this.compatibleGrooveDepthField;
            }
            set {
                this.compatibleGrooveDepthField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension CompatibleGrooveDiameter {
            get {
                return this.compatibleGrooveDiameterField;
            }
            set {
                this.compatibleGrooveDiameterField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension CompatibleGrooveWidth {
            get {
                return this.compatibleGrooveWidthField;
            }
            set {
                this.compatibleGrooveWidthField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension CompatibleWithInsideDiameter {
            get {
                return this.compatibleWithInsideDiameterField;
            }
            set {
                this.compatibleWithInsideDiameterField = value;
            }
        }
        
        /// <remarks/>
        public bool CompatibleWithPipeSize {
            get {
                return this.compatibleWithPipeSizeField;
            }
            set {
                this.compatibleWithPipeSizeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CompatibleWithPipeSizeSpecified {
            get {
                return this.compatibleWithPipeSizeFieldSpecified;
            }
            set {
                this.compatibleWithPipeSizeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool CompatibleWithTorxWrench {
            get {
                return this.compatibleWithTorxWrenchField;
            }
            set {
                this.compatibleWithTorxWrenchField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CompatibleWithTorxWrenchSpecified {
            get {
                return this.compatibleWithTorxWrenchFieldSpecified;
            }
            set {
                this.compatibleWithTorxWrenchFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string CountryOfOrigin {
            get {
                return this.countryOfOriginField;
            }
            set {
                this.countryOfOriginField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string DriveSystem {
            get {
                return this.driveSystemField;
            }
            set {
                this.driveSystemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ExteriorFinish {
            get {
                return this.exteriorFinishField;
            }
            set {
                this.exteriorFinishField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string FastenerThreadCount {
            get {
                return this.fastenerThreadCountField;
            }
            set {
                this.fastenerThreadCountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string GradeRating {
            get {
                return this.gradeRatingField;
            }
            set {
                this.gradeRatingField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension HeadDiameter {
            get {
                return this.headDiameterField;
            }
            set {
                this.headDiameterField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension HeadDiameterTolerance {
            get {
                return this.headDiameterToleranceField;
            }
            set {
                this.headDiameterToleranceField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension HeadHeight {
            get {
                return this.headHeightField;
            }
            set {
                this.headHeightField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension HeadHeightTolerance {
            get {
                return this.headHeightToleranceField;
            }
            set {
                this.headHeightToleranceField = value;
            }
        }
        
        /// <remarks/>
        public HardnessDimension IndentationHardness {
            get {
                return this.indentationHardnessField;
            }
            set {
                this.indentationHardnessField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension InsideDiameter {
            get {
                return this.insideDiameterField;
            }
            set {
                this.insideDiameterField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension InsideDiameterTolerance {
            get {
                return this.insideDiameterToleranceField;
            }
            set {
                this.insideDiameterToleranceField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension InsideThreadSize {
            get {
                return this.insideThreadSizeField;
            }
            set {
                this.insideThreadSizeField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension ItemDepth {
            get {
                return this.itemDepthField;
            }
            set {
                this.itemDepthField = value;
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
        public LengthDimension ItemThicknessTolerance {
            get {
                return this.itemThicknessToleranceField;
            }
            set {
                this.itemThicknessToleranceField = value;
            }
        }
        
        /// <remarks/>
        public TemperatureDimension LowerTemperatureRating {
            get {
                return this.lowerTemperatureRatingField;
            }
            set {
                this.lowerTemperatureRatingField = value;
            }
        }
        
        /// <remarks/>
        public WeightDimension MagneticPullCapacity {
            get {
                return this.magneticPullCapacityField;
            }
            set {
                this.magneticPullCapacityField = value;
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
        public LengthDimension MaximumCompatibleThickness {
            get {
                return this.maximumCompatibleThicknessField;
            }
            set {
                this.maximumCompatibleThicknessField = value;
            }
        }
        
        /// <remarks/>
        public ShearStrengthDimension MaximumDoubleShearStrength {
            get {
                return this.maximumDoubleShearStrengthField;
            }
            set {
                this.maximumDoubleShearStrengthField = value;
            }
        }
        
        /// <remarks/>
        public ShearStrengthDimension MaxShearStrength {
            get {
                return this.maxShearStrengthField;
            }
            set {
                this.maxShearStrengthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string MeasurementSystem {
            get {
                return this.measurementSystemField;
            }
            set {
                this.measurementSystemField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension MinimumCompatibleThickness {
            get {
                return this.minimumCompatibleThicknessField;
            }
            set {
                this.minimumCompatibleThicknessField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension MinimumEmbedmentDepth {
            get {
                return this.minimumEmbedmentDepthField;
            }
            set {
                this.minimumEmbedmentDepthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Model {
            get {
                return this.modelField;
            }
            set {
                this.modelField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension NominalOutsideDiameter {
            get {
                return this.nominalOutsideDiameterField;
            }
            set {
                this.nominalOutsideDiameterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string NumberOfStarts {
            get {
                return this.numberOfStartsField;
            }
            set {
                this.numberOfStartsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string NumberOfTurns {
            get {
                return this.numberOfTurnsField;
            }
            set {
                this.numberOfTurnsField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension OutsideThreadSize {
            get {
                return this.outsideThreadSizeField;
            }
            set {
                this.outsideThreadSizeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string PointMaterialType {
            get {
                return this.pointMaterialTypeField;
            }
            set {
                this.pointMaterialTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ScrewHeadStyle {
            get {
                return this.screwHeadStyleField;
            }
            set {
                this.screwHeadStyleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ScrewPointStyle {
            get {
                return this.screwPointStyleField;
            }
            set {
                this.screwPointStyleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string SelfLockingMechanismType {
            get {
                return this.selfLockingMechanismTypeField;
            }
            set {
                this.selfLockingMechanismTypeField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension ShoulderDiameter {
            get {
                return this.shoulderDiameterField;
            }
            set {
                this.shoulderDiameterField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension ShoulderDiameterTolerance {
            get {
                return this.shoulderDiameterToleranceField;
            }
            set {
                this.shoulderDiameterToleranceField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension ShoulderLength {
            get {
                return this.shoulderLengthField;
            }
            set {
                this.shoulderLengthField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension ShoulderLengthTolerance {
            get {
                return this.shoulderLengthToleranceField;
            }
            set {
                this.shoulderLengthToleranceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string SizeName {
            get {
                return this.sizeNameField;
            }
            set {
                this.sizeNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SpecificationMet", DataType="normalizedString")]
        public string[] SpecificationMet {
            get {
                return this.specificationMetField;
            }
            set {
                this.specificationMetField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ThreadCoverage {
            get {
                return this.threadCoverageField;
            }
            set {
                this.threadCoverageField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension ThreadLength {
            get {
                return this.threadLengthField;
            }
            set {
                this.threadLengthField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension ThreadPitch {
            get {
                return this.threadPitchField;
            }
            set {
                this.threadPitchField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ThreadSize {
            get {
                return this.threadSizeField;
            }
            set {
                this.threadSizeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ThreadStyle {
            get {
                return this.threadStyleField;
            }
            set {
                this.threadStyleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ThreadType {
            get {
                return this.threadTypeField;
            }
            set {
                this.threadTypeField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension UncompressedDiameter {
            get {
                return this.uncompressedDiameterField;
            }
            set {
                this.uncompressedDiameterField = value;
            }
        }
        
        /// <remarks/>
        public TemperatureDimension UpperTemperatureRating {
            get {
                return this.upperTemperatureRatingField;
            }
            set {
                this.upperTemperatureRatingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string WasherType {
            get {
                return this.washerTypeField;
            }
            set {
                this.washerTypeField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension WingSpan {
            get {
                return this.wingSpanField;
            }
            set {
                this.wingSpanField = value;
            }
        }
        
        /// <remarks/>
        public WeightDimension WorkingLoadLimit {
            get {
                return this.workingLoadLimitField;
            }
            set {
                this.workingLoadLimitField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string StyleName {
            get {
                return this.styleNameField;
            }
            set {
                this.styleNameField = value;
            }
        }
    }
}

#pragma warning restore 1591
