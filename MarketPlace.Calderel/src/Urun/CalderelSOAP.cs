namespace MarketPlace.Calderel.Urun
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/", Name="TakimUrunV2")]
	[System.SerializableAttribute()]
	public partial class TakimUrunV2 : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged
	{
		[System.NonSerializedAttribute()]
		private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private double AdetField;

		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private int IdField;

		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private bool SeciliField;

		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private int SiraField;

		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private int TakimUrunKartiIdField;

		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string TakimUrunKartiTedarikciKoduField;

		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private int UrunIdField;

		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private int UrunKartiIdField;

		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string UrunKartiTedarikciKoduField;

		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string UrunTedarikciKoduField;

		private System.ComponentModel.PropertyChangedEventHandler PropertyChangedField;

		public TakimUrunV2()
		{
		}

		[System.ComponentModel.BrowsableAttribute(false)]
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
					this.RaisePropertyChanged(("Adet"));
				}
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		public int Id
		{
			get
			{
				return this.IdField;
			}
			set
			{
				if ((this.IdField.Equals(value) != true))
				{
					this.IdField = value;
					this.RaisePropertyChanged(("Id"));
				}
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		public bool Secili
		{
			get
			{
				return this.SeciliField;
			}
			set
			{
				if ((this.SeciliField.Equals(value) != true))
				{
					this.SeciliField = value;
					this.RaisePropertyChanged(("Secili"));
				}
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		public int Sira
		{
			get
			{
				return this.SiraField;
			}
			set
			{
				if ((this.SiraField.Equals(value) != true))
				{
					this.SiraField = value;
					this.RaisePropertyChanged(("Sira"));
				}
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		public int TakimUrunKartiId
		{
			get
			{
				return this.TakimUrunKartiIdField;
			}
			set
			{
				if ((this.TakimUrunKartiIdField.Equals(value) != true))
				{
					this.TakimUrunKartiIdField = value;
					this.RaisePropertyChanged(("TakimUrunKartiId"));
				}
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		public string TakimUrunKartiTedarikciKodu
		{
			get
			{
				return this.TakimUrunKartiTedarikciKoduField;
			}
			set
			{
				if ((object.ReferenceEquals(this.TakimUrunKartiTedarikciKoduField, value) != true))
				{
					this.TakimUrunKartiTedarikciKoduField = value;
					this.RaisePropertyChanged(("TakimUrunKartiTedarikciKodu"));
				}
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		public int UrunId
		{
			get
			{
				return this.UrunIdField;
			}
			set
			{
				if ((this.UrunIdField.Equals(value) != true))
				{
					this.UrunIdField = value;
					this.RaisePropertyChanged(("UrunId"));
				}
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		public int UrunKartiId
		{
			get
			{
				return this.UrunKartiIdField;
			}
			set
			{
				if ((this.UrunKartiIdField.Equals(value) != true))
				{
					this.UrunKartiIdField = value;
					this.RaisePropertyChanged(("UrunKartiId"));
				}
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		public string UrunKartiTedarikciKodu
		{
			get
			{
				return this.UrunKartiTedarikciKoduField;
			}
			set
			{
				if ((object.ReferenceEquals(this.UrunKartiTedarikciKoduField, value) != true))
				{
					this.UrunKartiTedarikciKoduField = value;
					this.RaisePropertyChanged(("UrunKartiTedarikciKodu"));
				}
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		public string UrunTedarikciKodu
		{
			get
			{
				return this.UrunTedarikciKoduField;
			}
			set
			{
				if ((object.ReferenceEquals(this.UrunTedarikciKoduField, value) != true))
				{
					this.UrunTedarikciKoduField = value;
					this.RaisePropertyChanged(("UrunTedarikciKodu"));
				}
			}
		}

		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
		{
			add
			{
				System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChangedField;
				System.ComponentModel.PropertyChangedEventHandler newHandler;
				do
				{
					newHandler = handler;
					System.ComponentModel.PropertyChangedEventHandler combined = ((System.ComponentModel.PropertyChangedEventHandler)(global::System.Delegate.Combine(newHandler, value)));
					handler = global::System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedField, combined, newHandler);
				}
				while ((object.ReferenceEquals(handler, newHandler) != true));
			}
			remove
			{
				System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChangedField;
				System.ComponentModel.PropertyChangedEventHandler newHandler;
				do
				{
					newHandler = handler;
					System.ComponentModel.PropertyChangedEventHandler reduced = ((System.ComponentModel.PropertyChangedEventHandler)(global::System.Delegate.Remove(newHandler, value)));
					handler = global::System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedField, reduced, newHandler);
				}
				while ((object.ReferenceEquals(handler, newHandler) != true));
			}
		}

		protected void RaisePropertyChanged(string propertyName)
		{
			System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedField;
			if ((propertyChanged != null))
			{
				propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
}

namespace MarketPlace.Calderel.Urun
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/", Name="UrunDetayTab")]
	[System.SerializableAttribute()]
	public partial class UrunDetayTab : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged
	{
		[System.NonSerializedAttribute()]
		private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private int IDField;

		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string IcerikField;

		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private int SiraField;

		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string TanimField;

		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private int UrunKartiIDField;

		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string UrunKartiTedarikciKoduField;

		private System.ComponentModel.PropertyChangedEventHandler PropertyChangedField;

		public UrunDetayTab()
		{
		}

		[System.ComponentModel.BrowsableAttribute(false)]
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
					this.RaisePropertyChanged(("ID"));
				}
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Icerik
		{
			get
			{
				return this.IcerikField;
			}
			set
			{
				if ((object.ReferenceEquals(this.IcerikField, value) != true))
				{
					this.IcerikField = value;
					this.RaisePropertyChanged(("Icerik"));
				}
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		public int Sira
		{
			get
			{
				return this.SiraField;
			}
			set
			{
				if ((this.SiraField.Equals(value) != true))
				{
					this.SiraField = value;
					this.RaisePropertyChanged(("Sira"));
				}
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Tanim
		{
			get
			{
				return this.TanimField;
			}
			set
			{
				if ((object.ReferenceEquals(this.TanimField, value) != true))
				{
					this.TanimField = value;
					this.RaisePropertyChanged(("Tanim"));
				}
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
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
					this.RaisePropertyChanged(("UrunKartiID"));
				}
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		public string UrunKartiTedarikciKodu
		{
			get
			{
				return this.UrunKartiTedarikciKoduField;
			}
			set
			{
				if ((object.ReferenceEquals(this.UrunKartiTedarikciKoduField, value) != true))
				{
					this.UrunKartiTedarikciKoduField = value;
					this.RaisePropertyChanged(("UrunKartiTedarikciKodu"));
				}
			}
		}

		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
		{
			add
			{
				System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChangedField;
				System.ComponentModel.PropertyChangedEventHandler newHandler;
				do
				{
					newHandler = handler;
					System.ComponentModel.PropertyChangedEventHandler combined = ((System.ComponentModel.PropertyChangedEventHandler)(global::System.Delegate.Combine(newHandler, value)));
					handler = global::System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedField, combined, newHandler);
				}
				while ((object.ReferenceEquals(handler, newHandler) != true));
			}
			remove
			{
				System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChangedField;
				System.ComponentModel.PropertyChangedEventHandler newHandler;
				do
				{
					newHandler = handler;
					System.ComponentModel.PropertyChangedEventHandler reduced = ((System.ComponentModel.PropertyChangedEventHandler)(global::System.Delegate.Remove(newHandler, value)));
					handler = global::System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedField, reduced, newHandler);
				}
				while ((object.ReferenceEquals(handler, newHandler) != true));
			}
		}

		protected void RaisePropertyChanged(string propertyName)
		{
			System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedField;
			if ((propertyChanged != null))
			{
				propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
}

namespace MarketPlace.Calderel.Urun
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/", Name="AksesuarGrup")]
	[System.SerializableAttribute()]
	public partial class AksesuarGrup : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged
	{
		[System.NonSerializedAttribute()]
		private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private System.Collections.Generic.List<WebAksesuarUrun> AksesuarUrunListeField;

		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private int IdField;

		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string TanimField;

		private System.ComponentModel.PropertyChangedEventHandler PropertyChangedField;

		public AksesuarGrup()
		{
		}

		[System.ComponentModel.BrowsableAttribute(false)]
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
		public System.Collections.Generic.List<WebAksesuarUrun> AksesuarUrunListe
		{
			get
			{
				return this.AksesuarUrunListeField;
			}
			set
			{
				if ((object.ReferenceEquals(this.AksesuarUrunListeField, value) != true))
				{
					this.AksesuarUrunListeField = value;
					this.RaisePropertyChanged(("AksesuarUrunListe"));
				}
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		public int Id
		{
			get
			{
				return this.IdField;
			}
			set
			{
				if ((this.IdField.Equals(value) != true))
				{
					this.IdField = value;
					this.RaisePropertyChanged(("Id"));
				}
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Tanim
		{
			get
			{
				return this.TanimField;
			}
			set
			{
				if ((object.ReferenceEquals(this.TanimField, value) != true))
				{
					this.TanimField = value;
					this.RaisePropertyChanged(("Tanim"));
				}
			}
		}

		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
		{
			add
			{
				System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChangedField;
				System.ComponentModel.PropertyChangedEventHandler newHandler;
				do
				{
					newHandler = handler;
					System.ComponentModel.PropertyChangedEventHandler combined = ((System.ComponentModel.PropertyChangedEventHandler)(global::System.Delegate.Combine(newHandler, value)));
					handler = global::System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedField, combined, newHandler);
				}
				while ((object.ReferenceEquals(handler, newHandler) != true));
			}
			remove
			{
				System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChangedField;
				System.ComponentModel.PropertyChangedEventHandler newHandler;
				do
				{
					newHandler = handler;
					System.ComponentModel.PropertyChangedEventHandler reduced = ((System.ComponentModel.PropertyChangedEventHandler)(global::System.Delegate.Remove(newHandler, value)));
					handler = global::System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedField, reduced, newHandler);
				}
				while ((object.ReferenceEquals(handler, newHandler) != true));
			}
		}

		protected void RaisePropertyChanged(string propertyName)
		{
			System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedField;
			if ((propertyChanged != null))
			{
				propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
}

namespace MarketPlace.Calderel.Urun
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/", Name="WebAksesuarUrun")]
	[System.SerializableAttribute()]
	public partial class WebAksesuarUrun : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged
	{
		[System.NonSerializedAttribute()]
		private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private int AksesuarGrupIdField;

		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private int AksesuarUrunKartiIdField;

		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string AksesuarUrunKartiTedarikciKoduField;

		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private AksesuarUrunAyar AyarField;

		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private int IdField;

		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private int SiraField;

		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private int UrunKartiIdField;

		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private string UrunKartiTedarikciKoduField;

		private System.ComponentModel.PropertyChangedEventHandler PropertyChangedField;

		public WebAksesuarUrun()
		{
		}

		[System.ComponentModel.BrowsableAttribute(false)]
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
		public int AksesuarGrupId
		{
			get
			{
				return this.AksesuarGrupIdField;
			}
			set
			{
				if ((this.AksesuarGrupIdField.Equals(value) != true))
				{
					this.AksesuarGrupIdField = value;
					this.RaisePropertyChanged(("AksesuarGrupId"));
				}
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		public int AksesuarUrunKartiId
		{
			get
			{
				return this.AksesuarUrunKartiIdField;
			}
			set
			{
				if ((this.AksesuarUrunKartiIdField.Equals(value) != true))
				{
					this.AksesuarUrunKartiIdField = value;
					this.RaisePropertyChanged(("AksesuarUrunKartiId"));
				}
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		public string AksesuarUrunKartiTedarikciKodu
		{
			get
			{
				return this.AksesuarUrunKartiTedarikciKoduField;
			}
			set
			{
				if ((object.ReferenceEquals(this.AksesuarUrunKartiTedarikciKoduField, value) != true))
				{
					this.AksesuarUrunKartiTedarikciKoduField = value;
					this.RaisePropertyChanged(("AksesuarUrunKartiTedarikciKodu"));
				}
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		public AksesuarUrunAyar Ayar
		{
			get
			{
				return this.AyarField;
			}
			set
			{
				if ((object.ReferenceEquals(this.AyarField, value) != true))
				{
					this.AyarField = value;
					this.RaisePropertyChanged(("Ayar"));
				}
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		public int Id
		{
			get
			{
				return this.IdField;
			}
			set
			{
				if ((this.IdField.Equals(value) != true))
				{
					this.IdField = value;
					this.RaisePropertyChanged(("Id"));
				}
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		public int Sira
		{
			get
			{
				return this.SiraField;
			}
			set
			{
				if ((this.SiraField.Equals(value) != true))
				{
					this.SiraField = value;
					this.RaisePropertyChanged(("Sira"));
				}
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		public int UrunKartiId
		{
			get
			{
				return this.UrunKartiIdField;
			}
			set
			{
				if ((this.UrunKartiIdField.Equals(value) != true))
				{
					this.UrunKartiIdField = value;
					this.RaisePropertyChanged(("UrunKartiId"));
				}
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		public string UrunKartiTedarikciKodu
		{
			get
			{
				return this.UrunKartiTedarikciKoduField;
			}
			set
			{
				if ((object.ReferenceEquals(this.UrunKartiTedarikciKoduField, value) != true))
				{
					this.UrunKartiTedarikciKoduField = value;
					this.RaisePropertyChanged(("UrunKartiTedarikciKodu"));
				}
			}
		}

		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
		{
			add
			{
				System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChangedField;
				System.ComponentModel.PropertyChangedEventHandler newHandler;
				do
				{
					newHandler = handler;
					System.ComponentModel.PropertyChangedEventHandler combined = ((System.ComponentModel.PropertyChangedEventHandler)(global::System.Delegate.Combine(newHandler, value)));
					handler = global::System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedField, combined, newHandler);
				}
				while ((object.ReferenceEquals(handler, newHandler) != true));
			}
			remove
			{
				System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChangedField;
				System.ComponentModel.PropertyChangedEventHandler newHandler;
				do
				{
					newHandler = handler;
					System.ComponentModel.PropertyChangedEventHandler reduced = ((System.ComponentModel.PropertyChangedEventHandler)(global::System.Delegate.Remove(newHandler, value)));
					handler = global::System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedField, reduced, newHandler);
				}
				while ((object.ReferenceEquals(handler, newHandler) != true));
			}
		}

		protected void RaisePropertyChanged(string propertyName)
		{
			System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedField;
			if ((propertyChanged != null))
			{
				propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
}

namespace MarketPlace.Calderel.Urun
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/", Name="AksesuarUrunAyar")]
	[System.SerializableAttribute()]
	public partial class AksesuarUrunAyar : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged
	{
		[System.NonSerializedAttribute()]
		private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private bool BaslikGosterField;

		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private bool IlgiliUrunResimGosterField;

		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private bool VaryasyonAnaUrunGosterField;

		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private bool VaryasyonOlarakGosterField;

		[System.Runtime.Serialization.OptionalFieldAttribute()]
		private bool VaryasyonSecimAktifField;

		private System.ComponentModel.PropertyChangedEventHandler PropertyChangedField;

		public AksesuarUrunAyar()
		{
		}

		[System.ComponentModel.BrowsableAttribute(false)]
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
		public bool BaslikGoster
		{
			get
			{
				return this.BaslikGosterField;
			}
			set
			{
				if ((this.BaslikGosterField.Equals(value) != true))
				{
					this.BaslikGosterField = value;
					this.RaisePropertyChanged(("BaslikGoster"));
				}
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		public bool IlgiliUrunResimGoster
		{
			get
			{
				return this.IlgiliUrunResimGosterField;
			}
			set
			{
				if ((this.IlgiliUrunResimGosterField.Equals(value) != true))
				{
					this.IlgiliUrunResimGosterField = value;
					this.RaisePropertyChanged(("IlgiliUrunResimGoster"));
				}
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		public bool VaryasyonAnaUrunGoster
		{
			get
			{
				return this.VaryasyonAnaUrunGosterField;
			}
			set
			{
				if ((this.VaryasyonAnaUrunGosterField.Equals(value) != true))
				{
					this.VaryasyonAnaUrunGosterField = value;
					this.RaisePropertyChanged(("VaryasyonAnaUrunGoster"));
				}
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		public bool VaryasyonOlarakGoster
		{
			get
			{
				return this.VaryasyonOlarakGosterField;
			}
			set
			{
				if ((this.VaryasyonOlarakGosterField.Equals(value) != true))
				{
					this.VaryasyonOlarakGosterField = value;
					this.RaisePropertyChanged(("VaryasyonOlarakGoster"));
				}
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		public bool VaryasyonSecimAktif
		{
			get
			{
				return this.VaryasyonSecimAktifField;
			}
			set
			{
				if ((this.VaryasyonSecimAktifField.Equals(value) != true))
				{
					this.VaryasyonSecimAktifField = value;
					this.RaisePropertyChanged(("VaryasyonSecimAktif"));
				}
			}
		}

		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
		{
			add
			{
				System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChangedField;
				System.ComponentModel.PropertyChangedEventHandler newHandler;
				do
				{
					newHandler = handler;
					System.ComponentModel.PropertyChangedEventHandler combined = ((System.ComponentModel.PropertyChangedEventHandler)(global::System.Delegate.Combine(newHandler, value)));
					handler = global::System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedField, combined, newHandler);
				}
				while ((object.ReferenceEquals(handler, newHandler) != true));
			}
			remove
			{
				System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChangedField;
				System.ComponentModel.PropertyChangedEventHandler newHandler;
				do
				{
					newHandler = handler;
					System.ComponentModel.PropertyChangedEventHandler reduced = ((System.ComponentModel.PropertyChangedEventHandler)(global::System.Delegate.Remove(newHandler, value)));
					handler = global::System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedField, reduced, newHandler);
				}
				while ((object.ReferenceEquals(handler, newHandler) != true));
			}
		}

		protected void RaisePropertyChanged(string propertyName)
		{
			System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedField;
			if ((propertyChanged != null))
			{
				propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
