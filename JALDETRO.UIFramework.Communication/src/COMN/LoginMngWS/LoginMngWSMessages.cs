namespace JALDETRO.UIFramework.Communication.COMN.LoginMngWS {

	/// <summary>
	/// Request and response wrappers of the login operations, in the shape of those in
	/// ICOM.LoginMngWS.cs: the body member is an unqualified child of the namespaced wrapper.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[global::System.ServiceModel.MessageContractAttribute(WrapperName="logout", WrapperNamespace="http://ws.ui.comn.cmn.safe.jaldetro/", IsWrapped=true)]
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	public class logoutRequest {
		[global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.ui.comn.cmn.safe.jaldetro/", Order=0)]
		public DefaultVO DefaultVO;

		public logoutRequest()
		{
		}

		public logoutRequest(DefaultVO DefaultVO)
		{
			this.DefaultVO = DefaultVO;
		}
	}
	
	[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[global::System.ServiceModel.MessageContractAttribute(WrapperName="logoutResponse", WrapperNamespace="http://ws.ui.comn.cmn.safe.jaldetro/", IsWrapped=true)]
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	public class logoutResponse {

		public logoutResponse()
		{
		}
	}
	
	[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[global::System.ServiceModel.MessageContractAttribute(WrapperName="login", WrapperNamespace="http://ws.ui.comn.cmn.safe.jaldetro/", IsWrapped=true)]
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	public class loginRequest {
		[global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.ui.comn.cmn.safe.jaldetro/", Order=0)]
		public LoginVO LoginVO;

		public loginRequest()
		{
		}

		public loginRequest(LoginVO LoginVO)
		{
			this.LoginVO = LoginVO;
		}
	}
	
	[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[global::System.ServiceModel.MessageContractAttribute(WrapperName="loginResponse", WrapperNamespace="http://ws.ui.comn.cmn.safe.jaldetro/", IsWrapped=true)]
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	public class loginResponse {
		[global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.ui.comn.cmn.safe.jaldetro/", Order=0)]
		public LoginVO LoginVO_response;

		public loginResponse()
		{
		}

		public loginResponse(LoginVO LoginVO_response)
		{
			this.LoginVO_response = LoginVO_response;
		}
	}
	
	[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[global::System.ServiceModel.MessageContractAttribute(WrapperName="loginJALDETROCerti", WrapperNamespace="http://ws.ui.comn.cmn.safe.jaldetro/", IsWrapped=true)]
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	public class loginJALDETROCertiRequest {
		[global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.ui.comn.cmn.safe.jaldetro/", Order=0)]
		public JALDETROLoginVO JALDETROLoginVO;

		public loginJALDETROCertiRequest()
		{
		}

		public loginJALDETROCertiRequest(JALDETROLoginVO JALDETROLoginVO)
		{
			this.JALDETROLoginVO = JALDETROLoginVO;
		}
	}
	
	[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[global::System.ServiceModel.MessageContractAttribute(WrapperName="loginJALDETROCertiResponse", WrapperNamespace="http://ws.ui.comn.cmn.safe.jaldetro/", IsWrapped=true)]
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	public class loginJALDETROCertiResponse {
		[global::System.Xml.Serialization.XmlElementAttribute("JALDETROLoginVO_response", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.ui.comn.cmn.safe.jaldetro/", Order=0)]
		public JALDETROLoginVO[] JALDETROLoginVO_response;

		public loginJALDETROCertiResponse()
		{
		}

		public loginJALDETROCertiResponse(JALDETROLoginVO[] JALDETROLoginVO_response)
		{
			this.JALDETROLoginVO_response = JALDETROLoginVO_response;
		}
	}
	
	[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[global::System.ServiceModel.MessageContractAttribute(WrapperName="loginIdCheck", WrapperNamespace="http://ws.ui.comn.cmn.safe.jaldetro/", IsWrapped=true)]
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	public class loginIdCheckRequest {
		[global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.ui.comn.cmn.safe.jaldetro/", Order=0)]
		public JALDETROLoginValidCheckReqVO JALDETROLoginValidCheckReqVO;

		public loginIdCheckRequest()
		{
		}

		public loginIdCheckRequest(JALDETROLoginValidCheckReqVO JALDETROLoginValidCheckReqVO)
		{
			this.JALDETROLoginValidCheckReqVO = JALDETROLoginValidCheckReqVO;
		}
	}
	
	[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[global::System.ServiceModel.MessageContractAttribute(WrapperName="loginIdCheckResponse", WrapperNamespace="http://ws.ui.comn.cmn.safe.jaldetro/", IsWrapped=true)]
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	public class loginIdCheckResponse {
		[global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.ui.comn.cmn.safe.jaldetro/", Order=0)]
		public JALDETROLoginValidCheckResVO JALDETROLoginVO_response;

		public loginIdCheckResponse()
		{
		}

		public loginIdCheckResponse(JALDETROLoginValidCheckResVO JALDETROLoginVO_response)
		{
			this.JALDETROLoginVO_response = JALDETROLoginVO_response;
		}
	}
	
	[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[global::System.ServiceModel.MessageContractAttribute(WrapperName="loginGenCerti", WrapperNamespace="http://ws.ui.comn.cmn.safe.jaldetro/", IsWrapped=true)]
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	public class loginGenCertiRequest {
		[global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.ui.comn.cmn.safe.jaldetro/", Order=0)]
		public JALDETROLoginVO JALDETROLoginVO;

		public loginGenCertiRequest()
		{
		}

		public loginGenCertiRequest(JALDETROLoginVO JALDETROLoginVO)
		{
			this.JALDETROLoginVO = JALDETROLoginVO;
		}
	}
	
	[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[global::System.ServiceModel.MessageContractAttribute(WrapperName="loginGenCertiResponse", WrapperNamespace="http://ws.ui.comn.cmn.safe.jaldetro/", IsWrapped=true)]
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	public class loginGenCertiResponse {
		[global::System.Xml.Serialization.XmlElementAttribute("JALDETROLoginVO_response", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.ui.comn.cmn.safe.jaldetro/", Order=0)]
		public JALDETROLoginVO[] JALDETROLoginVO_response;

		public loginGenCertiResponse()
		{
		}

		public loginGenCertiResponse(JALDETROLoginVO[] JALDETROLoginVO_response)
		{
			this.JALDETROLoginVO_response = JALDETROLoginVO_response;
		}
	}
	
	[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[global::System.ServiceModel.MessageContractAttribute(WrapperName="loginIdPwd", WrapperNamespace="http://ws.ui.comn.cmn.safe.jaldetro/", IsWrapped=true)]
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	public class loginIdPwdRequest {
		[global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.ui.comn.cmn.safe.jaldetro/", Order=0)]
		public JALDETROLoginVO JALDETROLoginVO;

		public loginIdPwdRequest()
		{
		}

		public loginIdPwdRequest(JALDETROLoginVO JALDETROLoginVO)
		{
			this.JALDETROLoginVO = JALDETROLoginVO;
		}
	}
	
	[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[global::System.ServiceModel.MessageContractAttribute(WrapperName="loginIdPwdResponse", WrapperNamespace="http://ws.ui.comn.cmn.safe.jaldetro/", IsWrapped=true)]
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	public class loginIdPwdResponse {
		[global::System.Xml.Serialization.XmlElementAttribute("JALDETROLoginVO_response", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.ui.comn.cmn.safe.jaldetro/", Order=0)]
		public JALDETROLoginVO[] JALDETROLoginVO_response;

		public loginIdPwdResponse()
		{
		}

		public loginIdPwdResponse(JALDETROLoginVO[] JALDETROLoginVO_response)
		{
			this.JALDETROLoginVO_response = JALDETROLoginVO_response;
		}
	}
	
	[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[global::System.ServiceModel.MessageContractAttribute(WrapperName="loginWeb", WrapperNamespace="http://ws.ui.comn.cmn.safe.jaldetro/", IsWrapped=true)]
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	public class loginWebRequest {
		[global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.ui.comn.cmn.safe.jaldetro/", Order=0)]
		public JALDETROLoginVO JALDETROLoginVO;

		public loginWebRequest()
		{
		}

		public loginWebRequest(JALDETROLoginVO JALDETROLoginVO)
		{
			this.JALDETROLoginVO = JALDETROLoginVO;
		}
	}
	
	[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[global::System.ServiceModel.MessageContractAttribute(WrapperName="loginWebResponse", WrapperNamespace="http://ws.ui.comn.cmn.safe.jaldetro/", IsWrapped=true)]
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	public class loginWebResponse {
		[global::System.Xml.Serialization.XmlElementAttribute("JALDETROLoginVO_response", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.ui.comn.cmn.safe.jaldetro/", Order=0)]
		public JALDETROLoginVO[] JALDETROLoginVO_response;

		public loginWebResponse()
		{
		}

		public loginWebResponse(JALDETROLoginVO[] JALDETROLoginVO_response)
		{
			this.JALDETROLoginVO_response = JALDETROLoginVO_response;
		}
	}
	
	[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[global::System.ServiceModel.MessageContractAttribute(WrapperName="loginProc", WrapperNamespace="http://ws.ui.comn.cmn.safe.jaldetro/", IsWrapped=true)]
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	public class loginProcRequest {
		[global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.ui.comn.cmn.safe.jaldetro/", Order=0)]
		public JALDETROLoginVO JALDETROLoginVO;

		public loginProcRequest()
		{
		}

		public loginProcRequest(JALDETROLoginVO JALDETROLoginVO)
		{
			this.JALDETROLoginVO = JALDETROLoginVO;
		}
	}
	
	[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[global::System.ServiceModel.MessageContractAttribute(WrapperName="loginProcResponse", WrapperNamespace="http://ws.ui.comn.cmn.safe.jaldetro/", IsWrapped=true)]
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	public class loginProcResponse {
		[global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.ui.comn.cmn.safe.jaldetro/", Order=0)]
		public JALDETROLoginVO JALDETROLoginVO_response;

		public loginProcResponse()
		{
		}

		public loginProcResponse(JALDETROLoginVO JALDETROLoginVO_response)
		{
			this.JALDETROLoginVO_response = JALDETROLoginVO_response;
		}
	}
	
	[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[global::System.ServiceModel.MessageContractAttribute(WrapperName="loginWithJALDETROCerti", WrapperNamespace="http://ws.ui.comn.cmn.safe.jaldetro/", IsWrapped=true)]
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	public class loginWithJALDETROCertiRequest {
		[global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.ui.comn.cmn.safe.jaldetro/", Order=0)]
		public LoginVO LoginVO;

		public loginWithJALDETROCertiRequest()
		{
		}

		public loginWithJALDETROCertiRequest(LoginVO LoginVO)
		{
			this.LoginVO = LoginVO;
		}
	}
	
	[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[global::System.ServiceModel.MessageContractAttribute(WrapperName="loginWithJALDETROCertiResponse", WrapperNamespace="http://ws.ui.comn.cmn.safe.jaldetro/", IsWrapped=true)]
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	public class loginWithJALDETROCertiResponse {
		[global::System.Xml.Serialization.XmlElementAttribute("LoginVO_response", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.ui.comn.cmn.safe.jaldetro/", Order=0)]
		public LoginVO[] LoginVO_response;

		public loginWithJALDETROCertiResponse()
		{
		}

		public loginWithJALDETROCertiResponse(LoginVO[] LoginVO_response)
		{
			this.LoginVO_response = LoginVO_response;
		}
	}
	
	[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[global::System.ServiceModel.MessageContractAttribute(WrapperName="loginWithIndiCerti", WrapperNamespace="http://ws.ui.comn.cmn.safe.jaldetro/", IsWrapped=true)]
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	public class loginWithIndiCertiRequest {
		[global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.ui.comn.cmn.safe.jaldetro/", Order=0)]
		public LoginVO LoginVO;

		public loginWithIndiCertiRequest()
		{
		}

		public loginWithIndiCertiRequest(LoginVO LoginVO)
		{
			this.LoginVO = LoginVO;
		}
	}
	
	[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[global::System.ServiceModel.MessageContractAttribute(WrapperName="loginWithIndiCertiResponse", WrapperNamespace="http://ws.ui.comn.cmn.safe.jaldetro/", IsWrapped=true)]
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	public class loginWithIndiCertiResponse {
		[global::System.Xml.Serialization.XmlElementAttribute("LoginVO_response", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.ui.comn.cmn.safe.jaldetro/", Order=0)]
		public LoginVO[] LoginVO_response;

		public loginWithIndiCertiResponse()
		{
		}

		public loginWithIndiCertiResponse(LoginVO[] LoginVO_response)
		{
			this.LoginVO_response = LoginVO_response;
		}
	}
}
