using A = MarketPlace.Tools.CommonHelper;
namespace MarketPlace.Calderel.Custom
{
    using System.Runtime.Serialization;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/", Name="DinamikFormData")]
    [System.SerializableAttribute()]
    public class DinamikFormData : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged
    {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<FormDataModel> DataListField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime EklenmeTarihiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int FormIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UyeAdiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int UyeIDField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        
        public DinamikFormData()
        {
        }
        
        [System.ComponentModel.Browsable(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<FormDataModel> DataList
        {
            get
            {
                return this.DataListField;
            }
            set
            {
                if ((object.ReferenceEquals(this.DataListField, value) != true))
                {
                    this.DataListField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(34338));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime EklenmeTarihi
        {
            get
            {
                return this.EklenmeTarihiField;
            }
            set
            {
                if ((this.EklenmeTarihiField.Equals(value) != true))
                {
                    this.EklenmeTarihiField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(3332));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int FormId
        {
            get
            {
                return this.FormIdField;
            }
            set
            {
                if ((this.FormIdField.Equals(value) != true))
                {
                    this.FormIdField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(24816));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ID
        {
            get
            {
                return this.IDField;
            }
            set
            {
                if ((this.IDField.Equals(value) != true))
                {
                    this.IDField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(1368));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UyeAdi
        {
            get
            {
                return this.UyeAdiField;
            }
            set
            {
                if ((object.ReferenceEquals(this.UyeAdiField, value) != true))
                {
                    this.UyeAdiField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(23728));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int UyeID
        {
            get
            {
                return this.UyeIDField;
            }
            set
            {
                if ((this.UyeIDField.Equals(value) != true))
                {
                    this.UyeIDField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(1113));
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                System.ComponentModel.PropertyChangedEventHandler current = this.propertyChangedHandler;
                System.ComponentModel.PropertyChangedEventHandler previous;
                do
                {
                    previous = current;
                    System.ComponentModel.PropertyChangedEventHandler combined = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedHandler, combined, previous);
                }
                while ((current != previous));
            }
            remove
            {
                System.ComponentModel.PropertyChangedEventHandler current = this.propertyChangedHandler;
                System.ComponentModel.PropertyChangedEventHandler previous;
                do
                {
                    previous = current;
                    System.ComponentModel.PropertyChangedEventHandler combined = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedHandler, combined, previous);
                }
                while ((current != previous));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedHandler;
            if ((handler != null))
            {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/", Name="KargoDesiFiyatSelectRequest")]
    [System.SerializableAttribute()]
    public class KargoDesiFiyatSelectRequest : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged
    {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int FiltreKargoIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int FiltreSehirIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int FiltreUlkeIDField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        
        public KargoDesiFiyatSelectRequest()
        {
        }
        
        [System.ComponentModel.Browsable(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int FiltreKargoID
        {
            get
            {
                return this.FiltreKargoIDField;
            }
            set
            {
                if ((this.FiltreKargoIDField.Equals(value) != true))
                {
                    this.FiltreKargoIDField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(34370));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int FiltreSehirID
        {
            get
            {
                return this.FiltreSehirIDField;
            }
            set
            {
                if ((this.FiltreSehirIDField.Equals(value) != true))
                {
                    this.FiltreSehirIDField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(34397));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int FiltreUlkeID
        {
            get
            {
                return this.FiltreUlkeIDField;
            }
            set
            {
                if ((this.FiltreUlkeIDField.Equals(value) != true))
                {
                    this.FiltreUlkeIDField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(34424));
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                System.ComponentModel.PropertyChangedEventHandler current = this.propertyChangedHandler;
                System.ComponentModel.PropertyChangedEventHandler previous;
                do
                {
                    previous = current;
                    System.ComponentModel.PropertyChangedEventHandler combined = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedHandler, combined, previous);
                }
                while ((current != previous));
            }
            remove
            {
                System.ComponentModel.PropertyChangedEventHandler current = this.propertyChangedHandler;
                System.ComponentModel.PropertyChangedEventHandler previous;
                do
                {
                    previous = current;
                    System.ComponentModel.PropertyChangedEventHandler combined = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedHandler, combined, previous);
                }
                while ((current != previous));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedHandler;
            if ((handler != null))
            {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/", Name="KargoDesiFiyatSelectResponse")]
    [System.SerializableAttribute()]
    public class KargoDesiFiyatSelectResponse : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged
    {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ErrorMessageField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsErrorField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<KargoDesiFiyat> KargoDesiFiyatListesiField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        
        public KargoDesiFiyatSelectResponse()
        {
        }
        
        [System.ComponentModel.Browsable(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ErrorMessage
        {
            get
            {
                return this.ErrorMessageField;
            }
            set
            {
                if ((object.ReferenceEquals(this.ErrorMessageField, value) != true))
                {
                    this.ErrorMessageField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(2422));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsError
        {
            get
            {
                return this.IsErrorField;
            }
            set
            {
                if ((this.IsErrorField.Equals(value) != true))
                {
                    this.IsErrorField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(2447));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<KargoDesiFiyat> KargoDesiFiyatListesi
        {
            get
            {
                return this.KargoDesiFiyatListesiField;
            }
            set
            {
                if ((object.ReferenceEquals(this.KargoDesiFiyatListesiField, value) != true))
                {
                    this.KargoDesiFiyatListesiField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(34449));
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                System.ComponentModel.PropertyChangedEventHandler current = this.propertyChangedHandler;
                System.ComponentModel.PropertyChangedEventHandler previous;
                do
                {
                    previous = current;
                    System.ComponentModel.PropertyChangedEventHandler combined = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedHandler, combined, previous);
                }
                while ((current != previous));
            }
            remove
            {
                System.ComponentModel.PropertyChangedEventHandler current = this.propertyChangedHandler;
                System.ComponentModel.PropertyChangedEventHandler previous;
                do
                {
                    previous = current;
                    System.ComponentModel.PropertyChangedEventHandler combined = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedHandler, combined, previous);
                }
                while ((current != previous));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedHandler;
            if ((handler != null))
            {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/", Name="KargoDesiFiyat")]
    [System.SerializableAttribute()]
    public class KargoDesiFiyat : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged
    {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double DesiBasField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double DesiSonField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double FiyatField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int KargoIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SehirAdiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SehirIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool SehirIciField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UlkeAdiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int UlkeIDField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        
        public KargoDesiFiyat()
        {
        }
        
        [System.ComponentModel.Browsable(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double DesiBas
        {
            get
            {
                return this.DesiBasField;
            }
            set
            {
                if ((this.DesiBasField.Equals(value) != true))
                {
                    this.DesiBasField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(34492));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double DesiSon
        {
            get
            {
                return this.DesiSonField;
            }
            set
            {
                if ((this.DesiSonField.Equals(value) != true))
                {
                    this.DesiSonField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(34507));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Fiyat
        {
            get
            {
                return this.FiyatField;
            }
            set
            {
                if ((this.FiyatField.Equals(value) != true))
                {
                    this.FiyatField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(34522));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ID
        {
            get
            {
                return this.IDField;
            }
            set
            {
                if ((this.IDField.Equals(value) != true))
                {
                    this.IDField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(1368));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int KargoID
        {
            get
            {
                return this.KargoIDField;
            }
            set
            {
                if ((this.KargoIDField.Equals(value) != true))
                {
                    this.KargoIDField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(34533));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SehirAdi
        {
            get
            {
                return this.SehirAdiField;
            }
            set
            {
                if ((object.ReferenceEquals(this.SehirAdiField, value) != true))
                {
                    this.SehirAdiField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(34548));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SehirID
        {
            get
            {
                return this.SehirIDField;
            }
            set
            {
                if ((this.SehirIDField.Equals(value) != true))
                {
                    this.SehirIDField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(34565));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool SehirIci
        {
            get
            {
                return this.SehirIciField;
            }
            set
            {
                if ((this.SehirIciField.Equals(value) != true))
                {
                    this.SehirIciField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(34580));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UlkeAdi
        {
            get
            {
                return this.UlkeAdiField;
            }
            set
            {
                if ((object.ReferenceEquals(this.UlkeAdiField, value) != true))
                {
                    this.UlkeAdiField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(34597));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int UlkeID
        {
            get
            {
                return this.UlkeIDField;
            }
            set
            {
                if ((this.UlkeIDField.Equals(value) != true))
                {
                    this.UlkeIDField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(27349));
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                System.ComponentModel.PropertyChangedEventHandler current = this.propertyChangedHandler;
                System.ComponentModel.PropertyChangedEventHandler previous;
                do
                {
                    previous = current;
                    System.ComponentModel.PropertyChangedEventHandler combined = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedHandler, combined, previous);
                }
                while ((current != previous));
            }
            remove
            {
                System.ComponentModel.PropertyChangedEventHandler current = this.propertyChangedHandler;
                System.ComponentModel.PropertyChangedEventHandler previous;
                do
                {
                    previous = current;
                    System.ComponentModel.PropertyChangedEventHandler combined = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedHandler, combined, previous);
                }
                while ((current != previous));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedHandler;
            if ((handler != null))
            {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
