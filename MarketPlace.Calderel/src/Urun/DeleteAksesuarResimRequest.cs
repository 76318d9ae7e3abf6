using A = MarketPlace.Tools.CommonHelper;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Threading;

namespace MarketPlace.Calderel.Urun
{
  [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/", Name = "DeleteAksesuarResimRequest")]
  [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
  [DebuggerStepThrough]
  [Serializable]
  public class DeleteAksesuarResimRequest : IExtensibleDataObject, INotifyPropertyChanged
  {
    [NonSerialized]
    private ExtensionDataObject extensionDataField;
    [OptionalField]
    private List<int> UrunKartiIdsField;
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
    public List<int> UrunKartiIds
    {
      get
      {
        return this.UrunKartiIdsField;
      }
      set
      {
        if (this.UrunKartiIdsField == value)
          return;
        this.UrunKartiIdsField = value;
        this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(19018));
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
