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
	[XmlType(Namespace = "jaldetro.safe.bcm.cumg.safesys.vo")]
	[GeneratedCode("System.Xml", "4.0.30319.1")]
	public class OtpMngtAllVo : abstractVO
	{
		private string firstRegiDttmField;

		private string firstRegirNoField;

		private string firstTokenCodeField;

		private string lastModfDttmField;

		private string lastModfrNoField;

		private string lastUseDttmField;

		private string otpDisuDtField;

		private string otpIdField;

		private string otpKaNmField;

		private string otpKacdField;

		private string otpMngtWorkRsnContentField;

		private string otpMngtWorkTpcdField;

		private string otpMngtWorkrEmpnoField;

		private string otpOwnerCustnoField;

		private string otpOwnerCustnoOldField;

		private string otpPreRsnumField;

		private string otpRcvDtField;

		private string otpStcdField;

		private string otpSvrProcRqSkipYnField;

		private string otpUseYnField;

		private string otpXpitDtField;

		private string otppinField;

		private string otppinInputErrorNtimesField;

		private string otppinRegiDtField;

		private string secondTokenCodeField;

		private string userTpNmField;

		private string userTpcdField;

		private string virtuOtpYnField;

		[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 0)]
		public string firstRegiDttm
		{
			get
			{
				return firstRegiDttmField;
			}
			set
			{
				firstRegiDttmField = value;
				RaisePropertyChanged("firstRegiDttm");
			}
		}

		[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 1)]
		public string firstRegirNo
		{
			get
			{
				return firstRegirNoField;
			}
			set
			{
				firstRegirNoField = value;
				RaisePropertyChanged("firstRegirNo");
			}
		}

		[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 2)]
		public string firstTokenCode
		{
			get
			{
				return firstTokenCodeField;
			}
			set
			{
				firstTokenCodeField = value;
				RaisePropertyChanged("firstTokenCode");
			}
		}

		[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 3)]
		public string lastModfDttm
		{
			get
			{
				return lastModfDttmField;
			}
			set
			{
				lastModfDttmField = value;
				RaisePropertyChanged("lastModfDttm");
			}
		}

		[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 4)]
		public string lastModfrNo
		{
			get
			{
				return lastModfrNoField;
			}
			set
			{
				lastModfrNoField = value;
				RaisePropertyChanged("lastModfrNo");
			}
		}

		[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 5)]
		public string lastUseDttm
		{
			get
			{
				return lastUseDttmField;
			}
			set
			{
				lastUseDttmField = value;
				RaisePropertyChanged("lastUseDttm");
			}
		}

		[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 6)]
		public string otpDisuDt
		{
			get
			{
				return otpDisuDtField;
			}
			set
			{
				otpDisuDtField = value;
				RaisePropertyChanged("otpDisuDt");
			}
		}

		[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 7)]
		public string otpId
		{
			get
			{
				return otpIdField;
			}
			set
			{
				otpIdField = value;
				RaisePropertyChanged("otpId");
			}
		}

		[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 8)]
		public string otpKaNm
		{
			get
			{
				return otpKaNmField;
			}
			set
			{
				otpKaNmField = value;
				RaisePropertyChanged("otpKaNm");
			}
		}

		[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 9)]
		public string otpKacd
		{
			get
			{
				return otpKacdField;
			}
			set
			{
				otpKacdField = value;
				RaisePropertyChanged("otpKacd");
			}
		}

		[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 10)]
		public string otpMngtWorkRsnContent
		{
			get
			{
				return otpMngtWorkRsnContentField;
			}
			set
			{
				otpMngtWorkRsnContentField = value;
				RaisePropertyChanged("otpMngtWorkRsnContent");
			}
		}

		[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 11)]
		public string otpMngtWorkTpcd
		{
			get
			{
				return otpMngtWorkTpcdField;
			}
			set
			{
				otpMngtWorkTpcdField = value;
				RaisePropertyChanged("otpMngtWorkTpcd");
			}
		}

		[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 12)]
		public string otpMngtWorkrEmpno
		{
			get
			{
				return otpMngtWorkrEmpnoField;
			}
			set
			{
				otpMngtWorkrEmpnoField = value;
				RaisePropertyChanged("otpMngtWorkrEmpno");
			}
		}

		[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 13)]
		public string otpOwnerCustno
		{
			get
			{
				return otpOwnerCustnoField;
			}
			set
			{
				otpOwnerCustnoField = value;
				RaisePropertyChanged("otpOwnerCustno");
			}
		}

		[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 14)]
		public string otpOwnerCustnoOld
		{
			get
			{
				return otpOwnerCustnoOldField;
			}
			set
			{
				otpOwnerCustnoOldField = value;
				RaisePropertyChanged("otpOwnerCustnoOld");
			}
		}

		[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 15)]
		public string otpPreRsnum
		{
			get
			{
				return otpPreRsnumField;
			}
			set
			{
				otpPreRsnumField = value;
				RaisePropertyChanged("otpPreRsnum");
			}
		}

		[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 16)]
		public string otpRcvDt
		{
			get
			{
				return otpRcvDtField;
			}
			set
			{
				otpRcvDtField = value;
				RaisePropertyChanged("otpRcvDt");
			}
		}

		[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 17)]
		public string otpStcd
		{
			get
			{
				return otpStcdField;
			}
			set
			{
				otpStcdField = value;
				RaisePropertyChanged("otpStcd");
			}
		}

		[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 18)]
		public string otpSvrProcRqSkipYn
		{
			get
			{
				return otpSvrProcRqSkipYnField;
			}
			set
			{
				otpSvrProcRqSkipYnField = value;
				RaisePropertyChanged("otpSvrProcRqSkipYn");
			}
		}

		[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 19)]
		public string otpUseYn
		{
			get
			{
				return otpUseYnField;
			}
			set
			{
				otpUseYnField = value;
				RaisePropertyChanged("otpUseYn");
			}
		}

		[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 20)]
		public string otpXpitDt
		{
			get
			{
				return otpXpitDtField;
			}
			set
			{
				otpXpitDtField = value;
				RaisePropertyChanged("otpXpitDt");
			}
		}

		[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 21)]
		public string otppin
		{
			get
			{
				return otppinField;
			}
			set
			{
				otppinField = value;
				RaisePropertyChanged("otppin");
			}
		}

		[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 22)]
		public string otppinInputErrorNtimes
		{
			get
			{
				return otppinInputErrorNtimesField;
			}
			set
			{
				otppinInputErrorNtimesField = value;
				RaisePropertyChanged("otppinInputErrorNtimes");
			}
		}

		[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 23)]
		public string otppinRegiDt
		{
			get
			{
				return otppinRegiDtField;
			}
			set
			{
				otppinRegiDtField = value;
				RaisePropertyChanged("otppinRegiDt");
			}
		}

		[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 24)]
		public string secondTokenCode
		{
			get
			{
				return secondTokenCodeField;
			}
			set
			{
				secondTokenCodeField = value;
				RaisePropertyChanged("secondTokenCode");
			}
		}

		[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 25)]
		public string userTpNm
		{
			get
			{
				return userTpNmField;
			}
			set
			{
				userTpNmField = value;
				RaisePropertyChanged("userTpNm");
			}
		}

		[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 26)]
		public string userTpcd
		{
			get
			{
				return userTpcdField;
			}
			set
			{
				userTpcdField = value;
				RaisePropertyChanged("userTpcd");
			}
		}

		[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 27)]
		public string virtuOtpYn
		{
			get
			{
				return virtuOtpYnField;
			}
			set
			{
				virtuOtpYnField = value;
				RaisePropertyChanged("virtuOtpYn");
			}
		}
	}
}
