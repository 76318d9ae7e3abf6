using System.Xml.Serialization;

namespace MarketPlace.Amazon
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class FoodServiceAndJanSanProductTypeFoodServiceAndJanSan
    {

        private string ageRangeDescriptionField;

        private decimal airFlowCapacityField;

        private bool airFlowCapacityFieldSpecified;

        private VolumeWeightDimension capacityField;

        private LengthDimension capSizeField;

        private string capTypeField;

        private LengthDimension closureDiameterField;

        private string colorNameField;

        private VolumeDimension coolantCapacityField;

        private VolumeRateDimension coolantConsumptionRateField;

        private string countryOfOriginField;

        private CurrentDimension currentRatingField;

        private string displayTypeField;

        private VolumeAndVolumeRateDimension drawVolumeField;

        private VolumeDimension dropVolumeField;

        private LengthDimension extensionLengthField;

        private string fuelTypeField;

        private GraduationInterval graduationIntervalField;

        private LengthDimension graduationRangeField;

        private string heatedElementDimensionsField;

        private string heaterSurfaceMaterialTypeField;

        private string heatingElementTypeField;

        private TimeDimension heatTimeField;

        private TimeDimension holdingTimeField;

        private decimal horsepowerField;

        private bool horsepowerFieldSpecified;

        private string inletConnectionTypeField;

        private LengthDimension inletOutsideDimensionsField;

        private LengthDimension insideDepthField;

        private LengthDimension insideDiameterField;

        private LengthDimension insideHeightField;

        private LengthDimension insideLengthField;

        private LengthDimension insideWidthField;

        private LengthDimension itemDepthField;

        private LengthDimension itemDiameterField;

        private string itemShapeField;

        private LengthDimension itemThicknessField;

        private VolumeDimension itemVolumeField;

        private TemperatureDimension lowerTemperatureRatingField;

        private string materialTypeField;

        private VolumeRateDimension maximumDispensingVolumeField;

        private PressureDimension maximumInletPressureField;

        private SpeedDimension maximumSpeedField;

        private SpeedDimension maximumStirringSpeedField;

        private VolumeAndVolumeRateDimension maximumStirringVolumeField;

        private TemperatureDimension maximumTemperatureField;

        private VolumeAndVolumeRateDimension maximumWorkingVolumeField;

        private string mediaColorField;

        private string mediaTypeField;

        private VolumeRateDimension minimumDispensingVolumeField;

        private TemperatureDimension minimumInletWaterTemperatureField;

        private SpeedDimension minimumSpeedField;

        private SpeedDimension minimumStirringSpeedField;

        private string modelField;

        private LengthDimension narrowEndDiameterField;

        private LengthDimension neckDiameterField;

        private string numberOfChannelsField;

        private string numberOfHeatersField;

        private string numberOfItemsField;

        private string numberOfRacksField;

        private string numberOfShelvesField;

        private string numberOfTraysField;

        private string numberOfWellsField;

        private string numberOfWindowsField;

        private PressureDimension operatingPressureField;

        private VolumeDimension outputCapacityField;

        private LengthDimension outsideDiameterField;

        private VolumeRateDimension poreSizeField;

        private VolumeRateDimension pressureFlowRateField;

        private SpeedDimension shakingSpeedField;

        private LengthDimension stemOutsideDiameterField;

        private string stopperNumberField;

        private VolumeRateDimension suctionFlowRateField;

        private string supportedMediaSizeField;

        private string temperatureAccuracyField;

        private string temperatureControlPrecisionField;

        private TemperatureDimension temperatureRangeField;

        private TimeDimension temperatureRecoveryField;

        private string temperatureStabilityField;

        private string temperatureUniformityField;

        private TimeDimension timerRangeField;

        private TemperatureDimension upperTemperatureRatingField;

        private VolumeDimension waterRemovalCapacityField;

        private decimal wattageField;

        private bool wattageFieldSpecified;

        private LengthDimension wideEndDiameterField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string AgeRangeDescription
        {
            get
            {
                return this.ageRangeDescriptionField;
            }
            set
            {
                this.ageRangeDescriptionField = value;
            }
        }

        /// <remarks/>
        public decimal AirFlowCapacity
        {
            get
            {
                return this.airFlowCapacityField;
            }
            set
            {
                this.airFlowCapacityField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AirFlowCapacitySpecified
        {
            get
            {
                return this.airFlowCapacityFieldSpecified;
            }
            set
            {
                this.airFlowCapacityFieldSpecified = value;
            }
        }

        /// <remarks/>
        public VolumeWeightDimension Capacity
        {
            get
            {
                return this.capacityField;
            }
            set
            {
                this.capacityField = value;
            }
        }

        /// <remarks/>
        public LengthDimension CapSize
        {
            get
            {
                return this.capSizeField;
            }
            set
            {
                this.capSizeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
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
        public LengthDimension ClosureDiameter
        {
            get
            {
                return this.closureDiameterField;
            }
            set
            {
                this.closureDiameterField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ColorName
        {
            get
            {
                return this.colorNameField;
            }
            set
            {
                this.colorNameField = value;
            }
        }

        /// <remarks/>
        public VolumeDimension CoolantCapacity
        {
            get
            {
                return this.coolantCapacityField;
            }
            set
            {
                this.coolantCapacityField = value;
            }
        }

        /// <remarks/>
        public VolumeRateDimension CoolantConsumptionRate
        {
            get
            {
                return this.coolantConsumptionRateField;
            }
            set
            {
                this.coolantConsumptionRateField = value;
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
        public CurrentDimension CurrentRating
        {
            get
            {
                return this.currentRatingField;
            }
            set
            {
                this.currentRatingField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string DisplayType
        {
            get
            {
                return this.displayTypeField;
            }
            set
            {
                this.displayTypeField = value;
            }
        }

        /// <remarks/>
        public VolumeAndVolumeRateDimension DrawVolume
        {
            get
            {
                return this.drawVolumeField;
            }
            set
            {
                this.drawVolumeField = value;
            }
        }

        /// <remarks/>
        public VolumeDimension DropVolume
        {
            get
            {
                return this.dropVolumeField;
            }
            set
            {
                this.dropVolumeField = value;
            }
        }

        /// <remarks/>
        public LengthDimension ExtensionLength
        {
            get
            {
                return this.extensionLengthField;
            }
            set
            {
                this.extensionLengthField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string FuelType
        {
            get
            {
                return this.fuelTypeField;
            }
            set
            {
                this.fuelTypeField = value;
            }
        }

        /// <remarks/>
        public GraduationInterval GraduationInterval
        {
            get
            {
                return this.graduationIntervalField;
            }
            set
            {
                this.graduationIntervalField = value;
            }
        }

        /// <remarks/>
        public LengthDimension GraduationRange
        {
            get
            {
                return this.graduationRangeField;
            }
            set
            {
                this.graduationRangeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string HeatedElementDimensions
        {
            get
            {
                return this.heatedElementDimensionsField;
            }
            set
            {
                this.heatedElementDimensionsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string HeaterSurfaceMaterialType
        {
            get
            {
                return this.heaterSurfaceMaterialTypeField;
            }
            set
            {
                this.heaterSurfaceMaterialTypeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string HeatingElementType
        {
            get
            {
                return this.heatingElementTypeField;
            }
            set
            {
                this.heatingElementTypeField = value;
            }
        }

        /// <remarks/>
        public TimeDimension HeatTime
        {
            get
            {
                return this.heatTimeField;
            }
            set
            {
                this.heatTimeField = value;
            }
        }

        /// <remarks/>
        public TimeDimension HoldingTime
        {
            get
            {
                return this.holdingTimeField;
            }
            set
            {
                this.holdingTimeField = value;
            }
        }

        /// <remarks/>
        public decimal Horsepower
        {
            get
            {
                return this.horsepowerField;
            }
            set
            {
                this.horsepowerField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HorsepowerSpecified
        {
            get
            {
                return this.horsepowerFieldSpecified;
            }
            set
            {
                this.horsepowerFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string InletConnectionType
        {
            get
            {
                return this.inletConnectionTypeField;
            }
            set
            {
                this.inletConnectionTypeField = value;
            }
        }

        /// <remarks/>
        public LengthDimension InletOutsideDimensions
        {
            get
            {
                return this.inletOutsideDimensionsField;
            }
            set
            {
                this.inletOutsideDimensionsField = value;
            }
        }

        /// <remarks/>
        public LengthDimension InsideDepth
        {
            get
            {
                return this.insideDepthField;
            }
            set
            {
                this.insideDepthField = value;
            }
        }

        /// <remarks/>
        public LengthDimension InsideDiameter
        {
            get
            {
                return this.insideDiameterField;
            }
            set
            {
                this.insideDiameterField = value;
            }
        }

        /// <remarks/>
        public LengthDimension InsideHeight
        {
            get
            {
                return this.insideHeightField;
            }
            set
            {
                this.insideHeightField = value;
            }
        }

        /// <remarks/>
        public LengthDimension InsideLength
        {
            get
            {
                return this.insideLengthField;
            }
            set
            {
                this.insideLengthField = value;
            }
        }

        /// <remarks/>
        public LengthDimension InsideWidth
        {
            get
            {
                return this.insideWidthField;
            }
            set
            {
                this.insideWidthField = value;
            }
        }

        /// <remarks/>
        public LengthDimension ItemDepth
        {
            get
            {
                return this.itemDepthField;
            }
            set
            {
                this.itemDepthField = value;
            }
        }

        /// <remarks/>
        public LengthDimension ItemDiameter
        {
            get
            {
                return this.itemDiameterField;
            }
            set
            {
                this.itemDiameterField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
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
        public LengthDimension ItemThickness
        {
            get
            {
                return this.itemThicknessField;
            }
            set
            {
                this.itemThicknessField = value;
            }
        }

        /// <remarks/>
        public VolumeDimension ItemVolume
        {
            get
            {
                return this.itemVolumeField;
            }
            set
            {
                this.itemVolumeField = value;
            }
        }

        /// <remarks/>
        public TemperatureDimension LowerTemperatureRating
        {
            get
            {
                return this.lowerTemperatureRatingField;
            }
            set
            {
                this.lowerTemperatureRatingField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string MaterialType
        {
            get
            {
                return this.materialTypeField;
            }
            set
            {
                this.materialTypeField = value;
            }
        }

        /// <remarks/>
        public VolumeRateDimension MaximumDispensingVolume
        {
            get
            {
                return this.maximumDispensingVolumeField;
            }
            set
            {
                this.maximumDispensingVolumeField = value;
            }
        }

        /// <remarks/>
        public PressureDimension MaximumInletPressure
        {
            get
            {
                return this.maximumInletPressureField;
            }
            set
            {
                this.maximumInletPressureField = value;
            }
        }

        /// <remarks/>
        public SpeedDimension MaximumSpeed
        {
            get
            {
                return this.maximumSpeedField;
            }
            set
            {
                this.maximumSpeedField = value;
            }
        }

        /// <remarks/>
        public SpeedDimension MaximumStirringSpeed
        {
            get
            {
                return this.maximumStirringSpeedField;
            }
            set
            {
                this.maximumStirringSpeedField = value;
            }
        }

        /// <remarks/>
        public VolumeAndVolumeRateDimension MaximumStirringVolume
        {
            get
            {
                return this.maximumStirringVolumeField;
            }
            set
            {
                this.maximumStirringVolumeField = value;
            }
        }

        /// <remarks/>
        public TemperatureDimension MaximumTemperature
        {
            get
            {
                return this.maximumTemperatureField;
            }
            set
            {
                this.maximumTemperatureField = value;
            }
        }

        /// <remarks/>
        public VolumeAndVolumeRateDimension MaximumWorkingVolume
        {
            get
            {
                return this.maximumWorkingVolumeField;
            }
            set
            {
                this.maximumWorkingVolumeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string MediaColor
        {
            get
            {
                return this.mediaColorField;
            }
            set
            {
                this.mediaColorField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string MediaType
        {
            get
            {
                return this.mediaTypeField;
            }
            set
            {
                this.mediaTypeField = value;
            }
        }

        /// <remarks/>
        public VolumeRateDimension MinimumDispensingVolume
        {
            get
            {
                return this.minimumDispensingVolumeField;
            }
            set
            {
                this.minimumDispensingVolumeField = value;
            }
        }

        /// <remarks/>
        public TemperatureDimension MinimumInletWaterTemperature
        {
            get
            {
                return this.minimumInletWaterTemperatureField;
            }
            set
            {
                this.minimumInletWaterTemperatureField = value;
            }
        }

        /// <remarks/>
        public SpeedDimension MinimumSpeed
        {
            get
            {
                return this.minimumSpeedField;
            }
            set
            {
                this.minimumSpeedField = value;
            }
        }

        /// <remarks/>
        public SpeedDimension MinimumStirringSpeed
        {
            get
            {
                return this.minimumStirringSpeedField;
            }
            set
            {
                this.minimumStirringSpeedField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Model
        {
            get
            {
                return this.modelField;
            }
            set
            {
                this.modelField = value;
            }
        }

        /// <remarks/>
        public LengthDimension NarrowEndDiameter
        {
            get
            {
                return this.narrowEndDiameterField;
            }
            set
            {
                this.narrowEndDiameterField = value;
            }
        }

        /// <remarks/>
        public LengthDimension NeckDiameter
        {
            get
            {
                return this.neckDiameterField;
            }
            set
            {
                this.neckDiameterField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string NumberOfChannels
        {
            get
            {
                return this.numberOfChannelsField;
            }
            set
            {
                this.numberOfChannelsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string NumberOfHeaters
        {
            get
            {
                return this.numberOfHeatersField;
            }
            set
            {
                this.numberOfHeatersField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string NumberOfItems
        {
            get
            {
                return this.numberOfItemsField;
            }
            set
            {
                this.numberOfItemsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string NumberOfRacks
        {
            get
            {
                return this.numberOfRacksField;
            }
            set
            {
                this.numberOfRacksField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string NumberOfShelves
        {
            get
            {
                return this.numberOfShelvesField;
            }
            set
            {
                this.numberOfShelvesField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string NumberOfTrays
        {
            get
            {
                return this.numberOfTraysField;
            }
            set
            {
                this.numberOfTraysField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string NumberOfWells
        {
            get
            {
                return this.numberOfWellsField;
            }
            set
            {
                this.numberOfWellsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string NumberOfWindows
        {
            get
            {
                return this.numberOfWindowsField;
            }
            set
            {
                this.numberOfWindowsField = value;
            }
        }

        /// <remarks/>
        public PressureDimension OperatingPressure
        {
            get
            {
                return this.operatingPressureField;
            }
            set
            {
                this.operatingPressureField = value;
            }
        }

        /// <remarks/>
        public VolumeDimension OutputCapacity
        {
            get
            {
                return this.outputCapacityField;
            }
            set
            {
                this.outputCapacityField = value;
            }
        }

        /// <remarks/>
        public LengthDimension OutsideDiameter
        {
            get
            {
                return this.outsideDiameterField;
            }
            set
            {
                this.outsideDiameterField = value;
            }
        }

        /// <remarks/>
        public VolumeRateDimension PoreSize
        {
            get
            {
                return this.poreSizeField;
            }
            set
            {
                this.poreSizeField = value;
            }
        }

        /// <remarks/>
        public VolumeRateDimension PressureFlowRate
        {
            get
            {
                return this.pressureFlowRateField;
            }
            set
            {
                this.pressureFlowRateField = value;
            }
        }

        /// <remarks/>
        public SpeedDimension ShakingSpeed
        {
            get
            {
                return this.shakingSpeedField;
            }
            set
            {
                this.shakingSpeedField = value;
            }
        }

        /// <remarks/>
        public LengthDimension StemOutsideDiameter
        {
            get
            {
                return this.stemOutsideDiameterField;
            }
            set
            {
                this.stemOutsideDiameterField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string StopperNumber
        {
            get
            {
                return this.stopperNumberField;
            }
            set
            {
                this.stopperNumberField = value;
            }
        }

        /// <remarks/>
        public VolumeRateDimension SuctionFlowRate
        {
            get
            {
                return this.suctionFlowRateField;
            }
            set
            {
                this.suctionFlowRateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string SupportedMediaSize
        {
            get
            {
                return this.supportedMediaSizeField;
            }
            set
            {
                this.supportedMediaSizeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string TemperatureAccuracy
        {
            get
            {
                return this.temperatureAccuracyField;
            }
            set
            {
                this.temperatureAccuracyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string TemperatureControlPrecision
        {
            get
            {
                return this.temperatureControlPrecisionField;
            }
            set
            {
                this.temperatureControlPrecisionField = value;
            }
        }

        /// <remarks/>
        public TemperatureDimension TemperatureRange
        {
            get
            {
                return this.temperatureRangeField;
            }
            set
            {
                this.temperatureRangeField = value;
            }
        }

        /// <remarks/>
        public TimeDimension TemperatureRecovery
        {
            get
            {
                return this.temperatureRecoveryField;
            }
            set
            {
                this.temperatureRecoveryField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string TemperatureStability
        {
            get
            {
                return this.temperatureStabilityField;
            }
            set
            {
                this.temperatureStabilityField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string TemperatureUniformity
        {
            get
            {
                return this.temperatureUniformityField;
            }
            set
            {
                this.temperatureUniformityField = value;
            }
        }

        /// <remarks/>
        public TimeDimension TimerRange
        {
            get
            {
                return this.timerRangeField;
            }
            set
            {
                this.timerRangeField = value;
            }
        }

        /// <remarks/>
        public TemperatureDimension UpperTemperatureRating
        {
            get
            {
                return this.upperTemperatureRatingField;
            }
            set
            {
                this.upperTemperatureRatingField = value;
            }
        }

        /// <remarks/>
        public VolumeDimension WaterRemovalCapacity
        {
            get
            {
                return this.waterRemovalCapacityField;
            }
            set
            {
                this.waterRemovalCapacityField = value;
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
        public LengthDimension WideEndDiameter
        {
            get
            {
                return this.wideEndDiameterField;
            }
            set
            {
                this.wideEndDiameterField = value;
            }
        }
    }
}
