using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace JALDETRO.UIFramework.Communication.CUMG.OTPPNRegiWS
{
	[Serializable]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	[XmlType(Namespace = "http://ws.sAFE.cumg.bcm.safe.jaldetro/")]
	[XmlInclude(typeof(DefaultVO))]
	[XmlInclude(typeof(OtpMngtAllVo))]
	[GeneratedCode("System.Xml", "4.0.30319.1")]
	public abstract class abstractVO : INotifyPropertyChanged
	{
		private int resultField;

		private int pageField;

		private int pageSizeField;

		private int totalRowsField;

		private int recordStateField;

		[XmlAttribute]
		public int result
		{
			get
			{
				return resultField;
			}
			set
			{
				resultField = value;
				RaisePropertyChanged("result");
			}
		}

		[XmlAttribute]
		public int page
		{
			get
			{
				return pageField;
			}
			set
			{
				pageField = value;
				RaisePropertyChanged("page");
			}
		}

		[XmlAttribute]
		public int pageSize
		{
			get
			{
				return pageSizeField;
			}
			set
			{
				pageSizeField = value;
				RaisePropertyChanged("pageSize");
			}
		}

		[XmlAttribute]
		public int totalRows
		{
			get
			{
				return totalRowsField;
			}
			set
			{
				totalRowsField = value;
				RaisePropertyChanged("totalRows");
			}
		}

		[XmlAttribute]
		public int recordState
		{
			get
			{
				return recordStateField;
			}
			set
			{
				recordStateField = value;
				RaisePropertyChanged("recordState");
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
