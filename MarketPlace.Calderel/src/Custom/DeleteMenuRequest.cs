using A = MarketPlace.Tools.CommonHelper;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;
using System;

namespace MarketPlace.Calderel.Custom
{
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DataContract(Namespace = "http://schemas.datacontract.org/2004/07/", Name = "DeleteMenuRequest")]
	public class DeleteMenuRequest : IExtensibleDataObject, INotifyPropertyChanged
	{
		[NonSerialized]
		private ExtensionDataObject extensionDataField;

		[OptionalField]
		private List<WebMenu> MenulerField;

		private PropertyChangedEventHandler propertyChangedHandler;

		[Browsable(false)]
		public ExtensionDataObject ExtensionData
		{
			get
			{
				return extensionDataField;
			}
			set
			{
				extensionDataField = value;
			}
		}

		[DataMember]
		public List<WebMenu> Menuler
		{
			get
			{
				return MenulerField;
			}
			set
			{
				if (MenulerField != value)
				{
					MenulerField = value;
					RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(33647));
				}
			}
		}

		public event PropertyChangedEventHandler PropertyChanged
		{
			add
			{
				PropertyChangedEventHandler propertyChangedEventHandler = propertyChangedHandler;
				PropertyChangedEventHandler original;
				do
				{
					original = propertyChangedEventHandler;
					PropertyChangedEventHandler combined = (PropertyChangedEventHandler)System.Delegate.Combine(original, value);
					propertyChangedEventHandler = System.Threading.Interlocked.CompareExchange(ref propertyChangedHandler, combined, original);
				}
				while ((object)propertyChangedEventHandler != original);
			}
			remove
			{
				PropertyChangedEventHandler propertyChangedEventHandler = propertyChangedHandler;
				PropertyChangedEventHandler original;
				do
				{
					original = propertyChangedEventHandler;
					PropertyChangedEventHandler reduced = (PropertyChangedEventHandler)System.Delegate.Remove(original, value);
					propertyChangedEventHandler = System.Threading.Interlocked.CompareExchange(ref propertyChangedHandler, reduced, original);
				}
				while ((object)propertyChangedEventHandler != original);
			}
		}

		protected void RaisePropertyChanged(string propertyName)
		{
			PropertyChangedEventHandler propertyChanged = propertyChangedHandler;
			if (propertyChanged != null)
			{
				propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
