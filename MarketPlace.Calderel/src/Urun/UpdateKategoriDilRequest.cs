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
	[DataContract(Name="UpdateKategoriDilRequest", Namespace="http://schemas.datacontract.org/2004/07/")]
	public class UpdateKategoriDilRequest : IExtensibleDataObject, INotifyPropertyChanged
	{
		
		[NonSerialized()]
		private ExtensionDataObject extensionDataField;

		[OptionalField()]
		private KategoriDilAyar AyarField;

		[OptionalField()]
		private string DilField;

		[OptionalField()]
		private System.Collections.Generic.List<KategoriDil> ListeField;
		
		private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
		
		public UpdateKategoriDilRequest()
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
		public KategoriDilAyar Ayar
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
					this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(4702));
				}
			}
		}
		
		[DataMember()]
		public string Dil
		{
			get
			{
				return this.DilField;
			}
			set
			{
				if ((object.ReferenceEquals(this.DilField, value) != true))
				{
					this.DilField = value;
					this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(5246));
				}
			}
		}
		
		[DataMember()]
		public System.Collections.Generic.List<KategoriDil> Liste
		{
			get
			{
				return this.ListeField;
			}
			set
			{
				if ((object.ReferenceEquals(this.ListeField, value) != true))
				{
					this.ListeField = value;
					this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(5253));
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
