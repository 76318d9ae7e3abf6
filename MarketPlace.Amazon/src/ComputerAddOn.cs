using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace MarketPlace.Amazon
{

/// <remarks/>
[GeneratedCode("xsd", "4.6.1055.0")]
[Serializable]
[DesignerCategory("code")]
[XmlType(AnonymousType = true)]
[XmlRoot(Namespace = "", IsNullable = false)]
[DebuggerStepThrough]
public class ComputerAddOn
{
    private VariationData variationDataField;

    private CurrentFiveDigitDimension aCAdapterCurrentField;

    private LengthSevenDigitDimension cableLengthField;

    private DataTransferSpeedDimension cableSpeedField;

    private string cableTypeField;

    private string compatibleDevicesField;

    private decimal compatibleDeviceSizeField;

    private bool compatibleDeviceSizeFieldSpecified;

    private string conductorField;

    private ConnectionTypeValues connectionTypeField;

    private bool connectionTypeFieldSpecified;

    private string connectorNumberField;

    private string maximumHorizontalVideoResolutionField;

    private string maximumVerticalVideoResolutionField;

    private string modelNumberField;

    private string numberOfFansField;

    private string numberOfMonitorConnectionsField;

    private string privacyScreenMaterialTypeField;

    private string privacyScreenSizeField;

    private decimal voltageField;

    private bool voltageFieldSpecified;

    private string wattageField;

    private PowerPlugType powerPlugTypeField;

    private bool powerPlugTypeFieldSpecified;

    /// <remarks/>
    public VariationData VariationData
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
    public CurrentFiveDigitDimension ACAdapterCurrent
    {
        get
        {
            return this.aCAdapterCurrentField;
        }
        set
        {
            this.aCAdapterCurrentField = value;
        }
    }

    /// <remarks/>
    public LengthSevenDigitDimension CableLength
    {
        get
        {
            return this.cableLengthField;
        }
        set
        {
            this.cableLengthField = value;
        }
    }

    /// <remarks/>
    public DataTransferSpeedDimension CableSpeed
    {
        get
        {
            return this.cableSpeedField;
        }
        set
        {
            this.cableSpeedField = value;
        }
    }

    /// <remarks/>
    [XmlElement(DataType = "normalizedString")]
    public string CableType
    {
        get
        {
            return this.cableTypeField;
        }
        set
        {
            this.cableTypeField = value;
        }
    }

    /// <remarks/>
    [XmlElement(DataType = "normalizedString")]
    public string CompatibleDevices
    {
        get
        {
            return this.compatibleDevicesField;
        }
        set
        {
            this.compatibleDevicesField = value;
        }
    }

    /// <remarks/>
    public decimal CompatibleDeviceSize
    {
        get
        {
            return this.compatibleDeviceSizeField;
        }
        set
        {
            this.compatibleDeviceSizeField = value;
        }
    }

    /// <remarks/>
    [XmlIgnore()]
    public bool CompatibleDeviceSizeSpecified
    {
        get
        {
            return this.compatibleDeviceSizeFieldSpecified;
        }
        set
        {
            this.compatibleDeviceSizeFieldSpecified = value;
        }
    }

    /// <remarks/>
    [XmlElement(DataType = "normalizedString")]
    public string Conductor
    {
        get
        {
            return this.conductorField;
        }
        set
        {
            this.conductorField = value;
        }
    }

    /// <remarks/>
    public ConnectionTypeValues ConnectionType
    {
        get
        {
            return this.connectionTypeField;
        }
        set
        {
            this.connectionTypeField = value;
        }
    }

    /// <remarks/>
    [XmlIgnore()]
    public bool ConnectionTypeSpecified
    {
        get
        {
            return this.connectionTypeFieldSpecified;
        }
        set
        {
            this.connectionTypeFieldSpecified = value;
        }
    }

    /// <remarks/>
    [XmlElement(DataType = "positiveInteger")]
    public string ConnectorNumber
    {
        get
        {
            return this.connectorNumberField;
        }
        set
        {
            this.connectorNumberField = value;
        }
    }

    /// <remarks/>
    [XmlElement(DataType = "positiveInteger")]
    public string MaximumHorizontalVideoResolution
    {
        get
        {
            return this.maximumHorizontalVideoResolutionField;
        }
        set
        {
            this.maximumHorizontalVideoResolutionField = value;
        }
    }

    /// <remarks/>
    [XmlElement(DataType = "positiveInteger")]
    public string MaximumVerticalVideoResolution
    {
        get
        {
            return this.maximumVerticalVideoResolutionField;
        }
        set
        {
            this.maximumVerticalVideoResolutionField = value;
        }
    }

    /// <remarks/>
    [XmlElement(DataType = "normalizedString")]
    public string ModelNumber
    {
        get
        {
            return this.modelNumberField;
        }
        set
        {
            this.modelNumberField = value;
        }
    }

    /// <remarks/>
    [XmlElement(DataType = "positiveInteger")]
    public string NumberOfFans
    {
        get
        {
            return this.numberOfFansField;
        }
        set
        {
            this.numberOfFansField = value;
        }
    }

    /// <remarks/>
    [XmlElement(DataType = "positiveInteger")]
    public string NumberOfMonitorConnections
    {
        get
        {
            return this.numberOfMonitorConnectionsField;
        }
        set
        {
            this.numberOfMonitorConnectionsField = value;
        }
    }

    /// <remarks/>
    [XmlElement(DataType = "normalizedString")]
    public string PrivacyScreenMaterialType
    {
        get
        {
            return this.privacyScreenMaterialTypeField;
        }
        set
        {
            this.privacyScreenMaterialTypeField = value;
        }
    }

    /// <remarks/>
    [XmlElement(DataType = "positiveInteger")]
    public string PrivacyScreenSize
    {
        get
        {
            return this.privacyScreenSizeField;
        }
        set
        {
            this.privacyScreenSizeField = value;
        }
    }

    /// <remarks/>
    public decimal Voltage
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
    [XmlIgnore()]
    public bool VoltageSpecified
    {
        get
        {
            return this.voltageFieldSpecified;
        }
        set
        {
            this.voltageFieldSpecified = value;
        }
    }

    /// <remarks/>
    [XmlElement(DataType = "positiveInteger")]
    public string Wattage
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
    [XmlIgnore()]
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
[GeneratedCode("xsd", "4.6.1055.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlRoot("ACAdapterCurrent", Namespace = "", IsNullable = false)]
public class CurrentFiveDigitDimension
{
    private CurrentUnitOfMeasure unitOfMeasureField;

    private decimal valueField;

    /// <remarks/>
    [XmlAttribute()]
    public CurrentUnitOfMeasure unitOfMeasure
    {
        get
        {
            return this.unitOfMeasureField;
        }
        set
        {
            this.unitOfMeasureField = value;
        }
    }

    /// <remarks/>
    [XmlText()]
    public decimal Value
    {
        get
        {
            return this.valueField;
        }
        set
        {
            this.valueField = value;
        }
    }
}

/// <remarks/>
[GeneratedCode("xsd", "4.6.1055.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlRoot("CableSpeed", Namespace = "", IsNullable = false)]
public class DataTransferSpeedDimension
{
    private DataTransferSpeedUnitOfMeasure unitOfMeasureField;

    private decimal valueField;

    /// <remarks/>
    [XmlAttribute()]
    public DataTransferSpeedUnitOfMeasure unitOfMeasure
    {
        get
        {
            return this.unitOfMeasureField;
        }
        set
        {
            this.unitOfMeasureField = value;
        }
    }

    /// <remarks/>
    [XmlText()]
    public decimal Value
    {
        get
        {
            return this.valueField;
        }
        set
        {
            this.valueField = value;
        }
    }
}

}
