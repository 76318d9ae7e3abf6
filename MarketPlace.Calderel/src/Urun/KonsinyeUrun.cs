using A = MarketPlace.Tools.CommonHelper;
using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Diagnostics;
using System.ComponentModel;
using System.Threading;
using System.Runtime.Serialization.Json;

namespace MarketPlace.Calderel.Urun
{
	[DebuggerStepThrough()]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[Serializable()]
	[DataContract(Name="KonsinyeUrun", Namespace="http://schemas.datacontract.org/2004/07/")]
	public class KonsinyeUrun : IExtensibleDataObject, INotifyPropertyChanged
	{
		[NonSerialized()]
		private ExtensionDataObject extensionDataField;

		[OptionalField()]
		private DateTime EklemeTarihiField;

		[OptionalField()]
		private string EkleyenKullaniciField;

		[OptionalField()]
		private double GelenStokAdediField;

		[OptionalField()]
		private int IdField;

		[OptionalField()]
		private double StokAdediField;

		[OptionalField()]
		private DateTime StokGirisTarihiField;

		[OptionalField()]
		private DateTime TedarikTarihiField;

		[OptionalField()]
		private string UrunAdiField;

		[OptionalField()]
		private int UrunIdField;

		[OptionalField()]
		private int UrunKartiIdField;

		[OptionalField()]
		private string UrunKartiTedarikciKoduField;

		[OptionalField()]
		private string UrunTedarikciKoduField;
		
		private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
		
		public KonsinyeUrun()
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
		public DateTime EklemeTarihi
		{
			get
			{
				return this.EklemeTarihiField;
			}
			set
			{
				if ((this.EklemeTarihiField.Equals(value) != true))
				{
					this.EklemeTarihiField = value;
					this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(3877));
				}
			}
		}
		
		[DataMember()]
		public string EkleyenKullanici
		{
			get
			{
				return this.EkleyenKullaniciField;
			}
			set
			{
				if ((object.ReferenceEquals(this.EkleyenKullaniciField, value) != true))
				{
					this.EkleyenKullaniciField = value;
					this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(4906));
				}
			}
		}
		
		[DataMember()]
		public double GelenStokAdedi
		{
			get
			{
				return this.GelenStokAdediField;
			}
			set
			{
				if ((this.GelenStokAdediField.Equals(value) != true))
				{
					this.GelenStokAdediField = value;
					this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(4939));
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
		public double StokAdedi
		{
			get
			{
				return this.StokAdediField;
			}
			set
			{
				if ((this.StokAdediField.Equals(value) != true))
				{
					this.StokAdediField = value;
					this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(3778));
				}
			}
		}
		
		[DataMember()]
		public DateTime StokGirisTarihi
		{
			get
			{
				return this.StokGirisTarihiField;
			}
			set
			{
				if ((this.StokGirisTarihiField.Equals(value) != true))
				{
					this.StokGirisTarihiField = value;
					this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(4968));
				}
			}
		}
		
		[DataMember()]
		public DateTime TedarikTarihi
		{
			get
			{
				return this.TedarikTarihiField;
			}
			set
			{
				if ((this.TedarikTarihiField.Equals(value) != true))
				{
					this.TedarikTarihiField = value;
					this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(4999));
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
					this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(4418));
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
					this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(4160));
				}
			}
		}
		
		[DataMember()]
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
					this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(4431));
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
