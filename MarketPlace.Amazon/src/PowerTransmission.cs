namespace MarketPlace.Amazon {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class PowerTransmission {
        
        private PowerTransmissionProductType productTypeField;
        
        private string activeCoilsField;
        
        private LengthDimension axialMisalignmentField;
        
        private LengthDimension beltCrossSectionField;
        
        private LengthDimension beltWidthField;
        
        private LengthDimension bodyOutsideDiameterField;
        
        private LengthDimension boreDiameterField;
        
        private LengthDimension compressedLengthField;
        
        private DegreeDimension deflectionAngleField;
        
        private LengthDimension faceWidthField;
        
        private LengthDimension flangeOutsideDiameterField;
        
        private LengthDimension flangeThicknessField;
        
        private string guideSupportTypeField;
        
        private LengthDimension hubDiameterField;
        
        private LengthDimension hubProjectionField;
        
        private decimal itemPackageQuantityField;

        private bool itemPackageQuantityFieldSpecified;

        private LengthDimension itemPitchField;
        
        private LengthDimension itemThicknessField;
        
        private LengthDimension keyWayDepthField;
        
        private LengthDimension keyWayWidthField;
        
        private LengthDimension legLengthField;
        
        private WeightDimension loadCapacityField;
        
        private string materialTypeField;
        
        private DegreeDimension maximumAngularMisalignmentField;
        
        private LengthDimension maximumParallelMisalignmentField;
        
        private SpeedDimension maximumRotationalSpeedField;
        
        private TorqueType maximumSpringCompressionLoadField;
        
        private TorqueType maximumTensionLoadField;
        
        private TorqueType maximumTorqueField;
        
        private TorqueType minimumSpringCompressionLoadField;
        
        private string numberOfBandsField;
        
        private string numberOfGroovesField;
        
        private string numberOfItemsField;
        
        private string numberOfTeethField;
        
        private LengthDimension outerRingWidthField;
        
        private string setScrewThreadTypeField;
        
        private LengthDimension slideTravelDistanceField;
        
        private TorqueType springRateField;
        
        private string springWindDirectionField;
        
        private string strandTypeField;
        
        private string tradeSizeNameField;
        
        private LengthDimension wireDiameterField;
        
        /// <remarks/>
        public PowerTransmissionProductType ProductType {
            get {
                return this.productTypeField;
            }
            set {
                this.productTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string ActiveCoils {
            get {
                return this.activeCoilsField;
            }
            set {
                this.activeCoilsField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension AxialMisalignment {
            get {
                return this.axialMisalignmentField;
            }
            set {
                this.axialMisalignmentField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension BeltCrossSection {
            get {
                return this.beltCrossSectionField;
            }
            set {
                this.beltCrossSectionField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension BeltWidth {
            get {
                return this.beltWidthField;
            }
            set {
                this.beltWidthField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension BodyOutsideDiameter {
            get {
                return this.bodyOutsideDiameterField;
            }
            set {
                this.bodyOutsideDiameterField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension BoreDiameter {
            get {
                return this.boreDiameterField;
            }
            set {
                this.boreDiameterField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension CompressedLength {
            get {
                return this.compressedLengthField;
            }
            set {
                this.compressedLengthField = value;
            }
        }
        
        /// <remarks/>
        public DegreeDimension DeflectionAngle {
            get {
                return this.deflectionAngleField;
            }
            set {
                this.deflectionAngleField = value;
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
        public LengthDimension FlangeOutsideDiameter {
            get {
                return this.flangeOutsideDiameterField;
            }
            set {
                this.flangeOutsideDiameterField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension FlangeThickness {
            get {
                return this.flangeThicknessField;
            }
            set {
                this.flangeThicknessField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string GuideSupportType {
            get {
                return this.guideSupportTypeField;
            }
            set {
                this.guideSupportTypeField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension HubDiameter {
            get {
                return this.hubDiameterField;
            }
            set {
                this.hubDiameterField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension HubProjection {
            get {
                return this.hubProjectionField;
            }
            set {
                this.hubProjectionField = value;
            }
        }
        
        /// <remarks/>
        public decimal ItemPackageQuantity {
            get {
                return this.itemPackageQuantityField;
            }
            set {
                this.itemPackageQuantityField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ItemPackageQuantitySpecified {
            get {
                return this.itemPackageQuantityFieldSpecified;
            }
            set {
                this.itemPackageQuantityFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension ItemPitch {
            get {
                return this.itemPitchField;
            }
            set {
                this.itemPitchField = value;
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
        public LengthDimension KeyWayDepth {
            get {
                return this.keyWayDepthField;
            }
            set {
                this.keyWayDepthField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension KeyWayWidth {
            get {
                return this.keyWayWidthField;
            }
            set {
                this.keyWayWidthField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension LegLength {
            get {
                return this.legLengthField;
            }
            set {
                this.legLengthField = value;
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
        public DegreeDimension MaximumAngularMisalignment {
            get {
                return this.maximumAngularMisalignmentField;
            }
            set {
                this.maximumAngularMisalignmentField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension MaximumParallelMisalignment {
            get {
                return this.maximumParallelMisalignmentField;
            }
            set {
                this.maximumParallelMisalignmentField = value;
            }
        }
        
        /// <remarks/>
        public SpeedDimension MaximumRotationalSpeed {
            get {
                return this.maximumRotationalSpeedField;
            }
            set {
                this.maximumRotationalSpeedField = value;
            }
        }
        
        /// <remarks/>
        public TorqueType MaximumSpringCompressionLoad {
            get {
                return this.maximumSpringCompressionLoadField;
            }
            set {
                this.maximumSpringCompressionLoadField = value;
            }
        }
        
        /// <remarks/>
        public TorqueType MaximumTensionLoad {
            get {
                return this.maximumTensionLoadField;
            }
            set {
                this.maximumTensionLoadField = value;
            }
        }
        
        /// <remarks/>
        public TorqueType MaximumTorque {
            get {
                return this.maximumTorqueField;
            }
            set {
                this.maximumTorqueField = value;
            }
        }
        
        /// <remarks/>
        public TorqueType MinimumSpringCompressionLoad {
            get {
                return this.minimumSpringCompressionLoadField;
            }
            set {
                this.minimumSpringCompressionLoadField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string NumberOfBands {
            get {
                return this.numberOfBandsField;
            }
            set {
                this.numberOfBandsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string NumberOfGrooves {
            get {
                return this.numberOfGroovesField;
            }
            set {
                this.numberOfGroovesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string NumberOfItems {
            get {
                return this.numberOfItemsField;
            }
            set {
                this.numberOfItemsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string NumberOfTeeth {
            get {
                return this.numberOfTeethField;
            }
            set {
                this.numberOfTeethField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension OuterRingWidth {
            get {
                return this.outerRingWidthField;
            }
            set {
                this.outerRingWidthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string SetScrewThreadType {
            get {
                return this.setScrewThreadTypeField;
            }
            set {
                this.setScrewThreadTypeField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension SlideTravelDistance {
            get {
                return this.slideTravelDistanceField;
            }
            set {
                this.slideTravelDistanceField = value;
            }
        }
        
        /// <remarks/>
        public TorqueType SpringRate {
            get {
                return this.springRateField;
            }
            set {
                this.springRateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string SpringWindDirection {
            get {
                return this.springWindDirectionField;
            }
            set {
                this.springWindDirectionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string StrandType {
            get {
                return this.strandTypeField;
            }
            set {
                this.strandTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string TradeSizeName {
            get {
                return this.tradeSizeNameField;
            }
            set {
                this.tradeSizeNameField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension WireDiameter {
            get {
                return this.wireDiameterField;
            }
            set {
                this.wireDiameterField = value;
            }
        }
    }
}
