using A = MarketPlace.Tools.CommonHelper;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Threading;
using System.Runtime.Serialization.Json;

namespace MarketPlace.Calderel.Urun
{
	[DebuggerStepThrough()]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[Serializable()]
	[DataContract(Name="UrunOlusturmaGrup", Namespace="http://schemas.datacontract.org/2004/07/")]
	public class UrunOlusturmaGrup : IExtensibleDataObject, INotifyPropertyChanged
	{
		
		[NonSerialized()]
		private ExtensionDataObject extensionDataField;

		[OptionalField()]
		private bool AktifField;

		[OptionalField()]
		private int IdField;

		[OptionalField()]
		private string ResimField;

		[OptionalField()]
		private string TanimField;

		[OptionalField()]
		private System.Collections.Generic.List<UrunOlusturmaUrun> UrunOlusturmaUrunListeField;
		
		private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
		
		public UrunOlusturmaGrup()
		{
		}
		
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
		
		[DataMember()]
		public bool Aktif
		{
			get
			{
				return this.AktifField;
			}
			set
			{
				if ((this.AktifField.Equals(value) != true))
				{
					this.AktifField = value;
					this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(692));
				}
			}
		}
		
		[DataMember()]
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
					this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(2531));
				}
			}
		}
		
		[DataMember()]
		public string Resim
		{
			get
			{
				return this.ResimField;
			}
			set
			{
				if ((object.ReferenceEquals(this.ResimField, value) != true))
				{
					this.ResimField = value;
					this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(5041));
				}
			}
		}
		
		[DataMember()]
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
					this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(2313));
				}
			}
		}
		
		[DataMember()]
		public System.Collections.Generic.List<UrunOlusturmaUrun> UrunOlusturmaUrunListe
		{
			get
			{
				return this.UrunOlusturmaUrunListeField;
			}
			set
			{
				if ((object.ReferenceEquals(this.UrunOlusturmaUrunListeField, value) != true))
				{
					this.UrunOlusturmaUrunListeField = value;
					this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(5052));
				}
			}
		}
		
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
		{
			add
			{
				System.ComponentModel.PropertyChangedEventHandler current = propertyChangedField;
				System.ComponentModel.PropertyChangedEventHandler previous;
				do
				{
					previous = current;
					System.ComponentModel.PropertyChangedEventHandler combined = ((System.ComponentModel.PropertyChangedEventHandler)(Delegate.Combine(previous, value)));
					current = Interlocked.CompareExchange(ref propertyChangedField, combined, previous);
				}
				while (((object)current != (object)previous));
			}
			remove
			{
				System.ComponentModel.PropertyChangedEventHandler current = propertyChangedField;
				System.ComponentModel.PropertyChangedEventHandler previous;
				do
				{
					previous = current;
					System.ComponentModel.PropertyChangedEventHandler combined = ((System.ComponentModel.PropertyChangedEventHandler)(Delegate.Remove(previous, value)));
					current = Interlocked.CompareExchange(ref propertyChangedField, combined, previous);
				}
				while (((object)current != (object)previous));
			}
		}
		
		protected void RaisePropertyChanged(string propertyName)
		{
			System.ComponentModel.PropertyChangedEventHandler handler = propertyChangedField;
			if ((handler != null))
			{
				handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
