using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace JALDETRO.UIFramework.Communication.CUMG.OTPPNRegiWS
{
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Xml", "4.0.30319.1")]
	[DesignerCategory("code")]
	[XmlType(Namespace = "http://ws.sAFE.cumg.bcm.safe.jaldetro/")]
	public class Exception : INotifyPropertyChanged
	{
		private string messageField;

		[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 0)]
		public string message
		{
			get
			{
				return messageField;
			}
			set
			{
				messageField = value;
				RaisePropertyChanged("message");
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged(string propertyName)
		{
			PropertyChangedEventHandler propertyChanged = PropertyChanged;
			if (propertyChanged != null)
			{
				propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
