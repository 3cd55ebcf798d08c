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
	[XmlType(Namespace = "com.dalveren.ext.jaldetro.webservice.vo")]
	[GeneratedCode("System.Xml", "4.0.30319.1")]
	public class DefaultVO : abstractVO
	{
	}
}
