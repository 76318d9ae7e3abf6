using A = MarketPlace.Tools.CommonHelper;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Threading;

namespace MarketPlace.Calderel.Urun
{
  [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/", Name = "UpdateMagazaSiparisAdimindaGosterRequest")]
  [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
  [DebuggerStepThrough]
  [Serializable]
  public class UpdateMagazaSiparisAdimindaGosterRequest : IExtensibleDataObject, INotifyPropertyChanged
  {
    [NonSerialized]
    private ExtensionDataObject extensionDataField;
    [OptionalField]
    private int MagazaIdField;
    [OptionalField]
    private bool SiparisAdimindaGosterField;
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
    public int MagazaId
    {
      get
      {
        return this.MagazaIdField;
      }
      set
      {
        if (this.MagazaIdField == value)
          return;
        this.MagazaIdField = value;
        this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(19317));
      }
    }

    [DataMember]
    public bool SiparisAdimindaGoster
    {
      get
      {
        return this.SiparisAdimindaGosterField;
      }
      set
      {
        if (this.SiparisAdimindaGosterField == value)
          return;
        this.SiparisAdimindaGosterField = value;
        this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(19334));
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
