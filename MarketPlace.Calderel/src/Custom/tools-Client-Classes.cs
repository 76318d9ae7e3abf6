using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace MarketPlace.Calderel.Custom
{
    [Serializable()]
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/", Name="IadeTalepUpdate")]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThrough()]
    public class IadeTalepUpdate : object, IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged
    {
        
        [NonSerialized()]
        private ExtensionDataObject extensionDataField;
        
        [OptionalField()]
        private int IDField;
        
        [OptionalField()]
        private System.Collections.Generic.List<IadeTalepUrunGuncelle> IadeTalepUrunlerField;
        
        [OptionalField()]
        private string IbanField;
        
        [OptionalField()]
        private string IbanIsimSoyisimField;
        
        [OptionalField()]
        private string KargoCagriKoduField;
        
        [OptionalField()]
        private int KargoEntegrasyonIDField;
        
        [OptionalField()]
        private string NotlarField;
        
        [OptionalField()]
        private System.Nullable<System.DateTime> OlusturmaTarihiField;
        
        [OptionalField()]
        private System.Nullable<bool> PazaryeriAktarildiField;
        
        [OptionalField()]
        private string PazaryeriIadeIdField;
        
        [OptionalField()]
        private int SiparisIDField;
        
        [OptionalField()]
        private string TumUrunCevapField;
        
        [OptionalField()]
        private int TumUrunCevaplayanIDField;
        
        [OptionalField()]
        private int TumUrunDurumIDField;
        
        [OptionalField()]
        private int TumUrunIadeIptalIadeNedenIDField;
        
        [OptionalField()]
        private int TumUrunIadeIptalIadeTipIDField;
        
        [OptionalField()]
        private double TutarField;
        
        [OptionalField()]
        private string UyeAdiField;
        
        [OptionalField()]
        private int UyeIDField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;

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

        [DataMemberAttribute()]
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
                    this.RaisePropertyChanged("ID");
                }
            }
        }

        [DataMemberAttribute()]
        public System.Collections.Generic.List<IadeTalepUrunGuncelle> IadeTalepUrunler
        {
            get
            {
                return this.IadeTalepUrunlerField;
            }
            set
            {
                if ((object.ReferenceEquals(this.IadeTalepUrunlerField, value) != true))
                {
                    this.IadeTalepUrunlerField = value;
                    this.RaisePropertyChanged("IadeTalepUrunler");
                }
            }
        }

        [DataMemberAttribute()]
        public string Iban
        {
            get
            {
                return this.IbanField;
            }
            set
            {
                if ((object.ReferenceEquals(this.IbanField, value) != true))
                {
                    this.IbanField = value;
                    this.RaisePropertyChanged("Iban");
                }
            }
        }

        [DataMemberAttribute()]
        public string IbanIsimSoyisim
        {
            get
            {
                return this.IbanIsimSoyisimField;
            }
            set
            {
                if ((object.ReferenceEquals(this.IbanIsimSoyisimField, value) != true))
                {
                    this.IbanIsimSoyisimField = value;
                    this.RaisePropertyChanged("IbanIsimSoyisim");
                }
            }
        }

        [DataMemberAttribute()]
        public string KargoCagriKodu
        {
            get
            {
                return this.KargoCagriKoduField;
            }
            set
            {
                if ((object.ReferenceEquals(this.KargoCagriKoduField, value) != true))
                {
                    this.KargoCagriKoduField = value;
                    this.RaisePropertyChanged("KargoCagriKodu");
                }
            }
        }

        [DataMemberAttribute()]
        public int KargoEntegrasyonID
        {
            get
            {
                return this.KargoEntegrasyonIDField;
            }
            set
            {
                if ((this.KargoEntegrasyonIDField.Equals(value) != true))
                {
                    this.KargoEntegrasyonIDField = value;
                    this.RaisePropertyChanged("KargoEntegrasyonID");
                }
            }
        }

        [DataMemberAttribute()]
        public string Notlar
        {
            get
            {
                return this.NotlarField;
            }
            set
            {
                if ((object.ReferenceEquals(this.NotlarField, value) != true))
                {
                    this.NotlarField = value;
                    this.RaisePropertyChanged("Notlar");
                }
            }
        }

        [DataMemberAttribute()]
        public System.Nullable<System.DateTime> OlusturmaTarihi
        {
            get
            {
                return this.OlusturmaTarihiField;
            }
            set
            {
                if ((this.OlusturmaTarihiField.Equals(value) != true))
                {
                    this.OlusturmaTarihiField = value;
                    this.RaisePropertyChanged("OlusturmaTarihi");
                }
            }
        }

        [DataMemberAttribute()]
        public System.Nullable<bool> PazaryeriAktarildi
        {
            get
            {
                return this.PazaryeriAktarildiField;
            }
            set
            {
                if ((this.PazaryeriAktarildiField.Equals(value) != true))
                {
                    this.PazaryeriAktarildiField = value;
                    this.RaisePropertyChanged("PazaryeriAktarildi");
                }
            }
        }

        [DataMemberAttribute()]
        public string PazaryeriIadeId
        {
            get
            {
                return this.PazaryeriIadeIdField;
            }
            set
            {
                if ((object.ReferenceEquals(this.PazaryeriIadeIdField, value) != true))
                {
                    this.PazaryeriIadeIdField = value;
                    this.RaisePropertyChanged("PazaryeriIadeId");
                }
            }
        }

        [DataMemberAttribute()]
        public int SiparisID
        {
            get
            {
                return this.SiparisIDField;
            }
            set
            {
                if ((this.SiparisIDField.Equals(value) != true))
                {
                    this.SiparisIDField = value;
                    this.RaisePropertyChanged("SiparisID");
                }
            }
        }

        [DataMemberAttribute()]
        public string TumUrunCevap
        {
            get
            {
                return this.TumUrunCevapField;
            }
            set
            {
                if ((object.ReferenceEquals(this.TumUrunCevapField, value) != true))
                {
                    this.TumUrunCevapField = value;
                    this.RaisePropertyChanged("TumUrunCevap");
                }
            }
        }

        [DataMemberAttribute()]
        public int TumUrunCevaplayanID
        {
            get
            {
                return this.TumUrunCevaplayanIDField;
            }
            set
            {
                if ((this.TumUrunCevaplayanIDField.Equals(value) != true))
                {
                    this.TumUrunCevaplayanIDField = value;
                    this.RaisePropertyChanged("TumUrunCevaplayanID");
                }
            }
        }

        [DataMemberAttribute()]
        public int TumUrunDurumID
        {
            get
            {
                return this.TumUrunDurumIDField;
            }
            set
            {
                if ((this.TumUrunDurumIDField.Equals(value) != true))
                {
                    this.TumUrunDurumIDField = value;
                    this.RaisePropertyChanged("TumUrunDurumID");
                }
            }
        }

        [DataMemberAttribute()]
        public int TumUrunIadeIptalIadeNedenID
        {
            get
            {
                return this.TumUrunIadeIptalIadeNedenIDField;
            }
            set
            {
                if ((this.TumUrunIadeIptalIadeNedenIDField.Equals(value) != true))
                {
                    this.TumUrunIadeIptalIadeNedenIDField = value;
                    this.RaisePropertyChanged("TumUrunIadeIptalIadeNedenID");
                }
            }
        }

        [DataMemberAttribute()]
        public int TumUrunIadeIptalIadeTipID
        {
            get
            {
                return this.TumUrunIadeIptalIadeTipIDField;
            }
            set
            {
                if ((this.TumUrunIadeIptalIadeTipIDField.Equals(value) != true))
                {
                    this.TumUrunIadeIptalIadeTipIDField = value;
                    this.RaisePropertyChanged("TumUrunIadeIptalIadeTipID");
                }
            }
        }

        [DataMemberAttribute()]
        public double Tutar
        {
            get
            {
                return this.TutarField;
            }
            set
            {
                if ((this.TutarField.Equals(value) != true))
                {
                    this.TutarField = value;
                    this.RaisePropertyChanged("Tutar");
                }
            }
        }

        [DataMemberAttribute()]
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
                    this.RaisePropertyChanged("UyeAdi");
                }
            }
        }

        [DataMemberAttribute()]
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
                    this.RaisePropertyChanged("UyeID");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                System.ComponentModel.PropertyChangedEventHandler current;
                System.ComponentModel.PropertyChangedEventHandler previous;
                current = this.propertyChangedField;
                do
                {
                    previous = current;
                    System.ComponentModel.PropertyChangedEventHandler combined;
                    combined = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedField, combined, previous);
                }
                while ((object.ReferenceEquals(current, previous) != true));
            }
            remove
            {
                System.ComponentModel.PropertyChangedEventHandler current;
                System.ComponentModel.PropertyChangedEventHandler previous;
                current = this.propertyChangedField;
                do
                {
                    previous = current;
                    System.ComponentModel.PropertyChangedEventHandler remaining;
                    remaining = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedField, remaining, previous);
                }
                while ((object.ReferenceEquals(current, previous) != true));
            }
        }

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedField;
            if ((handler != null))
            {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [Serializable()]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThrough()]
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/", Name="IadeTalepUrunGuncelle")]
    public class IadeTalepUrunGuncelle : object, IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged
    {
        
        [NonSerialized()]
        private ExtensionDataObject extensionDataField;
        
        [OptionalField()]
        private double AdetField;
        
        [OptionalField()]
        private string CevapField;
        
        [OptionalField()]
        private string CevapResimField;
        
        [OptionalField()]
        private int DurumIDField;
        
        [OptionalField()]
        private int IadeTalepIDField;
        
        [OptionalField()]
        private int IptalIadeNedenIDField;
        
        [OptionalField()]
        private int IptalIadeTipIDField;
        
        [OptionalField()]
        private int PazaryeriCevapIdField;
        
        [OptionalField()]
        private string PazaryeriIadeIdField;
        
        [OptionalField()]
        private int SiparisUrunIDField;
        
        [OptionalField()]
        private int UrunIDField;
        
        [OptionalField()]
        private int UrunKartiIDField;
        
        [OptionalField()]
        private string UrunNotuField;
        
        [OptionalField()]
        private double IadeTutariField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;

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

        [DataMemberAttribute()]
        public double Adet
        {
            get
            {
                return this.AdetField;
            }
            set
            {
                if ((this.AdetField.Equals(value) != true))
                {
                    this.AdetField = value;
                    this.RaisePropertyChanged("Adet");
                }
            }
        }

        [DataMemberAttribute()]
        public double IadeTutari
        {
            get
            {
                return this.IadeTutariField;
            }
            set
            {
                if ((this.IadeTutariField.Equals(value) != true))
                {
                    this.IadeTutariField = value;
                    this.RaisePropertyChanged("IadeTutari");
                }
            }
        }

        [DataMemberAttribute()]
        public string Cevap
        {
            get
            {
                return this.CevapField;
            }
            set
            {
                if ((object.ReferenceEquals(this.CevapField, value) != true))
                {
                    this.CevapField = value;
                    this.RaisePropertyChanged("Cevap");
                }
            }
        }

        [DataMemberAttribute()]
        public string CevapResim
        {
            get
            {
                return this.CevapResimField;
            }
            set
            {
                if ((object.ReferenceEquals(this.CevapResimField, value) != true))
                {
                    this.CevapResimField = value;
                    this.RaisePropertyChanged("CevapResim");
                }
            }
        }

        [DataMemberAttribute()]
        public int DurumID
        {
            get
            {
                return this.DurumIDField;
            }
            set
            {
                if ((this.DurumIDField.Equals(value) != true))
                {
                    this.DurumIDField = value;
                    this.RaisePropertyChanged("DurumID");
                }
            }
        }

        [DataMemberAttribute()]
        public int IadeTalepID
        {
            get
            {
                return this.IadeTalepIDField;
            }
            set
            {
                if ((this.IadeTalepIDField.Equals(value) != true))
                {
                    this.IadeTalepIDField = value;
                    this.RaisePropertyChanged("IadeTalepID");
                }
            }
        }

        [DataMemberAttribute()]
        public int IptalIadeNedenID
        {
            get
            {
                return this.IptalIadeNedenIDField;
            }
            set
            {
                if ((this.IptalIadeNedenIDField.Equals(value) != true))
                {
                    this.IptalIadeNedenIDField = value;
                    this.RaisePropertyChanged("IptalIadeNedenID");
                }
            }
        }

        [DataMemberAttribute()]
        public int IptalIadeTipID
        {
            get
            {
                return this.IptalIadeTipIDField;
            }
            set
            {
                if ((this.IptalIadeTipIDField.Equals(value) != true))
                {
                    this.IptalIadeTipIDField = value;
                    this.RaisePropertyChanged("IptalIadeTipID");
                }
            }
        }

        [DataMemberAttribute()]
        public int PazaryeriCevapId
        {
            get
            {
                return this.PazaryeriCevapIdField;
            }
            set
            {
                if ((this.PazaryeriCevapIdField.Equals(value) != true))
                {
                    this.PazaryeriCevapIdField = value;
                    this.RaisePropertyChanged("PazaryeriCevapId");
                }
            }
        }

        [DataMemberAttribute()]
        public string PazaryeriIadeId
        {
            get
            {
                return this.PazaryeriIadeIdField;
            }
            set
            {
                if ((object.ReferenceEquals(this.PazaryeriIadeIdField, value) != true))
                {
                    this.PazaryeriIadeIdField = value;
                    this.RaisePropertyChanged("PazaryeriIadeId");
                }
            }
        }

        [DataMemberAttribute()]
        public int SiparisUrunID
        {
            get
            {
                return this.SiparisUrunIDField;
            }
            set
            {
                if ((this.SiparisUrunIDField.Equals(value) != true))
                {
                    this.SiparisUrunIDField = value;
                    this.RaisePropertyChanged("SiparisUrunID");
                }
            }
        }

        [DataMemberAttribute()]
        public int UrunID
        {
            get
            {
                return this.UrunIDField;
            }
            set
            {
                if ((this.UrunIDField.Equals(value) != true))
                {
                    this.UrunIDField = value;
                    this.RaisePropertyChanged("UrunID");
                }
            }
        }

        [DataMemberAttribute()]
        public int UrunKartiID
        {
            get
            {
                return this.UrunKartiIDField;
            }
            set
            {
                if ((this.UrunKartiIDField.Equals(value) != true))
                {
                    this.UrunKartiIDField = value;
                    this.RaisePropertyChanged("UrunKartiID");
                }
            }
        }

        [DataMemberAttribute()]
        public string UrunNotu
        {
            get
            {
                return this.UrunNotuField;
            }
            set
            {
                if ((object.ReferenceEquals(this.UrunNotuField, value) != true))
                {
                    this.UrunNotuField = value;
                    this.RaisePropertyChanged("UrunNotu");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                System.ComponentModel.PropertyChangedEventHandler current;
                System.ComponentModel.PropertyChangedEventHandler previous;
                current = this.propertyChangedField;
                do
                {
                    previous = current;
                    System.ComponentModel.PropertyChangedEventHandler combined;
                    combined = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedField, combined, previous);
                }
                while ((object.ReferenceEquals(current, previous) != true));
            }
            remove
            {
                System.ComponentModel.PropertyChangedEventHandler current;
                System.ComponentModel.PropertyChangedEventHandler previous;
                current = this.propertyChangedField;
                do
                {
                    previous = current;
                    System.ComponentModel.PropertyChangedEventHandler remaining;
                    remaining = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedField, remaining, previous);
                }
                while ((object.ReferenceEquals(current, previous) != true));
            }
        }

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedField;
            if ((handler != null))
            {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [Serializable()]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/", Name="WebIadeTalepUpdateResponse")]
    [DebuggerStepThrough()]
    public class WebIadeTalepUpdateResponse : object, IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged
    {
        
        [NonSerialized()]
        private ExtensionDataObject extensionDataField;
        
        [OptionalField()]
        private string ErrorMessageField;
        
        [OptionalField()]
        private string IadeKargoKoduField;
        
        [OptionalField()]
        private IadeTalep IadeTalepField;
        
        [OptionalField()]
        private bool IsErrorField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;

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

        [DataMemberAttribute()]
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
                    this.RaisePropertyChanged("ErrorMessage");
                }
            }
        }

        [DataMemberAttribute()]
        public string IadeKargoKodu
        {
            get
            {
                return this.IadeKargoKoduField;
            }
            set
            {
                if ((object.ReferenceEquals(this.IadeKargoKoduField, value) != true))
                {
                    this.IadeKargoKoduField = value;
                    this.RaisePropertyChanged("IadeKargoKodu");
                }
            }
        }

        [DataMemberAttribute()]
        public IadeTalep IadeTalep
        {
            get
            {
                return this.IadeTalepField;
            }
            set
            {
                if ((object.ReferenceEquals(this.IadeTalepField, value) != true))
                {
                    this.IadeTalepField = value;
                    this.RaisePropertyChanged("IadeTalep");
                }
            }
        }

        [DataMemberAttribute()]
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
                    this.RaisePropertyChanged("IsError");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                System.ComponentModel.PropertyChangedEventHandler current;
                System.ComponentModel.PropertyChangedEventHandler previous;
                current = this.propertyChangedField;
                do
                {
                    previous = current;
                    System.ComponentModel.PropertyChangedEventHandler combined;
                    combined = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedField, combined, previous);
                }
                while ((object.ReferenceEquals(current, previous) != true));
            }
            remove
            {
                System.ComponentModel.PropertyChangedEventHandler current;
                System.ComponentModel.PropertyChangedEventHandler previous;
                current = this.propertyChangedField;
                do
                {
                    previous = current;
                    System.ComponentModel.PropertyChangedEventHandler remaining;
                    remaining = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedField, remaining, previous);
                }
                while ((object.ReferenceEquals(current, previous) != true));
            }
        }

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedField;
            if ((handler != null))
            {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [Serializable()]
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/", Name="WebDegisimTalepSelectRequest")]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThrough()]
    public class WebDegisimTalepSelectRequest : object, IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged
    {
        
        [NonSerialized()]
        private ExtensionDataObject extensionDataField;
        
        [OptionalField()]
        private DegisimTalepFiltre FiltreField;
        
        [OptionalField()]
        private WebServisSayfalama SayfalamaField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;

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

        [DataMemberAttribute()]
        public DegisimTalepFiltre Filtre
        {
            get
            {
                return this.FiltreField;
            }
            set
            {
                if ((object.ReferenceEquals(this.FiltreField, value) != true))
                {
                    this.FiltreField = value;
                    this.RaisePropertyChanged("Filtre");
                }
            }
        }

        [DataMemberAttribute()]
        public WebServisSayfalama Sayfalama
        {
            get
            {
                return this.SayfalamaField;
            }
            set
            {
                if ((object.ReferenceEquals(this.SayfalamaField, value) != true))
                {
                    this.SayfalamaField = value;
                    this.RaisePropertyChanged("Sayfalama");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                System.ComponentModel.PropertyChangedEventHandler current;
                System.ComponentModel.PropertyChangedEventHandler previous;
                current = this.propertyChangedField;
                do
                {
                    previous = current;
                    System.ComponentModel.PropertyChangedEventHandler combined;
                    combined = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedField, combined, previous);
                }
                while ((object.ReferenceEquals(current, previous) != true));
            }
            remove
            {
                System.ComponentModel.PropertyChangedEventHandler current;
                System.ComponentModel.PropertyChangedEventHandler previous;
                current = this.propertyChangedField;
                do
                {
                    previous = current;
                    System.ComponentModel.PropertyChangedEventHandler remaining;
                    remaining = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedField, remaining, previous);
                }
                while ((object.ReferenceEquals(current, previous) != true));
            }
        }

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedField;
            if ((handler != null))
            {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
