using A = MarketPlace.Tools.CommonHelper;
using System;
using System.CodeDom.Compiler;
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
	[DataContract(Name="UrunOlusturmaUrun", Namespace="http://schemas.datacontract.org/2004/07/")]
	public class UrunOlusturmaUrun : IExtensibleDataObject, INotifyPropertyChanged
	{
		
		[NonSerialized()]
		private ExtensionDataObject extensionDataField;

		[OptionalField()]
		private bool AdetliSecimAktifField;

		[OptionalField()]
		private int EklenenUrunKartiIdField;

		[OptionalField()]
		private int IdField;

		[OptionalField()]
		private int MaksimumAdetField;

		[OptionalField()]
		private string UrunAdiField;

		[OptionalField()]
		private int UrunEklemeGrupIdField;

		[OptionalField()]
		private int UrunKartiIdField;

		[OptionalField()]
		private bool VarsayilanField;
		
		private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
		
		public UrunOlusturmaUrun()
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
		public bool AdetliSecimAktif
		{
			get
			{
				return this.AdetliSecimAktifField;
			}
			set
			{
				if ((this.AdetliSecimAktifField.Equals(value) != true))
				{
					this.AdetliSecimAktifField = value;
					this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(5097));
				}
			}
		}
		
		[DataMember()]
		public int EklenenUrunKartiId
		{
			get
			{
				return this.EklenenUrunKartiIdField;
			}
			set
			{
				if ((this.EklenenUrunKartiIdField.Equals(value) != true))
				{
					this.EklenenUrunKartiIdField = value;
					this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(5130));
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
		public int MaksimumAdet
		{
			get
			{
				return this.MaksimumAdetField;
			}
			set
			{
				if ((this.MaksimumAdetField.Equals(value) != true))
				{
					this.MaksimumAdetField = value;
					this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(5167));
				}
			}
		}
		
		[DataMember()]
		public string UrunAdi
		{
			get
			{
				return this.UrunAdiField;
			}
			set
			{
				if ((object.ReferenceEquals(this.UrunAdiField, value) != true))
				{
					this.UrunAdiField = value;
					this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(5026));
				}
			}
		}
		
		[DataMember()]
		public int UrunEklemeGrupId
		{
			get
			{
				return this.UrunEklemeGrupIdField;
			}
			set
			{
				if ((this.UrunEklemeGrupIdField.Equals(value) != true))
				{
					this.UrunEklemeGrupIdField = value;
					this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(5192));
				}
			}
		}
		
		[DataMember()]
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
					this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(4137));
				}
			}
		}
		
		[DataMember()]
		public bool Varsayilan
		{
			get
			{
				return this.VarsayilanField;
			}
			set
			{
				if ((this.VarsayilanField.Equals(value) != true))
				{
					this.VarsayilanField = value;
					this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(5225));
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
