using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace MarketPlace.Amazon {
/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
public class Computer {
    
    private VariationData variationDataField;
    
    private LengthSevenDigitDimension cableLengthField;
    
    private ConnectionTypeValues[] connectionInterfaceField;
    
    private string connectorNumberField;
    
    private string modelNumberField;
    
    private string numberOfUSBHubConnectorPortsField;
    
    private PressureLevelSixDigitIntegerDimension pressureLevelsField;
    
    private TabletDataRateDimension tabletMaximumDataRateField;
    
    private string tabletMinimumSystemRequirementsField;
    
    private TabletResolutionDimension tabletResolutionField;
    
    private TabletActiveSurfaceAreaDimension tabletSurfaceActiveAreaField;
    
    private MemorySizeTenDigitIntegerDimension tVTunerMemoryField;
    
    private string[] tVTunerVideoOutputInterfaceField;
    
    private string tVTunerVideoStandardField;
    
    private decimal voltageField;
    
    private bool voltageFieldSpecified;
    
    private string wattageField;
    
    private PowerPlugType powerPlugTypeField;
    
    private bool powerPlugTypeFieldSpecified;
    
    /// <remarks/>
    public VariationData VariationData {
        get {
            return this.variationDataField;
        }
        set {
            this.variationDataField = value;
        }
    }
    
    /// <remarks/>
    public LengthSevenDigitDimension CableLength {
        get {
            return this.cableLengthField;
        }
        set {
            this.cableLengthField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("ConnectionInterface")]
    public ConnectionTypeValues[] ConnectionInterface {
        get {
            return this.connectionInterfaceField;
        }
        set {
            this.connectionInterfaceField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
    public string ConnectorNumber {
        get {
            return this.connectorNumberField;
        }
        set {
            this.connectorNumberField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
    public string ModelNumber {
        get {
            return this.modelNumberField;
        }
        set {
            this.modelNumberField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
    public string NumberOfUSBHubConnectorPorts {
        get {
            return this.numberOfUSBHubConnectorPortsField;
        }
        set {
            this.numberOfUSBHubConnectorPortsField = value;
        }
    }
    
    /// <remarks/>
    public PressureLevelSixDigitIntegerDimension PressureLevels {
        get {
            return this.pressureLevelsField;
        }
        set {
            this.pressureLevelsField = value;
        }
    }
    
    /// <remarks/>
    public TabletDataRateDimension TabletMaximumDataRate {
        get {
            return this.tabletMaximumDataRateField;
        }
        set {
            this.tabletMaximumDataRateField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
    public string TabletMinimumSystemRequirements {
        get {
            return this.tabletMinimumSystemRequirementsField;
        }
        set {
            this.tabletMinimumSystemRequirementsField = value;
        }
    }
    
    /// <remarks/>
    public TabletResolutionDimension TabletResolution {
        get {
            return this.tabletResolutionField;
        }
        set {
            this.tabletResolutionField = value;
        }
    }
    
    /// <remarks/>
    public TabletActiveSurfaceAreaDimension TabletSurfaceActiveArea {
        get {
            return this.tabletSurfaceActiveAreaField;
        }
        set {
            this.tabletSurfaceActiveAreaField = value;
        }
    }
    
    /// <remarks/>
    public MemorySizeTenDigitIntegerDimension TVTunerMemory {
        get {
            return this.tVTunerMemoryField;
        }
        set {
            this.tVTunerMemoryField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("TVTunerVideoOutputInterface")]
    public string[] TVTunerVideoOutputInterface {
        get {
            return this.tVTunerVideoOutputInterfaceField;
        }
        set {
            this.tVTunerVideoOutputInterfaceField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
    public string TVTunerVideoStandard {
        get {
            return this.tVTunerVideoStandardField;
        }
        set {
            this.tVTunerVideoStandardField = value;
        }
    }
    
    /// <remarks/>
    public decimal Voltage {
        get {
            return this.voltageField;
        }
        set {
            this.voltageField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool VoltageSpecified {
        get {
            return this.voltageFieldSpecified;
        }
        set {
            this.voltageFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
    public string Wattage {
        get {
            return this.wattageField;
        }
        set {
            this.wattageField = value;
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

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlRootAttribute("CableLength", Namespace="", IsNullable=false)]
public class LengthSevenDigitDimension {
    
    private LengthUnitOfMeasure unitOfMeasureField;
    
    private decimal valueField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public LengthUnitOfMeasure unitOfMeasure {
        get {
            return this.unitOfMeasureField;
        }
        set {
            this.unitOfMeasureField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public decimal Value {
        get {
            return this.valueField;
        }
        set {
            this.valueField = value;
        }
    }
}

}
