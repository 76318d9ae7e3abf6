using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;
using System;
namespace MarketPlace.Calderel.Custom
{
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DataContract(Namespace = "http://schemas.datacontract.org/2004/07/", Name = "ServisGetSupportTicketSubjectsRequest")]
	public class ServisGetSupportTicketSubjectsRequest : IExtensibleDataObject, INotifyPropertyChanged
	{
		[NonSerialized]
		private ExtensionDataObject extensionDataField;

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
