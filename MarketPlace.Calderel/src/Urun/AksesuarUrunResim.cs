using A = MarketPlace.Tools.CommonHelper;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Threading;

namespace MarketPlace.Calderel.Urun
{
  [Serializable]
  [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
  [DebuggerStepThrough]
  [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/", Name = "AksesuarUrunResim")]
  public class AksesuarUrunResim : IExtensibleDataObject, INotifyPropertyChanged
  {
    [NonSerialized]
    private ExtensionDataObject extensionDataField;
    [OptionalField]
    private byte[] BytesField;
    [OptionalField]
    private string ResimAdiField;
    [OptionalField]
    private string ResimUzantiField;
    [OptionalField]
    private string TedarikciKoduField;
    [OptionalField]
    private int UrunKartiIdField;
    private PropertyChangedEventHandler propertyChanged;

    [Browsable(false)]
    public ExtensionDataObject ExtensionData
    {
      get
      {
        return this.extensionDataField;
      }
      set
      {
        this.extensionDataField = value;
      }
    }

    [DataMember]
    public byte[] Bytes
    {
      get
      {
        return this.BytesField;
      }
      set
      {
        if (this.BytesField == value)
          return;
        this.BytesField = value;
        this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(18984));
      }
    }

    [DataMember]
    public string ResimAdi
    {
      get
      {
        return this.ResimAdiField;
      }
      set
      {
        if ((object) this.ResimAdiField == (object) value)
          return;
        this.ResimAdiField = value;
        this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(3315));
      }
    }

    [DataMember]
    public string ResimUzanti
    {
      get
      {
        return this.ResimUzantiField;
      }
      set
      {
        if ((object) this.ResimUzantiField == (object) value)
          return;
        this.ResimUzantiField = value;
        this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(18995));
      }
    }

    [DataMember]
    public string TedarikciKodu
    {
      get
      {
        return this.TedarikciKoduField;
      }
      set
      {
        if ((object) this.TedarikciKoduField == (object) value)
          return;
        this.TedarikciKoduField = value;
        this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(3797));
      }
    }

    [DataMember]
    public int UrunKartiId
    {
      get
      {
        return this.UrunKartiIdField;
      }
      set
      {
        if (this.UrunKartiIdField == value)
          return;
        this.UrunKartiIdField = value;
        this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(4137));
      }
    }

    public event PropertyChangedEventHandler PropertyChanged
    {
      add
      {
        PropertyChangedEventHandler propertyChangedEventHandler = this.propertyChanged;
        PropertyChangedEventHandler comparand;
        do
        {
          comparand = propertyChangedEventHandler;
          PropertyChangedEventHandler changedEventHandler = (PropertyChangedEventHandler) Delegate.Combine(comparand, value);
          propertyChangedEventHandler = Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.propertyChanged, changedEventHandler, comparand);
        }
        while (propertyChangedEventHandler != comparand);
      }
      remove
      {
        PropertyChangedEventHandler propertyChangedEventHandler = this.propertyChanged;
        PropertyChangedEventHandler comparand;
        do
        {
          comparand = propertyChangedEventHandler;
          PropertyChangedEventHandler changedEventHandler = (PropertyChangedEventHandler) Delegate.Remove(comparand, value);
          propertyChangedEventHandler = Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.propertyChanged, changedEventHandler, comparand);
        }
        while (propertyChangedEventHandler != comparand);
      }
    }

    protected void RaisePropertyChanged(string propertyName)
    {
      PropertyChangedEventHandler propertyChangedEventHandler = this.propertyChanged;
      if (propertyChangedEventHandler == null)
        return;
      propertyChangedEventHandler(this, new PropertyChangedEventArgs(propertyName));
    }
  }
}
